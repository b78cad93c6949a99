/*
 * Asks the user whether to restart or continue all verifications for the current document, and
 * collects four post-processing option flags from that prompt. It then publishes pending edits
 * and, for workflow items with reasons enabled, asks for a verification reason. Next it calls the
 * verification client's RerunAllAsync and reloads the document to decide what to show.
 * StartExternalAction is raised before the rerun, and EndExternalAction is raised on every exit
 * after that point.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers.Controls;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;

using Microsoft.UI.Xaml.Controls;

using Syncfusion.Data.Extensions;



using DateTime = System.DateTime;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
{
	private async Task RerunVerificationAsync()
	{
		(ContentDialogResult result, var opts) = await DisplayAlertAsync($"Rerun Document Verification", $"Are you sure you want to rerun all verifications for document {NavigationParameter.VerificationDoc.Filename}?", "Yes, restart", "Yes, continue", "No", new MessageDialogSelectOption(_customCodeOnPublish ?? true, "Run any post processing code"), new MessageDialogSelectOption(_workflowCodeOnPublish ?? true, "Run any post processing workflow code"), new MessageDialogSelectOption(_utilitiesOnPublish ?? true, "Run any post processing services"), new MessageDialogSelectOption(_webhooksOnPublish ?? true, "Run any post processing webhooks"));
        // A None result is the "No" choice, so nothing is published or rerun.
        if (result == ContentDialogResult.None)
		{
			HideBusy();
			return;
		}

		// The rerun only starts after PublishAsync(false) succeeds; a false result stops here with
		// the busy state cleared.
		var save = await PublishAsync(false);
        if (!save)
		{
			HideBusy();
			return;
		}

		// chk can be true only when a work item is attached and the service has workflow reasons
		// enabled, so the reason dialog is skipped otherwise.
		bool? chk = NavigationParameter.WorkDetails != null && await Tools.IsWorkflowReasonEnabledAsync(Context, Service?.ServiceTypeId, NavigationParameter.WorkDetails.Content.ServiceId);
        WorkFlowItemReasonDialog dlg = null;
        if (chk == true)
        {
			dlg = new("Select a workflow item verification reason", "Submit", "Cancel", new WorkFlowItemBaseNavigation() { WorkItem = NavigationParameter.WorkDetails.Content });
			await dlg.VW.LoadInfoAsync();
			var dlgResult = await dlg.ShowAsync();
            // The chosen reason's key fills both ReasonRecord and ReasonLookup. Code falls back to
            // Name, and Name falls back to Description.
            if (dlgResult == ContentDialogResult.Primary && dlg.VM.SelectedWorkflowReason != null)
            {
				NavigationParameter.WorkDetails.Content.Reason = WorkItemReason.Verify;
				NavigationParameter.WorkDetails.Content.ReasonRecord = dlg.VM.SelectedWorkflowReason.KeyId;
				NavigationParameter.WorkDetails.Content.ReasonLookup = dlg.VM.SelectedWorkflowReason.KeyId;
				NavigationParameter.WorkDetails.Content.ReasonCode = dlg.VM.SelectedWorkflowReason.Code ?? dlg.VM.SelectedWorkflowReason.Name;
				NavigationParameter.WorkDetails.Content.ReasonDescription = dlg.VM.SelectedWorkflowReason.Name ?? dlg.VM.SelectedWorkflowReason.Description;
				NavigationParameter.WorkDetails.Content.ReasonComment = dlg.VM.SelectedWorkflowReason.Description;
			} else if (dlgResult == ContentDialogResult.Primary)
			{
				HideBusy();
				SendToast("Verify Work Flow Item", "Verify Cancelled");
				dlg.Dispose();
				return;
			}

			dlg.Dispose();
            dlg = null;
        }

        // From here on, EndExternalAction must be raised on every exit to pair with this call.
        StartExternalAction?.Invoke(null);

		bool success = false;
		if (result == ContentDialogResult.Primary)
		{
			SetBusyBlocking("Restarting document verification");
            try
			{
				// The four option flags are passed in the order the dialog lists them: custom
				// code, workflow code, services, webhooks. The second argument true restarts; the
				// continue branch below passes false.
				var resp = await Context.VerificationClient.RerunAllAsync(NavigationParameter.VerificationDoc.Id, true, opts[0].Enabled, opts[1].Enabled, opts[2].Enabled, opts[3].Enabled, false);
				success = resp.Result;
				Debug("Verification completed");
			}
			catch
			{
			}
		} else if (result == ContentDialogResult.Secondary)
		{
			SetBusyBlocking("Continuing document verification");
			try
			{
				var resp = await Context.VerificationClient.RerunAllAsync(NavigationParameter.VerificationDoc.Id, false, opts[0].Enabled, opts[1].Enabled, opts[2].Enabled, opts[3].Enabled, false);
				success = resp.Result;
				Debug("Continue verification completed");
			}
			catch
			{
			}
		}

		// This is reached with success false when the call threw or returned a false Result.
		if (!success)
		{
			SendToast("Rerun Verification", $"Rerun document verification has failed, please try again later.");
			HideBusy();
			EndExternalAction?.Invoke(null);
            return;
        }

        SetBusyBlocking($"Retrieving document results...");
		var doc = (await Context.DocumentClient.GetDocumentAsync(NavigationParameter.VerificationDoc.Id))?.Result;
        // A Verified document goes through OnPublish(true). Any other status replaces the
        // navigation's VerificationDoc with the fresh view model, and a null reply only shows a
        // generic success toast.
        if (doc != null && doc.Status == DocumentStatus.Verified)
		{
			OnPublish(true);
		}
		else if (doc != null && doc.Status != DocumentStatus.Verified)
		{
			NavigationParameter.VerificationDoc = doc.GetDocumentViewModel();
			SendToast("Rerun Verification Complete", $"New document status {doc.Status}");

        } else
		{
			SendToast("Rerun Verification", $"Rerun document verification has succeeded");
		}

		// The view is refreshed before the busy indicator is hidden, so any new status is shown
		// before the user can interact again.
		await RefreshAsync();
        HideBusy();
        EndExternalAction?.Invoke(null);
    }
}
