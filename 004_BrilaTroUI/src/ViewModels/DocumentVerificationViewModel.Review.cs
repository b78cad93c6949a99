/*
 * Lets a user reclassify the document under verification. The user picks a category, confirms it
 * with three post-processing options and, where required, gives a workflow reason; the new class
 * is then written to both the verification copy and the source document. If any option stays
 * ticked, post-processing is rerun and the verification copy is reloaded from the server. Unless a
 * work item action other than Destroy is set, the user is then offered to add the document to
 * training and the change is published. Busy state is hidden on each exit that follows a busy
 * call.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.Controls;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers.Controls;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using BrilaTro.Common;
using BrilaTro.UI.Views;
using System;
using System.Linq;
using System.ComponentModel;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Windows.UI;
using Windows.Foundation;
using Windows.Graphics.Imaging;
using Windows.Media.Ocr;
using Windows.Security.Cryptography;
using Windows.Storage.Streams;
using System.Threading.Channels;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using ServiceOptions = BrilaTro.API.ServiceOptions;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
    {
        /// <summary>
        /// The order matters: reason dialog, then document updates, then post-processing, then
        /// training. A cancelled reason dialog therefore leaves both documents unchanged.
        /// </summary>
        public async Task ReviewAsync()
        {
            // A service type in the navigation parameter takes priority; the fallback below looks
            // one up by the service's type id only when this is null.
            ServiceTypeViewModel serviceType = NavigationParameter.ServiceType;

            // Shows the category whose Id matches the document's ClassId, or "- No Category -"
            // when none matches, for example when ClassId is absent from Categories.
            string currentCategory = (Categories.FirstOrDefault(c => c.Id == NavigationParameter.VerificationDoc.ClassId))?.ToString() ?? "- No Category -";
            
            (string Text, ClassesViewModel Category) = await Tools.PickClassAsync(Categories, $"Please select a category for {NavigationParameter.VerificationDoc.Filename}.{Environment.NewLine}Current category: {currentCategory}", 
                "Cancel", null, new ClassType?[] { ClassType.Definition, ClassType.Classification });

            // This runs before the cancel check, so the lookup also happens when the user cancels;
            // a null Service passes a null type id.
            if (serviceType == null) serviceType = Context.GetServiceType(Service?.ServiceTypeId);

            // A null category means the picker was dismissed; nothing has been changed or marked
            // busy yet.
            if (Category == null)
            {
                SendToast("Category", "Category selection cancelled.");
                return;
            }

            (ContentDialogResult ContentResult, MessageDialogSelectOption[] Items) = await DisplayAlertAsync("Category",
                $"Are you sure you want to update document {NavigationParameter.VerificationDoc.Filename}'s classification to {Category.Name}?", 
                "Yes", string.Empty, "No",
                new MessageDialogSelectOption(true, "Run any post processing code"),
                new MessageDialogSelectOption(true, "Run any post processing services"),
                new MessageDialogSelectOption(true, "Run any post processing webhooks"));

            // Any result other than None continues. The option flags are read later from Items in
            // the order they were passed: code, services, webhooks.
            if (ContentResult != ContentDialogResult.None)
            {
                // A reason is only asked for when the navigation carries work details and reason
                // capture is enabled for this service type and the work item's service.
                if (NavigationParameter.WorkDetails != null && await Tools.IsWorkflowReasonEnabledAsync(Context, Service?.ServiceTypeId, NavigationParameter.WorkDetails.Content.ServiceId))
                {
                       
                    var popUp = new WorkFlowItemReasonDialog("Select a workflow item classification reason", "Submit", "Cancel", new WorkFlowItemBaseNavigation{WorkItem = NavigationParameter.WorkDetails.Content});
             

                    // Loads the dialog's data before it is shown.
                    await popUp.VW.LoadInfoAsync();

                    var dialogResult = await popUp.ShowAsync();

                    // A confirmed dialog with no reason selected matches neither branch, so the
                    // flow continues without touching the reason fields.
                    if (dialogResult == ContentDialogResult.Primary && popUp.VM.SelectedWorkflowReason != null)
                    {
                        // The reason is recorded as an error. The code falls back to the reason's
                        // name, and the description falls back to the reason's description.
                        NavigationParameter.WorkDetails.Content.Reason = WorkItemReason.Error;
                        NavigationParameter.WorkDetails.Content.ReasonRecord = popUp.VM.SelectedWorkflowReason.KeyId;
                        NavigationParameter.WorkDetails.Content.ReasonLookup = popUp.VM.SelectedWorkflowReason.KeyId;
                        NavigationParameter.WorkDetails.Content.ReasonCode = popUp.VM.SelectedWorkflowReason.Code ?? popUp.VM.SelectedWorkflowReason.Name;
                        NavigationParameter.WorkDetails.Content.ReasonDescription = popUp.VM.SelectedWorkflowReason.Name ?? popUp.VM.SelectedWorkflowReason.Description;
                        NavigationParameter.WorkDetails.Content.ReasonComment = popUp.VM.SelectedWorkflowReason.Description;
                    }
                    else if (dialogResult != ContentDialogResult.Primary)
                    {
                        // A dialog that is not confirmed ends the flow before either document is
                        // modified.
                        HideBusy();
                        SendToast("Verify Work Flow Item", "Verify Cancelled");
                        popUp.Dispose();
                        return;
                    }

                    // The dialog is disposed on every path that leaves the reason block.
                    popUp.Dispose();
                    
                    popUp = null;
                }

                SetBusyBlocking("Updating Classification");

                // Both the verification copy and the source document get the new class id before
                // either is saved.
                NavigationParameter.VerificationDoc.ClassId = Category.Id;
                NavigationParameter.Doc.ClassId = Category.Id;

                // Only services with the Classification option also mark the documents verified,
                // using _verifiedStatus when set and Verified otherwise.
                if (Tools.IsServiceOption(serviceType, ServiceOptions.Classification))
                {
                    var verifiedStatus = _verifiedStatus ?? DocumentStatus.Verified;

                    NavigationParameter.VerificationDoc.Status = verifiedStatus;
                    NavigationParameter.Doc.Status = verifiedStatus;
                }

                // The verification copy is saved before the source document, so if the second call
                // throws, the first update has already been sent.
                await Context.DocumentClient.UpdateAsync(NavigationParameter.VerificationDoc);


                await Context.DocumentClient.UpdateAsync(NavigationParameter.Doc);

                // The rerun is skipped when all three options were cleared.
                if (Items[0].Enabled || Items[1].Enabled || Items[2].Enabled)
                {
                    SetBusyBlocking("Classifcation updated. Running any post processing services...");

                    // The first option is passed for two flags, followed by the services and
                    // webhooks options.
                    await Context.VerificationClient.RerunAllAsync(NavigationParameter.VerificationDoc.Id, false, Items[0].Enabled, Items[0].Enabled, Items[1].Enabled, Items[2].Enabled, true);

                    var response = await Context.DocumentClient.GetDocumentAsync(NavigationParameter.VerificationDoc.Id);

                    // The verification copy is replaced only when the server returns a result; Doc
                    // is not reloaded here.
                    if (response?.Result != null) NavigationParameter.VerificationDoc = response.Result.GetDocumentViewModel();

                }

                // With a work item action other than Destroy, the flow stops after the update,
                // with no training prompt and no OnPublish.
                if (NavigationParameter.WorkItemAction != null && NavigationParameter.WorkItemAction != WorkItemAction.Destroy)
                {
                    HideBusy();
                    SendToast("Classification Updated", "Document classification has been updated.");
                    return;
                }

                if (!await DisplayAlertAsync("Category", $"Do you want to add this document to the training set for the {Category.Name} category?", "Yes", "No"))
                {
                    HideBusy();
                    // Declining training still publishes the change.
                    OnPublish(true);
                    return;
                }


                SetBusyBlocking("Copying document to training box...");

                // With OverwriteTrainingDoc the document is cloned for training. Otherwise it is
                // copied into the service's project and service with Training status and usage.
                if (Tools.IsServiceOption(serviceType, ServiceOptions.OverwriteTrainingDoc))
                {
                    await Context.DocumentClient.CloneForTrainingAsync(NavigationParameter.VerificationDoc.Id);
                }
                else
                {
                    await Context.DocumentClient.CopyAsync(Service.ProjectId, Service.Id, DocumentStatus.Training, UsageType.Training, true,
                         [NavigationParameter.VerificationDoc.Id]);
                }

                HideBusy();
                SendToast("Training Document Copied", "Document copied to training box. Please train the classifier when ready.");
                // Publishing runs only after the training copy has finished.
                OnPublish(true);
            }

        }
    }
}
