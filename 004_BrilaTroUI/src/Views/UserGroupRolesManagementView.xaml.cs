/*
 * Non-generic base fixing the shared view model and navigation types.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class UserGroupRolesManagementViewX : BaseContentView<UserGroupManagementViewModel, UserGroupsNavigation>
{
}
