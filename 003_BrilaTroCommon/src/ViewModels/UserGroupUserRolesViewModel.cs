/*
 * Provides two view models for showing users with their group roles. GroupRoleUserViewModel copies
 * an API group-role-user record member by member and adds role and project names.
 * UserGroupUserRolesViewModel groups these under a user and exposes group id, owner, and
 * comma-joined roles and projects text. It re-raises the item collection's CollectionChanged as
 * its own ItemsChanged and detaches that on Dispose.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using BrilaTro.API;
using BrilaTro.Helpers;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrilaTro.Common.ViewModels
{
    public partial class GroupRoleUserViewModel : BrilaTro.API.GroupRoleUserViewModel
    {
        public GroupRoleUserViewModel()
        {
        }

        /// <summary>
        /// Copies members from the given record onto this instance. The longer constructors chain
        /// through here first and then set their extra fields.
        /// </summary>
        public GroupRoleUserViewModel(BrilaTro.API.GroupRoleUserViewModel groupRoleUser)
        {
            Tools.AssignByMembers(groupRoleUser, this);
        }

        public GroupRoleUserViewModel(BrilaTro.API.GroupRoleUserViewModel groupRoleUser, string groupRoleName) 
            : this(groupRoleUser)
        {
            GroupRoleName = groupRoleName;
        }

        public GroupRoleUserViewModel(BrilaTro.API.GroupRoleUserViewModel groupRoleUser, string groupRoleName, int? projectId, string projectName)
            : this(groupRoleUser, groupRoleName)
        {
            ProjectId = projectId;
            ProjectName = projectName;
        }

        [ObservableProperty]
        private string _groupRoleName;

        [ObservableProperty]
        private int? _projectId;

        [ObservableProperty]
        private string _projectName;
    }

    public partial class UserGroupUserRolesViewModel : BaseGroup<UserViewModel, GroupRoleUserViewModel>
    {
        public UserGroupUserRolesViewModel()
        {
        }

        /// <summary>
        /// Subscribes only a non-null collection. Each change is re-raised as ItemsChanged with
        /// this group as the sender.
        /// </summary>
        public UserGroupUserRolesViewModel(UserViewModel group, ObservableCollection<GroupRoleUserViewModel> items)
            : base(group, items)
        {
            if (items != null)
                items.CollectionChanged += Items_CollectionChanged;
        }

        public UserGroupUserRolesViewModel(UserViewModel group, ObservableCollection<GroupRoleUserViewModel> items, int? groupId, string groupUser)
            : this(group, items)
        {
            GroupId = groupId;
            GroupOwner = groupUser;
        }

        public UserGroupUserRolesViewModel(UserViewModel group, ObservableCollection<GroupRoleUserViewModel> items, int? groupId, string groupUser, string roles, string projects)
            : this(group, items, groupId, groupUser)
        {
            Roles = roles;
            Projects = projects;
        }

        public event System.Collections.Specialized.NotifyCollectionChangedEventHandler ItemsChanged;

        private void Items_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            ItemsChanged?.Invoke(this, e);
        }

        [ObservableProperty]
        private int? _groupId;

        [ObservableProperty]
        private string _groupOwner;

        [ObservableProperty]
        private string _roles;

        [ObservableProperty]
        private string _projects;

        /// <summary>
        /// For example, roles named Admin and Viewer give "Admin, Viewer", and no roles give an
        /// empty string.
        /// </summary>
        public static string GenerateRolesText(IEnumerable<GroupRoleViewModel> roles)
        {
            return string.Join(", ", roles.Select(r => r.Name));
        }

        /// <summary>
        /// Each role takes its Project's name, or else the name of the first project whose Id
        /// matches its ProjectId. A role matching neither contributes an empty entry, because
        /// string.Join treats null as empty.
        /// </summary>
        public static string GenerateProjectsText(IEnumerable<GroupRoleViewModel> roles, IEnumerable<BrilaTro.API.ProjectViewModel> projects)
        {
            return string.Join(", ", roles.Select(r => r.Project?.Name ?? projects?.FirstOrDefault(p => p.Id == r.ProjectId)?.Name));
        }

        /// <summary>
        /// Unsubscribes only while Items is still an ObservableCollection, then lets the base class
        /// dispose.
        /// </summary>
        public override void Dispose()
        {
            if (Items is ObservableCollection<GroupRoleUserViewModel> col)
            {
                col.CollectionChanged -= Items_CollectionChanged;
            }

            base.Dispose();
        }
    }
}
