using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views;

/// <summary>
/// Closes the generic base so XAML, which cannot name generic types, can derive from it.
/// </summary>
public class ServiceTypeChargesViewX : BaseContentView<ServiceTypeChargeViewModel, ServiceTypeChargesNavigation>
{
}

/// <summary>
/// The page that ServiceTypesViewModel pushes to show the charges of a service type.
/// </summary>
public sealed class ServiceTypeChargesPage : GenericPage<ServiceTypeChargesView, ServiceTypeChargeViewModel, ServiceTypeChargesNavigation>
{
    public ServiceTypeChargesPage()
    {
        // No markup: Initialize hosts a new view as the page's content.
        Initialize(null);
    }
}
