/*
 * View model for a group-management page that shows one of three things, chosen from the
 * navigation parameter: a group's roles, one role's members, or one member's roles. LoadAsync and
 * RefreshAsync branch the same way, checking the member first, then the role, then falling back to
 * the whole group. Role members come either from the users already held on the role or from the
 * group client. GetUsers folds the raw role links into one row per user, with combined role and
 * project text. Before Users is replaced, event handlers are unhooked from the old collection.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public partial class UserGroupManagementViewModel : BaseDataViewModel<GroupRoleViewModel, UserGroupsNavigation>
{
    #region Private Properties
    [ObservableProperty]
    string _inviteEmail;
    [ObservableProperty]
    string _inviteMessage;
    [ObservableProperty]
    ObservableCollection<UserViewModel> _foundUsers = [];
    [ObservableProperty]
    string _userSearchText;
    [ObservableProperty]
    bool _isSuggestionOpen;
    [ObservableProperty]
    ObservableCollection<GroupRoleViewModel> _visibleData;

    [ObservableProperty]
    ObservableCollection<InviteUserViewModel> _inviteUsers = [];
    [ObservableProperty]
    ObservableCollection<UserGroupUserRolesViewModel> _users;
    /// <summary>
    /// Both loaders assign this the same collection instance as Users, so after a load the two
    /// refer to one object until something else replaces either.
    /// </summary>
    [ObservableProperty]
    ObservableCollection<UserGroupUserRolesViewModel> _visibleUsers;
    [ObservableProperty]
    UserGroupUserRolesViewModel _selectedUser;

    #endregion

    /// <summary>
    /// Each command property is created here once; the setters are private, so the view binds to
    /// these instances for the life of the view model.
    /// </summary>
    public UserGroupManagementViewModel() : base()
    {
        Title = "Manage Group";

        EditGroupRoleCommand = new RelayCommand<GroupRoleViewModel>(EditGroupRole);
        GroupRoleDetailsCommand = new RelayCommand<GroupRoleViewModel>(GroupRoleDetails);
        ManageGroupRoleCommand = new RelayCommand<GroupRoleViewModel>(ManageGroupRoleUsers);

        EditRoleUserCommand = new RelayCommand<UserGroupUserRolesViewModel>(EditRoleUser);
        RoleUserDetailsCommand = new RelayCommand<UserGroupUserRolesViewModel>(RoleUserDetails);
        ManageWorkflowCommand = new AsyncRelayCommand<UserGroupUserRolesViewModel>(ManageWorkflowActionAsync);
        TransferCreditCommand = new RelayCommand<UserGroupUserRolesViewModel>(TransferCredits);

        ViewUserTransactionsCommand = new AsyncRelayCommand<UserGroupUserRolesViewModel>(ViewTransactionsAsync);
        ViewAuditCommand = new AsyncRelayCommand<UserGroupUserRolesViewModel>(ViewAuditAsync);
        ViewServiceEventCommand = new AsyncRelayCommand<UserGroupUserRolesViewModel>(GoToServiceEventsAsync);

        // The two remove commands share one handler name but take different parameter types, so
        // each binds to a separate overload, one per role row and one per member row.
        RemoveFromRoleCommand = new AsyncRelayCommand<GroupRoleViewModel>(UnlinkMemberFromRoleAsync);
        RemoveUserLinkCommand = new AsyncRelayCommand<UserGroupUserRolesViewModel>(UnlinkMemberFromRoleAsync);
    }

    #region DataLoad Methods
    /// <summary>
    /// Runs the base refresh first, then reloads with the same three-way branch as LoadAsync but
    /// leaves Title as it is.
    /// </summary>
    public async override Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);
        if (NavigationParameter.GroupRoleUser != null)
        {
            // Passes the GroupRoleId of every link the member holds, in link order; a member
            // linked to roles 3 and 7 gives [3, 7], and two links to the same role give that id
            // twice.
            await LoadGroupRolesAsync(NavigationParameter.Group,
                    NavigationParameter.GroupRoleUser.Items.Select(u => u.GroupRoleId).ToList());
        }
        else if (NavigationParameter.GroupRole != null)
        {
            await GetRoleUsersAsync(NavigationParameter.GroupRole);
        }
        else
        {
            await LoadGroupRolesAsync(NavigationParameter.Group);
        }
    }

    /// <summary>
    /// Awaits the base load before reading NavigationParameter; the title text depends on which
    /// branch is taken.
    /// </summary>
    public async override Task LoadAsync(UserGroupsNavigation n)
    {
        await base.LoadAsync(n);

        if (NavigationParameter.GroupRoleUser != null)
        {
            // In this branch the title uses the member's group DisplayName, while the other
            // branches use a Name.
            Title = $"Manage Member Roles: {n.GroupRoleUser.Group.DisplayName}";
            await LoadGroupRolesAsync(NavigationParameter.Group,
                NavigationParameter.GroupRoleUser.Items.Select(u => u.GroupRoleId).ToList());
        }
        else if (NavigationParameter.GroupRole != null)
        {
            Title = $"Manage Role Members: {n.GroupRole.Name}";
            await GetRoleUsersAsync(NavigationParameter.GroupRole);
        }
        else
        {
            Title = $"Manage Group: {n.Group.Name}";
            await LoadGroupRolesAsync(NavigationParameter.Group);
        }
    }

    /// <summary>
    /// A null role returns at once, before any busy state is set, so nothing needs to be hidden.
    /// </summary>
    public async Task GetRoleUsersAsync(GroupRoleViewModel role)
    {

        if (role == null)
        {
            return;
        }

        SetBusy("Loading Group Roles and Members...");
        try
        {
            // Data is narrowed to the single role passed in, so the role list shows only that role
            // while its members are listed.
            Data = [role];
            // An empty or missing list triggers the fetch, so a role with no members always costs
            // one round trip.
            if (ForceRefresh || (role.Users?.Count ?? 0) == 0)
            {
                // The loader sets and hides its own busy state, so when it returns, HideBusy below
                // runs a second time.
                await LoadGroupRoleUsersAsync(role);
            }
            else
            {
                // Reuses the members already held on the role; only an empty or missing list, or
                // ForceRefresh, causes a fetch from the server instead.
                Users = GetUsers(role.Users, role, NavigationParameter.ShowDeleted);
                VisibleUsers = Users;
            }
        }

        catch (Exception ex)
        {
            SendException("Load Group Roles", "An exception occurred while loading the requested group roles. Please see the error log for more information.");
            AddError(ex);
        }
        // Sits outside the try, so the busy state is cleared after success and after a caught
        // exception alike.
        HideBusy();
    }

    /// <summary>
    /// Always fetches from the server, whatever the role already holds; a null role returns without
    /// touching the busy state.
    /// </summary>
    public async Task LoadGroupRoleUsersAsync(GroupRoleViewModel role)
    {

        if (role == null)
        {
            return;
        }

        SetBusy("Loading Group Roles and Members...");
        try
        {
            var response = await Context.GroupClient.GetUsersByRoleAsync(role.Id);
            // Only a 2xx status with a non-null result replaces Users; for example, a 404, or a
            // 200 with a null result, reports an error and keeps the previous Users.
            if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result is not null)
            {
                Users = GetUsers(response.Result, role, NavigationParameter.ShowDeleted);
                VisibleUsers = Users;
            }
            else
            {
                SendError("Load Group Roles", "Failed to load group roles.");
            }
        }
        catch (Exception ex)
        {
            SendException("Load Group Roles", "An exception occurred while loading the requested group roles. Please see the error log for more information.");
            AddError(ex);
        }
        HideBusy();
    }

    /// <summary>
    /// Builds one row per user from the links of several roles, tagging each row with the text for
    /// every role it is linked to; null roles give null.
    /// </summary>
    public ObservableCollection<UserGroupUserRolesViewModel> GetUsers(ICollection<GroupRoleViewModel> roles, bool showRemoved = false)
    {
        if (roles == null) return null;

        try
        {
            // If any role's Users is null, the query throws when enumerated; the catch below logs
            // it and the method returns null.
            var roleUsers = roles.SelectMany(u => u.Users);

            // With showRemoved, every link whose Id is above -1 is kept, removed ones included;
            // otherwise only Authenticated links count. A user with Authenticated links to roles A
            // and B becomes one row holding both links, with roles text built from A and B. The
            // name fields come from the first matching link in the unfiltered list, which always
            // exists because the group itself came from that list.
            return roleUsers.Where(d => showRemoved ? d.Id > -1 : d.Status == GroupRoleUserStatus.Authenticated)
                        .GroupBy(d => new { d.UserId })
                        .Select(g => new UserGroupUserRolesViewModel(
                            new UserViewModel()
                            {
                                Id = roleUsers.FirstOrDefault(u => u.UserId == g.Key.UserId).UserId,
                                UserName = roleUsers.FirstOrDefault(u => u.UserId == g.Key.UserId).UserName,
                                FullName = roleUsers.FirstOrDefault(u => u.UserId == g.Key.UserId).FullName
                            },
                            AsCommonGroupRoleUserViewModelCollection(g.ToList(), roles),
                            NavigationParameter.Group.Id,
                            NavigationParameter.Group.UserId,
                            UserGroupUserRolesViewModel.GenerateRolesText(
                                roles.Where(r => g.Any(gu => gu.GroupRoleId == r.Id))),
                            UserGroupUserRolesViewModel.GenerateProjectsText(
                                roles.Where(r => g.Any(gu => gu.GroupRoleId == r.Id)),
                                Context.Projects)
                            ))
                        .OrderBy(u => u.Group.DisplayName)
                        .ToObservableCollection();
        }
        catch (Exception ex)
        {
            AddError(ex);
        }

        return null;
    }

    /// <summary>
    /// Single-role form of GetUsers: the same filter and grouping, but the role's Name and project
    /// name are used directly for every row.
    /// </summary>
    public ObservableCollection<UserGroupUserRolesViewModel> GetUsers(ICollection<BrilaTro.API.GroupRoleUserViewModel> users, GroupRoleViewModel role, bool showRemoved = false)
    {
        if (users == null) return null;

        try
        {

            return users.Where(d => showRemoved ? d.Id > -1 : d.Status == GroupRoleUserStatus.Authenticated)
                        .GroupBy(d => new { d.UserId })
                        .Select(g => new UserGroupUserRolesViewModel(
                            new UserViewModel()
                            {
                                Id = users.FirstOrDefault(u => u.UserId == g.Key.UserId).UserId,
                                UserName = users.FirstOrDefault(u => u.UserId == g.Key.UserId).UserName,
                                FullName = users.FirstOrDefault(u => u.UserId == g.Key.UserId).FullName
                            },
                            AsCommonGroupRoleUserViewModelCollection(g.ToList(), role),
                            NavigationParameter.Group.Id,
                            NavigationParameter.Group.UserId,
                            role.Name,
                            GetRoleProjectName(role)))
                        .OrderBy(u => u.Group.DisplayName)
                        .ToObservableCollection();
        }
        catch (Exception ex)
        {
            AddError(ex);
        }

        return null;
    }

    /// <summary>
    /// Copies each API link into the common type, stamping it with the one given role's name,
    /// project id and project name; a null input gives null.
    /// </summary>
    private ObservableCollection<BrilaTro.Common.ViewModels.GroupRoleUserViewModel> AsCommonGroupRoleUserViewModelCollection(ICollection<BrilaTro.API.GroupRoleUserViewModel> users, GroupRoleViewModel role)
    {
        if (users == null || role == null) return null;

        var result = new ObservableCollection<BrilaTro.Common.ViewModels.GroupRoleUserViewModel>();
        foreach (var item in users)
        {
            result.Add(new BrilaTro.Common.ViewModels.GroupRoleUserViewModel(item, role.Name, role.ProjectId, GetRoleProjectName(role)));
        }

        return result;
    }

    /// <summary>
    /// Unlike the single-role form, each link looks up its own role by GroupRoleId. A link whose
    /// role is not in the list gets null name and project id, and that null role is passed on to
    /// GetRoleProjectName.
    /// </summary>
    private ObservableCollection<BrilaTro.Common.ViewModels.GroupRoleUserViewModel> AsCommonGroupRoleUserViewModelCollection(ICollection<BrilaTro.API.GroupRoleUserViewModel> users, ICollection<GroupRoleViewModel> roles)
    {
        if (users == null || roles == null) return null;

        var result = new ObservableCollection<BrilaTro.Common.ViewModels.GroupRoleUserViewModel>();
        foreach (var user in users)
        {
            var role = roles.FirstOrDefault(r => r.Id == user.GroupRoleId);
            result.Add(new BrilaTro.Common.ViewModels.GroupRoleUserViewModel(user, role?.Name, role?.ProjectId, GetRoleProjectName(role)));
        }

        return result;
    }
    #endregion

    #region GroupRoleUser Methods
    public RelayCommand<GroupRoleViewModel> EditGroupRoleCommand { get; private set; }
    public RelayCommand<GroupRoleViewModel> GroupRoleDetailsCommand { get; private set; }
    public RelayCommand<GroupRoleViewModel> ManageGroupRoleCommand { get; private set; }

    public Action<GroupRoleViewModel> OnEditRole { get; set; }
    public Action<GroupRoleViewModel> OnRoleDetails { get; set; }

    public AsyncRelayCommand<GroupRoleViewModel> RemoveFromRoleCommand { get; private set; }

    #endregion


    #region UserRoles Methods

    public RelayCommand<UserGroupUserRolesViewModel> EditRoleUserCommand { get; private set; }
    public RelayCommand<UserGroupUserRolesViewModel> RoleUserDetailsCommand { get; private set; }
    public RelayCommand<UserGroupUserRolesViewModel> TransferCreditCommand { get; private set; }
    public AsyncRelayCommand<UserGroupUserRolesViewModel> ManageWorkflowCommand { get; private set; }
    public AsyncRelayCommand<UserGroupUserRolesViewModel> ViewUserTransactionsCommand { get; private set; }
    public AsyncRelayCommand<UserGroupUserRolesViewModel> ViewAuditCommand { get; private set; }
    public AsyncRelayCommand<UserGroupUserRolesViewModel> ViewServiceEventCommand { get; private set; }
    public Action<UserGroupUserRolesViewModel> OnEditRoleUser { get; set; }

    public AsyncRelayCommand<UserGroupUserRolesViewModel> RemoveUserLinkCommand { get; private set; }

    public Action<UserGroupUserRolesViewModel> OnRoleUserDetails { get; set; }

    public Action<UserGroupUserRolesViewModel> OnTransferCredits { get; set; }

    #endregion

    /// <summary>
    /// Lists actions enabled here regardless of state; InviteUsers, AddInviteUser, ResendInvite and
    /// anything else fall through to the base check.
    /// </summary>
    public override bool CanCommandAction(in string p)
    {
        switch (p)
        {
            case "ElevateCheckedIntoNewGroup":
            case "ElevateCheckedIntoExistingGroup":
            case "CopyCheckedIntoExistingGroup":
            case "MoveCheckedIntoExistingGroup":
            case "ConsolidateRoles":
                return true;
            case "AddMember":
            case "CreateMember":
                return true;
            default:
                return base.CanCommandAction(p);
        }
    }

    /// <summary>
    /// Dispatches page-specific string actions; unknown strings do nothing here.
    /// </summary>
    public async override Task CommandActionAsync(string p)
    {
        switch (p)
        {
            case "InviteUsers":
                await InviteMultipleUsersAsync(InviteUsers);
                break;
            case "AddInviteUser":
                AddInviteUser(InviteEmail, InviteMessage);
                break;
            // The pending links are copied with ToList before any await, so each resend runs over
            // a fixed list. A null navigation parameter or member gives an empty list and no
            // calls.
            case "ResendInvite":
                // The invites still waiting for an answer of the member whose roles this page shows.
                foreach (var link in NavigationParameter?.GroupRoleUser?.Items.Where(i => i.Status == GroupRoleUserStatus.PendingInvite).ToList() ?? [])
                    await ResendInviteAsync(link);
                break;
            case "ElevateCheckedIntoNewGroup":
                await ElevateCheckedIntoNewGroupAsync();
                break;
            case "ElevateCheckedIntoExistingGroup":
                await ElevateCheckedIntoExistingGroupAsync();
                break;
            case "CopyCheckedIntoExistingGroup":
                await CopyCheckedIntoExistingGroupAsync();
                break;
            case "MoveCheckedIntoExistingGroup":
                await MoveCheckedIntoExistingGroupAsync();
                break;
            case "ConsolidateRoles":
                await ConsolidateRolesAsync();
                break;
            default:
                break;
        }    
        // Runs for every action string, including those already handled above, so the base class
        // also sees each one.
        await base.CommandActionAsync(p);
    }

    /// <summary>
    /// Deleting a row from the base list is routed to DeleteRoleAsync for that role.
    /// </summary>
    public async override Task DeleteCommandActionAsync(GroupRoleViewModel rec)
    {
        await DeleteRoleAsync(rec);
    }

    /// <summary>
    /// Restoring a role the server lists as deleted sends it back as active, then reloads.
    /// </summary>
    public override bool CanUndeleteCommandAction(GroupRoleViewModel rec) => rec?.Status == GroupRoleStatus.Deleted;

    /// <summary>
    /// A null record returns without calling the server.
    /// </summary>
    public async override Task UndeleteCommandActionAsync(GroupRoleViewModel rec)
    {
        if (rec == null) return;
        // The status is changed on the record object itself before it is sent, so the in-memory
        // row already shows Active while the update is in flight.
        rec.Status = GroupRoleStatus.Active;
        await Context.GroupClient.UpdateRoleAsync(rec);
        // The update's response is not inspected; the page reloads in every case, with the default
        // unsaved-changes check.
        await RefreshAsync();
    }

    #region Internal Functionality

    /// <summary>
    /// Holds the token source of the most recent search; SearchUser replaces it on each call.
    /// </summary>
    CancellationTokenSource _cancelSearch;

    /// <summary>
    /// Starts a search for the current UserSearchText, cancelling the one still waiting.
    /// </summary>
    private void SearchUser()
    {
        // Cancelling the earlier source means a search started for older text receives a cancelled
        // token once newer text arrives.
        _cancelSearch?.Cancel();
        _cancelSearch = new CancellationTokenSource();
        // The task is discarded rather than awaited, so SearchUser returns at once while the
        // search runs on.
        _ = SearchTextChangedAsync(_cancelSearch.Token);
    }

    /// <summary>
    /// Uses the changing event rather than the changed one, because Users still holds the old
    /// collection here. That is the only point where its handlers can be unhooked before the new
    /// collection takes its place.
    /// </summary>
    protected override void OnPropertyChanging(PropertyChangingEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(Users):
                UnhookUsersEvents(Users);
                break;
        }
        base.OnPropertyChanging(e);
    }

    #endregion
}
