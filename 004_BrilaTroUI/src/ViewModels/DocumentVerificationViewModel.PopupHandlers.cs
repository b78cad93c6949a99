/*
 * Handles actions raised by the verification popup (vwVerification) and the parameter popup
 * (paramPopup), both held as fields of this view model. Command strings from the verification
 * popup are routed by name: some move between verification fields, some are forwarded to the
 * popup's own view model, and some also close the popup. The parameter popup handlers check for
 * saving before the field is cleared and the busy state ends. AnalyzeDocumentAsync asks for
 * layout-analysis options and then starts a training run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers.Controls;
using BrilaTro.UI.Models;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.Data;
using Syncfusion.UI.Xaml.Grid;
using BrilaTro.UI.Views;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
{
	#region Command Members
    /// <summary>
    /// Command strings that match no case are ignored.
    /// </summary>
    private async void _vwVerification_CommandAction(object s, string e)
	{
        switch (e)
        {
            case "RerunVerification":
                // The popup is hidden before the rerun starts.
                vwVerification.Hide(false);

                await RerunVerificationAsync(SelectedVerField);
                break;
            case "Prev":
                {
                    // Pending edits on the selected field's record are committed before moving
                    // back.
                    SelectedField?.Rec.EndEdit();

                    var fieldinfo = SetPrevVerificationField(SelectedVerField, false);
                    // A null result leaves the popup's selection as it is.
                    if (fieldinfo != null)
                    {
                        await vwVerification.VM.SelectFieldAsync(fieldinfo, false);
                    }
                    break;
                }
            case "Next":
                {
                    var fieldinfo = SetNextVerificationField(SelectedVerField, false);
                    if (fieldinfo != null)
                    {
                        await vwVerification.VM.SelectFieldAsync(fieldinfo, false);
                    }
                    break;
                }

            // Forwarded without hiding, so the popup stays open, unlike the group below.
            case "CopyImageLink":
                await vwVerification.VM.CommandActionAsync(e);
                break;
            case "Map":
            case "Definition":
            case "Diff":
            case "Save":
            case "Publish":
            case "Reject":
            case "WorkFlowCreate":
                await vwVerification.VM.CommandActionAsync(e);
                vwVerification.Hide(false);
                break;
            case "ExportExcel":
                await vwVerification.VM.VerVM.ExportDataToExcel();
                break;
        }
    }
    #endregion Command Members

    #region Private Members
    public async void paramPopup_ClosingAsync(GenericPopup e)
    {
        // The popup is hidden and released only when CheckSaveAsync returns true; otherwise it
        // stays open.
        if (await paramPopup.VM.CheckSaveAsync(false))
        {
            paramPopup.Hide(true);
            paramPopup = null;
            HideBusy();
        }
    }

    public async void paramPopup_ParamsSavedAsync(GenericPopup e)
    {
        // The check's result is ignored, so saving never closes the popup here.
        await paramPopup.VM.CheckSaveAsync(false);
    }

    /// <summary>
    /// Unlike the closing handler, this cleans up with no save check.
    /// </summary>
    public void paramPopup_Closed(GenericPopup e)
    {
        paramPopup.Hide(true);
        paramPopup = null;
        HideBusy();
    }

    public async Task AnalyzeDocumentAsync(List<int> docids = null)
    {
        // With no docids, the run covers one document: Doc.Id, else DocId, else 0.
        var popup = new TrainOptionsViewPopup("Analyze Document(s)", "Process", "Cancel", new TrainOptionsNavigationParameter()
        {
            TEP = new TrainExecutionParameter()
            {
                ProjectId = NavigationParameter.Project.Id,
                StpdId = Service.Id,
                UserId = UserId ?? Context.CurrentUserId,
                Force = false,
                LayoutAnalysis = true,
                CustomLabelling = false,
                DocIds = docids ?? new List<int>() { NavigationParameter.Doc?.Id ?? NavigationParameter.DocId ?? 0 }
            },
            InfoText = $"Please select the layout analysis options for {Service.Name} on {NavigationParameter.Project.Name}",
            ServiceTypeId = Service.ServiceTypeId
        });

        var result = await popup.ShowAsync();

        // Training starts only for the primary "Process" button.
        if (result == ContentDialogResult.Primary)
        {
            await Tools.TrainDocumentsAsync(Context, "Layout Analysis", popup.VM.SelectedItem);
        }
    }
    #endregion Private Members
}
