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
    // Held out until the verification area's DocumentVerificationPopup, VerificationPopup and VerificationNavigation compile; the lead folds it back into WorkItemsViewModel.8.cs.
    public partial class WorkItemsViewModel
    {
        partial void ShowDocumentVerification(WorkItemViewModel? p, WorkItemProcessCallback? processDetails, ref Task shown)
            => shown = VerifyDocumentPopup(p, processDetails);

        partial void ShowShredVerification(WorkItemViewModel? p, WorkItemProcessCallback? processDetails, ref Task shown)
            => shown = VerifyShredPopup(p, processDetails);

        private async Task VerifyDocumentPopup(WorkItemViewModel? p, WorkItemProcessCallback? processDetails = null)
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
            // Item1 is passed as the document and Item2 as the verification document in the
            // navigation below.
            var dataDocs = await BrilaTro.Common.Tools.GetVerificationDocsAsync(Context, UserId ?? CurrentUserId, p.Project, p.Service,
                null, p.Document);
            // The progress view is enabled before loading, so it can show while the view model
            // loads.
            popup.VW.EnableProgressView();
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
            // Subscribes to the popup's events before it is shown, so events raised while it is
            // open are received.
            popup.SubscribeToEvents();
            SetBusy("Waiting for verification...");
            var dialogResult = await popup.ShowAsync();
            HideBusy();
        }

        private async Task VerifyShredPopup(WorkItemViewModel? p, WorkItemProcessCallback? processDetails = null)
        {
            if (p == null)
            {
                return;
            }

            // With no callback supplied, a default one is built whose ViewOnly value comes from
            // the item.
            if (processDetails == null)
            {
                processDetails = new WorkItemProcessCallback()
                {
                    ViewOnly = IsViewOnly(p)
                };
            }


            SetBusy("Loading Shred Verification...");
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
            // Enables the progress view and subscribes to events before the dialog is shown.
            popup.VW.EnableProgressView();
            popup.SubscribeToEvents();
            SetBusy("Waiting for verification...");
            var dialogResult = await popup.ShowAsync();
            HideBusy();
        }
    }
}
