// Stand-ins for the Windows Community Toolkit BladeView and BladeItem the Helpers assembly carries
// (source absent): plain. A BladeView is an ItemsControl of blades; a BladeItem is an Expander that
// hides itself when closed.
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Helpers.Controls;

public enum BladeMode { Normal, Fullscreen }

public class BladeView : ItemsControl
{
    public static readonly DependencyProperty ActiveBladesProperty = DP.Reg<BladeView, IList<BladeItem>>(nameof(ActiveBlades));
    public static readonly DependencyProperty AutoCollapseCountThresholdProperty = DP.Reg<BladeView, int>(nameof(AutoCollapseCountThreshold), int.MaxValue);
    public static readonly DependencyProperty BladeModeProperty = DP.Reg<BladeView, BladeMode>(nameof(BladeMode));

    public BladeView() => ActiveBlades = new ObservableCollection<BladeItem>();

    public IList<BladeItem> ActiveBlades { get => (IList<BladeItem>)GetValue(ActiveBladesProperty); set => SetValue(ActiveBladesProperty, value); }
    public int AutoCollapseCountThreshold { get => (int)GetValue(AutoCollapseCountThresholdProperty); set => SetValue(AutoCollapseCountThresholdProperty, value); }
    public BladeMode BladeMode { get => (BladeMode)GetValue(BladeModeProperty); set => SetValue(BladeModeProperty, value); }
}

public class BladeItem : Expander
{
    public static readonly DependencyProperty IsOpenProperty = DP.Reg<BladeItem, bool>(nameof(IsOpen), true, (d, e) => ((BladeItem)d).OnIsOpenChanged((bool)e.NewValue));
    public static readonly DependencyProperty TitleBarVisibilityProperty = DP.Reg<BladeItem, Visibility>(nameof(TitleBarVisibility));
    public static readonly DependencyProperty TitleBarBackgroundProperty = DP.Reg<BladeItem, Brush>(nameof(TitleBarBackground));
    public static readonly DependencyProperty CloseButtonBackgroundProperty = DP.Reg<BladeItem, Brush>(nameof(CloseButtonBackground));
    public static readonly DependencyProperty CloseButtonForegroundProperty = DP.Reg<BladeItem, Brush>(nameof(CloseButtonForeground));

    public bool IsOpen { get => (bool)GetValue(IsOpenProperty); set => SetValue(IsOpenProperty, value); }
    public Visibility TitleBarVisibility { get => (Visibility)GetValue(TitleBarVisibilityProperty); set => SetValue(TitleBarVisibilityProperty, value); }
    public Brush TitleBarBackground { get => (Brush)GetValue(TitleBarBackgroundProperty); set => SetValue(TitleBarBackgroundProperty, value); }
    public Brush CloseButtonBackground { get => (Brush)GetValue(CloseButtonBackgroundProperty); set => SetValue(CloseButtonBackgroundProperty, value); }
    public Brush CloseButtonForeground { get => (Brush)GetValue(CloseButtonForegroundProperty); set => SetValue(CloseButtonForegroundProperty, value); }

    public event EventHandler<Visibility> VisibilityChanged;

    private void OnIsOpenChanged(bool open)
    {
        Visibility = open ? Visibility.Visible : Visibility.Collapsed;
        VisibilityChanged?.Invoke(this, Visibility);
    }
}
