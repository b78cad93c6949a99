// Stand-ins for the Windows Community Toolkit BladeView and BladeItem the Helpers assembly carries
// (source absent): plain. A BladeView is an ItemsControl of blades; a BladeItem is an Expander that
// hides itself when closed.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Helpers.Controls;

public class BladeView : ItemsControl { }

public class BladeItem : Expander
{
    public static readonly DependencyProperty IsOpenProperty = DP.Reg<BladeItem, bool>(nameof(IsOpen), true, (d, e) => ((BladeItem)d).OnIsOpenChanged((bool)e.NewValue));
    public static readonly DependencyProperty TitleBarVisibilityProperty = DP.Reg<BladeItem, Visibility>(nameof(TitleBarVisibility));

    public bool IsOpen { get => (bool)GetValue(IsOpenProperty); set => SetValue(IsOpenProperty, value); }
    public Visibility TitleBarVisibility { get => (Visibility)GetValue(TitleBarVisibilityProperty); set => SetValue(TitleBarVisibilityProperty, value); }

    public event EventHandler<Visibility> VisibilityChanged;

    private void OnIsOpenChanged(bool open)
    {
        Visibility = open ? Visibility.Visible : Visibility.Collapsed;
        VisibilityChanged?.Invoke(this, Visibility);
    }
}
