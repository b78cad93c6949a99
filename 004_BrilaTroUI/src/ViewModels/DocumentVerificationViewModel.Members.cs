using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using DorsaFen;
using BrilaTro.UI.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.ViewModels;

/// <summary>
/// Members the other pieces call that no piece held: the editor-change flag, the popups the
/// handlers of the .PopupHandlers piece work on, the external-action hooks the view sets, and the workflow,
/// navigation, settings and classification steps of the command handlers.
/// </summary>
public partial class DocumentVerificationViewModel
{
    /// <summary>
    /// On while a change comes from the user; switched off around changes the code makes itself
    /// (such as hiding the verification controls), so they are not saved as preferences.
    /// </summary>
    public bool PropertyChangeTriggerEditorChange { get; set; } = true;

    private VerificationPopup vwVerification;

    private ParamDefPopup paramPopup;

    /// <summary>
    /// Set by the view: shows and removes its progress view around an action that runs outside
    /// the view model (a dialog, a rerun).
    /// </summary>
    public Action<object> StartExternalAction { get; set; }

    public Action<object> EndExternalAction { get; set; }

    /// <summary>
    /// The navigation target becomes the navigation parameter the loaders read (its document,
    /// verification document and work item), as the base UpdateNavigationAsync does.
    /// </summary>
    private Task HandleDocExtraction(VerificationNavigation nav)
    {
        NavigationParameter = nav;
        return Task.CompletedTask;
    }

    /// <summary>
    /// The workflow commands: finalize the document's work items, rerun all its verifications, or
    /// rebuild its work items.
    /// </summary>
    private async Task ExecuteWorkFlowAsync(bool finalize, bool rerunAllVerifications)
    {
        if (rerunAllVerifications)
            await RerunVerificationAsync();
        else if (finalize)
            await FinalizeWorkFlowAsync();
        else
            await RerunWorkFlowAsync();
    }

    /// <summary>
    /// Saves the user preferences, which hold the designer's tag buttons, filter groupings and
    /// verification-controls setting.
    /// </summary>
    private async Task SaveTagButtonSettingsAsync()
    {
        if (UserPreferences == null)
            return;
        try
        {
            await Context.UserPreferencesClient.SaveAsync(UserPreferences.UserId ?? UserId ?? CurrentUserId, JsonSerializer.Serialize(UserPreferences));
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    /// <summary>
    /// Assigns the verified document to a category the user picks, as the documents page does.
    /// </summary>
    public async Task ClassifyAsync()
    {
        var doc = NavigationParameter.VerificationDoc ?? NavigationParameter.Doc;
        if (doc == null)
        {
            SendToast("Category", "Please select a document to classify...");
            return;
        }

        (var name, var cls) = await BrilaTro.Common.Tools.PickClassAsync(Categories, "Please select a category for " + doc.Filename + ".", "Cancel", null, ClassType.Estimation, ClassType.Dynamic);
        if (cls == null)
        {
            SendToast("Category", "Category selection cancelled.");
            return;
        }

        if (!await DisplayAlertAsync("Category", $"Are you sure you want to update document {doc.Filename} to {cls.Name}?", "Yes", "No"))
            return;

        doc.ClassId = cls.Id;
        doc.Comment += Environment.NewLine + "Manually Classified";
        await Context.DocumentClient.UpdateAsync(doc);
        await RefreshAsync(false);
    }

    /// <summary>
    /// True while the publish runs the document's post-processing (custom code, workflow,
    /// utilities and webhooks).
    /// </summary>
    public bool OnPublishExecution { get; set; }

    /// <summary>
    /// The status a publish gives the document; null means no status, which is distinct from
    /// notprocessed.
    /// </summary>
    public DocumentStatus? VerifiedStatus
    {
        get => _verifiedStatus;
        set => SetProperty(ref _verifiedStatus, value);
    }

    /// <summary>
    /// Selects the next or previous page among the loaded pages; at the last or first page the
    /// selection stays.
    /// </summary>
    private Task NextPageAsync()
    {
        SelectedItem = Data?.FirstOrDefault(d => d.Index == SelectedPageIndex + 1) ?? SelectedItem;
        return Task.CompletedTask;
    }

    private Task PrevPageAsync()
    {
        SelectedItem = Data?.FirstOrDefault(d => d.Index == SelectedPageIndex - 1) ?? SelectedItem;
        return Task.CompletedTask;
    }

    /// <summary>
    /// After a canvas draw: each drawn training field toggles off the selectable fields of the
    /// intersecting layouts it overlaps (ToggleIntersectingFieldsAsync), one field after another.
    /// </summary>
    public void ToggleIntersectingFields(List<Layout> trainingLayouts, List<Layout> intersectingLayouts, List<GroupingType> groupings, List<FieldInfoHierarchy> fields)
    {
        async Task toggleAsync()
        {
            foreach (var field in fields ?? [])
                if (trainingLayouts?.Contains(field.Rec?.Layout ?? Layout.None) ?? true)
                    await ToggleIntersectingFieldsAsync(field, intersectingLayouts, groupings);
        }
        Utilities.Await(toggleAsync());
    }
}
