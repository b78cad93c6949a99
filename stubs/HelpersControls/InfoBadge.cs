// Stand-in for the InfoBadge control the Helpers assembly carries (source absent): plain Control
// that shows its Value (a number or text) or its icon.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Helpers.Controls;

public class InfoBadge : Control
{
    public static readonly DependencyProperty ValueProperty = DP.Reg<InfoBadge, object>(nameof(Value));
    public static readonly DependencyProperty IconSourceProperty = DP.Reg<InfoBadge, IconSource>(nameof(IconSource));

    public object Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
    public IconSource IconSource { get => (IconSource)GetValue(IconSourceProperty); set => SetValue(IconSourceProperty, value); }
}
