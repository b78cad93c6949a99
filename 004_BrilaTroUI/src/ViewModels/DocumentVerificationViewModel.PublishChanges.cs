/*
 * Publishes a document-verification view's field edits to the verification document. The edits are
 * found by comparing the current fields with a provider-scaled baseline. Before anything is sent,
 * the method may ask for a workflow reason and then asks the user to confirm. If any changed field
 * has no stored parameter yet, it saves training first so that those fields get parameter ids.
 * Published verifications are then attached to the matching fields. The busy indicator is set at
 * the start and hidden on the exit paths shown, and a reload method refreshes the view only when
 * no unsaved changes remain.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using BrilaTro.Helpers.Controls;
using BrilaTro.UI.Models;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.DependencyInjection;
using HtmlAgilityPack;
using DorsaFen;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.UI;
using WinUIEx;
using JsonSerializer = System.Text.Json.JsonSerializer;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;


namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
    {
        /// <summary>
        /// Publishes the unsaved changes to the verification document.
        /// </summary>
        /// <param name="showErrors">if set to <c>true</c> [show errors].</param>
        /// <param name="publishNoChanges">if set to <c>true</c> [publish no changes].</param>
        /// <param name="triggerOnPublish">if set to <c>true</c> [trigger on publish].</param>
        /// <returns></returns>
        public async Task<bool> PublishUnsavedChanges(bool showErrors = false, bool publishNoChanges = false, bool triggerOnPublish = true)
        {
            // The result is true after a confirmed publish, or when nothing changed and
            // publishNoChanges is false. It is false for a missing document, a cancelled reason
            // dialog, a failed response, a declined confirmation or an exception.
            try
            {
                // _verifyOnPublish only picks the busy message here; the publish steps that follow
                // are the same either way.
                if (_verifyOnPublish == true)
                {
                    SetBusy("Publishing changes and continuing document verification, please wait...");
                }
                else
                {
                    SetBusy("Publishing changes, please wait...");
                }

                if (NavigationParameter.Doc == null)
                {
                    if (showErrors) SendError("Publish", "Please select a document to publish...");
                    HideBusy();
                    return false;
                }

                // The verification document's Id is the target passed to VerifyAsync further down,
                // so publishing stops without it.
                if (NavigationParameter.VerificationDoc == null)
                {
                    if (showErrors) SendError("Publish", "Please select a document to publish...");
                    HideBusy();
                    return false;
                }

                // The reason dialog is shown only when publishing without changes is allowed, work
                // details are present, and workflow reasons are enabled for the service type and
                // the work item's service.
                bool isWorkTask = publishNoChanges && NavigationParameter.WorkDetails != null;
                if (isWorkTask && await Tools.IsWorkflowReasonEnabledAsync(Context, Service?.ServiceTypeId, NavigationParameter.WorkDetails.Content.ServiceId))
                {
                    WorkFlowItemReasonDialog popup = new WorkFlowItemReasonDialog("Select a workflow item verification reason", "Submit", "Cancel", new WorkFlowItemBaseNavigation() { WorkItem = NavigationParameter.WorkDetails.Content });
                    await popup.VW.LoadInfoAsync();
                    ContentDialogResult result = await popup.ShowAsync();

                    // A Primary result with no reason selected skips these assignments and the
                    // publish continues. The code falls back to Name when Code is null, and the
                    // description falls back to Description when Name is null.
                    if (result == ContentDialogResult.Primary && popup.VM.SelectedWorkflowReason != null)
                    {
                        NavigationParameter.WorkDetails.Content.Reason = WorkItemReason.ListOfValues;
                        NavigationParameter.WorkDetails.Content.ReasonRecord = popup.VM.SelectedWorkflowReason.KeyId;
                        NavigationParameter.WorkDetails.Content.ReasonLookup = popup.VM.SelectedWorkflowReason.KeyId;
                        NavigationParameter.WorkDetails.Content.ReasonCode = popup.VM.SelectedWorkflowReason.Code ?? popup.VM.SelectedWorkflowReason.Name;
                        NavigationParameter.WorkDetails.Content.ReasonDescription = popup.VM.SelectedWorkflowReason.Name ?? popup.VM.SelectedWorkflowReason.Description;
                        NavigationParameter.WorkDetails.Content.ReasonComment = popup.VM.SelectedWorkflowReason.Description;
                    }
                    else if (result != ContentDialogResult.Primary)
                    {
                        HideBusy();
                        SendToast("Verify Work Flow Item", "Verify Cancelled");
                        popup.Dispose();
                        return false;
                    }
                    popup.Dispose();
                    popup = null;
                }

                // This baseline is what GetChangedFields compares against to build the list of
                // edits.
                FieldInfoHierarchy oldItem = await GetProviderScaledFieldsAsync();
                List<FieldInfoHierarchy> changedFields = FieldInfoHierarchy.GetChangedFields(oldItem);
                if (changedFields == null || changedFields.Count == 0)
                {
                    // With no changed fields, returns true without publishing unless
                    // publishNoChanges asks to publish the document anyway; when nothing is
                    // published the busy indicator is hidden first.
                    if (!publishNoChanges) HideBusy();
                    return publishNoChanges ? await UpdatePublishedDocAsync(showErrors, triggerOnPublish) : true;
                }else
                {
                    // ApplyBlockToVerification runs on each changed record before ToVerification
                    // builds the outgoing list from those same records.
                    changedFields.ForEach(cf => cf.Rec.ApplyBlockToVerification());

                    List<BrilaTro.API.VerificationViewModel> verificationChanges = changedFields.ConvertAll(r => r.Rec.ToVerification());
                    if (verificationChanges == null)
                    {
                        return publishNoChanges ? await UpdatePublishedDocAsync(showErrors, triggerOnPublish) : true;
                    }
                    else
                    {
                        // Declining still reaches OnPublish(false) when triggerOnPublish is set,
                        // and the method then returns false.
                        bool confirmed = await DisplayAlertAsync("Publish", $"Are you sure you want to publish {changedFields.Count} change(s)?", "Yes", "No");
                        if (confirmed)
                        {
                            // A parameter Id of 0 means the parameter has not been stored yet, and
                            // the training save is where new parameters receive their ids.
                            if (changedFields.Any(c => c.Rec.Parameter.Id == 0))
                            {
                                // The save returns at once while busy, so the publish's busy
                                // state is lifted for it and set again after.
                                HideBusy();
                                CustomTrainingEventInfo train = await SaveTrainingAsync(String.Empty, false);
                                SetBusy("Publishing changes, please wait...");
                                // This loop covers fields whose parameter or verification Id is
                                // still 0. It searches the saved training's parameters under the
                                // field's ParamDefId for one with the same row, using RowIndex and
                                // falling back to Index, and skips the field's own parent. For
                                // example, a field with RowIndex null and Index 2 matches a saved
                                // parameter whose RowIndex is 2. The Rec is rebuilt from that
                                // parameter.
                                foreach (var field in changedFields.Where(c => c.Rec.Parameter.Id == 0 || c.Rec.GetVerification().Id == 0).ToList())
                                {
                                    if (field != null)
                                    {
                                        List<DocumentParameterViewModel> allRelatedParameters = Tools.GetAllChildrenDocumentParameters(train.Parameters, field.Rec.Parameter.ParamDefId ?? 0);
                                        DocumentParameterViewModel p = allRelatedParameters.FirstOrDefault(p => (p.RowIndex ?? p.Index) == (field.Rec.Parameter.RowIndex ?? field.Rec.Parameter.Index) && p.Id != field.Rec.Parameter.ParentId);
                                        if (p != null)
                                        {
                                            field.Rec = new FieldInfoRec(p, FieldDefinitions);
                                        }
                                    }
                                }

                                // The list is rebuilt because Recs were replaced, so the outgoing
                                // verifications carry the newly assigned ids.
                                verificationChanges = changedFields.ConvertAll(r => r.Rec.ToVerification());
                            }

                            PortalResponse<ObservableCollection<BrilaTro.API.VerificationViewModel>> pr = await Context.VerificationClient.VerifyAsync(NavigationParameter.VerificationDoc.Id, verificationChanges);
                            // A status outside 200–299 or a null result counts as failure, and the
                            // unsaved changes are left in place so the publish can be retried.
                            if (pr.StatusCode < 200 || pr.StatusCode >= 300 || pr.Result == null)
                            {
                                SendToast("Publish Failed", "Publish verification failed. Please try again later...");
                                HideBusy();
                                return false;
                            }

                            // Once the publish succeeds, the unsaved changes are cleared before
                            // the changed fields are recomputed against Fields, the live field
                            // hierarchy.
                            ClearUnsavedChanges();
                            ObservableCollection<BrilaTro.API.VerificationViewModel> verificationsPublished = pr.Result;
                            changedFields = FieldInfoHierarchy.GetChangedFields(Fields);
                            SendToast("Publish", $"Published {verificationsPublished.Count} record(s) successfully.");
                            // Published verifications are matched to fields by parameter id. Each
                            // matched record has its editable state reset to None, and the
                            // returned verification is appended to its parameter.
                            var matches = changedFields.Join(verificationsPublished, cf => cf.Rec.Parameter.Id, v => v.ParameterId, (cf, v) => new { cf, v })?.ToList();
                            matches?.ForEach(r =>
                            {
                                r.cf.Rec.EditableValueState = EditableState.None;
                                r.cf.Rec.Parameter.Verifications.Add(r.v);
                            });

                            UpdateStatus(true);
                        }

                        // OnPublish receives whether the user confirmed, so listeners also hear
                        // about a declined publish.
                        if (triggerOnPublish) OnPublish(confirmed);
                        HideBusy();
                        return confirmed;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported to the user and logged, and control falls through to
                // hide the busy indicator and return false.
                SendException("Publish Changes", "An exception occurred during publishing. Please check the error log for more information.");
                AddError(ex);
            }
            HideBusy();
            return false;
        }

        /// <summary>
        /// Reloads the fields, the navigation documents and the document images when there are no unsaved changes.
        /// </summary>
        /// <param name="checkUnsaved">if set to <c>true</c> [check unsaved].</param>
        public async Task ReloadDocumentAsync(bool checkUnsaved)
        {
            // The check may clear or keep the unsaved changes; if any remain, the reload is
            // abandoned so that edits are not overwritten.
            await CheckUnsavedChangesAsync(checkUnsaved);
            if (UnsavedChanges) return;

            // Loading is set before the fields, navigation documents and images are reloaded, and
            // it is not cleared in this method.
            Loading = true;
            await ResetFieldsAsync(false);
            await ReloadNavDocumentsAsync();
            await LoadDocumentsImagesAsync(true);
        }
    }
}
