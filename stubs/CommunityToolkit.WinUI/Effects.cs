// Stand-in for CommunityToolkit.WinUI's attached shadows (AttachedDropShadow, Effects.Shadow): plain. The
// shadow and its target are kept on the element; no composition shadow is drawn.
using Microsoft.UI.Xaml;

namespace CommunityToolkit.WinUI;

public class AttachedDropShadow : DependencyObject
{
    public static readonly DependencyProperty CastToProperty =
        DependencyProperty.Register(nameof(CastTo), typeof(UIElement), typeof(AttachedDropShadow), new PropertyMetadata(null));

    /// <summary>The element the shadow is cast onto.</summary>
    public UIElement CastTo
    {
        get => (UIElement)GetValue(CastToProperty);
        set => SetValue(CastToProperty, value);
    }
}

public static class Effects
{
    public static readonly DependencyProperty ShadowProperty =
        DependencyProperty.RegisterAttached("Shadow", typeof(AttachedDropShadow), typeof(Effects), new PropertyMetadata(null));

    public static AttachedDropShadow GetShadow(FrameworkElement element) => (AttachedDropShadow)element.GetValue(ShadowProperty);

    public static void SetShadow(FrameworkElement element, AttachedDropShadow value) => element.SetValue(ShadowProperty, value);
}
