/*
 * Shows and edits the settings of one user, taken from the navigation parameter's UserId or, when
 * that is null, the current user. Loading replaces Data with the client's list, and a refresh
 * skips that reload while unsaved changes remain. Saving sends created, updated and deleted rows
 * through the settings client and then refreshes.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System.Collections.ObjectModel;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public class AdminUserSettingsViewModel : BaseDataViewModel<SettingViewModel, UserSettingsNavigation>
{
    public AdminUserSettingsViewModel() : base()
    {
        Title = "Admin User Settings";
        AutoTriggerSelectedItemOnDataSet = false;
    }

    public override async Task LoadAsync(UserSettingsNavigation n)
    {
        SetBusy("Loading System Configuration...");
        await base.LoadAsync(n);
        PortalResponse<ObservableCollection<SettingViewModel>> result = await Context.UserSettingsClient.GetAllAsync(n.UserId ?? CurrentUserId, null, null);
        Data = result.Result;
        HideBusy();
    }

    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);

        if (UnsavedChanges)
            return;

        await LoadAsync(NavigationParameter);
    }

    public override bool CanCommandAction(in string p)
    {
        bool isAdmin = Context.IsAdmin();
        // Admins may always use New, Update, Delete and Save; anyone else needs the
        // masterdata.admin permission for them, while Cancel is always allowed.
        return p switch
        {
            "New" or "Update" or "Delete" or "Save" => !isAdmin
                ? Context.UserHasPermission("masterdata.admin")
                : true,
            "Cancel" => true,
            _ => base.CanCommandAction(in p)
        };
    }

    public override async Task CommandActionAsync(string p)
    {
        switch (p)
        {
            case "Save":
                await ConfirmAndSaveEditorChangesAsync("Save Settings Changes", (l, r) => Context.UserSettingsClient.CreateAsync(r), (l, r) => Context.UserSettingsClient.UpdateAsync(r), (l, r) => Context.UserSettingsClient.DeleteAsync(r.Id), (l, r) =>
                {
                    // The extra callback fills a missing UserId on the row from UserId, falling
                    // back to CurrentUserId; a UserId already set is kept.
                    r.UserId ??= UserId ?? CurrentUserId;
                    return Task.CompletedTask;
                });
                await RefreshAsync();
                break;

            default:
                await base.CommandActionAsync(p);
                break;
        }

        HideBusy();
    }

}
