/*
 * Declares the content view behind the activation page, which drops the login check from
 * navigation and never allows a refresh.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Navigation;
using Monaco;
using Application = Microsoft.UI.Xaml.Application;

namespace BrilaTro.Common.Views;
public class ActivateViewX : BaseContentView<ActivateViewModel, BaseNavigationParameter>
{
    public override (bool, string) CanNavigate(NavigationEventArgs e, BaseNavigationParameter n, bool checkLogin = true)
    {
        // Passes false for checkLogin, so this view can be reached before a user has signed in.
        return base.CanNavigate(e, n, false);
    }

    public override bool CanRefresh(NavigationEventArgs e, BaseNavigationParameter n)
    {
        return false;
    }
}
