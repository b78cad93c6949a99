/*
 * Drives an editor for one member's role assignments within a group. LoadAsync sets the item being
 * edited from the navigation parameter, then fetches the group's roles and ticks those the member
 * already holds. Saving branches three ways: a new entry is handed back through OnCompleted, a
 * single-role edit copies the From/To dates onto an assignment, and a multi-role edit compares
 * ticked roles with current assignments and links or unlinks the member. Exceptions are reported
 * and logged rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;
using GroupRoleUserViewModel = BrilaTro.Common.ViewModels.GroupRoleUserViewModel;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public partial class UserGroupRoleEditUserViewModel : BaseSelectedViewModel<UserGroupUserRolesViewModel, UserGroupsNavigation>
{
    #region Constructor

    public UserGroupRoleEditUserViewModel() : base()
    {
    }

    #endregion

    #region Public Properties with Notifications

    [ObservableProperty] private ObservableCollection<GroupRoleViewModel> _roles;

    [ObservableProperty] private DateTimeOffset? _fromDt;

    [ObservableProperty] private DateTimeOffset? _toDt;

    /// <summary>
    /// A null GroupRoleUser in the navigation parameter marks the member as being added rather than
    /// edited, so saving makes no client calls.
    /// </summary>
    public bool IsNew => NavigationParameter.GroupRoleUser == null;
    /// <summary>
    /// When the navigation names one GroupRole, only the dates of an assignment are edited, not the
    /// set of roles.
    /// </summary>
    public bool IsSingleEdit => NavigationParameter.GroupRole != null;

    #endregion

    #region Command Methods

    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);
    }

    public override async Task LoadAsync(UserGroupsNavigation n)
    {
        await base.LoadAsync(n);

        // The selected item is set before the roles load because LoadGroupRolesAsync reads its
        // Items to pre-tick roles.
        LoadEditGroupRoleUser(NavigationParameter?.GroupRoleUser);
        await LoadGroupRolesAsync(NavigationParameter?.Group.Id);
    }

    public void LoadEditGroupRoleUser(UserGroupUserRolesViewModel user)
    {
        // A new entry starts with an empty Items collection tied to the navigated group's id. An
        // existing one enters edit mode, and the save path commits it with EndEdit.
        if (user == null)
            SelectedItem = new UserGroupUserRolesViewModel
                { GroupId = NavigationParameter.Group.Id, Group = new UserViewModel(), Items = new ObservableCollection<GroupRoleUserViewModel>() };
        else
        {
            SelectedItem = user;
            SelectedItem.BeginEdit();
        }
    }

    public async Task LoadGroupRolesAsync(int? groupdId)
    {
        // With no group id nothing is fetched and Roles keeps its previous value.
        if (!groupdId.HasValue)
            return;

        SetBusy("Loading Group Roles...");

        try
        {
            PortalResponse<ObservableCollection<GroupRoleViewModel>> res = await Context.GroupClient.GetRolesAsync(groupdId, null, false);

            // Roles is replaced only when the status is 2xx and the result is not null. Any other
            // response leaves the list as it was and shows no message.
            if (res is { StatusCode: >= 200 and < 300, Result: not null })
            {
                Roles = res.Result;

                // Each existing assignment ticks the role whose Id matches its GroupRoleId, so the
                // checkboxes start from the roles the member already has.
                foreach (GroupRoleUserViewModel memberLink in SelectedItem?.Items)
                    Roles.FirstOrDefault(r => r.Id == memberLink.GroupRoleId).UX.IsChecked = true;
            }
        }
        catch (Exception e)
        {
            SendException("Load Group Roles",
                "An exception occurred while loading the requested group roles. Please see the error log for more information.");
            AddError(e);
        }

        // This runs after both the success path and the caught exception, so the busy state is
        // cleared either way.
        HideBusy();
    }

    public override bool CanCommandAction(in string p)
    {
        return base.CanCommandAction(p);
    }

    public override async Task CommandActionAsync(string p)
    {
        // CreateSave is handled here, and the base class then gets the same parameter.
        if (p == "CreateSave")
            await CreateSaveSelectedItemAsync();

        await base.CommandActionAsync(p);
    }

    protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
    {
        base.OnPropertyChanged(args);
    }

    public override void SelectedItemChanging(in UserGroupUserRolesViewModel? newItem, in UserGroupUserRolesViewModel? prevItem)
    {
        if (prevItem != null)
            prevItem.OnValidateProperty -= ValidateItemProperty;

        if (newItem != null)
        {
            // Unsubscribing before subscribing keeps a single handler even if the same item is
            // selected again.
            newItem.OnValidateProperty -= ValidateItemProperty;
            newItem.OnValidateProperty += ValidateItemProperty;
        }

        base.SelectedItemChanging(newItem, prevItem);
    }

    private ValidationResult? ValidateItemProperty(object value, string propertyName)
    {
        // Only GroupRoleViewModel values are checked. Any other value passes validation.
        if (value is not GroupRoleViewModel item)
            return null;

        if (propertyName == nameof(item.Name) && string.IsNullOrWhiteSpace(item.Name)) return new ValidationResult("Group Name cannot be empty.");

        return null;
    }

    public async Task CreateSaveSelectedItemAsync()
    {
        if (SelectedItem == null)
            return;

        SetBusy("Saving Group Role...");

        try
        {
            // A new entry is returned through OnCompleted as it is, with no client call here.
            if (IsNew)
                OnCompleted(SelectedItem);
            else
            {
                SelectedItem.EndEdit();

                if (IsSingleEdit)
                {
                    // The dates are written only to the first assignment in Items.
                    SelectedItem.Items.FirstOrDefault().Start = FromDt?.DateTime;
                    SelectedItem.Items.FirstOrDefault().End = ToDt?.DateTime;
                    OnCompleted(SelectedItem);
                }
                else
                {
                    List<int> currentRoleIds = SelectedItem.Items.Select(i => i.GroupRoleId).ToList();
                    IEnumerable<int> checkedRoles = Roles.Where(r => r.UX.IsChecked).Select(c => c.Id);

                    // Example: current roles {1,2} and ticked roles {2,3} give added {3} and
                    // removed {1}.
                    List<int> addedRoles = checkedRoles.Where(c => !currentRoleIds.Contains(c)).ToList();
                    List<int> removedRoleIds = currentRoleIds.Where(c => !checkedRoles.Contains(c)).ToList();

                    // Removed role ids are joined to their role records and grouped by ProjectId,
                    // so each project gets one unlink call covering all of its removed roles.
                    IEnumerable<IGrouping<int?, int>> removedRoles = Roles.Join(removedRoleIds, r => r.Id, a => a, (r, a) => new { r, a })
                                                                          .GroupBy(a => a.r.ProjectId, a => a.a);

                    foreach (int addedRole in addedRoles)
                    {
                        // The member (the group's user entry) is linked to the newly ticked role.
                        List<string> userIds = [SelectedItem.Group.Id];

                        // One link call is made per added role, using UserId when it is set and
                        // CurrentUserId otherwise.
                        await Context.MarketPlaceClient.LinkUsersAsync(UserId ?? CurrentUserId, addedRole, userIds);
                    }

                    foreach (IGrouping<int?, int> removedRole in removedRoles)
                    {
                        // The ids sent are the assignment records' own Id values for this
                        // project's removed roles, not the role ids.
                        List<int> userIds = SelectedItem.Items.Where(i => removedRole.Contains(i.GroupRoleId)).Select(i => i.Id).ToList();

                        await Context.MarketPlaceClient.UnLinkUsersAsync(UserId ?? CurrentUserId, removedRole.Key, userIds);
                    }

                    OnCompleted(SelectedItem);
                }
            }
        }
        catch (Exception e)
        {
            // A failing call stops the remaining link and unlink calls, so calls already made stay
            // applied and OnCompleted is not raised.
            AddError(e);
            SendException("Save Group Role", "An exception occurred while saving the group role. See error log for more information.");
        }

        HideBusy();
    }

    #endregion

    #region Language Overrides
    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        await base.DisposeAsync(forceGC);
    }
    #endregion
}
