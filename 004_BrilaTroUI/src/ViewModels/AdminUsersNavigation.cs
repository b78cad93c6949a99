/*
 * Navigation parameter for the user admin pages; each constructor passes its argument, if any,
 * straight to the base class.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public class AdminUsersNavigation : BaseNavigationParameter
{

    public AdminUsersNavigation() : base() { }

    public AdminUsersNavigation(string userId) : base(userId)
    {}

    public AdminUsersNavigation(UserViewModel user) : base(user) { }
}
