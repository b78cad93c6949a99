using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ClassType = BrilaTro.API.ClassType;
using DocumentStatus = BrilaTro.API.DocumentStatus;
using Task = System.Threading.Tasks.Task;
using UsageType = BrilaTro.API.UsageType;

namespace BrilaTro.UI.ViewModels
{
    // Held out until the project area's ServiceSelectDialog compiles; the lead folds these cases back into
    // CommandActionAsync (DocumentsViewModel.11.cs), each method body as its case ("return" was "break").
    public partial class DocumentsViewModel
    {
        partial void ServiceTargetCommand(string p, ref Task done)
        {
            switch (p)
            {
                case "Move":
                    done = MoveDocumentsAsync();
                    break;
                case "MoveBulk":
                    done = MoveBulkDocumentsAsync();
                    break;
                case "Copy":
                    done = CopyDocumentsAsync();
                    break;
                case "CopyBulk":
                    done = CopyBulkDocumentsAsync();
                    break;
            }
        }

        private async Task MoveDocumentsAsync()
        {
            var movecheck = GetChecked();
            if (movecheck == null || movecheck.Count == 0)
            {
                SendToast("Move", "Please select documents to move.");
                return;
            }
            var movepnp = await BrilaTro.Common.Tools.PickProjectAsync(Context.Projects, "Please select a destination project");
            if (movepnp.project == null) return;
            // Services are made distinct before they go into the dialog, so a service
            // listed more than once in the project shows only once.
            var movesrv = Tools.GetServices(movepnp.project.Services).Distinct().ToObservableCollection();
            var movesrvdlg = new ServiceSelectDialog("Please select a target service", "Ok", "Cancel");
            movesrvdlg.VM.LoadServices(NavigationParameter.Project, movesrv);
            var moveSelDlg = await movesrvdlg.ShowAsync(null, 0);
            if (moveSelDlg != ContentDialogResult.Primary) return;
            var movepdfd1 = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a target status", "Cancel");
            if (movepdfd1 is null) return;
            var movepdfd2 = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a target usage", "Cancel");
            if (movepdfd2 is null) return;
            // The confirmation names the target status and usage that will be applied to
            // the checked documents after the move.
            if (await DisplayAlertAsync("Move", $"Are you sure you want to move {movecheck.Count} {movepdfd1.Key}/{movepdfd2.Key} document(s) to {movesrvdlg.VM.SelectedItem.Name}?", "Yes", "No"))
            {
                SendToast("Move", $"Moving documents");
                var resp = await Context.DocumentClient.MoveAsync(movepnp.project.Id,
                                                                  movesrvdlg.VM.SelectedItem.Id,
                                                                  movepdfd1.Key,
                                                                  movepdfd2.Key,
                                                                  [.. movecheck.Select(d => d.Id)]);
                // Only a 2xx response removes the moved documents from Data. The move goes
                // to another project or service, so they no longer belong in this list. On
                // any other status the rows stay, because the server may not have moved
                // them.
                if (resp.StatusCode < 300 && resp.StatusCode >= 200)
                {
                    // Data is changed in place for each moved item, so no reload is
                    // needed. Every entry in movecheck came from GetChecked, so each one
                    // is expected to be in Data.
                    movecheck.ForEach(f => Data.Remove(f));
                    SendToast("Move", "Complete");
                }
                else
                {
                    SendToast("Move", "Move failed, please try again later.");
                }
            }
            movecheck = null;
            movepnp = default;
            movesrvdlg = null;
            movepdfd1 = null;
            movepdfd2 = null;
        }

        private async Task MoveBulkDocumentsAsync()
        {
            var movePnp = await BrilaTro.Common.Tools.PickProjectAsync(Context.Projects, "Please select a destination project");
            if (movePnp.project == null) return;
            var moveServices = Tools.GetServices(movePnp.project.Services);
            var moveSrvDlg = new ServiceSelectDialog("Please select a target service", "Ok", "Cancel");
            // Bulk move passes the current ServiceId and a true flag to the dialog, unlike
            // the per-item move. The Id of the chosen target service is used as the
            // destination.
            moveSrvDlg.VM.LoadServices(NavigationParameter.Project, moveServices, NavigationParameter.ServiceId, true);
            var moveSrvSelDlg = await moveSrvDlg.ShowAsync(null, 0);
            if (moveSrvSelDlg != ContentDialogResult.Primary) return;
            var moveSDfd1 = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a source status", "Cancel");
            if (moveSDfd1 is null) return;
            var moveSDfd2 = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a target status", "Cancel");
            if (moveSDfd2 is null) return;
            var moveSDfd3 = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a source usage", "Cancel");
            if (moveSDfd3 is null) return;
            var moveSDfd4 = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a target usage", "Cancel");
            if (moveSDfd4 is null) return;
            if (await DisplayAlertAsync("Bulk Move", $"Are you sure you want to bulk move documents from {moveSDfd1.Key}/{moveSDfd3.Key} to {moveSrvDlg.VM.SelectedItem.Name} {moveSDfd2.Key}/{moveSDfd4.Key}?", "Yes", "No"))
            {
                SendToast("Move", $"Moving documents");
                // Arguments are given in the order source project, source service, source
                // status, source usage, then destination project, destination service,
                // target status, target usage.
                await Context.DocumentClient.BulkMoveAsync(NavigationParameter.Project.Id,
                                                           NavigationParameter.ServiceId,
                                                           moveSDfd1.Key,
                                                           moveSDfd3.Key,
                                                           movePnp.project.Id,
                                                           moveSrvDlg.VM.SelectedItem.Id,
                                                           moveSDfd2.Key,
                                                           moveSDfd4.Key);
                SendToast("Move", "Complete");
                // Documents matching the source filter leave this list on the server, so
                // the list is reloaded and not edited in place.
                await LoadDocumentsAsync();
            }
            movePnp = default;
            moveSrvDlg = null;
            moveSDfd1 = null;
            moveSDfd2 = null;
            moveSDfd3 = null;
            moveSDfd4 = null;
        }

