// Stand-in for CommunityToolkit.WinUI.Controls.DockPanel: docks each child to a side of the space the
// earlier children leave; with LastChildFill the last child takes what remains.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace CommunityToolkit.WinUI.Controls;

public enum Dock { Left, Top, Right, Bottom }

/// <summary>
/// There is no Padding here, so children dock from the panel's own edges; the toolkit's DockPanel
/// adds a Padding property that insets them.
/// </summary>
public class DockPanel : Panel
{
    public static readonly DependencyProperty DockProperty = DependencyProperty.RegisterAttached("Dock", typeof(Dock), typeof(DockPanel),
        new PropertyMetadata(Dock.Left, (d, _) => ((d as FrameworkElement)?.Parent as DockPanel)?.InvalidateMeasure()));

    public static readonly DependencyProperty LastChildFillProperty = DependencyProperty.Register(nameof(LastChildFill), typeof(bool), typeof(DockPanel),
        new PropertyMetadata(true, (d, _) => ((DockPanel)d).InvalidateArrange()));

    public static Dock GetDock(FrameworkElement element) => (Dock)element.GetValue(DockProperty);

    public static void SetDock(FrameworkElement element, Dock value) => element.SetValue(DockProperty, value);

    public bool LastChildFill { get => (bool)GetValue(LastChildFillProperty); set => SetValue(LastChildFillProperty, value); }

    private static Dock DockOf(UIElement child) => (Dock)child.GetValue(DockProperty);

    protected override Size MeasureOverride(Size availableSize)
    {
        double usedW = 0, usedH = 0, maxW = 0, maxH = 0;
        foreach (var child in Children.Where(c => c.Visibility == Visibility.Visible))
        {
            child.Measure(new Size(Math.Max(0, availableSize.Width - usedW), Math.Max(0, availableSize.Height - usedH)));
            var s = child.DesiredSize;
            if (DockOf(child) is Dock.Left or Dock.Right)
            {
                maxH = Math.Max(maxH, usedH + s.Height);
                usedW += s.Width;
            }
            else
            {
                maxW = Math.Max(maxW, usedW + s.Width);
                usedH += s.Height;
            }
        }
        return new Size(Math.Max(maxW, usedW), Math.Max(maxH, usedH));
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
        var visible = Children.Where(c => c.Visibility == Visibility.Visible).ToList();
        double left = 0, top = 0, right = finalSize.Width, bottom = finalSize.Height;
        for (var i = 0; i < visible.Count; i++)
        {
            var child = visible[i];
            double w = Math.Max(0, right - left), h = Math.Max(0, bottom - top);
            if (LastChildFill && i == visible.Count - 1)
            {
                child.Arrange(new Rect(left, top, w, h));
                break;
            }
            var s = child.DesiredSize;
            switch (DockOf(child))
            {
                case Dock.Left: child.Arrange(new Rect(left, top, Math.Min(s.Width, w), h)); left += Math.Min(s.Width, w); break;
                case Dock.Right: right -= Math.Min(s.Width, w); child.Arrange(new Rect(right, top, Math.Min(s.Width, w), h)); break;
                case Dock.Top: child.Arrange(new Rect(left, top, w, Math.Min(s.Height, h))); top += Math.Min(s.Height, h); break;
                default: bottom -= Math.Min(s.Height, h); child.Arrange(new Rect(left, bottom, w, Math.Min(s.Height, h))); break;
            }
        }
        return finalSize;
    }
}
