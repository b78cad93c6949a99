/*
 * Fixes GenericPage's view, view model and navigation types so the XAML service page has a
 * non-generic base.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.ViewModels;

namespace BrilaTro.UI.Views;

public class ServicePageX : GenericPage<ServiceView, ServiceViewModel, ProjectServiceNavigation>
{
    public ServicePageX() : base() { }
}