        private async Task CopyDocumentsAsync()
        {
            var copycheck = GetChecked();
            if (copycheck == null || copycheck.Count == 0)
            {
                SendToast("Copy", "Please check documents to copy.");
                return;
            }
            var copypnp = await BrilaTro.Common.Tools.PickProjectAsync(Context.Projects, "Please select a destination project");
            if (copypnp.project == null) return;
            var copysrv = Tools.GetServices(copypnp.project.Services).Distinct().ToObservableCollection();
            var copysrvdlg = new ServiceSelectDialog("Please select a target service", "Ok", "Cancel");
            copysrvdlg.VM.LoadServices(NavigationParameter.Project, copysrv);
            var copySelDlg = await copysrvdlg.ShowAsync(null, 0);
            if (copySelDlg != ContentDialogResult.Primary) return;
            var copypdfd1 = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a target status", "Cancel");
            if (copypdfd1 is null) return;
            var copypdfd2 = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a target usage", "Cancel");
            if (copypdfd2 is null) return;
            if (await DisplayAlertAsync("Copy", $"Are you sure you want to copy {copycheck.Count} {copypdfd1.Key}/{copypdfd2.Key} document(s) to {copysrvdlg.VM.SelectedItem.Name}?", "Yes", "No"))
            {
                SendToast("Copy", $"Copy documents");
                var resp = await Context.DocumentClient.CopyAsync(copypnp.project.Id,
                                                                  copysrvdlg.VM.SelectedItem.Id,
                                                                  copypdfd1.Key,
                                                                  copypdfd2.Key,
                                                                  true,
                                                                  [.. copycheck.Select(d => d.Id)]);
                // Copy leaves the source documents where they are, so Data is not touched
                // on either branch. The status code only selects which toast is shown.
                if (resp.StatusCode < 300 && resp.StatusCode >= 200)
                {
                    SendToast("Copy", "Copy completed");
                }
                else
                {
                    SendToast("Copy", "Copy failed, please try again later.");
                }
            }
            copycheck = null;
            copypnp = default;
            copysrvdlg = null;
            copypdfd1 = null;
            copypdfd2 = null;
        }

        private async Task CopyBulkDocumentsAsync()
        {
            // Bulk copy needs a current service because its Id is the source of the copy.
            var cbSelSrv = Service;
            if(cbSelSrv is null)
            {
                SendToast("Bulk Copy", "Please select a service.");
                return;
            }
            var copyBpnp = await BrilaTro.Common.Tools.PickProjectAsync(Context.Projects, "Please select a destination project");
            if (copyBpnp.project == null) return;
            var copyBsrv = Tools.GetServices(copyBpnp.project.Services);
            var copyBsrvDlg = new ServiceSelectDialog("Please select a destination service", "Ok", "Cancel");
            copyBsrvDlg.VM.LoadServices(NavigationParameter.Project, copyBsrv, null, true);
            var copyBSelDlg = await copyBsrvDlg.ShowAsync(null, 0);
            if (copyBSelDlg != ContentDialogResult.Primary) return;
            var copyBPdfd1 = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a source status", "Cancel");
            if (copyBPdfd1 is null) return;
            var copyBPdfd2 = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a target status", "Cancel");
            if (copyBPdfd2 is null) return;
            var copyBPdfd3 = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a source usage", "Cancel");
            if (copyBPdfd3 is null) return;
            var copyBPdfd4 = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a target usage", "Cancel");
            if (copyBPdfd4 is null) return;
            if (await DisplayAlertAsync("Bulk Copy", $"Are you sure you want to bulk copy documents from {copyBPdfd1.Key}/{copyBPdfd3.Key} to {copyBsrvDlg.VM.SelectedItem.Name} {copyBPdfd2.Key}/{copyBPdfd4.Key}?", "Yes", "No"))
            {
                SendToast("Copy", $"Copy documents");
                // Arguments are given in the order source project and service, source
                // status and usage, then destination project and service, target status
                // and usage. The trailing flag is true, as in the per-item copy.
                await Context.DocumentClient.BulkCopyAsync(NavigationParameter.Project.Id,
                                                           Service.Id,
                                                           copyBPdfd1.Key,
                                                           copyBPdfd3.Key,
                                                           copyBpnp.project.Id,
                                                           copyBsrvDlg.VM.SelectedItem.Id,
                                                           copyBPdfd2.Key,
                                                           copyBPdfd4.Key,
                                                           true);
                SendToast("Copy", "Completed");
                await LoadDocumentsAsync();
            }
            copyBsrvDlg = null;
            copyBPdfd1 = null;
            copyBPdfd2 = null;
            copyBPdfd3 = null;
            copyBPdfd4 = null;
        }
    }
}
