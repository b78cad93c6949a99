/*
 * Partial view model code that navigates to documents, loads them and tears them down again.
 * Navigation goes through OnNavigateAsync, which either hands over to the base, loads from scratch
 * or keeps the current document. LoadAsync and the LoadDocumentsAsync overloads then pick one
 * path: a single-document preview, a fetch by document id, a project/service "box" taken from a
 * launch URI, or the paged list. ReloadPagingAndDocumentsAsync and ResetDataAsync sit under every
 * list load. They share NavigationParameter, the Data, DisplayData, DocPreviews and DocHierarchy
 * collections, the selected preview and the stored rich-edit callbacks, so a reset must come
 * before a reload.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Controls;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI.Controls;
using IdentityModel;
using DorsaFen;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.Windows.System;
using Newtonsoft.Json;
using Syncfusion.Data.Extensions;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Windows.Data.Json;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.System;


namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentsViewModel : BasePersistenceDataViewModel<BrilaTro.Common.ViewModels.DocumentViewModel, DocumentsNavigation>
    {
        /// <summary>
        /// Releases all cached document state. For each collection it nulls the Data and Preview of
        /// every document data item, disposes the collection through Tools.DisposeBindableBaseAsync
        /// where that is called, clears it and finally drops the reference. An item that is still
        /// referenced elsewhere then no longer holds its payload. Passing false keeps the summary
        /// sources, as the paged refresh does.
        /// </summary>
        public async Task ResetDataAsync(bool clearSummaryData = true)
        {
            if (clearSummaryData)
            {
                ClearSummaryDataSources();
            }
            // This has to run while Data still holds its items, because the following steps clear
            // it and set it to null.
            DisposeComponentModelComposition(Data, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());
            if (Data != null)
            {
                foreach (var d in Data)
                {
                    if (d.Data != null)
                    {
                        foreach (var docd in d.Data)
                        {
                            docd.Data = null;
                            docd.Preview = null;
                        }
                    }
                }
                await Tools.DisposeBindableBaseAsync(Data);
                Data.Clear();
            }
            Data = null;
            if (DisplayData != null)
            {
                foreach (var d in DisplayData)
                {
                    if (d.Data != null)
                    {
                        foreach (var docd in d.Data)
                        {
                            docd.Data = null;
                            docd.Preview = null;
                        }
                    }
                }
                await Tools.DisposeBindableBaseAsync(DisplayData);
                DisplayData.Clear();
            }
            DisplayData = null;
            if (DocPreviews != null)
            {
                foreach (var p in DocPreviews)
                {
                    if (p.Doc != null && p.Doc.Data != null)
                    {
                        foreach (var docd in p.Doc.Data)
                        {
                            docd.Data = null;
                            docd.Preview = null;
                        }
                        if (p.Preview != null)
                        {
                            p.Preview.Data = null;
                        }
                    }
                }
                // Previews only have their payloads dropped and the list cleared; they are not
                // passed to DisposeBindableBaseAsync like the other collections.
                DocPreviews.Clear();
            }
            DocPreviews = null;
            if (DocHierarchy != null)
            {
                foreach (var docd in DocHierarchy)
                {
                    if (docd.Data?.Data != null)
                    {
                        foreach (var d in docd.Data.Data)
                        {
                            d.Data = null;
                            d.Preview = null;
                        }
                    }
                }
                await Tools.DisposeBindableBaseAsync(DocHierarchy);
                DocHierarchy.Clear();
            }
            DocHierarchy = null;
            SelectedNode = null;
            // The preview stream is disposed before its reference is dropped, so the underlying
            // resource is released and not just left unreferenced.
            if (SelectedPreviewDocStream != null)
            {
                SelectedPreviewDocStream.Dispose();
            }
            SelectedPreviewDocStream = null;
            if (SelectedPreview != null)
            {
                if (SelectedPreview.Doc != null)
                {
                    if (SelectedPreview.Doc.Data != null)
                    {
                        SelectedPreview.Doc.Dispose();
                        foreach (var docd in SelectedPreview.Doc.Data)
                        {
                            docd.Data = null;
                            docd.Preview = null;
                        }
                    }
                }
                if(SelectedPreview.Preview != null)
                {
                    SelectedPreview.Preview.Dispose();
                    SelectedPreview.Preview.Data = null;
                }
            }
            SelectedPreview = null;
            await Task.FromResult(true);
        }

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            // A hierarchy page reloads its tree, the list page its documents.
            if (DocHierarchy != null)
                await LoadDocumentHierarchyAsync(NavigationParameter.Doc);
            else
                await ReloadPagingAndDocumentsAsync(checkUnsaved);
        }
        /// <summary>
        /// The property name is ignored. Any paged change reloads with updateSummary false, so the
        /// reset does not clear the summary sources, for example on a page change.
        /// </summary>
        public override async Task RefreshPagedDataAsync(string propertyname)
        {
            await ReloadPagingAndDocumentsAsync(updateSummary: false);
        }
        /// <summary>
        /// Counts the documents first and then loads them, so the document load uses the current
        /// count and page settings. By default the cached data is reset first, and updateSummary
        /// also decides whether the summary sources are cleared. Nothing is done while the
        /// navigation parameter is missing or disposing, or after the view model has been disposed.
        /// </summary>
        public virtual async Task ReloadPagingAndDocumentsAsync(bool updateSummary = true, bool loadPreviews = false, int? previewPagesCount = null, bool reset = true)
        {
            if (NavigationParameter == null || NavigationParameter.Disposing || Disposed)
            {
                return;
            }
            if (reset)
            {
                await ResetDataAsync(updateSummary);
            }
            // Paging is updated before the documents load, so the load reads the new count and
            // page settings.
            await UpdatePagingAsync();
            await LoadDocumentsAsync(updateSummary, loadPreviews, previewPagesCount);

        }
        /// <summary>
        /// When set, the next navigation goes through DoNavigateNew. Both non-error paths below
        /// reset it to false, so it lasts for a single navigation only.
        /// </summary>
        private bool _NavigatingNew;

        public override async Task<bool> OnNavigateAsync(IGenericPage p, ICoreContentView v, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, DocumentsNavigation n)
        {
            try
            {
                // The first navigation takes the base's path (InitializationAsync, which loads,
                // then OnNavigatedToAsync); the page has already handed over the parameter.
                if (!InitNavigation)
                    return await base.OnNavigateAsync(p, v, e, n);
                // A missing parameter or a launch URI means the state has to be built from the
                // incoming parameter first.
                if (NavigationParameter == null || NavigationParameter.IsLaunchUri())
                {
                    await LoadAsync(n);
                }

                // A null parameter, no loaded data, a pending new-navigation flag or a parameter
                // marked new all count as a fresh navigation.
                if (n == null || Data == null || _NavigatingNew || n.IsNew)
                {
                    await base.DoNavigateNew(p, v, e, n);
                    _NavigatingNew = false;
                    return await Task.FromResult(true);
                }
                _NavigatingNew = false;
                // Studio navigations, and pages already showing a positive DocId, stay put when
                // the same document or id arrives. For example, a current DocId of 7 and an
                // incoming DocId of 7 return true without navigating.
                if ((n.IsStudio || (NavigationParameter != null && NavigationParameter.DocId.HasValue && NavigationParameter.DocId.Value > 0)) &&
                (Equals(NavigationParameter.Doc, n.Doc) || Equals(NavigationParameter.DocId, n.DocId)))
                {
                    return await Task.FromResult(true);
                }

                // If the incoming document is already loaded (matched by UUID), the loaded
                // instance becomes the parameter's document. When it already is that instance,
                // nothing further happens.
                if (n.Doc != null && Data.Any(d => d.UUID == n.Doc.UUID))
                {
                    var doc = Data.First(d => d.UUID == n.Doc.UUID);
                    if (Equals(doc, NavigationParameter.Doc))
                    {
                        return await Task.FromResult(true);
                    }
                    NavigationParameter.Doc = doc;
                }
                await base.DoNavigateNew(p, v, e, n);
                return await Task.FromResult(true);
            }
            catch (Exception ex)
            {
                AddError(ex);
                return await Task.FromResult(false);
            }
        }
        public override async Task LoadAsync(DocumentsNavigation n)
        {
            try
            {
                // Property change handling is paused during the load and turned back on in
                // finally, even when an error occurs.
                DisableNavPropertyChanges();
                // The base load sets the user and loads the user's preferences.
                await base.LoadAsync(n);
                NavigationParameter.Doc = n.Doc;
                if (n.Doc != null && Data != null && Data.Any())
                {
                    // The loaded instance of the navigated document becomes the selected row.
                    var selected = Data.FirstOrDefault(d => d.Id == n.Doc.Id);
                    if (selected != null)
                    {
                        SelectedItem = selected;
                    }
                }

                // Segments 1 and 2 of the launch URI path are read as the project id and the
                // service id. For a path "/12/34", Segments is "/", "12/", "34", which gives 12
                // and 34. A non-numeric segment makes int.Parse throw, and the catch below records
                // that.
                if (n.IsLaunchUri())
                {
                    await LoadBoxAsync(int.Parse(n.LaunchUri.Segments[1].Trim('/')), int.Parse(n.LaunchUri.Segments[2].Trim('/')));
                    return;
                }
                UserId = n.UserId ?? CurrentUserId;
                // The defaults the preferences give (the date span) apply to the first list request.
                await OnNavigatedToAsync(n);
                // This passes the stored rich-edit callbacks. When both are set, the
                // single-document view loads and not the list.
                await LoadDocumentsAsync(getRichEditData, setRichEditData);
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
            finally
            {
                // An empty property name raises change notification for every property, so all
                // bindings refresh at once after the load.
                RaisePropertyChanged(string.Empty);
                await UpdatePagingAsync();
                EnableNavPropertyChanges();
            }
        }
        /// <summary>
        /// Builds the navigation state from a bare document id. It fetches the document, the owning
        /// user's project (falling back to the current user), the classes and the service, then
        /// reloads. When the project has no matching service, the document's own ServiceId is kept.
        /// </summary>
        private async Task LoadDocumentAsync(int docid)
        {
            SetProgress(25, $"Get document {docid}");
            var docr = await Context.DocumentClient.GetDocumentAsync(docid);
            string userId = docr.Result?.UserId ?? CurrentUserId;
            SetProgress(25, $"Get project {docr.Result.ProjectId}");
            var projr = await Context.ProjectClient.GetUserProjectAsync(userId, docr.Result.ProjectId);
            SetProgress(50, "Get classes for " + projr.Result.Name);
            var categories = await Context.GetClassesAsync(projr.Result.Id);
            var service = projr.Result?.GetService(docr.Result.ServiceId);

            SetProgress(75, "Load documents " + service?.Name);
            NavigationParameter.Project = projr.Result;
            NavigationParameter.ServiceId = service?.Id ?? docr.Result.ServiceId;
            // The document is set before the reload, so the nested load sees a document and does
            // not fetch by id again.
            NavigationParameter.Doc = BrilaTro.Common.Tools.GetDocumentViewModel(docr.Result);
            await LoadDocumentsAsync(NavigationParameter);
            SetProgress(100, "Done", TimeSpan.FromSeconds(1));
        }
        /// <summary>
        /// Loads the list for one project and service taken from a launch URI. The project is
        /// looked up among the current user's projects and may be null if none matches. The service
        /// is fetched and stored in persistence for this instance only when Service is not yet
        /// available.
        /// </summary>
        private async Task LoadBoxAsync(int projectId, int serviceid)
        {
            DisableNavPropertyChanges();
            try
            {
                SetProgress(25, $"Get projects {serviceid}");
                var projectsResponse = await Context.ProjectClient.GetByUserAsync(Context.CurrentUserId);
                NavigationParameter.Project = projectsResponse.Result.FirstOrDefault(p => p.Id == projectId);
                SetProgress(50, $"Get service {serviceid}");
                NavigationParameter.ServiceId = serviceid;
                if (Service == null)
                {
                    var svcResponse = await Context.ServicesClient.GetAsync(serviceid);
                    Persistence?.UpdateServiceByInstance(_instanceId, svcResponse.Result);
                }
                SetProgress(90, "Load documents " + Service.Name);
                NavigationParameter.ServiceType = Context.GetServiceType(Service.ServiceTypeId);
                await LoadDocumentsInternalAsync();
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
            // Progress stays at "Done" for one second before it is hidden. Exceptions are caught
            // above, so property changes are always re-enabled here.
            SetProgress(100, "Done", TimeSpan.FromSeconds(1));
            await Task.Delay(TimeSpan.FromSeconds(1));
            HideProgress();
            EnableNavPropertyChanges();
        }
        /// <summary>
        /// Loads the navigation state first when there is none. It always resets the cached data,
        /// then loads without callbacks unless some are given.
        /// </summary>
        public async Task LoadDocumentsAsync(DocumentsNavigation n, Func<string, Task<byte[]>> getricheditdata = null, Func<byte[], string, Task> setricheditdata = null, bool loadBuilderVM = false, bool loadCustomLabellingStats = false)
        {
            if (NavigationParameter == null)
            {
                await LoadAsync(n);
                
            }
            await ResetDataAsync();
            await LoadDocumentsAsync(getricheditdata, setricheditdata, loadBuilderVM, loadCustomLabellingStats);

        }
        public async Task LoadDocumentsAsync(Func<string, Task<byte[]>> getricheditdata, Func<byte[], string, Task> setricheditdata, bool loadBuilderVM = false, bool loadCustomLabellingStats = false, bool reset = true)
        {
            // A full reload waits for the labelling statistics. An incremental one starts them
            // without awaiting, so the document load goes on and any failure of that task is not
            // observed here.
            if (loadCustomLabellingStats && reset)
            {
                await LoadCustomLabellingStatisticsAsync(NavigationParameter.FilterUsage.GetValueOrDefault(), NavigationParameter.FilterStatuses);
            }
            if (loadCustomLabellingStats && !reset)
            {
                _ = LoadCustomLabellingStatisticsAsync(NavigationParameter.FilterUsage.GetValueOrDefault(), NavigationParameter.FilterStatuses);
            }
            if (loadBuilderVM && BuilderVM != null)
            {
                await LoadDesignerAsync();
            }
            // Having both callbacks means a single document is viewed, so a missing document stops
            // the load with a toast.
            if (getricheditdata != null && setricheditdata != null)
            {
                if (NavigationParameter.Doc == null)
                {
                    SendToast("Document", "No document provided to view");
                    return;
                }
                await LoadDocumentAsync(NavigationParameter.UserId, getricheditdata, setricheditdata);
            }
            else if (NavigationParameter.Doc == null)
            {
                // With no document object but an id, the document is fetched first. That fetch
                // reloads the list itself.
                if (NavigationParameter.DocId.HasValue)
                {
                    await LoadDocumentAsync(NavigationParameter.DocId.Value);
                }
            }

            // A simple document editor shows only the single document. Every other page loads
            // either the launch URI box or the list; apart from the URI case, all branches make
            // the same call.
            if (!IsSimpleDocumentEditor())
            {
                if (NavigationParameter.IsLaunchUri())
                {
                    await LoadBoxAsync(int.Parse(NavigationParameter.LaunchUri.Segments[1].Trim('/')), int.Parse(NavigationParameter.LaunchUri.Segments[2].Trim('/')));
                }
                else if (NavigationParameter.Doc == null)
                {
                    await LoadDocumentsInternalAsync(reset);
                }
                else if (NavigationParameter.Doc != null)
                {
                    await LoadDocumentsInternalAsync(reset);
                }
                else
                {
                    await LoadDocumentsInternalAsync(reset);
                }
            }
        }
        /// <summary>
        /// Loads the list for the current parameter. Exceptions are swallowed here, so a failed
        /// list load leaves no error behind.
        /// </summary>
        private async Task LoadDocumentsInternalAsync(bool reset = true)
        {
            if (NavigationParameter == null)
            {
                return;
            }
            try
            {
                UserId = NavigationParameter.UserId ?? CurrentUserId;
                SetBusy($"Loading {Service?.Name} documents");
                if (NavigationParameter.Doc == null && !string.IsNullOrEmpty(NavigationParameter.Info))
                {
                    InfoMessage = NavigationParameter.Info;
                }
                SetHeadings();

                // A studio page with no document and no class filter defaults to the first Confirm
                // class by name. FilteredCategories is built from Categories only if it does not
                // exist yet.
                if (NavigationParameter.IsStudio && NavigationParameter.Doc == null && NavigationParameter.FilterCategory == null)
                {
                    FilteredCategories ??= new ObservableCollection<BrilaTro.API.ClassesViewModel>(Categories.OrderBy(c => c.Name));
                    NavigationParameter.FilterCategory = FilteredCategories.Where(c => c.Type == ClassType.Confirm).OrderBy(c => c.Name).FirstOrDefault();
                }
                if (NavigationParameter.IsStudio && NavigationParameter.Doc == null)
                {
                    // The studio list is loaded without updating the summary, with previews turned
                    // on and a single preview page.
                    await ReloadPagingAndDocumentsAsync(false, true, (NavigationParameter.IsStudio ? 1 : null), reset);
                    return;
                }
                await ReloadPagingAndDocumentsAsync(NavigationParameter.LoadSummary, reset: reset);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stores the callbacks in fields so later reloads (LoadAsync, LoadDocumentHierarchyAsync)
        /// reuse them. Previews of the navigated document are then loaded and the first one is
        /// selected, or null when there are none.
        /// </summary>
        public async Task LoadDocumentAsync(string userId, Func<string, Task<byte[]>> getricheditdata, Func<byte[], string, Task> setricheditdata)
        {
            UserId = userId ?? CurrentUserId;
            getRichEditData = getricheditdata;
            setRichEditData = setricheditdata;
            SetHeadings();
            List<DocumentDataType?> previewtypes = null;
            // A simple editor limits previews to the File and Text data types; otherwise no type
            // filter is passed.
            if (IsSimpleDocumentEditor())
            {
                previewtypes = new List<DocumentDataType?> { DocumentDataType.File, DocumentDataType.Text };
            }
            var previews = await LoadPreviewsAsync(NavigationParameter.Doc, ddtypes: previewtypes);
            DocPreviews = previews;
            SelectedPreview = DocPreviews?.FirstOrDefault();
        }
        /// <summary>
        /// The hierarchy is cleared before the documents reload and then rebuilt for the navigated
        /// document. RefreshAsync uses a non-null DocHierarchy to pick this path again.
        /// </summary>
        public async Task LoadDocumentHierarchyAsync(DocumentsNavigation n)
        {
            DocHierarchy = null;
            await LoadDocumentsAsync(getRichEditData, setRichEditData);
            await LoadDocumentHierarchyAsync(n.Doc);
        }
    }
}
