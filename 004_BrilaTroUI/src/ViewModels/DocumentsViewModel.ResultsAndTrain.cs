/*
 * Handles two grid actions in the documents view: opening a document's result and training the
 * checked documents. Opening a result asks the shared tools for the result document, falls back to
 * the document itself for training documents, and then pushes a parameter tree tab or a results
 * tab depending on a user preference. Training checks the selection against the service type's
 * options and asks for confirmation when the service can train all documents. It then shows an
 * options popup, starts training, and refreshes each checked row from the document client so the
 * grid shows the new status.
 */
using BrilaTro.API;
using DorsaFen;
using ServiceOptions = BrilaTro.API.ServiceOptions;
using BrilaTro.Common;
using BrilaTro.Common.Views;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using BrilaTro.Services;
using BrilaTro.Core.Views;
using BrilaTro.UI.Models;
using CommunityToolkit.WinUI;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels
{
    #region Class: ViewModels.DocumentsViewModel (+ partial class)

    /// <summary>
    /// The class object of `DocumentsViewModel` is defined to gather and 
    /// operate the data for DocumentsView.
    /// </summary>
    public partial class DocumentsViewModel : BasePersistenceDataViewModel<DocumentViewModel, DocumentsNavigation>
    {
        #region View Commands

        /// <summary>
        /// The method that handles when the user open pattern-scan result.
        /// </summary>
        private async Task ResultDocAsync(BrilaTro.API.DocumentViewModel doc)
        {
            // Usage stays null unless the navigation filter is Normal, in which case Search is
            // passed to the lookup; any other filter value also leaves it null.
            UsageType? usage = null;

            // This is a workaround to support retrieving the data for the parent document node.
            if (NavigationParameter.FilterUsage is UsageType filterUsage)
            {
                if (filterUsage == UsageType.Normal)
                    usage = UsageType.Search;
            }

			// When no specific UserId is set, the current user's id is used.
			var retDoc = await BrilaTro.Common.Tools.GetResultDocAsync(Context, UserId ?? CurrentUserId!,
				NavigationParameter?.Project, Service, doc, usage);

            // A training document with no separate result opens as itself, so only documents with
            // other usages can reach the toast below.
            if (retDoc is null && doc.Usage == UsageType.Training)
                retDoc = doc;

            if (retDoc is null)
            {
                SendToast("Document", "No document results found");
            }
            else
            {
                // Both branches build the same navigation parameter and differ only in the page
                // type. The preference must be exactly true, so null preferences pick the results
                // page. Project and parent document are deep-cloned before they go to the new tab.
                if (UserPreferences?.UIPreferences?.UseParameterDefTreeView == true)
                    PushTab<DocumentsParamsPage, DocumentsParamsNavigation>(new DocumentsParamsNavigation
                    {
                        Project = NavigationParameter?.Project.DeepClone(),
                        ServiceId = NavigationParameter.ServiceId,
                        Doc = BrilaTro.Common.Tools.GetDocumentViewModel(retDoc),
                        ParentDoc = BrilaTro.Common.Tools.GetDocumentViewModel(doc.DeepClone()),
                    }, null, NavigationParameter.IsSimpleView);
                else
                    PushTab<DocumentsResultsPage, DocumentsParamsNavigation>(new DocumentsParamsNavigation
                    {
                        Project = NavigationParameter?.Project.DeepClone(),
                        ServiceId = NavigationParameter.ServiceId,
                        Doc = BrilaTro.Common.Tools.GetDocumentViewModel(retDoc),
                        ParentDoc = BrilaTro.Common.Tools.GetDocumentViewModel(doc.DeepClone())
                    }, null, NavigationParameter.IsSimpleView);
            }
        }

        /// <summary>
        /// The method that handles when the user want's to 
        /// Train the selected items in the grid.
        /// </summary>
        private async Task<bool> DataGridTrainAsync()
        {
            var isSuccess = false;
            var checkedItems = GetChecked();

            var st = Context.GetServiceType(Service.ServiceTypeId);

            // If checkedItems is null, `?.Count == 0` is false, so this check is skipped and
            // DocIds becomes null. An empty selection is rejected only for service types without
            // the train-all option.
            if (checkedItems?.Count == 0 && !st.IsServiceOption(ServiceOptions.CanTrainAll))
            {
                SendError("Training Error", "No documents selected. Please select some documents for training.");
                return isSuccess;
            }

            // For train-all services the confirmation is asked even when some documents are
            // checked, and declining returns false.
            if (st.IsServiceOption(ServiceOptions.CanTrainAll))
            {
                var confirmed = await DisplayAlertAsync("Train All Documents",
                    "This will train all of the documents in this service. Are you sure you want to continue?",
                    "Yes",
                    "No");

                if (!confirmed)
                    return false;
            }

			// StpdId uses the navigation service id, then the Service's id, and 0 only when both
			// are missing. Force, layout analysis and custom labelling start as false, and the
			// popup can change them.
			var option = new TrainOptionsViewPopup("Train Documents", "Process", "Cancel",
                new TrainOptionsNavigationParameter
                {
                    TEP = new TrainExecutionParameter
                    {
                        ProjectId = NavigationParameter.Project.Id,
                        StpdId = NavigationParameter?.ServiceId ?? Service?.Id ?? 0,
                        UserId = UserId ?? Context.CurrentUserId!,
                        Force = false,
                        LayoutAnalysis = false,
                        CustomLabelling = false,
                        DocIds = checkedItems?.Select(d => d.Id).ToList()
                    },
                    InfoText = $"Please select the training options for {Service.Name} on {NavigationParameter.Project.Name}",
                    ServiceTypeId = Service.ServiceTypeId
                });

            var ret = await option.ShowAsync();

            if (ret == ContentDialogResult.Primary)
            {
				// The popup's selected item is sent to training, not the parameter object built
				// above.
				await Tools.TrainDocumentsAsync(Context, "Training", option.VM.SelectedItem);

				// 07/18/23 - We need to receive the result doc data until SignalR indicates 
				//            the document already finished training. Although we can't monitor 
				//            the progress, this will serve a refresh
				isSuccess = true;
                // isSuccess is already true here, whatever the refresh below finds.
                SetBusy("Retrieving document results...", default, default);

                if (checkedItems is not null)
                foreach (var doc in checkedItems)
                {
                    // Each checked document is fetched on its own. A response that is not OK, or
                    // has no result, leaves its row unchanged.
                    var retDoc = await Context.DocumentClient.GetDocumentAsync(doc.Id);

                    if (retDoc.StatusCode == (int)HttpStatusCode.OK && retDoc.Result is not null)
                    {
                        var vmDoc = Data.FirstOrDefault(d => d.Id == doc.Id);

                        if (vmDoc is not null)
                        {
                            // Copies the fetched values onto the existing row in place, leaving
                            // out the UX member, so the grid keeps the same object.
                            BrilaTro.Helpers.Tools.AssignByMembers(retDoc.Result.GetDocumentViewModel(), vmDoc, true, new[] { "UX" });
							// ClassName and CanVerify are computed again because the member copy
							// does not set them from the fetched document.
							vmDoc.ClassName = GetClassName(vmDoc.ClassId);

							// 09/28/23 - Determines if the user is able to verify the document from this parent doc
							vmDoc.CanVerify = Tools.CanDoDocument(Context, this, NavigationParameter, vmDoc, 
								UserId ?? CurrentUserId!, "Process");

							// Change notifications for usage and both status values are raised
							// explicitly after the copy.
							vmDoc.RaisePropertyChanged(nameof(vmDoc.Usage));
                            vmDoc.RaisePropertyChanged(nameof(vmDoc.Status));
                            vmDoc.RaisePropertyChanged(nameof(vmDoc.LatestChildStatus));
                        }
                    }
                }

                HideBusy();
            }

            // Runs on both the confirmed and the cancelled path, so the busy indicator is cleared
            // either way.
            HideBusy();
            return isSuccess;
        }
        #endregion
    }
    #endregion
}
