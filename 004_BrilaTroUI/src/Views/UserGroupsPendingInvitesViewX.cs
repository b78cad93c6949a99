using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

/// <summary>
/// Content view bound to <see cref="UserGroupsPendingInvitesViewModel"/>.
/// </summary>
public partial class UserGroupsPendingInvitesViewX
    : BaseContentView<
        UserGroupsPendingInvitesViewModel,
        UserGroupsNavigation>
{
    /// <summary>
    /// Holds no content of its own; the base class binds it to the pending invites view model and
    /// its navigation.
    /// </summary>
    public UserGroupsPendingInvitesViewX()
    {
        
    }
}
