/*
 * Non-generic base that binds the edit view to its view model and navigation type.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class UserGroupRoleEditViewX : BaseContentView<UserGroupRoleEditViewModel, UserGroupsNavigation>
{
}
