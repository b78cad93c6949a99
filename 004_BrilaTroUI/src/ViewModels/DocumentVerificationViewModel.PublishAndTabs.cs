/*
 * Publishes the verification result, drives workflow finalize and rerun actions, and opens related
 * pages as new tabs for the document verification view model. UpdatePublishedDocAsync gives the
 * document and its verification document the verified status, sends both updates and rolls the
 * local statuses back if the updates do not both succeed. It may then rerun verification and raise
 * OnPublish. The Show methods build navigation objects from NavigationParameter, mostly from
 * DeepClone results, and push them with PushTab. Remote calls are bracketed by SetBusy and
 * HideBusy in several methods.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.Models;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Grids;
using System.Collections.ObjectModel;
using Tools = BrilaTro.Common.Tools;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.ViewModels
{

#nullable enable
    public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
    {
        /// <summary>
        /// Returns true only when both updates return 2xx and either no rerun is requested or the
        /// rerun result is true. When showErrors is false, invalid-state cases return false without
        /// any message. Every return path runs HideBusy.
        /// </summary>
        private async Task<bool> UpdatePublishedDocAsync(bool showErrors, bool triggerOnPublish)
        {
            SetBusy("Publishing changes, please wait...");
            bool updated = false;
            // The statuses the documents held before publishing, put back after the try block
            // when an update fails, so that the publish can be tried again.
            DocumentStatus? docStatus = null, verStatus = null;
            try
            {
                if (_verifiedStatus == null)
                {
                    if (showErrors)
                    {
                        SendError("Publish", "The document or service is not in a valid state to be published. Please try again later...");
                    }
                    HideBusy();
                    return updated;
                }
                // Publishing needs an empty verification-field list and a verification document
                // not already at the verified status. A null list makes ?.Count null, and null ==
                // 0 is false, so that case falls to the else branch.
                if (FieldInfoHierarchy.GetVerificationFields(Fields)?.Count == 0 && NavigationParameter.VerificationDoc?.Status != _verifiedStatus)
                {
                    var yes = await DisplayAlertAsync("Publish", "Are you sure you want to publish this document?", "Yes", "No");
                    if (!yes)
                    {
                        HideBusy();
                        return updated;
                    }

                    // Both documents get the verified status before either update is sent.
                    docStatus = NavigationParameter.Doc.Status;
                    verStatus = NavigationParameter.VerificationDoc.Status;
                    NavigationParameter.Doc.Status = _verifiedStatus.Value;
                    NavigationParameter.VerificationDoc.Status = _verifiedStatus.Value;
                    var docUpdateResult = await Context.DocumentClient.UpdateAsync(NavigationParameter.Doc);
                    var verUpdateResult = await Context.DocumentClient.UpdateAsync(NavigationParameter.VerificationDoc);
                    // Each update must return a 2xx code. If the first succeeds and the second
                    // fails, both local statuses are put back and only the failure toast appears.
                    if (docUpdateResult.StatusCode >= 200 && docUpdateResult.StatusCode < 300 && verUpdateResult.StatusCode >= 200 && verUpdateResult.StatusCode < 300)
                    {
                        // Clearing the saved statuses here stops the restore block after the try
                        // from undoing a successful publish.
                        docStatus = verStatus = null;
                        // A null _verifyOnPublish counts as false, so the plain success path is
                        // taken.
                        if (_verifyOnPublish.GetValueOrDefault())
                        {
                            SetBusy("Continuing document verification...");
                            var resp = await Context.VerificationClient.RerunAllAsync(NavigationParameter.VerificationDoc.Id,
                                false, _customCodeOnPublish, _workflowCodeOnPublish, _utilitiesOnPublish, _webhooksOnPublish, false);
                            // On this path the result depends on the rerun response, and no
                            // success toast is sent.
                            updated = resp.Result;
                        }
                        else
                        {
                            updated = true;
                            SendToast("Publish", "Published document successfully.");
                        }
                        if (triggerOnPublish)
                        {
                            // yes is always true here, because the method returned earlier when
                            // the user declined.
                            OnPublish(yes);
                        }
                    }
                    else
                    {
                        SendToast("Publish", "Publish document failed, please try again later.");
                    }
                }
                else if (showErrors)
                {
                    SendError("Publish", "The document is not in a valid state to be published. Please try again later...");
                }
            }
            catch (System.Exception ex)
            {
                // The exception is reported instead of rethrown. Because the restore block follows
                // the catch, an UpdateAsync that throws after the statuses were set still has both
                // statuses put back.
                SendException("Publish", $"Publish document failed, please try again later.{Environment.NewLine}Error Info:{Environment.NewLine}{ex}");
            }
            // docStatus and verStatus are set on the same path, so when docStatus is non-null
            // verStatus is also non-null, which the ! relies on.
            if (docStatus != null)
            {
                NavigationParameter.Doc.Status = docStatus.Value;
                NavigationParameter.VerificationDoc.Status = verStatus!.Value;
            }
            HideBusy();
            return updated;
        }
        /// <summary>
        /// Both documents must be set, but only the verification document's Id is sent.
        /// _verifiedStatus is passed as it stands and may be null. OnPublish runs whether or not
        /// the user confirmed, and it receives false on a decline.
        /// </summary>
        public async Task FinalizeWorkFlowAsync()
        {
            if (NavigationParameter.Doc == null)
            {
                SendToast("Finalize", "Please select a document to finalize...");
                return;
            }
            if (NavigationParameter.VerificationDoc == null)
            {
                SendToast("Finalize", "Please select a document to finalize...");
                return;
            }
            var yes = await DisplayAlertAsync("Finalize Workflow", "Are you sure you want to finalize all work flow items linked to this document?", "Yes", "No");
            if (yes)
            {
                var resp = await Context.WorkItemClient.FinalizeAsync(NavigationParameter.VerificationDoc.Id, _verifiedStatus, null, null, null, null, null, null);
                // No status code is checked here. The toast count comes straight from resp.Result.
                var items = resp.Result;
                SendToast("Workflow Finalized", $"Finalized all work flow items ({items.Count}) linked to {NavigationParameter.VerificationDoc.Filename}.");

                // The status is refreshed only after a confirmed finalize.
                UpdateStatus(true);
            }
            OnPublish(yes);
        }
        /// <summary>
        /// Follows the same pattern as FinalizeWorkFlowAsync, but calls RebuildAsync on the
        /// verification document's Id. OnPublish(yes) also runs when the user declines.
        /// </summary>
        public async Task RerunWorkFlowAsync()
        {
            if (NavigationParameter.Doc == null)
            {
                SendToast("Rerun Workflow", "Please select a document for workflow...");
                return;
            }
            if (NavigationParameter.VerificationDoc == null)
            {
                SendToast("Rerun Workflow", "Please select a document for workflow...");
                return;
            }
            var yes = await DisplayAlertAsync("Rerun Workflow", "Are you sure you want to rerun workflow for this document?", "Yes", "No");
            if (yes)
            {
                var resp = await Context.WorkItemClient.RebuildAsync(NavigationParameter.VerificationDoc.Id, null, null, null);
                var items = resp.Result;
                SendToast("Workflow", $"Work flow items ({items.Count}) linked to {NavigationParameter.VerificationDoc.Filename}.");

                UpdateStatus(true);
            }
            OnPublish(yes);
        }
        /// <summary>
        /// Collects the changed fields from the hierarchy and converts each record with
        /// Convert(true) for the params page. When UserId is null, the current user's id is used.
        /// </summary>
        public void ShowDiffs()
        {
            var changes = FieldInfoHierarchy.GetChangedFields(Fields);
            PushTab<DocumentsParamsPage, DocumentsParamsNavigation>(new DocumentsParamsNavigation(UserId ?? CurrentUserId)
            {
                Project = NavigationParameter.Project.DeepClone(),
                ServiceId = NavigationParameter.ServiceId,
                Doc = NavigationParameter.VerificationDoc.DeepClone(),
                ChangedFields = changes.ConvertAll(r => r.Rec.Convert(true)).ToObservableCollection()
            });
        }

        public void ShowParameters()
        {
            // The tree-view params page opens only when the preference is exactly true. A missing
            // preference object or a false value opens the results page.
            if (UserPreferences?.UIPreferences?.UseParameterDefTreeView != true)
            {
                PushTab<DocumentsResultsPage, DocumentsParamsNavigation>(new DocumentsParamsNavigation()
                {
                    Project = NavigationParameter.Project.DeepClone(),
                    ServiceId = NavigationParameter.ServiceId,
                    Doc = NavigationParameter.VerificationDoc.DeepClone(), IsSimpleView = NavigationParameter.IsSimpleView,
                });
            }
            else
            {
                PushTab<DocumentsParamsPage, DocumentsParamsNavigation>(new DocumentsParamsNavigation()
                {
                    Project = NavigationParameter.Project.DeepClone(),
                    ServiceId = NavigationParameter.ServiceId,
                    Doc = NavigationParameter.VerificationDoc.DeepClone(), IsSimpleView = NavigationParameter.IsSimpleView,
                });
            }
        }
        /// <summary>
        /// First walks the field hierarchy and fills in any missing ParamDef from FieldDefinitions
        /// by matching ParamDefId. The ??= keeps definitions that are already set, and a missing
        /// match leaves the value null. Fields is passed as the same instance instead of a
        /// DeepClone result, so the analysis page sees the definitions filled in here.
        /// </summary>
        public void ShowCostAnalysis()
        {
            Fields?.Recurse((f, i, d) =>
            {
                if (f.Rec?.Parameter != null)
                {
                    f.Rec.Parameter.ParamDef ??= FieldDefinitions.FirstOrDefault(p => p.Id == f.Rec?.Parameter?.ParamDefId);
                }
            });
            PushTab<DocumentAnalysisPage, AnalysisNavigation>(new AnalysisNavigation(UserId ?? CurrentUserId)
            {
                Project = NavigationParameter.Project.DeepClone(),
                ServiceId = NavigationParameter.ServiceId,
                Doc = NavigationParameter.Doc.DeepClone(),
                Result = NavigationParameter.VerificationDoc.DeepClone(),
                Parameters = Parameters.DeepClone(),
                Fields = Fields
            });
        }

        /// <summary>
        /// The selected field goes along with the definition, so the analytics grid can relate the
        /// two.
        /// </summary>
        public void ShowDefinitionAnalytics(in ParameterDefViewModel pd)
        {
            PushTab<ParamDefAnalyticsGridPage, ParamDefNavigation>(new ParamDefNavigation(UserId ?? CurrentUserId)
            {
                Project = NavigationParameter.Project.DeepClone(),
                ServiceId = NavigationParameter.ServiceId,
                PD = pd.DeepClone(),
                Field = SelectedField.DeepClone(),
            });
        }

        public void ShowDefinition(in ParameterDefViewModel pd)
        {
            PushTab<ParamDefPage, ParamDefNavigation>(new ParamDefNavigation(UserId ?? CurrentUserId)
            {
                Project = NavigationParameter.Project.DeepClone(),
                ServiceId = NavigationParameter.ServiceId,
                PD = pd.DeepClone(),
            });
        }

        /// <summary>
        /// Resolves the field's parameter definition and hands it to the ParameterDefViewModel
        /// overload.
        /// </summary>
        public void ShowDefinition(FieldInfoHierarchy field)
        {
            var pd = GetParameterDefinition(field);
            ShowDefinition(in pd);
        }

        /// <summary>
        /// The dialog has three outcomes. Primary restarts verification, passing true. Secondary
        /// continues it, passing null. Any other result leaves verresp null and the method returns
        /// without a toast.
        /// </summary>
        public async Task RerunVerificationAsync(FieldInfoHierarchy field)
        {
            if (field?.Rec?.Parameter == null)
            {
                SendToast("Rerun Verification", "Please select a field value to verify.");
                return;
            }
            PortalResponse<ObservableCollection<BrilaTro.API.VerificationViewModel>> verresp = null;
            var resultActionKey = await this.DisplayAlertAsync("Rerun Verification", $"Are you sure you want to rerun verification on {field.Rec.Name} with value {field.Rec.Parameter.Value}",
                    "Yes, restart", "Yes, continue", "No");
            if (resultActionKey == ContentDialogResult.Primary)
            {
                SetBusy("Restart verification");
                verresp = await Context.VerificationClient.RerunAsync(NavigationParameter.VerificationDoc.Id, field.Rec.Parameter.Id, true, null);
                // The ?. chain logs an empty count when the response or its result is null,
                // instead of throwing.
                Debug($"Restart verification completed {verresp?.Result?.Count}", BrilaTro.API.NotificationArea.Verification);
                HideBusy();
            }
            else if (resultActionKey == ContentDialogResult.Secondary)
            {
                SetBusy("Continue verification");
                verresp = await Context.VerificationClient.RerunAsync(NavigationParameter.VerificationDoc.Id, field.Rec.Parameter.Id, null, null);
                Debug($"Continue verification completed {verresp?.Result?.Count}", BrilaTro.API.NotificationArea.Verification);
                HideBusy();
            }

            // The null check is reached when the user picked neither rerun option.
            if (verresp == null)
            {
                return;
            }

            if (verresp.StatusCode >= 200 && verresp.StatusCode < 300)
            {
                SendToast("Rerun Verification", "Rerun verification succeeded.");
                // Only the last verification in the returned list is added to the field record. An
                // empty list passes null.
                field.Rec.AddVerification(verresp.Result.LastOrDefault());
            }
            else
            {
                SendToast("Rerun Verification", "Rerun verification failed. Please try again later.");
            }
        }

        /// <summary>
        /// Exceptions from the view prompt are logged with AddError and shown as a toast, so
        /// callers never see them.
        /// </summary>
        private async Task ViewDocumentAsync(DocumentViewModel doc)
        {
            try
            {
                await BrilaTro.Common.Tools.PromptForSaveAsDocumentAsync(Context, doc, Service, DocumentAction.View);
            }
            catch (Exception ex)
            {
                AddError(ex);
                SendToast("Update Error", $"Error updating document.  {ex.Message}");
            }
        }

        public async Task<ObservableCollection<DocumentViewModel>> GetPreviouselyTrainedDocumentsAsync()
        {
            // Only the first sort column description decides the server-side sort field and
            // direction.
            SortColumnDescription? desc = NavigationParameter.SortColumnDescriptions.FirstOrDefault();
            SortField? sortField = Tools.ConvertSortField(desc);
            BrilaTro.API.SortDirection? direction = Tools.ConvertSortDirection(desc);
            // IncludeAllLinkedDocs drops the service filter by passing null. Usage defaults to
            // Training, and the status filter falls back to a fixed set of four statuses when none
            // are chosen. The class filter takes Doc's ClassId first and the verification
            // document's ClassId second. The arguments 0 and 500 are fixed.
            var docResponse = await Context.DocumentClient.GetExtendedAsync(UserId ?? CurrentUserId, NavigationParameter.Project?.Id, !NavigationParameter.IncludeAllLinkedDocs ? Service?.Id : null, NavigationParameter.FilterUsage ?? UsageType.Training,
                NavigationParameter.FilterStatuses?.Count > 0 ? NavigationParameter.FilterStatuses : [DocumentStatus.Duplicate, DocumentStatus.NotMatched, DocumentStatus.PendingUpdate, DocumentStatus.Restore],
                NavigationParameter.FilterCategory?.Name, NavigationParameter.FilterFilename, NavigationParameter.FilterFileType, null, null, null, NavigationParameter.ParameterCategories,
                0, 500, sortField, direction, NavigationParameter.FilterComment, NavigationParameter.FilterResult, NavigationParameter.FilterResultId, null, NavigationParameter.FilterExternalId,
                classId: NavigationParameter.Doc?.ClassId ?? NavigationParameter.VerificationDoc?.ClassId, id: NavigationParameter.FilterDocId);
            // Each returned record is mapped through GetDocumentViewModel into a new collection.
            return new(docResponse.Result.Select(d => d.GetDocumentViewModel()));
        }
        /// <summary>
        /// Returns null when Categories is null or no category has a matching Id.
        /// </summary>
        public string? GetClassName(int? classId)
        {
            return Categories?.FirstOrDefault(c => c.Id == classId)?.Name;
        }

        /// <summary>
        /// Does nothing without a project. The log window runs from midnight UTC seven days back to
        /// the end of today. For example, a call at 15:00 UTC on the 20th covers midnight of the
        /// 13th through the end of the 20th.
        /// </summary>
        public async Task CommandLogsDocActionAsync(DocumentViewModel d)
        {
            if (NavigationParameter.Project == null)
            {
                return;
            }

            SetBusy("Show Document Log: " + d.Filename);
            // Awaiting an already completed task adds no delay. The tab is pushed in the same
            // turn, between SetBusy and HideBusy.
            await Task.FromResult(true);
            PushTab<LogsPage, LogsNavigation>(new LogsNavigation(NavigationParameter.Project.Id, NavigationParameter?.UserId)
            {
                ServiceId = NavigationParameter.ServiceId,
                DocumentId = d.MasterId,
                FilterStart = DateTime.UtcNow.AddDays(-7).Date,
                FilterEnd = DorsaFen.Utilities.EndOfTheDay(DateTime.UtcNow)
            });
            HideBusy();
        }
    }
}
