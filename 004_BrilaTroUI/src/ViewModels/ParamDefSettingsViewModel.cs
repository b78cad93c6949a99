/*
 * Shows the settings history of one parameter definition as a list of options, loaded on LoadAsync
 * and again on RefreshAsync. A refresh is skipped while there are unsaved changes. If no
 * definition is given, the request fails, or the history is empty, the user gets a toast and the
 * view is popped. The DiffView, View and Restore commands are enabled only when an entry is
 * selected. The diff compares the current setting's code with the selected entry's code, using the
 * Script or WorkFlow section depending on the service type.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using WinUIEx;
using static BrilaTro.Common.ViewModels.SettingsOption;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public class ParamDefSettingsViewModel : BaseDataViewModel<SettingsOption, BaseParamDefNavigation>
{
    public ParamDefSettingsViewModel()
    {
        Title = "Parameter Definitions History";
        AutoTriggerSelectedItemOnDataSet = false;
    }

    public override bool BindChildren()
    {
        return true;
    }

    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);

        // When there are unsaved changes, reloading stops here so the server history does not
        // replace the edits.
        if (UnsavedChanges)
            return;

        await LoadSettingsAsync(NavigationParameter.PD);
    }

    public override async Task LoadAsync(BaseParamDefNavigation n)
    {
        await base.LoadAsync(n);
        await LoadSettingsAsync(n.PD);
    }

    public async Task LoadSettingsAsync(ParameterDefViewModel paramDef)
    {
        // Busy state has not been set yet, so this early return needs no HideBusy, unlike the
        // later ones.
        if (paramDef == null)
        {
            SendToast("Parameter Definition History", "Failed to load settings history. Please try again later.");
            Pop();
            return;
        }

        SetBusy("Loading parameter definition history...");

        var response = await Context.ParamDefClient.GetSettingsAsync(paramDef.Id, null);

        // A missing response or any status outside 200 to 299 counts as a failure; for example 404
        // fails, while 204 passes and goes on to the empty-result check.
        if (response == null || (response.StatusCode < 200 || response.StatusCode >= 300))
        {
            // Each early return clears busy state itself because the method has no finally block.
            HideBusy();
            SendToast("Parameter Definition History", "Failed to load settings history. Please try again later.");
            Pop();
            return;
        }

        if (response.Result == null || response.Result.Count == 0)
        {
            HideBusy();
            SendToast("Parameter Definition History", "No settings history available to load.");
            Pop();
            return;
        }

        // The history is sorted by DTC descending, with ties broken by DTM ascending, before being
        // turned into options.
        Data = Common.Tools.GetSettingsOptions(response.Result.OrderByDescending(d => d.DTC).ThenBy(d => d.DTM).ToList(), paramDef);

        // The definition's Settings receives the response list in its original order, not the
        // sorted order used for Data.
        paramDef.Settings = response.Result;
        HideBusy();
    }

    public override bool CanCommandAction(in string p)
    {
        return p switch
        {
            "DiffView" or "View" or "Restore" => SelectedItem != null,
            _ => base.CanCommandAction(in p)
        };
    }

    public override async Task CommandActionAsync(string p)
    {
        switch (p)
        {
            case "DiffView":
                await ShowCodeDiffViewAsync();
                break;

            case "View":
                await ShowSelectedParamDefSettingsPopupAsync();
                break;

            case "Restore":
                // The acting user is UserId, falling back to CurrentUserId when UserId is null.
                await Tools.RestoreSettingAsync(UserId ?? CurrentUserId, NavigationParameter.PD, SelectedItem, this, Context);
                break;
        }

        // The base handler runs after every command, including ones not matched above.
        await base.CommandActionAsync(p);
    }

    public async Task ShowSelectedParamDefSettingsPopupAsync()
    {
        // clone PD
        var pd = new ParameterDefViewModel();
        // The tag list is swapped for a fresh list and refilled item by item, so tags added or
        // removed on the copy do not change the original definition's list.
        NavigationParameter.PD.AssignByProperties(pd);
        pd.TagList = [];
        NavigationParameter.PD.TagList.ToList().ForEach(t => pd.TagList.Add(t));

        await Tools.ShowParamDefSettingsPopupAsync(UserId ?? CurrentUserId, pd, NavigationParameter, [pd], this, Context, SelectedItem, isHistory: true);
    }

    public async Task ShowCodeDiffViewAsync()
    {
        // New is the definition's current setting and old is the selected history entry.
        // SelectedItem must be a ParameterDefSettingViewModel or the cast throws.
        BaseOption newSetting = API.Tools.GetBaseOption<BaseOption>(NavigationParameter.PD.Setting.Data);
        BaseOption oldSetting = API.Tools.GetBaseOption<BaseOption>(((ParameterDefSettingViewModel)SelectedItem).Data);

        var popup = new GenericPopup("Code Diff View", null, null, "Close")
        {
            FullSizeDesired = true,
            CanManipulate = true,

        };

        // Language and both texts come from the Script section for script services and the
        // WorkFlow section for workflow services. Any other service type leaves all three null.
        var diffEditor = new CodeDiffEditor
        {
            CodeLanguage = NavigationParameter.PD.ServiceTypeId == AssistantPlugins.ServiceTypeConstants.Script ? newSetting.Script.Language.ToString().ToLowerInvariant() : NavigationParameter.PD.ServiceTypeId == AssistantPlugins.ServiceTypeConstants.WorkFlow ? newSetting.WorkFlow.Language.ToString().ToLowerInvariant() : null,
            ModifiedText = NavigationParameter.PD.ServiceTypeId == AssistantPlugins.ServiceTypeConstants.Script ? newSetting.Script.Code : NavigationParameter.PD.ServiceTypeId == AssistantPlugins.ServiceTypeConstants.WorkFlow ? newSetting.WorkFlow.Code : null,
            OriginalText = NavigationParameter.PD.ServiceTypeId == AssistantPlugins.ServiceTypeConstants.Script ? oldSetting.Script.Code : NavigationParameter.PD.ServiceTypeId == AssistantPlugins.ServiceTypeConstants.WorkFlow ? oldSetting.WorkFlow.Code : null,
            ReadOnly = true
        };

        popup.PopupContent = diffEditor;
        // The editor is disposed when the popup closes, while the popup itself is disposed after
        // ShowAsync returns.
        popup.PopupClosed += async (e) =>
        {
            await diffEditor.DisposeAsync().ConfigureAwait(false);
        };

        await popup.ShowAsync();
        popup.Dispose();
    }
}
