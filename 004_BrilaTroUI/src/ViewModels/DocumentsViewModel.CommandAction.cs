/*
 * Turns a command key from the documents page into an action. Each case checks the selection it
 * needs: the checked rows from GetChecked, the grid's SelectedItem, or the document the page was
 * opened for in NavigationParameter.Doc. It then collects choices through picker dialogs, asks for
 * a Yes/No confirmation, and calls the DocumentClient or a helper of this partial class.
 * SetBusy/HideBusy and toasts report progress around the awaited work. Navigation cases push new
 * tabs with values passed through DeepClone, and keys not matched here go to the base class.
 */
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
    public partial class DocumentsViewModel : BasePersistenceDataViewModel<DocumentViewModel, DocumentsNavigation>
    {
        /// <summary>
        /// Runs the action for key p and completes only after its dialogs and server calls are done
        /// or cancelled. Matching is an exact, case-sensitive string switch. Most cases leave with
        /// break, and the two update cases use return; both end the method because nothing follows
        /// the switch.
        /// </summary>
        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                // Runs synchronously; nothing is awaited for this key.
                case "InvertSelection":
                    InvertSelection();
                    break;
                case "Upload":
                    await UploadDocumentsAsync();
                    break;
                case "Download":
                    // The checked list goes straight to the save helper with no empty-list guard
                    // here, so that helper handles null or empty input.
                    await SaveDocumentsToDiskAsync(GetChecked());
                    break;
                case "Export":
                    // The navigation parameter is copied into a local because DeepClone takes a
                    // ref argument, and a C# property cannot be passed by ref.
                    var exportNav = NavigationParameter;
                    // The object initializer runs after the constructor, so FilterUsage,
                    // IsVerification and IsSimpleView set here override whatever the constructor
                    // took from the cloned parameter.
                    PushTab<ExportPage, ExportNavigation>(new ExportNavigation(BrilaTro.Helpers.Tools.DeepClone(ref exportNav))
                    {
                        FilterUsage = UsageType.Outbound,
                        IsVerification = true,
                        IsSimpleView = NavigationParameter.IsSimpleView
                    });
                    break;
                case "ExportResults":
                    // The export logic lives in ExportVerificationResultsAsync; this case only
                    // forwards to it.
                    await ExportVerificationResultsAsync();
                    break;
                case "Delete":
                    // Single delete uses only the grid's SelectedItem, not
                    // NavigationParameter.Doc, so a page opened for one document still needs a row
                    // selected.
                    if (SelectedItem == null)
                    {
                        SendToast("Delete", "Please select a document to delete.");
                        break;
                    }
                    // Deletion runs only when the dialog returns true, which is the Yes answer; No
                    // leaves the list untouched.
                    if (await DisplayAlertAsync("Delete", $"Are you sure you want to delete document {SelectedItem.Filename}?", "Yes", "No"))
                    {
                        // The busy text is built before the await, while SelectedItem still refers
                        // to the row being deleted.
                        SetBusy($"Delete {SelectedItem.Filename}...");
                        await DeleteDocumentAsync(SelectedItem);
                        HideBusy();
                    }
                    break;
                case "DeleteChecked":
                    // GetChecked may return null or an empty list; both end the command with a
                    // toast before any dialog opens.
                    var checkedToDelete = GetChecked();
                    if (checkedToDelete == null || checkedToDelete.Count == 0)
                    {
                        SendToast("Delete", "Please check documents to delete.");
                        break;
                    }
                    if (await DisplayAlertAsync("Delete", $"Are you sure you want to delete {checkedToDelete.Count} document(s)?", "Yes", "No"))
                    {
                        // The bulk delete reports with a toast carrying the count instead of the
                        // busy overlay used by single delete.
                        SendToast("Delete", $"Deleting {checkedToDelete.Count} documents...");
                        // No refresh follows here, unlike the restore cases; any list update is
                        // left to DeleteDocumentsAsync.
                        await DeleteDocumentsAsync(checkedToDelete);
                    }
                    break;
                case "UnDelete":
                    // Restore needs either the page's own document or a grid selection; it stops
                    // only when both are null.
                    if (SelectedItem == null &&
                        NavigationParameter.Doc == null)
                    {
                        SendToast("Restore", "Please select a document to restore.");
                        break;
                    }
                    // The prompt shows NavigationParameter.Doc's filename when that document
                    // exists. Otherwise it falls back to SelectedItem, which the guard above
                    // ensures is set in that branch.
                    if (await DisplayAlertAsync("Restore", $"Are you sure you want to restore child documents for document {NavigationParameter.Doc?.Filename ?? SelectedItem.Filename}?", "Yes", "No"))
                    {
                        SetBusy($"Restore {NavigationParameter.Doc?.Filename ?? SelectedItem.Filename}...");
                        // The document from NavigationParameter takes priority over the grid
                        // selection. SelectedItem is used only when the conversion of
                        // NavigationParameter.Doc yields null. This order matches the Filename
                        // fallback in the prompt and the View and Edit cases.
                        await RestoreDocumentsAsync(new List<DocumentViewModel> { BrilaTro.Common.Tools.GetDocumentViewModel(NavigationParameter.Doc) ?? SelectedItem });
                        // The view is reloaded after the restore so that documents brought back on
                        // the server appear in the list.
                        await RefreshAsync(true);
                        HideBusy();
                    }
                    break;
                case "UnDeleteChecked":
                    // Same null-or-empty guard as the other checked-row commands; the restore runs
                    // only on a confirmed, non-empty list.
                    var checkedToRestore = GetChecked();
                    if (checkedToRestore == null || checkedToRestore.Count == 0)
                    {
                        SendToast("Delete", "Please check documents to delete.");
                        break;
                    }
                    if (await DisplayAlertAsync("Restore", $"Are you sure you want to attempt to restore child documents for {checkedToRestore.Count} document(s)?", "Yes", "No"))
                    {
                        SendToast("Restore", $"Restoring {checkedToRestore.Count} documents...");
                        // Restore and then refresh run in sequence, so the reload sees the server
                        // state after every checked document has been handled.
                        await RestoreDocumentsAsync(checkedToRestore);
                        await RefreshAsync(true);
                    }
                    break;
                case "ConvertRichToRaw":
                    // getRichEditData is a callback field that reads the rich editor's content.
                    // Without it there is nothing to convert, so the command ends silently.
                    if (getRichEditData == null)
                        break;
                    // GetEncodedString returns a pair: the decoded text in Item1 and the encoding
                    // it used in Item2.
                    var richToRaw = BrilaTro.Helpers.Tools.GetEncodedString(await getRichEditData(SelectedPreview.Preview.ContentType));
                    RawTextPreview = richToRaw.Item1;
                    // The encoding is kept so that ConvertRawToRich and UpdateRaw write the edited
                    // text back with the same encoding it was read with.
                    _rawTextEncoding = richToRaw.Item2;
                    break;
                case "ConvertRawToRich":
                    // The raw text is encoded into Preview.Data first, then the same bytes and
                    // content type go to the rich editor. This keeps the preview model and the
                    // editor holding identical content.
                    SelectedPreview.Preview.Data = BrilaTro.Helpers.Tools.GetEncodedBytes(RawTextPreview, _rawTextEncoding);
                    await setRichEditData(SelectedPreview.Preview.Data, SelectedPreview.Preview.ContentType);
                    break;
                case "UpdateRaw":
                    // Plain-text update works only on the page's own document; the grid selection
                    // is not a fallback here.
                    if (NavigationParameter.Doc == null)
                    {
                        SendToast(p, "Please select a document to update");
                        return;
                    }
                    if (await DisplayAlertAsync("Update", $"Are you sure you want to update {NavigationParameter.Doc.Filename} via plain text?", "Yes", "No"))
                    {
                        SetBusy($"Updating {NavigationParameter.Doc.Filename}...");
                        // The edited raw text is re-encoded into the preview just before upload,
                        // so the blob sent holds the current text box content.
                        SelectedPreview.Preview.Data = BrilaTro.Helpers.Tools.GetEncodedBytes(RawTextPreview, _rawTextEncoding);
                        // An explicit UserId takes precedence; CurrentUserId is used when UserId
                        // is null.
                        await Context.DocumentClient.UpdateBlobAsync(UserId ?? CurrentUserId, SelectedPreview.Preview);
                        HideBusy();
                    }
                    break;
                case "Update":
                    // Same guard as UpdateRaw: the full update acts only on
                    // NavigationParameter.Doc.
                    if (NavigationParameter.Doc == null)
                    {
                        SendToast(p, "Please select a document to update");
                        return;
                    }
                    if (await DisplayAlertAsync("Update", $"Are you sure you want to update {NavigationParameter.Doc.Filename}?", "Yes", "No"))
                    {
                        SetBusy($"Updating {NavigationParameter.Doc.Filename}...");
                        // The document record is saved first. In the simple editor, the rich
                        // editor's content is then read and uploaded as the document's blob.
                        await UpdateDocumentAsync(NavigationParameter.Doc, false);
                        // Both conditions are needed: a preview must exist to hold the data, and
                        // only the simple editor mode uploads editor content.
                        if (SelectedPreview is not null &&
                            IsSimpleDocumentEditor())
                        {
                            SelectedPreview.Preview.Data = await getRichEditData(SelectedPreview.Preview.ContentType);
                            await Context.DocumentClient.UpdateBlobAsync(UserId ?? CurrentUserId, SelectedPreview.Preview);
                        }
                        // The completion toast follows both the record update and any blob upload.
                        SendToast("Update", "Completed");
                        HideBusy();
                    }
                    break;
                case "SetStatus":
                    // Status changes apply to the checked rows; a null or empty list stops before
                    // the picker opens.
                    var checkStatus = GetChecked();
                    if (checkStatus == null || checkStatus.Count == 0)
                    {
                        SendToast("Set Status", "Please select documents to set status.");
                        break;
                    }
                    // A null result from PickEnumAsync means no status was chosen. Otherwise Key
                    // holds the chosen DocumentStatus value.
                    var targetStatus = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a target status", "Cancel");
                    if (targetStatus is not null)
                    {
                        if (await DisplayAlertAsync("Set Status", $"Are you sure you want to update {checkStatus.Count} document(s) to {targetStatus.Key}?", "Yes", "No"))
                        {
                            // Documents are updated one at a time. Each has its Status set
                            // locally, the busy text is switched to its filename, and it is sent
                            // with UpdateDocumentAsync. For example, three checked rows mean three
                            // sequential updates, each awaited before the next starts.
                            await foreach (var d in checkStatus.ToAsyncEnumerable())
                            {
                                d.Status = targetStatus.Key;
                                SetBusy($"Updating {d.Filename}...");
                                await UpdateDocumentAsync(d, false);
                            }
                            SendToast("Update", "Completed");
                        }
                    }
                    // HideBusy is reached on every path past the guard, including a cancelled
                    // picker or a No answer. This clears any overlay the loop left showing.
                    HideBusy();
                    checkStatus = null;
                    targetStatus = null;
                    break;
                case "SetCategory":
                    // Category changes act on the checked rows and stop early when there are none.
                    var checkClass = GetChecked();
                    if (checkClass == null || checkClass.Count == 0)
                    {
                        SendToast("Set Category", "Please check documents to set category.");
                        break;
                    }
                    // PickClassAsync returns a pair: Item1 is the chosen action string and Item2
                    // is the chosen class, which may be null.
                    var categoryChoice = await BrilaTro.Common.Tools.PickClassAsync(Categories, "Please select a category", "Cancel", "No Selection");
                    // Only the Cancel action, compared against the same "Cancel" text passed to
                    // the picker, ends the command. A null class still continues.
                    if (categoryChoice.Item1 == "Cancel") break;
                    // When no class was chosen, the prompt reads "No selection" and each update
                    // below receives a null class id.
                    if (await DisplayAlertAsync("Set Category", $"Are you sure you want to update {checkClass.Count} document(s) to {categoryChoice.Item2?.Name ?? "No selection"}?", "Yes", "No"))
                    {
                        await foreach (var d in checkClass.ToAsyncEnumerable())
                        {
                            SetBusy($"Updating {d.Filename}...");
                            // Each checked document's class is set through
                            // UpdateDocumentClassAsync, one document after another.
                            await UpdateDocumentClassAsync(d, categoryChoice.Item2?.Id);
                        }
                        SendToast("Update", "Completed");
                    }
                    HideBusy();
                    checkClass = null;
                    categoryChoice = default;
                    break;
                case "SetStatusBulk":
                    // The bulk status change asks four questions in turn: source status, target
                    // status, source usage, then target usage. A null answer to any of them ends
                    // the command before any server call.
                    var bulkSourceStatus = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a source status", "Cancel");
                    if (bulkSourceStatus is null) break;
                    var bulkTargetStatus = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a target status", "Cancel");
                    if (bulkTargetStatus is null) break;
                    var bulkSourceUsage = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a source usage", "Cancel");
                    if (bulkSourceUsage is null) break;
                    var bulkTargetUsage = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a target usage", "Cancel");
                    if (bulkTargetUsage is null) break;
                    if (await DisplayAlertAsync("Set Status", $"Are you sure you want to bulk update document(s) to {bulkTargetStatus.Key}?", "Yes", "No"))
                    {
                        SetBusy("Please wait...");
                        // The server call takes the project and service from the navigation
                        // parameter, then the source status and usage, then the target pair. This
                        // argument order differs from the order the pickers were shown.
                        await Context.DocumentClient.BulkUpdateAsync(NavigationParameter.Project.Id,
                                                                     NavigationParameter.ServiceId,
                                                                     bulkSourceStatus.Key,
                                                                     bulkSourceUsage.Key,
                                                                     bulkTargetStatus.Key,
                                                                     bulkTargetUsage.Key);
                        // The list is reloaded because the server changed documents that this view
                        // model did not touch locally.
                        await LoadDocumentsAsync();
                        HideBusy();
                    }
                    bulkSourceStatus = null;
                    bulkTargetStatus = null;
                    bulkSourceUsage = null;
                    bulkTargetUsage = null;
                    break;
                case "Move":
                    // Moving acts on the checked rows; with none checked the command stops before
                    // any picker.
                    var movecheck = GetChecked();
                    if (movecheck == null || movecheck.Count == 0)
                    {
                        SendToast("Move", "Please select documents to move.");
                        break;
                    }
                    // PickProjectAsync returns a tuple whose project member is null when no
                    // destination project was picked.
                    var movepnp = await BrilaTro.Common.Tools.PickProjectAsync(Context.Projects, "Please select a destination project");
                    if (movepnp.project == null) break;
                    // The destination project's services are run through Distinct, using default
                    // equality, and wrapped in an observable collection for the selection dialog.
                    var movesrv = Tools.GetServices(movepnp.project.Services).Distinct().ToObservableCollection();
                    // The dialog is built with the prompt and its Ok and Cancel texts. Its view
                    // model is then loaded with the current project and the destination services.
                    var movesrvdlg = new ServiceSelectDialog("Please select a target service", "Ok", "Cancel");
                    movesrvdlg.VM.LoadServices(NavigationParameter.Project, movesrv);
                    var moveSelDlg = await movesrvdlg.ShowAsync(null, 0);
                    // Only the primary button result continues; any other dialog result ends the
                    // command.
                    if (moveSelDlg != ContentDialogResult.Primary) break;
                    var moveTargetStatus = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a target status", "Cancel");
                    if (moveTargetStatus is null) break;
                    var moveTargetUsage = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a target usage", "Cancel");
                    if (moveTargetUsage is null) break;
                    // The prompt names the service chosen in the dialog through its view model's
                    // SelectedItem.
                    if (await DisplayAlertAsync("Move", $"Are you sure you want to move {movecheck.Count} {moveTargetStatus.Key}/{moveTargetUsage.Key} document(s) to {movesrvdlg.VM.SelectedItem.Name}?", "Yes", "No"))
                    {
                        SendToast("Move", $"Moving documents");
                        // The checked documents' ids are spread into an array with a collection
                        // expression. They go to the server with the destination project, the
                        // chosen service, and the target status and usage.
                        var resp = await Context.DocumentClient.MoveAsync(movepnp.project.Id,
                                                                          movesrvdlg.VM.SelectedItem.Id,
                                                                          moveTargetStatus.Key,
                                                                          moveTargetUsage.Key,
                                                                          [.. movecheck.Select(d => d.Id)]);
                        // Any HTTP status from 200 to 299 counts as success; for example, 204
                        // passes and 302 fails.
                        if (resp.StatusCode < 300 && resp.StatusCode >= 200)
                        {
                            // On success the moved rows are removed from Data directly instead of
                            // reloading the list; on failure the list stays as it was.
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
                    moveTargetStatus = null;
                    moveTargetUsage = null;
                    break;
                case "MoveBulk":
                    // Bulk move does not use the checked rows. It selects documents on the server
                    // by source status and usage within the current project and service.
                    var movePnp = await BrilaTro.Common.Tools.PickProjectAsync(Context.Projects, "Please select a destination project");
                    if (movePnp.project == null) break;
                    // The service list is passed to the dialog without Distinct, together with the
                    // current ServiceId and a true flag.
                    var moveServices = Tools.GetServices(movePnp.project.Services);
                    var moveSrvDlg = new ServiceSelectDialog("Please select a target service", "Ok", "Cancel");
                    moveSrvDlg.VM.LoadServices(NavigationParameter.Project, moveServices, NavigationParameter.ServiceId, true);
                    var moveSrvSelDlg = await moveSrvDlg.ShowAsync(null, 0);
                    if (moveSrvSelDlg != ContentDialogResult.Primary) break;
                    var bulkMoveSourceStatus = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a source status", "Cancel");
                    if (bulkMoveSourceStatus is null) break;
                    var bulkMoveTargetStatus = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a target status", "Cancel");
                    if (bulkMoveTargetStatus is null) break;
                    var bulkMoveSourceUsage = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a source usage", "Cancel");
                    if (bulkMoveSourceUsage is null) break;
                    var bulkMoveTargetUsage = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a target usage", "Cancel");
                    if (bulkMoveTargetUsage is null) break;
                    if (await DisplayAlertAsync("Bulk Move", $"Are you sure you want to bulk move documents from {bulkMoveSourceStatus.Key}/{bulkMoveSourceUsage.Key} to {moveSrvDlg.VM.SelectedItem.Name} {bulkMoveTargetStatus.Key}/{bulkMoveTargetUsage.Key}?", "Yes", "No"))
                    {
                        SendToast("Move", $"Moving documents");
                        // The source is taken from the navigation parameter's project and
                        // ServiceId plus the source status and usage. The destination is the
                        // picked project, the dialog's service, and the target status and usage.
                        await Context.DocumentClient.BulkMoveAsync(NavigationParameter.Project.Id,
                                                                   NavigationParameter.ServiceId,
                                                                   bulkMoveSourceStatus.Key,
                                                                   bulkMoveSourceUsage.Key,
                                                                   movePnp.project.Id,
                                                                   moveSrvDlg.VM.SelectedItem.Id,
                                                                   bulkMoveTargetStatus.Key,
                                                                   bulkMoveTargetUsage.Key);
                        SendToast("Move", "Complete");
                        // The list is reloaded after the bulk move so that documents moved away on
                        // the server drop out of view.
                        await LoadDocumentsAsync();
                    }
                    movePnp = default;
                    moveSrvDlg = null;
                    bulkMoveSourceStatus = null;
                    bulkMoveTargetStatus = null;
                    bulkMoveSourceUsage = null;
                    bulkMoveTargetUsage = null;
                    break;
                case "CopyTraining":
                    // Copying to training is handled entirely by CopySelectedDocsToTrainingAsync.
                    await CopySelectedDocsToTrainingAsync();
                    break;
                case "Copy":
                    // Copy follows the same steps as Move: checked rows, destination project,
                    // service dialog, target status and usage, then confirmation.
                    var copycheck = GetChecked();
                    if (copycheck == null || copycheck.Count == 0)
                    {
                        SendToast("Copy", "Please check documents to copy.");
                        break;
                    }
                    var copypnp = await BrilaTro.Common.Tools.PickProjectAsync(Context.Projects, "Please select a destination project");
                    if (copypnp.project == null) break;
                    var copysrv = Tools.GetServices(copypnp.project.Services).Distinct().ToObservableCollection();
                    var copysrvdlg = new ServiceSelectDialog("Please select a target service", "Ok", "Cancel");
                    copysrvdlg.VM.LoadServices(NavigationParameter.Project, copysrv);
                    var copySelDlg = await copysrvdlg.ShowAsync(null, 0);
                    if (copySelDlg != ContentDialogResult.Primary) break;
                    var copyTargetStatus = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a target status", "Cancel");
                    if (copyTargetStatus is null) break;
                    var copyTargetUsage = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a target usage", "Cancel");
                    if (copyTargetUsage is null) break;
                    if (await DisplayAlertAsync("Copy", $"Are you sure you want to copy {copycheck.Count} {copyTargetStatus.Key}/{copyTargetUsage.Key} document(s) to {copysrvdlg.VM.SelectedItem.Name}?", "Yes", "No"))
                    {
                        SendToast("Copy", $"Copy documents");
                        // Compared with MoveAsync, the call takes an extra true argument before
                        // the id array.
                        var resp = await Context.DocumentClient.CopyAsync(copypnp.project.Id,
                                                                          copysrvdlg.VM.SelectedItem.Id,
                                                                          copyTargetStatus.Key,
                                                                          copyTargetUsage.Key,
                                                                          true,
                                                                          [.. copycheck.Select(d => d.Id)]);
                        // On a 2xx status only a toast is shown. Unlike Move, Data is left as it
                        // is, so the checked rows stay in the list.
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
                    copyTargetStatus = null;
                    copyTargetUsage = null;
                    break;
                case "CopyBulk":
                    // Bulk copy takes its source service from Service rather than from
                    // NavigationParameter.ServiceId, and it stops when no service is selected.
                    var cbSelSrv = Service;
                    if(cbSelSrv is null)
                    {
                        SendToast("Bulk Copy", "Please select a service.");
                        break;
                    }
                    var copyBpnp = await BrilaTro.Common.Tools.PickProjectAsync(Context.Projects, "Please select a destination project");
                    if (copyBpnp.project == null) break;
                    var copyBsrv = Tools.GetServices(copyBpnp.project.Services);
                    var copyBsrvDlg = new ServiceSelectDialog("Please select a destination service", "Ok", "Cancel");
                    // The destination dialog is loaded with no current service id and a true flag.
                    copyBsrvDlg.VM.LoadServices(NavigationParameter.Project, copyBsrv, null, true);
                    var copyBSelDlg = await copyBsrvDlg.ShowAsync(null, 0);
                    if (copyBSelDlg != ContentDialogResult.Primary) break;
                    var bulkCopySourceStatus = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a source status", "Cancel");
                    if (bulkCopySourceStatus is null) break;
                    var bulkCopyTargetStatus = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a target status", "Cancel");
                    if (bulkCopyTargetStatus is null) break;
                    var bulkCopySourceUsage = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a source usage", "Cancel");
                    if (bulkCopySourceUsage is null) break;
                    var bulkCopyTargetUsage = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a target usage", "Cancel");
                    if (bulkCopyTargetUsage is null) break;
                    if (await DisplayAlertAsync("Bulk Copy", $"Are you sure you want to bulk copy documents from {bulkCopySourceStatus.Key}/{bulkCopySourceUsage.Key} to {copyBsrvDlg.VM.SelectedItem.Name} {bulkCopyTargetStatus.Key}/{bulkCopyTargetUsage.Key}?", "Yes", "No"))
                    {
                        SendToast("Copy", $"Copy documents");
                        // The source is the current project and Service.Id. The destination comes
                        // from the pickers, and a trailing true argument is passed.
                        await Context.DocumentClient.BulkCopyAsync(NavigationParameter.Project.Id,
                                                                   Service.Id,
                                                                   bulkCopySourceStatus.Key,
                                                                   bulkCopySourceUsage.Key,
                                                                   copyBpnp.project.Id,
                                                                   copyBsrvDlg.VM.SelectedItem.Id,
                                                                   bulkCopyTargetStatus.Key,
                                                                   bulkCopyTargetUsage.Key,
                                                                   true);
                        SendToast("Copy", "Completed");
                        // The list is reloaded after the bulk copy has been awaited.
                        await LoadDocumentsAsync();
                    }
                    copyBsrvDlg = null;
                    bulkCopySourceStatus = null;
                    bulkCopyTargetStatus = null;
                    bulkCopySourceUsage = null;
                    bulkCopyTargetUsage = null;
                    break;
                case "BulkClassChange":
                    // The change acts on the current service's documents.
                    if (Service is null)
                    {
                        SendToast("Bulk Category Update", "Please select a service.");
                        break;
                    }
                    var classChangeSourceStatus = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>("Please select a source status", "Cancel");
                    if (classChangeSourceStatus is null) break;
                    var classChangeSourceUsage = await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a source usage", "Cancel");
                    if (classChangeSourceUsage is null) break;
                    // The class types offered in the pickers are limited. Category is always
                    // included, and Training is added only when the source usage is Training; for
                    // example, a Training source usage offers both types.
                    List<ClassType?> list = new List<ClassType?> { ClassType.Category };
                    if (classChangeSourceUsage.Key == UsageType.Training)
                    {
                        list.Add(ClassType.Training);
                    }
                    // The source class picker uses the type list above. A null class in Item2 ends
                    // the command whichever option produced it.
                    var bpccSource = await BrilaTro.Common.Tools.PickClassAsync(Categories, $"Please select a source category for {classChangeSourceUsage.Key}.", "Cancel", "No selection", list.ToArray());
                    string bPccSourceAction = bpccSource.Item1;
                    var bSourceCls = bpccSource.Item2;
                    if (bSourceCls is null) break;
                    // The target class is picked from the same type list as the source, so both
                    // classes come from the same set of types.
                    var bpccTarget = await BrilaTro.Common.Tools.PickClassAsync(Categories, $"Please select a target category for {classChangeSourceUsage.Key}.", "Cancel", "No selection", list.ToArray());
                    string bPccTargetAction = bpccTarget.Item1;
                    var bTargetCls = bpccTarget.Item2;
                    if (bTargetCls is null) break;
                    if (await DisplayAlertAsync("Bulk Category Update", $"Are you sure you want to bulk update documents from {classChangeSourceStatus.Key}/{classChangeSourceUsage.Key} category {bSourceCls.Name} to {bTargetCls.Name}?", "Yes", "No"))
                    {
                        // The server changes the class of matching documents in the current
                        // project and Service.Id, from the source class id to the target class id.
                        await Context.DocumentClient.BulkClassChangeAsync(NavigationParameter.Project.Id,
                                                                          Service.Id,
                                                                          classChangeSourceStatus.Key,
                                                                          classChangeSourceUsage.Key,
                                                                          bSourceCls.Id,
                                                                          bTargetCls.Id);
                        await LoadDocumentsAsync();
                    }
                    classChangeSourceStatus = null;
                    classChangeSourceUsage = null;
                    list = null;
                    bpccSource = default;
                    bSourceCls = null;
                    bpccTarget = default;
                    bTargetCls = null;
                    break;
                case "Parameters":
                    // The page's own document where it was opened for one, else the list's selected row.
                    var paramsDoc = NavigationParameter.Doc ?? SelectedItem;
                    // With neither a page document nor a selected row there is nothing to open, so
                    // only a toast is shown.
                    if (paramsDoc == null)
                    {
                        SendToast(p, "Please select a document");
                        break;
                    }
                    // The busy text includes the service name when Service is set and leaves it
                    // empty otherwise.
                    SetBusy($"Open {Service?.Name} document {paramsDoc.Filename} values");
                    var userId = UserId ?? CurrentUserId;
                    // The project is copied into a local so it can be passed by ref to DeepClone,
                    // the same as paramsDoc.
                    var paramsProject = NavigationParameter.Project;
                    // The parameters page is opened in a new tab for the chosen document, carrying
                    // the current service id and simple-view flag.
                    PushTab<DocumentsParamsPage, DocumentsParamsNavigation>(new DocumentsParamsNavigation(userId) { Project = BrilaTro.Helpers.Tools.DeepClone(ref paramsProject), ServiceId = NavigationParameter.ServiceId, Doc = BrilaTro.Helpers.Tools.DeepClone(ref paramsDoc), IsSimpleView = NavigationParameter.IsSimpleView });
                    HideBusy();
                    break;
                case "View":
                    // The page's own document comes before the grid selection, and the same
                    // expression picks the document that is viewed below.
                    if ((NavigationParameter.Doc ?? SelectedItem) == null)
                    {
                        SendToast(p, "Please select a document to view");
                        break;
                    }
                    await ViewDocumentAsync(NavigationParameter.Doc ?? SelectedItem);
                    break;
                case "Edit":
                    if ((NavigationParameter.Doc ?? SelectedItem) == null)
                    {
                        SendToast(p, "Please select a document to edit");
                        break;
                    }
                    // Edit uses the same document choice and guard as View.
                    await EditDocumentAsync(NavigationParameter.Doc ?? SelectedItem);
                    break;
                case "ShowHierarchy":
                    // No null guard here; a missing document is passed on to
                    // CommandShowDocumentHierarchyActionAsync as null.
                    await CommandShowDocumentHierarchyActionAsync(NavigationParameter.Doc ?? SelectedItem);
                    break;
                case "ShowNodeResults":
                    // SelectedNode is a hierarchy node, and its Data is passed on, or null when no
                    // node is selected.
                    await ShowResultsAsync(SelectedNode?.Data);
                    break;
                case "ViewNode":
                    // When no node is selected, the first node of DocHierarchy is used, or null if
                    // the hierarchy is null or empty.
                    await ViewDocumentNodeAsync(SelectedNode ?? DocHierarchy?.FirstOrDefault());
                    break;
                case "Parent":
                    // The parent id comes from the page's own document first, then from the
                    // selected row. For example, with no page document and a selected row whose
                    // MasterId is 42, document 42 is fetched.
                    int? parentId = null;
                    if (NavigationParameter.Doc?.MasterId is not null)
                    {
                        parentId = NavigationParameter.Doc.MasterId;
                    }
                    else if (SelectedItem?.MasterId is not null)
                    {
                        parentId = SelectedItem.MasterId;
                    }
                    if (!parentId.HasValue)
                        break;
                    SetBusy($"Find {Service?.Name} document {parentId}");
                    // The parent is fetched by id, and its filename from pr.Result is shown in the
                    // next busy text.
                    var pr = await Context.DocumentClient.GetDocumentAsync(parentId);
                    SetBusy($"Open {Service?.Name} document {pr.Result?.Filename}");
                    var parentProject = NavigationParameter.Project;
                    var parentCategories = NavigationParameter.ParameterCategories;
                    // The parent opens as its own documents page with the same project, service,
                    // categories and simple-view flag. Its Doc is the fetched parent converted to
                    // a view model.
                    var doc = new DocumentsNavigation(UserId ?? CurrentUserId) 
                    { 
                        Project = BrilaTro.Helpers.Tools.DeepClone(ref parentProject), 
                        ServiceId = NavigationParameter.ServiceId, 
                        Doc = BrilaTro.Common.Tools.GetDocumentViewModel(pr.Result), 
                        ParameterCategories = BrilaTro.Helpers.Tools.DeepClone(ref parentCategories),
                        IsSimpleView = NavigationParameter.IsSimpleView
                    };
                    PushTab<DocumentsPage, DocumentsNavigation>(doc);
                    HideBusy();
                    break;
                case "ShowParentHierarchy":
                    // Only the page's own document is used here; the grid selection is not
                    // consulted.
                    await ShowInHierarchyAsync(NavigationParameter.Doc);
                    break;
                case "Back":
                    // The flow view goes back as it does when its hierarchy is empty.
                    Pop();
                    break;
                case "Process":
                    // Only a document whose Usage is Recording becomes the target, with the page's
                    // own document checked before the selected row. If neither qualifies, null is
                    // passed on.
                    BrilaTro.API.DocumentViewModel target = null;
                    if (NavigationParameter.Doc is not null && NavigationParameter.Doc.Usage == UsageType.Recording)
                    {
                        target = NavigationParameter.Doc;
                    }
                    else if(SelectedItem is not null && SelectedItem.Usage == UsageType.Recording)
                    {
                        target = SelectedItem;
                    }
                    // ProcessDocument is called without await, and the list is refreshed right
                    // after it returns.
                    ProcessDocument(in target);
                    await RefreshAsync(true);
                    break;
                case "PreProcessing":
                    // Both pre- and post-processing use one helper, told apart only by the action
                    // name and prompt passed in.
                    await ProcessPrePostServiceAsync("ExecuteBeforeProcess", "Please select a pre-processing sevice to execute");
                    break;
                case "PostProcessing":
                    await ProcessPrePostServiceAsync("ExecuteAfterProcess", "Please select a post-processing sevice to execute");
                    break;
                case "ProcessChecked":
                    await ProcessCheckedDocumentsAsync();
                    break;
                case "Train":
                    // Training needs a current service; without one, a toast names the project and
                    // the command stops.
                    if (Service is null)
                    {
                        SendToast("Service Type", $"Service type not set for training {NavigationParameter.Project.Name}");
                        break;
                    }
                    await DataGridTrainAsync();
                    break;
                case "AnalyzeLayout":
                    if (Service is null)
                    {
                        SendToast("Service Type", $"Service type not set for pre-training {NavigationParameter.Project.Name}");
                        break;
                    }
                    // Layout analysis has the same service guard as training, with a false
                    // argument passed to AnalyzeAsync.
                    await AnalyzeAsync(false);
                    break;
                case "Verify":
                    // Verification uses only the grid's SelectedItem, which may be null.
                    await VerifyDocAsync(SelectedItem);
                    break;
                // All three keys call the same toggle. Neither StartRecord nor StopRecord forces a
                // particular recording state here.
                case "StartRecord":
                case "StopRecord":
                case "Record":
                    await RecordToggleAsync();
                    break;
                case "ExportToExcel":
                    await ExportToExcelAsync();
                    break;
                case "FlagTesting":
                    // The checked rows go unguarded to the flagging helpers, which handle null or
                    // empty lists themselves; the same applies to unflagging below.
                    await FlagForTestingAsync(GetChecked());
                    break;
                case "UnflagTesting":
                    await UnflagForTestingAsync(GetChecked());
                    break;
                case "CreateWorkItem":
                    // Work items are created from the checked rows, with no empty-list guard in
                    // this case.
                    await CreateWorkItemForDocumentsAsync(GetChecked());
                    break;
                // This key must match the sender's command string exactly as it is spelled here.
                case "RerunAllVerifcations":
                    await RerunAllVerificationsAsync(GetChecked());
                    break;
                default:
                    // Any key not matched above is passed to the base view model's handler.
                    await base.CommandActionAsync(p);
                    break;
            }
        }
    }
}
