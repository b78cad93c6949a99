/*
 * Loads a page of documents into this list view model, mirrors it into a display collection,
 * optionally builds one image preview per document, and exposes the per-row command handlers.
 * GetAndBuildDocumentsAsync swaps Data for a fresh collection and subscribes
 * Data_CollectionChanged so that adds and removes are copied into DisplayData. It then fills Data
 * from GetDocumentsAsync and stops if Data has been replaced by a newer load. LoadDocumentsAsync
 * cancels the earlier load's token source and starts the build and summary without awaiting them.
 * LoadAllPreviewsAsync walks Data, resolves each document's layout document and keeps one preview
 * per document id.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Models;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using DorsaFen;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Windows.System;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using ApiDocumentViewModel = BrilaTro.API.DocumentViewModel;
using Tools = BrilaTro.Common.Tools;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentsViewModel : BasePersistenceDataViewModel<DocumentViewModel, DocumentsNavigation>
    {
        /// <summary>
        /// Reads document data of the requested types for doc, converts it, loads preview images
        /// and wraps each item that produced an image. A null doc returns an empty collection and
        /// never touches the busy indicator. imagesCount is passed on as imagesSkip.
        /// </summary>
        public virtual async Task<ObservableCollection<DocumentPreviewViewModel>> LoadPreviewsAsync(ApiDocumentViewModel doc,
            int? imagesCount = null, List<DocumentDataType?> ddtypes = null, bool showBusy = true)
        {
            if (doc == null)
            {
                return new ObservableCollection<DocumentPreviewViewModel>();
            }

            if (showBusy)
            {
                SetBusy($"Get preview data {doc.Filename}");
            }

            if (ddtypes == null)
            {
                // With no types given, only image data is requested.
                ddtypes = [DocumentDataType.Image];
            }

            var ddts = await Tools.GetDocumentDataAsync(Context, doc, ddtypes, imagesSkip: imagesCount);
            var ddsvm = DocumentDataViewModel.Convert(ddts);
            var resultdds = await Tools.LoadPreviewImagesAsync(ddsvm, ddtypes);

            // Items without a PreviewImage are dropped, so the result can be empty even when data
            // exists. Doc comes from NavigationParameter.Doc rather than from doc, which is why
            // LoadAllPreviewsAsync overwrites it.
            ObservableCollection<DocumentPreviewViewModel> result = resultdds
                .Where(p => p.PreviewImage != null)
                .Select(r => new DocumentPreviewViewModel()
                {
                    Doc = NavigationParameter.Doc, Preview = r
                }).ToObservableCollection();

            if (showBusy)
            {
                HideBusy();
            }

            return result;
        }

        /// <summary>
        /// Rebuilds DocPreviews from the documents in Data while PreviewsLoading is true. HideBusy
        /// and the flag reset come after the catch, so they also run when an exception was caught.
        /// </summary>
        public virtual async Task LoadAllPreviewsAsync(bool filterbyCategory = false, int? previewPagesCount = null,
            string? trainingfilenamepostfix = null)
        {
            PreviewsLoading = true;
            SetBusy("Load all preview data");
            try
            {
                var cnt = 0;
                DocPreviews = new ObservableCollection<DocumentPreviewViewModel>();
                await foreach (var d in Data.ToAsyncEnumerable())
                {
                    // cnt counts every document, filtered or not, so progress follows the position
                    // in Data. For example, the 5th of 20 documents shows 100f * 5 / 20 = 25%.
                    cnt++;

                    // Only documents whose status is in FilterStatuses get a preview. With
                    // filterbyCategory set and a category chosen, documents of other classes are
                    // also skipped.
                    if (NavigationParameter.FilterStatuses.Contains(d.Status))
                    {
                        if (filterbyCategory &&
                            NavigationParameter.FilterCategory != null &&
                            d.ClassId != (NavigationParameter.FilterCategory?.Id ?? -1))
                        {
                            continue;
                        }

                        SetProgress(100f * cnt / Data.Count, "Loading " + d.Filename);

                        // Only the layout document of the returned pair is used. UserId falls back
                        // to CurrentUserId when it is null.
                        var (Doc, LayoutDoc) = await BrilaTro.Common.Tools.GetLabelDocsAsync(Context, UserId ?? CurrentUserId,
                            NavigationParameter.Project, Service,
                            null, d);

                        var trainingdoc = LayoutDoc;
                        if (trainingdoc != null)
                        {
                            // The inner call shows its own busy message only while no preview has
                            // been added yet.
                            var LO = await LoadPreviewsAsync(trainingdoc, previewPagesCount, showBusy: DocPreviews.Count == 0);
                            if (LO != null && LO.ToList().Count > 0)
                            {
                                // Only the first preview is kept, and its Doc and LayoutDoc are
                                // set to the list document and its layout document.
                                var p = LO.FirstOrDefault();
                                p.Doc = d;
                                p.LayoutDoc = trainingdoc;

                                // A document id already present in DocPreviews is not added again,
                                // so each document appears at most once.
                                if (DocPreviews.FirstOrDefault(p => p.Doc.Id == d.Id) == null)
                                {
                                    DocPreviews.Add(p);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Exceptions whose message contains this text are ignored with no report. All
                // others are sent to the user and logged.
                if (!ee.Message.Contains("collection was modified", StringComparison.OrdinalIgnoreCase))
                {
                    SendException("Load Previews",
                        "An exception occurred while loading document previews. Please check the Error log for more information.");
                    AddError(ee);
                }
            }

            HideBusy();
            PreviewsLoading = false;
        }

        /// <summary>
        /// Reloads the stored page. The page size is capped at TotalCount, so PageSize 50 with
        /// TotalCount 12 requests 12.
        /// </summary>
        public virtual async Task LoadDocumentsAsync(bool updateSummary = true, bool loadPreviews = false, int? previewPagesCount = null)
        {
            if (Disposed)
            {
                return;
            }
            await LoadDocumentsAsync(NavigationParameter.PageIndex,
                NavigationParameter.PageSize <= NavigationParameter.TotalCount
                    ? NavigationParameter.PageSize
                    : NavigationParameter.TotalCount, updateSummary, loadPreviews, previewPagesCount);
        }

        public virtual async Task LoadDocumentsAsync(int? pageIndex, int? pageSize, bool updateSummary = true, bool loadPreviews = false, int? previewPagesCount = null)
        {
            // Signals the token source of a previous load, which was handed to SetBusy, if it has
            // not already been cancelled.
            if (_cancelLoadTokenSource is { IsCancellationRequested: false })
            {
                _cancelLoadTokenSource.Cancel();
            }

            if (Disposed)
            {
                return;
            }

            // Neither call is awaited, so documents and summary load concurrently and this method
            // returns before they finish. The await on Task.FromResult only keeps the method
            // async.
            GetAndBuildDocumentsAsync(pageIndex, pageSize, loadPreviews, previewPagesCount);

            if (updateSummary)
            {
                LoadSummaryAsync();
            }

            await Task.FromResult(true);
        }

        /// <summary>
        /// Replaces DocHierarchy with a one-element list holding the root node built from the
        /// server hierarchy. A null doc sets it to an empty list.
        /// </summary>
        public async Task LoadDocumentHierarchyAsync(ApiDocumentViewModel doc)
        {
            if (NavigationParameter == null || NavigationParameter.Disposing)
            {
                return;
            }

            var r = new List<DocumentTreeNode>();
            if (doc != null)
            {
                var l = await Context.DocumentClient.GetHierarchyAsync(doc.Id);
                var dt = BrilaTro.API.Tools.CreateDocumentHierarchy(l.Result);
                r = new List<DocumentTreeNode>() { dt };
            }

            DocHierarchy = r;
        }

        /// <summary>
        /// Reloads with the stored page index and size, uncapped, with the summary update on and
        /// previews off.
        /// </summary>
        public virtual async Task LoadDocumentsPagingAsync()
        {
            await LoadDocumentsAsync(NavigationParameter.PageIndex, NavigationParameter.PageSize);
        }

        public async Task GetAndBuildDocumentsAsync(int? pageIndex, int? pageSize, bool loadPreviews = false, int? previewPagesCount = null)
        {
            if (Disposed)
            {
                return;
            }
            // pageIndex is zero-based. pageIndex 2 with pageSize 25 gives (3 * 25) - 25 + 1 = 51,
            // so the text reads "51 to 75 … (Page 3)".
            SetBusy($"Load documents: {(pageIndex + 1) * pageSize - pageSize + 1} to {(pageIndex + 1) * pageSize} of {NavigationParameter.TotalCount} documents (Page {pageIndex + 1})",
                cancellationToken: _cancelLoadTokenSource);
            try
            {
                // The old collection is unsubscribed before it is replaced so its events no longer
                // feed DisplayData.
                if (Data != null)
                {
                    Data.CollectionChanged -= Data_CollectionChanged;
                }
                // The local reference identifies this load's collection. Later checks compare
                // against it to detect that a newer load has taken over.
                Data = [];
                var data = Data;
                DisplayData = [];
                // DisplayData is emptied before subscribing, so it starts in step with the empty
                // Data.
                Data.CollectionChanged += Data_CollectionChanged;
         
                var docs = await GetDocumentsAsync(pageIndex, pageSize);

                // Data may be cleared or replaced by a newer load while the search is awaited, for
                // example on dispose or a page change. Stop rather than add items to it.
                if (Data != data)
                {
                    return;
                }

                await foreach (var doc in docs.ToAsyncEnumerable())
                {
                    // Checked again on each item because Data can become null or be replaced while
                    // the loop is awaiting.
                    if (Data != data)
                    {
                        return;
                    }
                    var d = Tools.GetDocumentViewModel(doc);
                    // The class name is resolved from ClassId for each document.
                    d.ClassName = GetClassName(doc.ClassId);
                    Data.Add(d);
                }
                if (loadPreviews)
                {
                    // Previews are built with the category filter on.
                    await LoadAllPreviewsAsync(true, previewPagesCount);
                }
                // Testing status loads without being awaited. DataLoaded and the command states
                // are updated immediately after it starts.
                LoadDocumentsTestingStatusAsync(Data);
                DataLoaded = true;
                RaizeCommandChanges();
            }
            catch (Exception ee)
            {
                SendException("Load Documents",
                    "An exception occurred while loading documents. Please check the Error log for more information.");
                AddError(ee);
            }
            // Runs after success or after a reported exception.
            HideBusy();
        }

        /// <summary>
        /// Keeps DisplayData in step with Data. While Data holds at most one item, a new item is
        /// appended. Otherwise it is inserted at its index in Data; with Data [A, B, C] after
        /// adding C, C goes in at index 2. Removed items are removed from DisplayData by reference.
        /// </summary>
        private void Data_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var newitem in e.NewItems)
                {
                    if (Data.Count <= 1)
                    {
                        DisplayData.Add(newitem as DocumentViewModel);
                    }
                    else
                    {
                        var idx = Data.IndexOf(newitem as DocumentViewModel);
                        DisplayData.Insert(idx, newitem as DocumentViewModel);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (var olditem in e.OldItems)
                {
                    DisplayData.Remove(olditem as DocumentViewModel);
                }
            }
        }

        /// <summary>
        /// Returns an empty collection when there is no navigation parameter or it is being
        /// disposed.
        /// </summary>
        public virtual async Task<ObservableCollection<ApiDocumentViewModel>>
            GetDocumentsAsync(int? pageNo, int? pageSize)
        {
            if (NavigationParameter == null || NavigationParameter.Disposing)
            {
                return new ObservableCollection<ApiDocumentViewModel>();
            }
            // The page is read through GetExtendedAsync with the navigation filters.
            return await LoadObservableAsync(pageNo, pageSize);
        }

        /// <summary>
        /// Command availability is refreshed before the base selection handling runs.
        /// </summary>
        public override void OnSelectionChanged(in DocumentViewModel item)
        {
            RaizeCommandChanges();
            base.OnSelectionChanged(in item);
        }


        #region Editor

        public override void OnEditorChanged(in DocumentViewModel r,
            in Dictionary<string, object> changes)
        {
            base.OnEditorChanged(in r, in changes);
            // Edits can change which commands apply, so availability is raised again after the
            // base handler.
            RaizeCommandChanges();
        }

        #endregion

        #region Commands

        /// <summary>
        /// Raises change notifications for each command-availability property so bound controls
        /// re-read them. It is called after loading, selection changes and editor changes.
        /// </summary>
        public virtual void RaizeCommandChanges()
        {
            RaisePropertyChanged(nameof(IsVerification));
            RaisePropertyChanged(nameof(CanShowChart));
            RaisePropertyChanged(nameof(CanShowDoc));
            RaisePropertyChanged(nameof(CanTrain));
            RaisePropertyChanged(nameof(CanUpload));
            
            RaisePropertyChanged(nameof(CanExport));
            RaisePropertyChanged(nameof(CanStartRecord));
            RaisePropertyChanged(nameof(CanStopRecord));
        }

        public override bool IsSelectedItemNotSet()
        {
            // An item whose Id is zero or negative counts as not selected.
            return SelectedItem == null || SelectedItem.Id <= 0;
        }
        /// <summary>
        /// Checks run in this order: no project allows the command, an admin is allowed, the
        /// project's owner is allowed, and otherwise CanDoDocument decides from d, cp and
        /// permissions.
        /// </summary>
        protected virtual bool CanCommand(in ApiDocumentViewModel d, string cp,
      params string[] permissions)
        {
            if (NavigationParameter?.Project == null)
            {
                return true;
            }

            if (Context.IsAdmin())
            {
                return true;
            }

            if (Context.IsCurrentUserId(NavigationParameter?.Project?.UserId))
            {
                return true;
            }

            return BrilaTro.Common.Tools.CanDoDocument(Context,d,cp, permissions);
        }

        public async Task CommandOpenDocActionAsync(ApiDocumentViewModel d)
        {
            await OpenDocumentAsync(d);
        }

        public void CommandProcessAction(in ApiDocumentViewModel d)
        {
            ProcessDocument(in d);
        }

        /// <summary>
        /// While the action runs, the busy indicator shows the file name.
        /// </summary>
        public async Task CommandDocResultsActionAsync(ApiDocumentViewModel d)
        {
            SetBusy($"View results {d.Filename}");
            await ShowResultsAsync(d);
            HideBusy();
        }

        public async Task CommandViewDocActionAsync(ApiDocumentViewModel d)
        {
            SetBusy($"View {d.Filename}");
            await ViewDocumentAsync(d);
            HideBusy();
        }

        public async Task CommandEditDocActionAsync(ApiDocumentViewModel d)
        {
            SetBusy($"View {d.Filename}");
            await EditDocumentAsync(d);
            HideBusy();
        }

        public async Task CommandSaveToDiskDocActionAsync(ApiDocumentViewModel d)
        {
            SetBusy($"Save {d.Filename}");
            await SaveDocumentToDiskAsync(d);
            HideBusy();
        }

        public async Task CommandVerifyDocActionAsync(ApiDocumentViewModel d)
        {
            SetBusy($"Verify {d.Filename}");
            await VerifyDocAsync(d);
            HideBusy();
        }

        /// <summary>
        /// Classify, train, open and process run without a busy message.
        /// </summary>
        public async Task CommandClassifyDocActionAsync(ApiDocumentViewModel d)
        {
            await ClassifyDocumentAsync(d);
        }

        public async Task CommandAuditDocActionAsync(ApiDocumentViewModel d)
        {
            SetBusy($"Open document audit trail: {d.Filename}");
            await AuditTrail_Click(d); HideBusy();
        }

        public async Task CommandTrainDocActionAsync(ApiDocumentViewModel d)
        {
            await OpenTraining(d);
        }

        public async Task CommandProcessDocActionAsync(ApiDocumentViewModel d)
        {
            await ProcessDocumentAsync(d);
        }

        /// <summary>
        /// Nothing happens when no project is set. Otherwise a logs tab opens for this document
        /// covering from midnight UTC seven days ago to the end of the current UTC day.
        /// </summary>
        public async Task CommandLogsDocActionAsync(ApiDocumentViewModel d)
        {
            if (NavigationParameter.Project == null)
            {
                return;
            }

            SetBusy($"Show Document Log: {d.Filename}");
            await Task.FromResult(true);
            var nav = new LogsNavigation(NavigationParameter.Project.Id, NavigationParameter?.UserId)
            {
                ServiceId = NavigationParameter.ServiceId,
                DocumentId = d.Id,
                FilterStart = DateTime.UtcNow.AddDays(-7).Date,
                FilterEnd = DateTime.UtcNow.EndOfTheDay(),
                OverrideDefaultTitle = true,
                Title = "Processing Logs: " + d.Filename
            };
            // The tab respects the simple-view flag of this page's navigation parameter.
            PushTab<LogsPage, LogsNavigation>(nav, null, this.NavigationParameter.IsSimpleView);
            HideBusy();
        }

        #endregion
    }
} // namespace
