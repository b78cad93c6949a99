/*
 * Handles document commands for the documents page view model: opening a document's master in a
 * new tab, saving edited preview bytes, deleting a page, and deleting, restoring, updating or
 * reclassifying documents. It also opens or saves documents locally and uploads picked files. Most
 * operations call Context.DocumentClient and treat any 2xx status code as success, then update the
 * shared Data collection or the SelectedPreview state and report through SendToast. Longer
 * commands bracket their work with SetBusy and HideBusy, and caught exceptions go to AddError
 * rather than being rethrown. NavigationParameter supplies the user, project, service, usage
 * filter and view mode that new tabs and child lookups reuse.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Controls;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.DependencyInjection;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Windows.Storage;
using DocumentViewModel = BrilaTro.API.DocumentViewModel;
using DocumentDataViewModel = BrilaTro.API.DocumentDataViewModel;
using Tools = BrilaTro.Common.Tools;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentsViewModel : BasePersistenceDataViewModel<BrilaTro.Common.ViewModels.DocumentViewModel, DocumentsNavigation>
{
    /// <summary>
    /// Opens the document's master in a new documents tab, filtered to that one document with its
    /// children not loaded; nothing happens when MasterId is null.
    /// </summary>
    public async Task CommandNavToParent(DocumentViewModel d)
    {
        try
        {
            var documentId = d.MasterId;
            if (documentId != null)
            {
                SetBusy($"Finding document: {documentId}");

                var response = await Context.DocumentClient.GetDocumentAsync(documentId);

                SetBusy($"Opening document {response.Result?.Filename}");

                // The tab's user falls back from UserId to CurrentUserId, and its project is
                // fetched by the master's ProjectId, so the new tab shows the master within its
                // own project.
                var nav = new DocumentsNavigation(UserId ?? CurrentUserId)
                {
                    Project = await Context.GetProjectAsync(UserId ?? CurrentUserId, response.Result.ProjectId)
                };


                // These settings narrow the new tab to the master itself: FilterDocId selects it,
                // LoadChildren false keeps its children out, and FilterUsage matches its usage.
                nav.ServiceId = response.Result.ServiceId;
                nav.FilterDocId = response.Result.Id;
                nav.LoadChildren = false;
                nav.FilterUsage = response.Result.Usage;

                // The simple-view mode carries over from this tab to the new one.
                nav.IsSimpleView = NavigationParameter.IsSimpleView;
                PushTab<DocumentsPage, DocumentsNavigation>(nav);

                HideBusy();
            }
        }
        catch (Exception e)
        {
            // HideBusy runs here too, so the busy indicator clears when the lookup or the
            // navigation throws.
            AddError(e);
            HideBusy();
        }
    }

    /// <summary>
    /// After the user confirms, stores the edited bytes s in the selected preview and uploads them
    /// as its blob; declining leaves the preview data unchanged.
    /// </summary>
    public async Task CommandSaveDocActionAsync(byte[] s)
    {
        SetBusy($"Save {SelectedPreview.Doc.Filename}");
        try
        {
            var result = await DisplayAlertAsync("Save Document", "Are you sure you want to save the document?", "Yes", "No");
            if (result)
            {
                // The preview data is replaced before the upload, so it holds the new bytes
                // whatever the upload returns.
                SelectedPreview.Preview.Data = s;

                var putResult = await Context.DocumentClient.UpdateBlobAsync(UserId ?? CurrentUserId, SelectedPreview.Preview);
                if (putResult.StatusCode >= 200 && putResult.StatusCode < 300)
                {
                    SendToast("Document Saved", "Document saved successfully");
                }
                else
                {
                    SendToast("Document Not Saved", "Could not save the document, please try again later.");
                }
            }
        }
        catch (Exception e)
        {
            AddError(e);
        }
        // This sits outside the try, so the busy state clears after success, refusal or an
        // exception.
        HideBusy();
    }

    /// <summary>
    /// Removes one page, given as a 1-based PageNumber, from the selected preview's document after
    /// confirmation, then reloads the preview from the returned data.
    /// </summary>
    public async Task CommandDeleteDocPageActionAsync(PageInfo pageInfo)
    {
        // A document with zero or one pages is refused before any prompt is shown.
        if (pageInfo.PageCount == 1 || pageInfo.PageCount == 0)
        {
            SendToast("Delete Page Failed", $"Cannot delete the only page in the document.");
            return;
        }
        // Example: with PageCount 4, page numbers 1 to 4 pass, while 0 or 5 is refused.
        if (pageInfo.PageNumber < 1 || pageInfo.PageNumber > pageInfo.PageCount)
        {
            SendToast("Delete Page Failed", $"Please select a valid page number.");
            return;
        }

        SetBusy($"Delete Page {SelectedPreview.Doc.Filename} - {pageInfo.PageNumber}");
        var result = await DisplayAlertAsync("Delete Document Page", $"Are you sure you want to delete page number {pageInfo.PageNumber}?", "Yes", "No");
        if (result)
        {
            // The page is removed from the master document when there is one, otherwise from the
            // document itself, and the page list is zero-based, so page 3 is sent as index 2.
            var deletePageResult = await Context.DocumentClient.DeletePagesAsync(SelectedPreview.Doc.MasterId ?? SelectedPreview.Doc.Id, UsageType.Unspecified, DocumentStatus.Processed, OperationOption.ForceUpdate, [pageInfo.PageNumber - 1]);
            if (deletePageResult.StatusCode >= 200 && deletePageResult.StatusCode < 300)
            {
                // The local cache folders of both the master and the document are cleared, so
                // stale page renders are not reused.
                await Helpers.Tools.ClearDocumentsChacheFolder(SelectedPreview.Doc.MasterId);
                await Helpers.Tools.ClearDocumentsChacheFolder(SelectedPreview.Doc.Id);

                SelectedPreview.Preview.Data = deletePageResult.Result.Data;
                // A new stream over the returned bytes replaces the displayed document, so the
                // view shows it without the deleted page.
                SelectedPreviewDocStream = new MemoryStream(SelectedPreview.Preview.Data);

                SendToast("Document Saved", "Document saved successfully");
            }
            else
            {
                SendToast("Document Not Saved", "Could not save the document, please try again later.");
            }
        }
        HideBusy();
    }

    /// <summary>
    /// Refreshes the custom labelling statistics whenever Categories changes while custom labelling
    /// is on; the task is started and not awaited.
    /// </summary>
    protected override void PersistenceProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        base.PersistenceProjectPropertyChanged(sender, e);
        switch (e.PropertyName)
        {
            case nameof(Categories):
                if (_isCustomLabelling)
                    _ = LoadCustomLabellingStatisticsAsync(NavigationParameter.FilterUsage ?? default, NavigationParameter.FilterStatuses);
                break;
        }
    }

    public string GetClassName(int? classId)
    {
        // Returns null when Categories is null or when no category has the given Id.
        return Categories?.FirstOrDefault(c => c.Id == classId)?.Name;
    }

    /// <summary>
    /// When doc has a MasterId, opens the master in a new tab with the same navigation settings as
    /// CommandNavToParent; otherwise it shows doc's own results.
    /// </summary>
    public async Task ShowResultsAsync(DocumentViewModel doc)
    {


        if (doc.MasterId.HasValue)
        {
            SetBusy("Finding the parent document...");

            var response = await Context.DocumentClient.GetDocumentAsync(doc.MasterId);

            SetBusy($"Opening parent document {response.Result?.Filename}...");

            var nav = new DocumentsNavigation(UserId ?? CurrentUserId)
            {
                Project = await Context.GetProjectAsync(UserId ?? CurrentUserId, response.Result.ProjectId)
            };


            nav.ServiceId = response.Result.ServiceId;
            nav.FilterDocId = response.Result.Id;
            nav.LoadChildren = false;
            nav.FilterUsage = response.Result.Usage;

            nav.IsSimpleView = NavigationParameter.IsSimpleView;
            PushTab<DocumentsPage, DocumentsNavigation>(nav);

            HideBusy();
        }
        else
        {
            // The document's own results open in the results tab.
            await ResultDocAsync(doc);
        }
    }


    /// <summary>
    /// Opens a hierarchy tab for doc that carries deep copies of the project and the document
    /// rather than the objects this view model holds.
    /// </summary>
    public async Task CommandShowDocumentHierarchyActionAsync(DocumentViewModel doc)
    {
        // Awaiting an already completed task is the method's only await.
        await Task.FromResult(true);
        var project = NavigationParameter?.Project;
        // The hierarchy tab gets its own copies of the project and document, as the params view
        // model's command does.
        PushTab<DocumentsHierarchyPage, DocumentsNavigation>(new DocumentsNavigation(UserId ?? CurrentUserId)
        {
            Project = BrilaTro.Helpers.Tools.DeepClone(ref project),
            ServiceId = NavigationParameter.ServiceId,
            Doc = BrilaTro.Common.Tools.GetDocumentViewModel(BrilaTro.Helpers.Tools.DeepClone(ref doc)),
            IsSimpleView = NavigationParameter.IsSimpleView
        });
    }

    /// <summary>
    /// Sets Title and Heading from the navigation parameters, passing each through Cleanup so that
    /// null parts leave no doubled or edge spaces; a document heading also names its usage.
    /// </summary>
    protected virtual void SetHeadings()
    {
        // overrides the title and heading with the caller's provided data.
        if (NavigationParameter.OverrideDefaultTitle)
        {
            // With OverrideDefaultTitle set, the caller's Title is used for both, and InfoMessage
            // is left as it is.
            Title = Cleanup(NavigationParameter.Title);
            this.Heading = Cleanup(NavigationParameter.Title);
            return;
        }

        // Setting the title
        if (NavigationParameter?.Doc != null)
        {
            Title = Cleanup($"Document: {NavigationParameter.Doc.Filename}");
            this.Heading = Cleanup($"{NavigationParameter.Doc.Usage} Document: {NavigationParameter.Doc.Filename}");
        }
        else
        {
            // Example: with Service and FilterUsage both null, "Documents:  " becomes "Documents:"
            // after Cleanup.
            Title = Cleanup($"Documents: {Service?.Name} {NavigationParameter.FilterUsage}");
            this.Heading = Cleanup($"{Service?.Name} {NavigationParameter.FilterUsage} Documents");
        }


        // If the info snippet is blank, populate it with a standard message
        if (string.IsNullOrWhiteSpace(InfoMessage))
        {
            // InfoMessage is filled only when blank, so a message that is already set is kept.
            InfoMessage = Cleanup($"{NavigationParameter.FilterUsage} Documents for {Service?.Name}, {Service?.Description}");
        }
    }


    /// <summary>
    /// Collapses runs of spaces into single spaces and trims the result; null and empty strings are
    /// returned unchanged.
    /// </summary>
    private static string Cleanup(string s)
    {
        if (string.IsNullOrEmpty(s)) return s;
        // A single Replace pass can leave new double spaces: "A   B " first becomes "A  B ", then
        // "A B ", and the trim gives "A B".
        do
        {
            s = s.Replace("  ", " ");
        } while (s.Contains("  "));
        return s.Trim();
    }

    /// <summary>
    /// Deletes one document by Id and removes it from Data only on success, with no busy state or
    /// toast.
    /// </summary>
    protected virtual async Task DeleteDocumentAsync(DocumentViewModel doc)
    {
        try
        {
            // The three null arguments are passed as they stand, and failures are only logged.
            // The row leaves the list after a 2xx reply, as in DeleteDocumentsAsync.
            var docResult = await Context.DocumentClient.DeleteAsync(doc.Id, null, null, null);
            if (docResult.StatusCode >= 200 && docResult.StatusCode < 300)
                Data.Remove(doc as BrilaTro.Common.ViewModels.DocumentViewModel);

        }
        catch (Exception e)
        {
            AddError(e);
        }
    }

    /// <summary>
    /// Deletes all given documents in one request and removes them from Data only on a 2xx reply;
    /// any other status leaves the list unchanged and sends no toast.
    /// </summary>
    protected virtual async Task DeleteDocumentsAsync(List<BrilaTro.Common.ViewModels.DocumentViewModel> docs)
    {
        SetBusy("Deleting documents...");
        try
        {
            var ids = docs.Select(d => d.Id).ToList();

            var docResult = await Context.DocumentClient.DeleteMultiAsync(ids);

            if (docResult.StatusCode >= 200 && docResult.StatusCode < 300)
            {
                docs.ForEach(f => Data.Remove(f));
                SendToast($"Delete Documents", $"{docs.Count} document(s) deleted...");
            }
        }
        catch (Exception e)
        {
            AddError(e);
        }

        HideBusy();
    }

    /// <summary>
    /// Restores documents one at a time, so a failed restore is recorded without stopping the rest,
    /// and the failures are counted in the final toast.
    /// </summary>
    protected virtual async Task RestoreDocumentsAsync(List<BrilaTro.Common.ViewModels.DocumentViewModel> docs)
    {
        var failedDocs = new List<BrilaTro.Common.ViewModels.DocumentViewModel>();
        try
        {
            var restoreCount = 1;
            var ids = docs.Select(d => d.Id).ToList();
            foreach (var id in ids)

            {
                // Progress stays below 100 during the loop: with three documents it reports 25, 50
                // and 75.
                SetProgress(restoreCount * 100 / (ids.Count + 1), "Restoring documents...");

                try
                {
                    // The restore can be cancelled through CancelAll; a SwaggerException marks the
                    // document as failed and the loop continues.
                    var result = await Context.DocumentClient.UnDeleteAsync(id, null, null, true, CancelAll.Token);

                    if (result.StatusCode >= 200 && result.StatusCode < 300)
                    {
                        var docp = Data.FirstOrDefault(d => d.Id == id);

                        docp = Tools.GetDocumentViewModel(result.Result);
                    }
                    else
                    {
                        // A non-2xx reply also marks the document as failed.
                        failedDocs.Add(docs.FirstOrDefault(d => d.Id == id));
                    }
                }
                catch (SwaggerException)
                {
                    failedDocs.Add(docs.FirstOrDefault(d => d.Id == id));
                }

                restoreCount++;
            }
        }
        catch (Exception e)
        {
            // Any other exception stops the remaining restores and is logged.
            AddError(e);
        }

        if (failedDocs.Count > 0)
        {
            SendToast($"Restore Documents", $"{docs.Count - failedDocs.Count} document(s) restored. {failedDocs.Count} document(s) failed to restore.");
        }
        else
        {
            SendToast($"Restore Documents", $"{docs.Count - failedDocs.Count} document(s) restored...");
        }

        HideBusy();
    }

    /// <summary>
    /// Sends doc to the server and, when updateChildren is set, each child as well, first loading
    /// the children if the held list is missing or shorter than LinkedDocsCount.
    /// </summary>
    protected virtual async Task UpdateDocumentAsync(DocumentViewModel doc, bool updateChildren = false)
    {
        try
        {
            var result = await Context.DocumentClient.UpdateAsync(doc);

            if (updateChildren)
            {
                if (doc.Documents == null || doc.Documents.Count < doc.LinkedDocsCount)
                    doc.Documents = await GetChildrenDocsAsync(doc, NavigationParameter.FilterUsage);

                // Children are updated one at a time in order; an exception stops the remaining
                // updates and is shown in a toast.
                foreach (DocumentViewModel item in doc.Documents)
                {
                    await Context.DocumentClient.UpdateAsync(item);
                }
            }
        }
        catch (Exception e)
        {
            AddError(e);
            SendToast("Update Error", "Error updating document.  " + e.Message);
        }
    }

    /// <summary>
    /// Sets the class id and its looked-up name on doc before saving through UpdateDocumentAsync; a
    /// class id with no matching category gets a null name.
    /// </summary>
    protected virtual async Task UpdateDocumentClassAsync(BrilaTro.Common.ViewModels.DocumentViewModel doc, int? newClassId, bool updateChildren = false)
    {
        try
        {
            doc.ClassId = newClassId;
            doc.ClassName = GetClassName(newClassId);
            if (updateChildren)
            {
                if (doc.Documents == null || doc.Documents.Count < doc.LinkedDocsCount)
                    doc.Documents = await GetChildrenDocsAsync(doc, NavigationParameter.FilterUsage);
                foreach (var itemT in doc.Documents)
                {
                    var item = Tools.GetDocumentViewModel(itemT);

                    item.ClassId = newClassId;
                    item.ClassName = GetClassName(newClassId);

                }
            }

            await UpdateDocumentAsync(doc, updateChildren);
        }
        catch (Exception e)
        {
            AddError(e);
            SendToast("Update Error", "Error updating document.  " + e.Message);
        }
    }

    /// <summary>
    /// Hands doc to the shared save-as helper with the View action; errors are logged and shown in
    /// a toast.
    /// </summary>
    protected virtual async Task ViewDocumentAsync(DocumentViewModel doc)
    {
        try
        {
            await BrilaTro.Common.Tools.PromptForSaveAsDocumentAsync(Context, doc, Service, DocumentAction.View);
        }
        catch (Exception e)
        {
            AddError(e);
            SendToast("View Error", "Error updating document.  " + e.Message);
        }
    }


    /// <summary>
    /// Finds the data for a tree node among the data of its master, or of the node itself when it
    /// has no master, and opens it with the operating system.
    /// </summary>
    protected virtual async Task ViewDocumentNodeAsync(DocumentTreeNode node)
    {
        try
        {
            var response = await Context.DocumentClient.GetDataAsync(node.MasterId ?? node.Id, null);
            // Matching tries the data's own Id, then its DocumentId against the node, then its
            // DocumentId against the master, and takes the first hit.
            var docdata = response.Result.FirstOrDefault(dd => dd.Id == node.Id);
            if (docdata == null)
                docdata = response.Result.FirstOrDefault(dd => dd.DocumentId == node.Id);
            if (docdata == null)
                docdata = response.Result.FirstOrDefault(dd => dd.DocumentId == node.MasterId);


            if (docdata == null)
            {
                SendToast("Error", "No document data.");
                return;
            }

            // This fallback name joins the master id and the node id and is kept when no document
            // record comes back.
            string filename = $"{node.MasterId}_{node.Id}.{Tools.ContentTypeToExt(docdata.ContentType)}";
            {
                var docResp = await Context.DocumentClient.GetDocumentAsync(docdata.DocumentId);

                if (docResp.Result != null)
                {
                    // When the record is found, the name becomes the node id plus the record's
                    // file name without its extension, passed through MakeFileName, with the
                    // extension derived from the content type.
                    filename = $"{node.Id}_{Utilities.MakeFileName(Path.GetFileNameWithoutExtension(docResp.Result.Filename), string.Empty)}.{Tools.ContentTypeToExt(docdata.ContentType)}";
                }
            }
            // Collapses a doubled dot between the name and the extension into one.
            filename = filename.Replace("..", ".");

            await Helpers.Tools.OsOpenFileAsync(filename, docdata?.Data);
        }
        catch (Exception e)
        {
            AddError(e);
            SendToast("View Error", "Error opening document.  " + e.Message);
        }
    }


    /// <summary>
    /// Works like ViewDocumentAsync but passes the Save action.
    /// </summary>
    protected virtual async Task SaveDocumentToDiskAsync(DocumentViewModel doc)
    {
        try
        {
            await BrilaTro.Common.Tools.PromptForSaveAsDocumentAsync(Context, doc, Service, DocumentAction.Save);
        }
        catch (Exception e)
        {
            AddError(e);
            SendToast("View Error", "Error saving document.  " + e.Message);
        }
    }

    /// <summary>
    /// Downloads all given documents through the shared helper while busy; the completion toast is
    /// sent only when no exception occurs.
    /// </summary>
    protected virtual async Task SaveDocumentsToDiskAsync(List<BrilaTro.Common.ViewModels.DocumentViewModel> docs)
    {
        SetBusy("Downloading Documents...");

        try
        {
            await BrilaTro.Common.Tools.DownloadDocumentsAsync(docs, Context, Service, DocumentAction.Save);
            SendToast("Document Download Complete", "");
        }
        catch (Exception e)
        {
            AddError(e);
            SendToast("View Error", "Error saving document.  " + e.Message);
        }

        HideBusy();
    }

    /// <summary>
    /// Uploads each picked file as a new Unprocessed document in the current service and project,
    /// with the optional class, and adds each record the server returns to Data.
    /// </summary>
    public async Task UploadDocumentsAsync(IReadOnlyList<StorageFile> files, int? docClassId = null)
    {
        try
        {
            // A null or empty selection shows a toast and uploads nothing.
            if (files == null || !files.Any())
            {
                SendToast("Upload Error", "No Files");
                return;
            }


            foreach (var file in files)
            {
                var doc = new DocumentViewModel();
                doc.ServiceId = Service.Id;

                doc.ProjectId = NavigationParameter.Project.Id;
                doc.Filename = file.Name;
                doc.ClassId = docClassId;
                doc.Status = DocumentStatus.Unprocessed;

                DocumentViewModel? docp;
                Stream stream;

                if (file.ContentType == "application/pdf")
                {
                    DocumentDataViewModel d = new DocumentDataViewModel { ContentType = file.ContentType };
                    stream = await file.OpenStreamForReadAsync();
                    // The whole file is read into memory, with the array sized from the stream
                    // length cast to int.
                    d.Data = new byte[(int)stream.Length];
                    stream.Position = 0;
                    stream.ReadExactly(d.Data);

                    // A null reply leaves the file out of Data, and the loop goes on to the next
                    // file.
                    docp = await Context.DocumentClient.AddFileOnlyAsync(doc, d);
                    if (docp != null)
                    {
                        Data.Add(Tools.GetDocumentViewModel(docp));
                    }
                }
                else if (file.ContentType == "image/png" || file.ContentType == "image/jpg" || file.ContentType == "image/jpeg" || file.ContentType == "image/gif")
                {
                    // Only for images is ContentType set on the document record as well as on its
                    // data.
                    doc.ContentType = file.ContentType;
                    DocumentDataViewModel d = new DocumentDataViewModel { ContentType = file.ContentType };
                    stream = await file.OpenStreamForReadAsync();
                    d.Data = new byte[(int)stream.Length];
                    stream.Position = 0;
                    stream.ReadExactly(d.Data);

                    docp = await Context.DocumentClient.AddFileOnlyAsync(doc, d);
                    if (docp != null)
                    {
                        Data.Add(Tools.GetDocumentViewModel(docp));
                    }
                }
                else
                {
                    // Other types are sent like PDFs: read into memory and added with the record.
                    DocumentDataViewModel d = new DocumentDataViewModel { ContentType = file.ContentType };
                    stream = await file.OpenStreamForReadAsync();
                    d.Data = new byte[(int)stream.Length];
                    stream.Position = 0;
                    stream.ReadExactly(d.Data);

                    docp = await Context.DocumentClient.AddFileOnlyAsync(doc, d);
                    if (docp != null)
                    {
                        Data.Add(Tools.GetDocumentViewModel(docp));
                    }
                }
            }

            SendToast("Upload", $"Added {files.Count} file(s)...");
            this.HideBusy();
        }
        catch (Exception e)
        {
            // An exception stops the remaining uploads, and files added before it stay in Data.
            AddError(e);
            SendToast("Upload", $"Error uploading file(s) " + e.Message);
        }
    }

}
