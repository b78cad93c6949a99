/*
 * View model for a form that creates a project and can also tie it to one of the current user's
 * groups. The constructor starts loading the user's groups into UserGroups without waiting for the
 * result, and Initialize gives the form a fresh empty project as SelectedItem. Changes to
 * LinkToGroup, SelectedUserGroup or the project's Name rerun ValidateProject. The "Create" command
 * validates and creates the project. If linking is on, it then creates an Admin, Joined group role
 * for the project, links a user to that role and finally calls OnCompleted with the project.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using DorsaFen;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BrilaTro.Helpers;
using CommonProjectViewModel = BrilaTro.Common.ViewModels.ProjectViewModel;

namespace BrilaTro.UI.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public partial class ProjectCreateViewModel : BaseSelectedViewModel<CommonProjectViewModel, BaseNavigationParameter>
    {
        [ObservableProperty]
        private bool _linkToGroup;

        [ObservableProperty]
        private GroupViewModel _selectedUserGroup;

        [ObservableProperty]
        private ObservableCollection<GroupViewModel> _userGroups;

        public ProjectCreateViewModel() : base()
        {
            // InitializeAsync is async void, so the constructor returns before the load finishes
            // and UserGroups can still be null when the view first binds.
            InitializeAsync();
        }
            
        public override void Initialize()
        {
            base.Initialize();
            SelectedItem = new CommonProjectViewModel();
        }

        /// <summary>
        /// Validation runs before the base raises the notification, so listeners see errors that
        /// already match the new value.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(LinkToGroup):
                case nameof(SelectedUserGroup):
                    ValidateProject();
                    break;
            }
            base.OnPropertyChanged(args);
        }

        /// <summary>
        /// Only a change to the project's Name triggers revalidation; every property name still
        /// reaches the base handler.
        /// </summary>
        protected override async Task SelectedItemPropertyChangedAsync(string? propertyName)
        {
            switch (propertyName)
            {
                case nameof(SelectedItem.Name):
                    ValidateProject();
                    break;
            }
            await base.SelectedItemPropertyChangedAsync(propertyName);
        }

        private async Task<CommonProjectViewModel?> CreateProjectAsync()
        {
            // Validation is repeated here because the user may submit without editing anything; a
            // null result tells CommandActionAsync to stop.
            ValidateProject();
            if (SelectedItem.HasErrors)
                return null;

            // The project takes the group's owner id only when linking is on and a group is
            // picked.
            if (LinkToGroup && SelectedUserGroup != null)
                SelectedItem.UserId = SelectedUserGroup.UserId;

            //if it's a group, we need to create the repository at the user level
            return await Tools.CreateProject(LinkToGroup ? SelectedUserGroup?.Id : null, SelectedItem, this);
        }
        private async Task<GroupRoleViewModel> CreateUserGroup(BrilaTro.API.ProjectViewModel project, GroupViewModel group)
        {
            var userGroupRoleEditViewModel = new UserGroupRoleEditViewModel();
            // The role ties the chosen group to the new project as Admin with status Joined, named
            // after the project; the saved role from CreateSaveSelectedItemAsync is returned.
            var rr = new GroupRoleViewModel
            {
                Group = group,
                Project = project,
                Status = GroupRoleStatus.Joined,
                Type = GroupRoleType.Admin,
                Name = project.Name,
            };
            userGroupRoleEditViewModel.NavigationParameter = new UserGroupsNavigation
            {
                GroupRole = null,
                Group = group
            };
            userGroupRoleEditViewModel.SelectedItem = rr;
            return await userGroupRoleEditViewModel.CreateSaveSelectedItemAsync();
        }

        private async Task LinkUserGroup(GroupRoleViewModel groupRole, string? userId)
        {
            try
            {
                // The owner id falls back from the navigation parameter's UserId to this view
                // model's UserId, then to CurrentUserId; the one user id is sent as a one-element
                // collection.
                await Context.MarketPlaceClient.LinkUsersAsync(NavigationParameter.UserId ?? UserId ?? CurrentUserId, groupRole.Id, [userId]);
            }
            catch
            {
                // A failure is reported through SendError instead of being thrown, so
                // CommandActionAsync still goes on to OnCompleted.
                SendError("An error occurred", "Failed to link the project to the group.");
            }
        }

        private async Task<ObservableCollection<GroupViewModel>> GetUserGroupsAsync()
        {
            var result = await Context.GroupClient.GetByUserAsync(CurrentUser!.Id!, false);
            // Any status outside 200-299 leaves UserGroups null until a successful load.
            UserGroups = result.StatusCode >= 200 && result.StatusCode < 300 ? result.Result : null;
            return UserGroups;
        }
        private async void InitializeAsync()
        {
            await GetUserGroupsAsync();
        }

        private void ValidateProject()
        {
            // Clearing first stops stale errors, such as the GroupId error after LinkToGroup is
            // switched off, from lingering.
            SelectedItem.ClearAllValidationErrors();
            SelectedItem.ValidateProperties();
            SelectedItem.RaisePropertyValidation(nameof(SelectedItem.Name));
            if (LinkToGroup && SelectedUserGroup == null)
                SelectedItem.AddValidationError("GroupId", new ValidationResult("Selected User Group cannot be empty."));
        }

        public void SelectUserGroup(GroupViewModel group)
        {
            // The collection is bound to the UI, so it is changed on the dispatcher thread; it is
            // created if the load failed or has not finished yet.
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                UserGroups ??= new ObservableCollection<GroupViewModel>();
                UserGroups.Add(group);
                SelectedUserGroup = group;
            });
        }

        public override async Task CommandActionAsync(string p)
        {
            if (p == "Create")
            {
                //First create the project
                var project = await CreateProjectAsync();
                if (project != null)
                {
                    //Then link the project
                    if (LinkToGroup)
                    {
                        // SelectedUserGroup is not null here, because validation rejects
                        // LinkToGroup without a group and project creation then returns null.
                        var created = await CreateUserGroup(project, SelectedUserGroup);
                        await LinkUserGroup(created, CurrentUser?.Id ?? UserId);
                    }
                    OnCompleted(project);
                }
            }
            else
            {
                await base.CommandActionAsync(p);
            }
        }
    }
}
