/*
 * Carries group management state between pages: the selected group, role and role user, the loaded
 * groups and roles, project and service ids, a user filter, a deleted flag and an invite request
 * id. The generated observable properties raise change notifications for binding. The constructors
 * pass a user id, user or launch link to the base class. ProcessLaunchUriAsync fills
 * InviteRequestId from the launch link, and DisposeAsync disposes the held view models and drops
 * references before the base disposal.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers.Common;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public partial class UserGroupsNavigation : BaseNavigationParameter
    {
        [ObservableProperty] private GroupViewModel _group = null!;
        [ObservableProperty] private GroupRoleViewModel _groupRole = null!;
        [ObservableProperty] private ObservableCollection<GroupViewModel> _groups = null!;
        [ObservableProperty] private ObservableCollection<GroupRoleViewModel> _groupRoles = null!;
        [ObservableProperty] private UserGroupUserRolesViewModel _groupRoleUser = null!;
        [ObservableProperty] private int? _projectId;
        [ObservableProperty] private int? _serviceId;
        [ObservableProperty] private string _filterUserId = null!;
        [ObservableProperty] private bool _showDeleted;
        [ObservableProperty] private string _inviteRequestId = null!;
        /// <summary>
        /// A plain field, not an observable property, so changing it raises no binding
        /// notification.
        /// </summary>
        public bool IsLightView = false;
        public UserGroupsNavigation()
        {
        }

        public UserGroupsNavigation(string userId) : base(userId)
        {
        }

        public UserGroupsNavigation(UserViewModel user) : base(user)
        {
        }

        public UserGroupsNavigation(LaunchUri uri) : base(uri)
        {
        }

        /// <summary>
        /// Needs at least two segments in the launch link; with fewer, the index throws. Trim
        /// removes the separator slash that stays on the segment.
        /// </summary>
        public override async Task ProcessLaunchUriAsync(IContext ctx)
        {
            // The second launch link segment is the invite request id (groupinvitationaccept/12).
            InviteRequestId = LaunchUri.Segments[1].Trim('/');
            // Awaits a completed task only so the override stays async; no asynchronous work
            // happens here.
            await Task.CompletedTask;
        }



        public override async ValueTask DisposeAsync()
        {
            Group?.Dispose();
            Group = null;
            GroupRole?.Dispose();
            GroupRole = null;
            // The collection goes to the helper before Clear and null, so the helper still sees
            // its items.
            await BrilaTro.Common.Tools.DisposeBindableBaseAsync(GroupRoles);
            GroupRoles?.Clear();
            GroupRoles = null;
            GroupRoleUser?.Dispose();
            GroupRoleUser = null;
            // Base disposal runs last, after this class has released its own references.
            await base.DisposeAsync();
        }
    }
}
