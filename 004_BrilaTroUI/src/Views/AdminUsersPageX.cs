/*
 * Empty subclass binding GenericPage to AdminUsersView, AdminUsersViewModel and
 * AdminUsersNavigation as type arguments.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;

namespace BrilaTro.UI.Views;

public class AdminUsersPageX : GenericPage<AdminUsersView, AdminUsersViewModel,
    AdminUsersNavigation>
{
}
