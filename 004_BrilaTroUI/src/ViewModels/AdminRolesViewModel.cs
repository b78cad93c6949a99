/*
 * Maintains an editable grid of roles and the permissions attached to each. A load fetches the
 * full permission list first, then the roles, and hooks the new role collection so rows added
 * afterwards are flagged as new. Selecting a role ticks, in the shared AllPermissions list, the
 * entries that role holds and exposes them as RolePermissions. The permissions dialog edits those
 * ticks, and Submit copies the ticked set back onto the role. The Save command sends created,
 * updated and deleted rows through the roles client and then reloads.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public class AdminRolesViewModel : BaseDataViewModel<RoleViewModel, BaseNavigationParameter>
{

    public AdminRolesViewModel() : base()
    {
        Title = "Admin Roles";
        // Makes the clicked row the selection before building the dialog, so the title and
        // SavePermissions both work on it; permissions are copied back only when the dialog closes
        // with its primary (Submit) button.
        ManageRolePermissionsCommand = new AsyncRelayCommand<RoleViewModel>(async r =>
        {
            SelectedItem = r;
            AdminRolePermissionsDialog dialog = new AdminRolePermissionsDialog($"Manage Permissions: {SelectedItem.Description}", "Submit", "Cancel", NavigationParameter);
            dialog.VW.SetVM(this);
            ContentDialogResult result = await dialog.ShowAsync();
            if (result == ContentDialogResult.Primary)
            {
                SavePermissions(SelectedItem);
            }
        });
    }

    public AsyncRelayCommand<RoleViewModel> ManageRolePermissionsCommand { get; }

    private ObservableCollection<PermissionViewModel> _allpermissions = new();
    public ObservableCollection<PermissionViewModel> AllPermissions { get => _allpermissions; set => SetProperty(ref _allpermissions, value); }

    private ObservableCollection<PermissionViewModel> _rolepermissions = new();
    public ObservableCollection<PermissionViewModel> RolePermissions { get => _rolepermissions; set => SetProperty(ref _rolepermissions, value); }

    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);

        // Stops when the base refresh leaves unsaved edits, so reloading does not discard them.
        if (UnsavedChanges)
            return;

        await LoadRolesAsync();
    }

    public async Task LoadRolesAsync()
    {
        SetBusy();
        // Permissions load before Data is replaced, so GetRolePermissions has the full list to
        // tick against.
        await LoadPermissionsAsync();
        Data = await GetRolesAsync();
        // The handler is attached to each newly assigned collection, so rows added later are
        // caught but the loaded rows are not.
        Data.CollectionChanged += Data_CollectionChanged;
        CommandChangeCanExecute();
        HideBusy();
    }

    private void Data_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // A Reset carries no item list and a removal leaves NewItems null, so only added or
        // replacing items reach the loop, which marks each of them New for the save step.
        if (e?.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
        {
            return;
        }
        else if (e?.NewItems == null)
        {
            return;
        }

        foreach (RoleViewModel item in e.NewItems)
        {
            item.EditableValueState = EditableState.New;
        }
    }

    public async Task LoadPermissionsAsync()
    {
        SetBusy();
        AllPermissions = await GetAllPermissionsAsync();
        HideBusy();
    }

    private async Task<ObservableCollection<RoleViewModel>> GetRolesAsync()
    {
        try
        {
            var result = await Context.RolesClient.GetAllAsync();
            return new ObservableCollection<RoleViewModel>(result.Result);
        }
        catch (Exception ex)
        {
            AddError(ex);
        }

        // A failure is recorded through AddError and yields an empty collection, so Data is never
        // set to null here.
        return new ObservableCollection<RoleViewModel>();
    }

    private async Task<ObservableCollection<PermissionViewModel>> GetAllPermissionsAsync()
    {
        try
        {
            var result = await Context.RolesClient.GetAllPermissionsAsync();
            return result.Result;
        }
        catch (Exception ex)
        {
            AddError(ex);
        }

        return new ObservableCollection<PermissionViewModel>();
    }

    public override void OnSelectionChanged(in RoleViewModel item)
    {
        // Ticked permissions come first, then each group is sorted by name; for example, a role
        // holding only Write out of Admin, Read and Write gives Write, Admin, Read.
        RolePermissions = GetRolePermissions()?.OrderByDescending(o => o.UX.IsChecked).ThenBy(t => t.Name).ToObservableCollection();
        base.OnSelectionChanged(item);
    }

    public override ValidationResult OnValidateProperty(in RoleViewModel r, string property, object value)
    {
        RoleViewModel rvm = r;
        switch (property)
        {
            case nameof(r.Name):
                // Blank values are rejected, as are values another row already has;
                // ReferenceEquals skips the row itself, and string equality is ordinal and case
                // sensitive.
                if (string.IsNullOrWhiteSpace(r.Name))
                    return new ValidationResult($"{property} cannot be blank");
                else if (Data.Any(k => !ReferenceEquals(k, rvm) && k.Name == rvm.Name))
                    return new ValidationResult($"A role with the same {property} value already exists. Please change the {property} value of the new row or delete the conflicting row. This row will not be committed.");
                break;

            case nameof(r.Description):
                if (string.IsNullOrWhiteSpace(r.Description))
                    return new ValidationResult($"{property} cannot be blank");
                else if (Data.Any(k => !ReferenceEquals(k, rvm) && k.Description == rvm.Description))
                    return new ValidationResult($"A role with the same {property} value already exists. Please change the {property} value of the new row or delete the conflicting row. This row will not be committed.");

                break;
        }

        return base.OnValidateProperty(in r, property, value);
    }

    private ObservableCollection<PermissionViewModel> GetRolePermissions()
    {
        // Matching is by permission Name; with no selection or no permissions, every entry is
        // unticked. The returned list is AllPermissions itself, so the ticks stay on the shared
        // items.
        AllPermissions?.ToList().ForEach(r => r.UX.IsChecked = SelectedItem?.Permissions?.Any(p => p.Name == r.Name) ?? false);
        return AllPermissions;
    }

    public override async Task CommandActionAsync(string p)
    {
        switch (p)
        {
            case "Save":
                await SaveRolesAsync();
                break;
            default:
                await base.CommandActionAsync(p);
                return;
        }
        // Roles reload after a save so the grid reflects the
        // server state.
        await LoadRolesAsync();
    }

    public async Task SaveRolesAsync()
    {
        // Deletion passes only the row's Id, while create and update send the whole row.
        await ConfirmAndSaveEditorChangesAsync("Save Changes", (l, r) => Context.RolesClient.CreateAsync(r), (l, r) => Context.RolesClient.UpdateAsync(r), (l, r) => Context.RolesClient.DeleteAsync(r.Id));
    }

    public void SavePermissions(RoleViewModel selectedItem)
    {
        if (selectedItem == null)
            return;

        if (selectedItem.EditableValueState == EditableState.New)
        {
            // Only for a row in the New state is PropertyChangeTriggerEditorChange switched off
            // around the assignment and set back to true after it.
            selectedItem.PropertyChangeTriggerEditorChange = false;
        }

        // RolePermissions holds the same objects as AllPermissions, so this takes the entries
        // ticked in the dialog.
        selectedItem.Permissions = RolePermissions.Where(m => m.UX.IsChecked).ToObservableCollection();

        if (selectedItem.EditableValueState == EditableState.New)
        {
            selectedItem.PropertyChangeTriggerEditorChange = true;
        }
    }


}
