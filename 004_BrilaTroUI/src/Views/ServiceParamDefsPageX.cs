/*
 * Binds GenericPage to the parameter-definitions view, its view model and BaseParamDefNavigation,
 * giving the XAML page a non-generic base.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.ViewModels;

namespace BrilaTro.UI.Views;

public class ServiceParamDefsPageX : GenericPage<ServiceParamDefsView, ServiceParamDefsViewModel, BaseParamDefNavigation>
{
    public ServiceParamDefsPageX() : base() { }
}
