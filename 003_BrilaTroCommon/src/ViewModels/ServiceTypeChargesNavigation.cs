/*
 * Navigation parameter that carries one optional ServiceType. Its constructors take nothing, or
 * forward a user id or a user to the base parameter.
 */
using Microsoft.UI.Xaml.Data;
using BrilaTro.API;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public class ServiceTypeChargesNavigation : BaseNavigationParameter
{
    public ServiceTypeChargesNavigation()
    {
    }

    public ServiceTypeChargesNavigation(string userId)
        : base(userId)
    {
    }

    public ServiceTypeChargesNavigation(UserViewModel user)
        : base(user)
    {
    }


    public ServiceTypeViewModel? ServiceType { get; set; }
}
