/*
 * WorkItemProcessCallback carries the indices, content, target type, result and view-only flag of
 * a work item being processed, plus three callback delegates that JSON serialization skips.
 * WorkItemsViewModel fetches recently changed work items and merges them into its data, but only
 * when the filter ends today. It also opens verification dialogs for a dataset, a document or a
 * shred, with a busy overlay shown while loading and waiting. Dataset verification updates the
 * item status itself and then raises OnWorkItemProcessed. The document and shred popups instead
 * receive the callback through the WorkDetails property of their navigation.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels
{
    public class WorkItemProcessCallback
    {
        public WorkItemProcessCallback()
        {
            ViewOnly = false;
        }

        public WorkItemProcessCallback(bool viewOnly)
        {
            ViewOnly = viewOnly;
        }

        /// <summary>
        /// Only the two indices are required; the other values default to null, and ViewOnly
        /// defaults to false.
        /// </summary>
        public WorkItemProcessCallback(int originIndex, int selectedItemIndex,
            WorkItemsKanbanViewModel? content = null, string? targetType = null, bool? result = null, bool viewOnly = false)
        {
            OriginIndex = originIndex;
            SelectedItemIndex = selectedItemIndex;
            Content = content;
            TargetType = targetType;
            Result = result;
            ViewOnly = viewOnly;
        }

        public int OriginIndex { get; set; }
        public int SelectedItemIndex { get; set; }
        public WorkItemsKanbanViewModel? Content { get; set; }
        public string? TargetType { get; set; }

        /// <summary>
        /// These delegates are fields marked JsonIgnore, so serializing the callback leaves them
        /// out; each takes the callback itself and a flag.
        /// </summary>
        [JsonIgnore] public Action<WorkItemProcessCallback, bool>? Published;
        [JsonIgnore] public Action<WorkItemProcessCallback, bool>? Rejected;
        [JsonIgnore] public Action<WorkItemProcessCallback, bool>? Created;

        public bool? Result { get; set; }
        public bool ViewOnly { get; set; }
        public WorkflowReasonViewModel? WorkflowReason { get; set; }
    }

    public partial class WorkItemsViewModel : BaseDataViewModel<WorkItemsKanbanViewModel, WorkItemsNavigation>
    {
        /// <summary>
        /// Queries work items changed within a recent time window and passes any results to
        /// UpdateDataAsync.
        /// </summary>
        private async Task UpdateSummaryDataAsync(bool loadSummary = true)
        {
            try
            {
                // Runs only when the filter's end date is today's local date; a filter ending on
                // any other day returns without fetching.
                if (NavigationParameter.FilterEnd.Value.Date != DateTime.Now.Date)
                {
                    return;
                }

                string? userId = UserId ?? CurrentUserId;
                // With both a document filter and a shred filter set, the user filter is dropped,
                // so items for that document and shred from any user are returned.
                if (NavigationParameter.DocIdFilter != null && NavigationParameter.ShredIdFilter != null)
                {
                    userId = null;
                }
                // The window is measured back from now by the user's update time span, e.g. 2
                // minutes gives UtcNow-120s to UtcNow, or 300 seconds with no preferences; a
                // filter value of 0 is sent as null and so applies no filter.
                var list = await Context.WorkItemClient.GetAsync(
                    userId,
                    NavigationParameter.Project?.Id,
                    DateTime.UtcNow.AddSeconds(-(UserPreferences?.WorkFlowUpdateTimeSpan.TotalSeconds ?? TimeSpan.FromMinutes(5).TotalSeconds)),
                    DateTime.UtcNow,
                    NavigationParameter.WorkItemTypeFilter is 0 ? null : NavigationParameter.WorkItemTypeFilter,
                    NavigationParameter.WorkItemActionFilter is 0 ? null : NavigationParameter.WorkItemActionFilter,
                    NavigationParameter.WorkItemStatusFilter is 0 ? null : NavigationParameter.WorkItemStatusFilter,
                    NavigationParameter.DocIdFilter,
                    NavigationParameter.ShredIdFilter,
                    NavigationParameter.CommentFilter,
                    null,
                    null,
                    SortField.Date,
                    SortDirection.Ascending);
                var serviceIds = list.Result.Where(r => r.Service != null).Select(r => r.Service.Id).Distinct();
                // An empty result leaves the current data untouched.
                if (list.Result.Count > 0)
                {
                    await UpdateDataAsync(list.Result);
                }

                if (loadSummary)
                {
                    await UpdateSummaryDataAsync();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the dataset dialog for the item's definition; the item's status is updated only
        /// when the user presses Save and the save then succeeds.
        /// </summary>
        private async Task VerifyDataSet(WorkItemViewModel? p, WorkItemProcessCallback? processDetails = null)
        {
            if (p == null)
            {
                return;
            }

            // Without a definition there is nothing to load, so a toast is shown instead of the
            // dialog.
            if (p.Def == null)
            {
                SendToast("Verify DataSet Error", "Could not open DataSet for verification, please try again later...");
                return;
            }

            var popup = new DataSetDialog("Please verify the DataSet data to ensure the document can be processed.",
                "Save", "Cancel", null) { CanManipulate = true, EnableToastNotifications = true };
            SetBusy("Loading DataSet Verification...");
            await popup.VM.LoadAsync(new DataSetNavigation()
            {
                Project = p.Project,
                ServiceId = p.ServiceId,
                DatasetPD = p.Def
            });
            SetBusy("Waiting for verification...");
            var dialogResult = await popup.ShowAsync();
            // Primary is the Save button; Cancel or closing the dialog yields false.
            var saved = dialogResult == ContentDialogResult.Primary;
            if (saved)
            {
                // The save result can set saved back to false, so a failed save leaves the item's
                // status unchanged.
                saved = await popup.VM.SaveDataSetForResultAsync();
            }

            if (saved)
            {
                await UpdateItemStatusAsync(p, processDetails);
                // The processed event is raised only when the caller supplied process details.
                if (processDetails is not null)
                    OnWorkItemProcessed(this, processDetails);
            }
            popup.Dispose();
            HideBusy();
        }

        /// <summary>
        /// Loads the document and its verification document into a popup and shows it; this method
        /// updates no status itself, since the process details go to the popup as WorkDetails.
        /// </summary>
        private async Task VerifyDocument(WorkItemViewModel? p, WorkItemProcessCallback? processDetails = null)
        {
            if (p == null)
            {
                return;
            }

            SetBusy("Loading Document Verification...");
            var popup = new DocumentVerificationPopup("Document Verification", "Cancel", null)
            {
                FullSizeDesired = true, CanManipulate = true, AutoDisposeOnHide = true, EnableToastNotifications = true
            };
            // Item1 is mapped to Doc and Item2 to VerificationDoc below.
            var dataDocs = await BrilaTro.Common.Tools.GetVerificationDocsAsync(Context, UserId ?? CurrentUserId, p.Project, p.Service,
                null, p.Document);
            popup.VW.EnableProgressView();
            // ServiceId comes from the Service object when present, else from p.ServiceId.
            await popup.LoadVMAsync(new VerificationNavigation()
            {
                Project = p.Project,
                ServiceId = p.Service?.Id ?? p.ServiceId,
                UserId = UserId ?? CurrentUserId,
                VerificationDoc = BrilaTro.Common.Tools.GetDocumentViewModel(dataDocs.Item2),
                Doc = BrilaTro.Common.Tools.GetDocumentViewModel(dataDocs.Item1),
                Info = "Please verify the document information",
                WorkDetails = processDetails
            });
            // Events are subscribed after loading and before showing.
            popup.SubscribeToEvents();
            SetBusy("Waiting for verification...");
            var dialogResult = await popup.ShowAsync();
            // AutoDisposeOnHide is set, so the popup is not disposed here, unlike in
            // VerifyDataSet.
            HideBusy();
        }

        private async Task VerifyShred(WorkItemViewModel? p, WorkItemProcessCallback? processDetails = null)
        {
            if (p == null)
            {
                return;
            }

            // Ensures the popup always gets WorkDetails, with ViewOnly decided by IsViewOnly for
            // this item.
            if (processDetails == null)
            {
                processDetails = new WorkItemProcessCallback()
                {
                    ViewOnly = IsViewOnly(p)
                };
            }

            // This check comes after the defaulting, so a missing verification id returns with a
            // toast and opens no popup.
            if (p.VerificationId == null)
            {
                SendToast("Verify Shred Error", "This shred has no verification to open.");
                return;
            }

            SetBusy("Loading Shred Verification...");
            // Unlike the document popup, navigation goes to the constructor here rather than to
            // LoadVMAsync.
            var popup = new VerificationPopup("Shred Verification", "Cancel", new VerificationNavigation()
            {
                Project = p.Project,
                ServiceId = p.Service?.Id ?? p.ServiceId,
                UserId = UserId ?? CurrentUserId,
                VerificationId = p.VerificationId!.Value,
                WorkDetails = processDetails
            })
            {
                FullSizeDesired = true, CanManipulate = true, AutoDisposeOnHide = true, EnableToastNotifications = true
            };
            popup.VW.EnableProgressView();
            popup.SubscribeToEvents();
            SetBusy("Waiting for verification...");
            var dialogResult = await popup.ShowAsync();
            HideBusy();
        }
    }
}
