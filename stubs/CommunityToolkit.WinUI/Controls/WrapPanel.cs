// Stand-in for CommunityToolkit.WinUI.Controls.WrapPanel: lays children out in a row (or column) and
// wraps to the next one when the space runs out.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace CommunityToolkit.WinUI.Controls;

public enum StretchChild { None, Last }

public class WrapPanel : Panel
{
    public static readonly DependencyProperty OrientationProperty = Register(nameof(Orientation), typeof(Orientation), Orientation.Horizontal);
    public static readonly DependencyProperty HorizontalSpacingProperty = Register(nameof(HorizontalSpacing), typeof(double), 0d);
    public static readonly DependencyProperty VerticalSpacingProperty = Register(nameof(VerticalSpacing), typeof(double), 0d);
    public static readonly DependencyProperty PaddingProperty = Register(nameof(Padding), typeof(Thickness), default(Thickness));
    public static readonly DependencyProperty StretchChildProperty = Register(nameof(StretchChild), typeof(StretchChild), StretchChild.None);

    public Orientation Orientation { get => (Orientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
    public double HorizontalSpacing { get => (double)GetValue(HorizontalSpacingProperty); set => SetValue(HorizontalSpacingProperty, value); }
    public double VerticalSpacing { get => (double)GetValue(VerticalSpacingProperty); set => SetValue(VerticalSpacingProperty, value); }
    public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
    /// <summary>Last: the last child fills what is left of its line.</summary>
    public StretchChild StretchChild { get => (StretchChild)GetValue(StretchChildProperty); set => SetValue(StretchChildProperty, value); }

    private static DependencyProperty Register(string name, Type type, object value) =>
        DependencyProperty.Register(name, type, typeof(WrapPanel), new PropertyMetadata(value, (d, _) => ((WrapPanel)d).InvalidateMeasure()));

    private bool Horizontal => Orientation == Orientation.Horizontal;

    // U runs along a line, V across lines.
    private (double U, double V) ToUV(Size s) => Horizontal ? (s.Width, s.Height) : (s.Height, s.Width);
    private Size FromUV(double u, double v) => Horizontal ? new Size(u, v) : new Size(v, u);

    protected override Size MeasureOverride(Size availableSize)
    {
        var pad = Padding;
        var inner = new Size(Math.Max(0, availableSize.Width - pad.Left - pad.Right), Math.Max(0, availableSize.Height - pad.Top - pad.Bottom));
        foreach (var child in Children)
            child.Measure(inner);
        var (u, v) = Layout(ToUV(inner).U, null);
        var size = FromUV(u, v);
        return new Size(size.Width + pad.Left + pad.Right, size.Height + pad.Top + pad.Bottom);
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
        var pad = Padding;
        var inner = new Size(Math.Max(0, finalSize.Width - pad.Left - pad.Right), Math.Max(0, finalSize.Height - pad.Top - pad.Bottom));
        Layout(ToUV(inner).U, new Point(pad.Left, pad.Top));
        return finalSize;
    }

    /// <summary>Breaks the visible children into lines no longer than maxU; arranges them when origin is given.</summary>
    private (double U, double V) Layout(double maxU, Point? origin)
    {
        var (spaceU, spaceV) = Horizontal ? (HorizontalSpacing, VerticalSpacing) : (VerticalSpacing, HorizontalSpacing);
        var visible = Children.Where(c => c.Visibility == Visibility.Visible).ToList();
        var lines = new List<List<UIElement>>();
        var line = new List<UIElement>();
        double lineU = 0;
        foreach (var child in visible)
        {
            var childU = ToUV(child.DesiredSize).U;
            if (line.Count > 0 && lineU + spaceU + childU > maxU)
            {
                lines.Add(line);
                line = [];
                lineU = 0;
            }
            lineU += (line.Count > 0 ? spaceU : 0) + childU;
            line.Add(child);
        }
        if (line.Count > 0)
            lines.Add(line);

        double totalU = 0, v = 0;
        for (var i = 0; i < lines.Count; i++)
        {
            var lineV = lines[i].Max(c => ToUV(c.DesiredSize).V);
            double u = 0;
            foreach (var child in lines[i])
            {
                var (cu, _) = ToUV(child.DesiredSize);
                if (origin is { } o)
                {
                    if (StretchChild == StretchChild.Last && child == visible[^1])
                        cu = Math.Max(cu, maxU - u);
                    var pos = FromUV(u, v);
                    var size = FromUV(cu, lineV);
                    child.Arrange(new Rect(o.X + pos.Width, o.Y + pos.Height, size.Width, size.Height));
                }
                u += cu + spaceU;
            }
            totalU = Math.Max(totalU, u - spaceU);
            v += lineV + (i < lines.Count - 1 ? spaceV : 0);
        }
        return (totalU, v);
    }
}
