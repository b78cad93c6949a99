using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// Represents the view model for the user group overview page.
    /// </summary>
    [Microsoft.UI.Xaml.Data.Bindable]
    public partial class UserGroupOverviewViewModel : BaseDataViewModel<GroupViewModel, UserGroupsNavigation>
    {
        #region ObservableProperties

        [ObservableProperty] private ObservableCollection<GroupViewModel> _visibleData;

        #endregion

        #region Methods

        /// <summary>
        /// Initializes a new instance of the UserGroupOverviewViewModel class.
        /// </summary>
        public UserGroupOverviewViewModel()
        {
            Title = "Manage User Groups";
            ApproveGroupInviteCommand = new AsyncRelayCommand<string?>(ApproveGroupInviteAsync);
            EditUserGroupCommand = new RelayCommand<GroupViewModel?>(EditUserGroup);
            UserGroupDetailCommand = new RelayCommand<GroupViewModel?>(UserGroupDetail);
            ManageUserGroupCommand = new RelayCommand<GroupViewModel?>(ManageUserGroup);
            ManageUserGroupRoleCommand = new RelayCommand<GroupRoleViewModel?>(ManageUserGroupRole);
        }

        /// <summary>
        /// Gets or sets the command for editing a user group.
        /// </summary>
        public RelayCommand<GroupViewModel?> EditUserGroupCommand { get; private set; }

        /// <summary>
        /// Gets or sets the command for viewing the details of a user group.
        /// </summary>
        public RelayCommand<GroupViewModel?> UserGroupDetailCommand { get; private set; }

        /// <summary>
        /// Gets or sets the command for managing user groups.
        /// </summary>
        public RelayCommand<GroupViewModel?> ManageUserGroupCommand { get; private set; }

        /// <summary>
        /// Gets or sets the command for managing user group roles.
        /// </summary>
        public RelayCommand<GroupRoleViewModel?> ManageUserGroupRoleCommand { get; private set; }

        /// <summary>
        /// Gets or sets the command for approving a group invite.
        /// </summary>
        public AsyncRelayCommand<string?> ApproveGroupInviteCommand { get; private set; }

        /// <summary>
        /// Gets or sets the action to be performed when editing a group.
        /// </summary>
        public Action<GroupViewModel?>? OnEditGroup { get; set; }

        /// <summary>
        /// Gets or sets the action to be performed when viewing the details of a group.
        /// </summary>
        public Action<GroupViewModel?>? OnUserGroupDetail { get; set; }

        /// <summary>
        /// Refreshes the data and loads the user groups.
        /// </summary>
        /// <param name="checkUnsaved">Indicates whether to check for unsaved changes before refreshing. Default is true.</param>
        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
            await LoadUserGroupsAsync();
        }

        /// <summary>
        /// Loads the view model with the specified navigation parameter asynchronously.
        /// </summary>
        /// <param name="n">The navigation parameter.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public override async Task LoadAsync(UserGroupsNavigation n)
        {
            await base.LoadAsync(n);
            await LoadUserGroupsAsync();
        }

        /// <summary>
        /// Loads the user groups asynchronously.
        /// </summary>
        public async Task LoadUserGroupsAsync()
        {
            try
            {
                // UserId takes precedence over the current user's id, so the screen can list
                // another user's groups when UserId is set.
                PortalResponse<ObservableCollection<GroupViewModel>> response =
                    await Context.GroupClient.GetByUserAsync((UserId ?? CurrentUserId)!, null);

                // A load only counts as successful with a 2xx status and a non-null result;
                // otherwise Data and VisibleData keep their previous contents.
                if (response.StatusCode is >= 200 and < 300 && response.Result != null)
                {
                    if (NavigationParameter.ShowDeleted)
                    {
                        // When ShowDeleted is set, inactive groups are kept, and the list is
                        // ordered by type, then owner name, then group name.
                        Data = response.Result.OrderBy(d => d.Type).ThenBy(d => d.UserFullName).ThenBy(d => d.Name)
                            .ToObservableCollection();
                    }
                    else
                    {
                        Data = response.Result.Where(g => g.Status != GroupStatus.Inactive).OrderBy(d => d.Type)
                            .ThenBy(d => d.UserFullName).ThenBy(d => d.Name).ToObservableCollection();
                    }

                    // VisibleData is set to the same collection instance as Data, so adding or
                    // removing through Data also changes what the bound view shows.
                    VisibleData = Data;
                }
                else
                {
                    SendError("Load User Groups", "Failed to load user groups.");
                }
            }
            catch (Exception e)
            {
                SendException("Load User Groups",
                    "An exception occurred while loading user groups. Please see the error log for more information.");
                AddError(e);
            }

            // HideBusy runs after both the success and failure paths because every exception is
            // caught above, so the busy state is always cleared.
            HideBusy();
        }

        #region Command Actions

        /// <summary>
        /// Determines whether the command can be executed.
        /// </summary>
        /// <param name="p">The command parameter.</param>
        /// <returns>True if the command can be executed; otherwise, false.</returns>
        public override bool CanCommandAction(in string p)
        {
            return base.CanCommandAction(in p);
        }

        /// <summary>
        /// Executes the command action asynchronously.
        /// </summary>
        /// <param name="p">The command parameter.</param>
        public override async Task CommandActionAsync(string p)
        {
            await base.CommandActionAsync(p);
        }

        /// <summary>
        /// Deletes the specified user group asynchronously.
        /// </summary>
        /// <param name="rec">The user group to delete.</param>
        public override async Task DeleteCommandActionAsync(GroupViewModel rec)
        {
            await DeleteGroupAsync(rec);
        }

        /// <inheritdoc />
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(SelectedItem):
                    // Clearing SelectedItem as soon as it changes lets the same row be picked
                    // again. Selection opens the management tab through SelectedItemChanging and
                    // is never kept as state.
                    SelectedItem = null;
                    break;
            }

            // This raises a second SelectedItem change with null. SelectedItemChanging ignores
            // null, so the reset does not open another tab.
            base.OnPropertyChanged(args);
        }

        /// <inheritdoc />
        public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(UserGroupsNavigation.ShowDeleted):
                    // Toggling ShowDeleted reloads the list from the server, because inactive
                    // groups are filtered out at load time and are not just hidden.
                    await RefreshAsync();
                    break;
            }

            await base.NavigationPropertyChangedAsync(args);
        }

        /// <summary>
        /// Called when the selected item is changing.
        /// </summary>
        /// <param name="newItem">The new selected item.</param>
        /// <param name="prevItem">The previous selected item.</param>
        public override void SelectedItemChanging(in GroupViewModel? newItem, in  GroupViewModel? prevItem)
        {
            // A null selection comes from the reset in OnPropertyChanged and must not push a
            // management tab.
            if (newItem == null)
            {
                return;
            }

            ManageUserGroup(newItem);
        }

        /// <summary>
        /// Raises the edit action for the specified user group.
        /// </summary>
        /// <param name="group">The user group to edit.</param>
        private void EditUserGroup(GroupViewModel? group)
        {
            OnEditGroup?.Invoke(group);
        }

        /// <summary>
        /// Raises the detail action for the specified user group.
        /// </summary>
        /// <param name="group">The user group whose details to show.</param>
        private void UserGroupDetail(GroupViewModel? group)
        {
            OnUserGroupDetail?.Invoke(group);
        }

        /// <summary>
        /// Opens the management page for the user group.
        /// </summary>
        /// <param name="group">The user group to manage.</param>
        public void ManageUserGroup(GroupViewModel? group)
        {
            // The management page receives VisibleData, the same sorted and filtered list shown
            // here, so its group list matches this overview.
            PushTab<UserGroupsManagementPage, UserGroupsNavigation>(new UserGroupsNavigation {Group = group, Groups = VisibleData});
        }

        /// <summary>
        /// Manages the user group role.
        /// </summary>
        /// <param name="role">The user group role to manage for.</param>
        public void ManageUserGroupRole(GroupRoleViewModel? role)
        {
            PushTab<UserGroupsManagementPage, UserGroupsNavigation>(new UserGroupsNavigation
                {Group = GetGroupById(Data, role.GroupId), GroupRole = role, Groups = VisibleData});
        }

        /// <summary>
        /// Shows the approve group invitation view.
        /// </summary>
        public void ShowApproveGroupInvitationView()
        {
            PushTab<UserGroupAcceptInvitePage, UserGroupsNavigation>(new UserGroupsNavigation());
        }

        /// <summary>
        /// Approves the user group invite asynchronously.
        /// </summary>
        /// <param name="groupRoleUserLinkId">The group invite Id string.</param>
        public async Task ApproveGroupInviteAsync(string? groupRoleUserLinkId)
        {
            try
            {
                // The invite id arrives as text from the navigation parameter or the view. Text
                // that is not a plain integer, for example "12a", is reported as an error and
                // never sent.
                if (int.TryParse(groupRoleUserLinkId, out int id))
                {
                    await ApproveGroupInviteAsync(id);
                    // The pending invite id is cleared after the approve attempt finishes, whether
                    // the server accepted it or returned a non-success response, so the same id is
                    // not processed again.
                    NavigationParameter.InviteRequestId = string.Empty;
                }
                else
                {
                    SendError("Approve Group Invite", "The provided request Id is not a valid number");
                }
            }
            catch (Exception e)
            {
                SendException("Apprive Group Invite",
                    "An exception occurred during the request. Please check the error log for more information.");
                AddError(e);
            }
        }

        /// <summary>
        /// Approves the user group invite asynchronously.
        /// </summary>
        /// <param name="groupRoleUserId">The group invite Id.</param>
        public async Task ApproveGroupInviteAsync(int groupRoleUserId)
        {
            SetBusy("Approving group invite...");

            try
            {
                // The invite is approved by setting the link's status to Accepted; a response only
                // counts as approved with a 2xx status and a non-null result.
                PortalResponse<GroupRoleViewModel> response =
                    await Context.MarketPlaceClient.ApproveRequestAsync(groupRoleUserId,
                        GroupRoleUserStatus.Accepted);

                if (response.StatusCode is >= 200 and < 300 && response.Result != null)
                {
                    SendToast("Approve Group Invite", "Group Invite successfully approved.");
                }
                else
                {
                    SendError("Approve Group Invite", "Group Invite could not be approved, please try again later.");
                }
            }
            catch (Exception e)
            {
                SendException("Apprive Group Invite",
                    "An exception occurred during the request. Please check the error log for more information.");
                AddError(e);
            }

            HideBusy();
        }

        /// <summary>
        /// Adds or updates the user group.
        /// </summary>
        /// <param name="group">The user group to add or update.</param>
        public void AddUpdateUserGroup(GroupViewModel? group)
        {
            if (group is null)
            {
                return;
            }

            // Records are matched by Id, so a group that comes back from an edit replaces its
            // existing entry instead of being added twice.
            GroupViewModel? g = Data.FirstOrDefault(g => g.Id == group.Id);

            if (g == null)
            {
                // A new group is appended at the end, not placed in sorted order; the sort only
                // applies on the next load.
                Data.Add(group);
            }
            else
            {
                int idx = Data.IndexOf(g);
                // Owner fields missing on the incoming group are copied from the existing entry,
                // so an update response without them does not blank the owner columns.
                group.UserDisplayName ??= g.UserDisplayName;
                group.UserId ??= g.UserId;
                group.UserName ??= g.UserName;
                // Removing and then inserting at the same index keeps the item's position in the
                // sorted list and raises collection change notifications for the view.
                Data.Remove(g);
                Data.Insert(idx, group);
            }
        }

        /// <summary>
        /// Deletes the specified user group asynchronously.
        /// </summary>
        /// <param name="group">The user group to delete.</param>
        public async Task DeleteGroupAsync(GroupViewModel? group)
        {
            if (group is null)
            {
                return;
            }

            try
            {
                var answerResult = await DisplayInputAsync("Confirm Deletion",
                    "Please enter \"Yes\" to confirm deletion", "Confirm", "Cancel");

                // A null answer means the input dialog was dismissed, and the deletion is
                // abandoned.
                if (answerResult == null)
                {
                    return;
                }

                // Only the exact, case-sensitive text "Yes" confirms, so "yes" or " Yes" cancels.
                // The first entry of the dialog's answers is the one checked.
                if (!answerResult.FirstOrDefault().Item2.Equals("Yes", StringComparison.Ordinal))
                {
                    return;
                }

                // The second confirmation names the group, so the user sees which group is about
                // to be deleted before anything is sent.
                bool result = await DisplayAlertAsync("Confirm Deletion",
                    $"Are you sure you want to delete the group {@group.Name}?", "Yes", "No");

                if (!result)
                {
                    return;
                }

                // The busy indicator is shown only after both confirmations, so it does not cover
                // the dialogs.
                SetBusy("Deleting group...");
                PortalResponse<GroupViewModel> response = await Context.GroupClient.DeleteAsync(group.Id);

                if (response.StatusCode is >= 200 and < 300 && response.Result != null)
                {
                    // The group is removed locally only after the server confirms with a 2xx
                    // status and a result; on failure the list stays unchanged.
                    Data.Remove(group);
                    SendToast("Delete Group", "Successfully deleted the group");
                }
                else
                {
                    SendError("Delete Group", "Failed to delete the group");
                }
            }
            catch (Exception e)
            {
                AddError(e);
                SendException("Delete Group",
                    "An exception occurred while deleting the group. Please see the error log for more information.");
            }

            // A cancelled confirmation returns early before SetBusy, so HideBusy is skipped only
            // on paths where busy was never set.
            HideBusy();
        }

        /// <summary>
        /// Gets the user group by its unique identifier in a big group tree.
        /// </summary>
        /// <param name="data">The collection of user groups.</param>
        /// <param name="groupId">The ID of the user group to retrieve.</param>
        /// <returns>The user group with the specified ID, or null if not found.</returns>
        private GroupViewModel? GetGroupById(IList<GroupViewModel> data, int? groupId)
        {
            GroupViewModel? tg = null;

            // This is a depth-first search: each group is checked first, then its Children
            // subtree, before moving to the next sibling. The first match wins, and the result is
            // null if nothing matches.
            foreach (GroupViewModel g in data)
            {
                if (g.Id == groupId)
                {
                    return g;
                }

                if (g.Children != null)
                {
                    tg = GetGroupById(g.Children, groupId);

                    if (tg != null)
                    {
                        return tg;
                    }
                }
            }

            return tg;
        }

        /// <inheritdoc />        
        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // The items in VisibleData are disposed before the collection is cleared. Data points
            // to the same instance after a load, so Data is emptied here too.
            await BrilaTro.Common.Tools.DisposeBindableBaseAsync(VisibleData);
            VisibleData?.Clear();
            VisibleData = null;
            ApproveGroupInviteCommand = null;
            EditUserGroupCommand = null;
            UserGroupDetailCommand = null;
            ManageUserGroupCommand = null;
            OnEditGroup = null;
            OnUserGroupDetail = null;

            await base.DisposeAsync(forceGC);
        }

        #endregion

        #endregion
    }
}
