/*
 * Base for the register view that always passes false as checkLogin to the base navigation check,
 * whatever the caller gave, and refuses every refresh.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.Common.Views;

public class RegisterViewX : BaseContentView<RegisterViewModel, BaseNavigationParameter>
{
    public override (bool, string) CanNavigate(NavigationEventArgs e, BaseNavigationParameter n, bool checkLogin = true)
    {
        return base.CanNavigate(e, n, false);
    }
    public override bool CanRefresh(NavigationEventArgs e, BaseNavigationParameter n)
    {
        return false;
    }
}
