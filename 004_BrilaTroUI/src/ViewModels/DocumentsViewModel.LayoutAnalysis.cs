/*
 * Runs layout analysis on the documents checked in the list. It asks for confirmation when any of
 * them already have linked results, then builds training parameters and lets the user choose
 * options in a popup. After starting processing, it reloads each document from the server and
 * copies the new values onto its existing row. It returns true once processing has been started,
 * and false when nothing was selected or the user cancelled.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Syncfusion.Data.Extensions;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.Storage.Pickers;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentsViewModel : BasePersistenceDataViewModel<DocumentViewModel, DocumentsNavigation>
    {
        public async Task<bool> AnalyzeAsync(bool forceReTraining)
        {
            bool res = false;
            List<DocumentViewModel>? docs = GetChecked();
            if (docs?.Count == 0)
            {
                SendError("Analyze Error", "No documents selected. Please select some documents to analyze.");
            }
            else
            {
                // A document with LinkedDocsCount above zero counts as already analyzed, and
                // declining the dialog ends the call without processing.
                if (docs.Any(d => d.LinkedDocsCount > 0) && !await DisplayAlertAsync("Confirm Analyze", "Warning: Some or all of the selected documents have been previously analyzed. Analyzing them again will reset your custom labelling.", "Continue", "Cancel"))
                {
                    HideBusy();
                }
                else
                {
                    // Layout analysis is switched on and custom labelling off. StpdId uses the
                    // navigation service id first, then the current Service id, then 0.
                    TrainOptionsNavigationParameter trainParams = new()
                    {
                        TEP = new TrainExecutionParameter()
                        {
                            ProjectId = NavigationParameter!.Project.Id,
                            StpdId = NavigationParameter?.ServiceId ?? Service?.Id ?? 0,
                            UserId = UserId ?? Context.CurrentUserId,
                            Force = forceReTraining,
                            LayoutAnalysis = true,
                            CustomLabelling = false,
                            DocIds = docs?.Select(d => d.Id).ToList()
                        },
                        InfoText = $"Please select the layout analysis options for {Service?.Name} on {NavigationParameter?.Project.Name!}",
                        ServiceTypeId = Service!.ServiceTypeId
                    };
                    var popup = new TrainOptionsViewPopup("Analyze Documents", "Process", "Cancel", trainParams);

                    // Only the Primary button ("Process") continues; closing the dialog any other
                    // way leaves the result false.
                    var optionRes = await popup.ShowAsync();
                    if (optionRes == ContentDialogResult.Primary)
                    {
                        await Tools.TrainDocumentsAsync(Context, "Layout Analysis", popup.VM.SelectedItem);
                        // The result is set before the refresh loop, so a failed document fetch
                        // still reports true.
                        res = true;
                        SetBusy("Retrieving document results...");
                        foreach (DocumentViewModel doc in docs!)
                        {
                            // Documents are fetched one at a time. A non-200 status or a null
                            // result skips that document and leaves its row as it was.
                            PortalResponse<API.DocumentViewModel?> docRes = await Context.DocumentClient.GetDocumentAsync(doc.Id);
                            if (docRes.StatusCode == 200 && docRes.Result != null)
                            {
                                DocumentViewModel? d = Data.FirstOrDefault(t => t.Id == doc.Id);
                                if (d != null)
                                {
                                    // The fetched values are copied onto the row already held in
                                    // Data instead of replacing it, so the object bound to the
                                    // list stays the same.
                                    BrilaTro.Helpers.Tools.AssignByMembers(Common.Tools.GetDocumentViewModel(docRes.Result!), d, true, "UX");
                                    // ClassName and CanVerify are recomputed after the copy
                                    // because they depend on the refreshed ClassId and document
                                    // state.
                                    d.ClassName = GetClassName(d.ClassId);
                                    d.CanVerify = Tools.CanDoDocument(Context, this, NavigationParameter!, d, UserId ?? CurrentUserId, "Process");
                                    // These notifications are raised explicitly so the list
                                    // redraws the usage and status columns for the updated row.
                                    d.RaisePropertyChanged(nameof(DocumentViewModel.Usage));
                                    d.RaisePropertyChanged(nameof(DocumentViewModel.Status));
                                    d.RaisePropertyChanged(nameof(DocumentViewModel.LatestChildStatus));
                                }
                            }
                        }
                        HideBusy();
                    }
                    HideBusy();
                }
            }
            return res;
        }
    }
}
