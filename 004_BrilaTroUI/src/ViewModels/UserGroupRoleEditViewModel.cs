/*
 * Creates or edits one group role, chosen by the navigation parameter. Loading builds a new role
 * for the navigation's group when no role was passed; otherwise it puts the passed role into edit
 * mode. Whenever the selected item changes, a Name validator is moved onto the new item. The
 * "CreateSave" command validates the role and then sends it to Context.GroupClient: a create
 * request when no role was passed, an update request otherwise. Every outcome ends by hiding the
 * busy indicator and returning either the server's role or null.
 */
using System.ComponentModel.DataAnnotations;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;
using DorsaFen;
using BrilaTro.Helpers;
using BrilaTro.Core.ViewModels;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public partial class UserGroupRoleEditViewModel(): BaseSelectedViewModel<GroupRoleViewModel, UserGroupsNavigation>
    {
        [ObservableProperty] private DateTimeOffset? _fromDt;
        [ObservableProperty] private DateTimeOffset? _toDt;

        /// <summary>
        /// This depends only on whether navigation passed a role, not on the state of SelectedItem.
        /// It reads NavigationParameter without a null check.
        /// </summary>
        public bool IsNew => NavigationParameter.GroupRole == null;

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
        }

        public override async Task LoadAsync(UserGroupsNavigation n)
        {
            await base.LoadAsync(n);
            // A null GroupRole here means the page is creating a role.
            LoadEditGroupRole(NavigationParameter?.GroupRole);
        }

        public void LoadEditGroupRole(GroupRoleViewModel role)
        {
            // The new role carries both the Group object and its Id, with Available status and
            // Standard type. NavigationParameter.Group must be non-null, or reading its Id throws.
            if (role == null)
            {
                SelectedItem = new GroupRoleViewModel
                {
                    Group = NavigationParameter.Group,
                    GroupId = NavigationParameter.Group.Id,
                    Status = GroupRoleStatus.Available,
                    Type = GroupRoleType.Standard
                };
            }
            else
            {
                SelectedItem = role;
                // Starting the edit here pairs with EndEdit in the update path of
                // CreateSaveSelectedItemAsync.
                SelectedItem.BeginEdit();
            }
        }

        public override bool CanCommandAction(in string? p)
        {
            return base.CanCommandAction(p);
        }

        public override async Task CommandActionAsync(string p)
        {
            // After CreateSave is handled here, the same command string still goes on to the base
            // handler.
            if (p == "CreateSave")
            {
                await CreateSaveSelectedItemAsync();
            }
            await base.CommandActionAsync(p);
        }

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);
        }

        public override void SelectedItemChanging(in GroupRoleViewModel newItem, in GroupRoleViewModel prevItem)
        {
            // Detaching from the previous item stops it from calling this view model's validator
            // after it is replaced.
            if (prevItem != null)
            {
                prevItem.OnValidateProperty -= ValidateItemProperty;
            }

            if (newItem != null)
            {
                // Safeguard against multiple attaches if navigated back and forth
                newItem.OnValidateProperty -= ValidateItemProperty;
                newItem.OnValidateProperty += ValidateItemProperty;
            }
            
            base.SelectedItemChanging(newItem, prevItem);
        }

        private ValidationResult ValidateItemProperty(object value, string propertyName)
        {
            // Senders that are not GroupRoleViewModel, and any property other than Name, return
            // null, which counts as valid.
            if (value is not GroupRoleViewModel item) return null;

            if (propertyName == nameof(GroupRoleViewModel.Name))
            {
                if (string.IsNullOrWhiteSpace(item.Name))
                    return new ValidationResult("Group Name cannot be empty.");
            }

            return null;
        }

        /// <summary>
        /// Returns the server's role on success, or null when there is no selection, validation
        /// fails, the response is not 2xx or lacks a result, or an exception is thrown.
        /// </summary>
        public async Task<GroupRoleViewModel?> CreateSaveSelectedItemAsync()
        {
            if (SelectedItem == null)
                return null;

            
            SetBusy("Saving Group Role...");

            try
            {
                // Validation is raised explicitly, so a Name that was never edited and is still
                // empty is caught before any request is sent.
                SelectedItem.RaisePropertyValidation(nameof(GroupRoleViewModel.Name));
                if (SelectedItem.HasErrors)
                {
                    HideBusy();
                    return null;
                }
                    

                if (IsNew)
                {
                    // Navigation objects are reduced to their ids and cleared before the create
                    // call. When the object is null, the existing id is kept. For example, a Group
                    // with Id 7 gives GroupId 7 and Group null.
                    SelectedItem.GroupId = SelectedItem.Group?.Id ?? SelectedItem.GroupId;
                    SelectedItem.Group = null;
                    SelectedItem.ProjectId = SelectedItem.Project?.Id ?? SelectedItem.ProjectId;
                    SelectedItem.Project = null;
                    
                    var resp = await Context.GroupClient.CreateRoleAsync(SelectedItem);
                    if (resp is { StatusCode: >= 200 and < 300, Result: not null })
                    {
                        // SelectedItem becomes the server's copy. Project was cleared before
                        // sending, so it is looked up again in Context.Projects by ProjectId.
                        SelectedItem = resp.Result;
                        SelectedItem.Project = Context.Projects.FirstOrDefault(p => p.Id == SelectedItem.ProjectId);
                        
                        SendToast("Create Group Role", "Successfully created the group role.");
                        OnCompleted(SelectedItem);
                        HideBusy();
                        return resp.Result;
                    }
                }
                else
                {
                    // The edit is committed before the update request is sent.
                    SelectedItem.EndEdit();
                    
                    var resp = await Context.GroupClient.UpdateRoleAsync(SelectedItem);
                    if (resp is { StatusCode: >= 200 and < 300, Result: not null })
                    {
                        // Instead of replacing SelectedItem as the create path does, this applies
                        // the response onto the existing instance through AssignByMembers, passing
                        // Users, Project and Group by name.
                        resp.Result.AssignByMembers(SelectedItem, true, nameof(GroupRoleViewModel.Users), nameof(GroupRoleViewModel.Project), nameof(GroupRoleViewModel.Group));
                        
                        SendToast("Save Group Role", "Successfully saved the group role.");
                        OnCompleted(SelectedItem);
                        HideBusy();
                        return resp.Result;
                    }
                }
            }
            catch (Exception e)
            {
                // An exception is logged and reported, the busy indicator is cleared, and null is
                // returned.
                AddError(e);
                SendException("Save Group Role", "An exception occurred while saving the group role. See error log for more information.");
                HideBusy();
                return null;
            }

            // This is reached when a response is not 2xx or has no result; no toast or error
            // message is sent in that case.
            HideBusy();
            return null;
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            await base.DisposeAsync(forceGC);
        }
    }
}
