/*
 * Defines a sealed view whose base, through an empty intermediate class, is BaseContentView over a
 * view model type and a navigation type.
 */
using BrilaTro.API;
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.Views;

namespace BrilaTro.UI.Views
{
    public sealed partial class UserGroupsPendingInvitesView : UserGroupsPendingInvitesViewX
    {
        public UserGroupsPendingInvitesView()
        {
            // Passes InitializeComponent without calling it, so Initialize decides when it runs.
            this.Initialize(InitializeComponent);
        }
    }

    public partial class UserGroupsPendingInvitesViewX : BaseContentView<UserGroupsPendingInvitesViewModel,
        UserGroupsNavigation>
    {
    }
}
