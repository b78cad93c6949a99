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
    // Held out until the datatype area's DataSetDialog and DataSetNavigation compile; the lead folds it back into WorkItemsViewModel.8.cs.
    public partial class WorkItemsViewModel
    {
        partial void ShowDataSetVerification(WorkItemViewModel? p, WorkItemProcessCallback? processDetails, ref Task shown)
            => shown = VerifyDataSetPopup(p, processDetails);

        private async Task VerifyDataSetPopup(WorkItemViewModel? p, WorkItemProcessCallback? processDetails = null)
        {
            if (p == null)
            {
                return;
            }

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
            // Only the primary button counts as a save; the save call can still turn it into a
            // failure.
            var saved = dialogResult == ContentDialogResult.Primary;
            if (saved)
            {
                saved = await popup.VM.SaveDataSetForResultAsync();
            }

            // Status update and the processed notification run only after a successful save; a
            // cancelled or failed save leaves the item unchanged.
            if (saved)
            {
                await UpdateItemStatusAsync(p, processDetails);
                OnWorkItemProcessed(this, processDetails);
            }
            // The popup is disposed here by hand, unlike the verification popups, which are
            // created with AutoDisposeOnHide.
            popup.Dispose();
            HideBusy();
        }
    }
}
