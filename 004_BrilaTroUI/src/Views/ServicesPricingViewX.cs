/*
 * Overrides the navigation check so the base check always receives checkLogin as false, whatever
 * the caller passes.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;

public class ServicesPricingViewX : BaseContentView<ServicesPricingViewModel, ServicesPricingNavigation>
{
    public override (bool, string) CanNavigate(NavigationEventArgs e, ServicesPricingNavigation n, bool checkLogin = true)
    {
        return base.CanNavigate(e, n, false);
    }
}
