using BrilaTro.API;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using DorsaFen;

namespace BrilaTro.Common.ViewModels
{
    /// <summary>
    /// View model for inviting a user to a project or organization.
    /// InviteMessage holds the message to be sent in the invitation email.
    /// </summary>
    public partial class InviteUserViewModel : UserViewModel
    {
        [ObservableProperty]
        private InviteType _inviteType;
        [ObservableProperty]
        private string _email;
        [ObservableProperty]
        private string _inviteMessage;

        public InviteUserViewModel() : base()
        {
        }

        public InviteUserViewModel(UserViewModel user) : base()
        {
            // Fills this invite from the given user's members before any invite-specific value is
            // set.
            user.AssignByMembers(this);
        }

        public InviteUserViewModel(UserViewModel user, InviteType inviteType) : this(user)
        {
            // Set after the chained constructor so the member assignment cannot overwrite the
            // explicit type.
            InviteType = inviteType;
        }
    }
}
