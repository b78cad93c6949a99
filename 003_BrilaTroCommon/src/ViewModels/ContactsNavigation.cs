/*
 * Navigation state for the contacts page, adding only constructors to the base parameter.
 */
using BrilaTro.API;
namespace BrilaTro.Common.ViewModels;

public partial class ContactsNavigation : BaseNavigationParameter
{
    public ContactsNavigation() : base() { }
    public ContactsNavigation(string userId) : base(userId) { }
    public ContactsNavigation(UserViewModel user) : base(user) { }
}
