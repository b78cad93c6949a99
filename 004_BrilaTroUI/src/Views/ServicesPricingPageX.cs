/*
 * Closes the generic page base over the services pricing view, view model and navigation types.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class ServicesPricingPageX : GenericPage<ServicesPricingView, ServicesPricingViewModel, ServicesPricingNavigation>
{
    public ServicesPricingPageX()
    {
    }
}
