/*
 * Fixes the members view's base type to the group management view model and navigation.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class UserGroupMembersManagementViewX : BaseContentView<UserGroupManagementViewModel, UserGroupsNavigation>
{
       
}
