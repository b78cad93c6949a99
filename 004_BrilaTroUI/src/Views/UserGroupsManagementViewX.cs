/*
 * Binds the base content view to the user-group view model and navigation types, adding no
 * behaviour of its own.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class UserGroupsManagementViewX : BaseContentView<UserGroupManagementViewModel, UserGroupsNavigation>
    {
        public UserGroupsManagementViewX()
        {
        }
    }
}
