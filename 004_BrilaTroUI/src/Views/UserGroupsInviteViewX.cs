/*
 * Content view bound to the user group management view model and navigation, adding no members.
 */
namespace BrilaTro.UI.Views
{

    public class UserGroupsInviteViewX : BrilaTro.Common.Views.BaseContentView<ViewModels.UserGroupManagementViewModel, ViewModels.UserGroupsNavigation>
    {

    }
}
