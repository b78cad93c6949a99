/*
 * Loads and tears down the state that the document verification view model works on. LoadAsync
 * starts from a VerificationNavigation. It refetches the training and verification documents,
 * resolves the project, service, classes and parameters through Persistence, then calls
 * LoadDocumentAsync() and InitializeAsync. LoadDocumentAsync(int?) starts from a bare document id
 * instead: it resets everything, works out the project and service, asks Tools for the matching
 * label and verification documents, and stores them on NavigationParameter. ResetAllAsync runs
 * ResetFieldsAsync first, then detaches handlers, disposes and nulls the collections, the
 * Tesseract engine and the page image; with dispose set it also releases the navigation documents.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Models;
using BrilaTro.Core.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System;
using System.Linq;
using System.Threading.Tasks;
using Tesseract;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
    {
        #region Methods

        /// <summary>
        /// Fields are reset first, so their ValueChanged handlers are gone before the data behind
        /// them is released. With dispose false, Published, SelectedItem, the scale lists and the
        /// navigation documents are kept so a reload can reuse them; with dispose true those are
        /// dropped as well.
        /// </summary>
        public async Task ResetAllAsync(bool dispose = false)
        {
            await ResetFieldsAsync(dispose);
            if (Data != null)
            {
                // Image and preview references are nulled and UXPropertyChanged is detached before
                // disposal, so these items no longer call back into this view model.
                foreach (var trn in Data)
                {
                    trn.Data = null;
                    trn.Image = null;
                    trn.Preview = null;
                    trn.PreviewImage = null;
                    trn.UXPropertyChanged -= D_UXPropertyChanged;
                }
                await Tools.DisposeBindableBaseAsync(Data);
                Data?.Clear();
            }
            if (this.ResultData != null)
            {
                // Result items get the same clearing of data and images, but no handler is
                // detached here.
                foreach (var trn in this.ResultData)
                {
                    trn.Data = null;
                    trn.Image = null;
                    trn.Preview = null;
                    trn.PreviewImage = null;
                }
                await Tools.DisposeBindableBaseAsync(this.ResultData);
                ResultData?.Clear();
            }
            // Each collection is disposed, then cleared, then set to null; the null-conditional
            // Clear covers a collection that is already null.
            await Tools.DisposeBindableBaseAsync(AllParameters);
            AllParameters?.Clear();
            AllParameters = null;
            await Tools.DisposeBindableBaseAsync(CustomTrainedParameters);
            CustomTrainedParameters?.Clear();
            CustomTrainedParameters = null;
            await Tools.DisposeBindableBaseAsync(CustomTrainingDefinitions);
            CustomTrainingDefinitions?.Clear();
            CustomTrainingDefinitions = null;
            await Tools.DisposeBindableBaseAsync(UnusedCustomTrainingDefinitions);
            UnusedCustomTrainingDefinitions?.Clear();
            UnusedCustomTrainingDefinitions = null;
            if (this.BasicFields != null)
            {
                await Tools.DisposeBindableBaseAsync(UnusedCustomTrainingDefinitions);
                // Entries are disposed one at a time and null entries are skipped;
                // ConfigureAwait(true) resumes on the captured context before the bound properties
                // below are set.
                foreach (var trn in this.BasicFields)
                {
                    if (trn != null)
                    {
                        await trn.DisposeAsync().ConfigureAwait(true);
                    }
                }
            }
            this.BasicFields = null;
            await Tools.DisposeBindableBaseAsync(Parameters);
            Parameters?.Clear();
            Parameters = null;
            await Tools.DisposeBindableBaseAsync(FieldDefinitions);
            FieldDefinitions?.Clear();
            FieldDefinitions = null;
            if (SelectedField != null)
            {
                await SelectedField.DisposeAsync().ConfigureAwait(true);
            }
            SelectedField = null;
            this.ClearUnsavedChanges();
            // The OCR engine and page image are native objects; once they are nulled here, the
            // next OCR use has to create them again.
            _tesseractOcrEngine?.Dispose();
            _tesseractOcrEngine = null;
            _pagePix?.Dispose();
            _pagePix = null;
            if (dispose)
            {
                Published = null;
                if (this.SelectedItem != null)
                {
                    SelectedItem.Data = null;
                    SelectedItem.Image = null;
                    SelectedItem.Preview = null;
                    SelectedItem.PreviewImage = null;
                }
                SelectedItem?.Dispose();
                SelectedItem = null;
                ProviderScales?.Clear();
                ProviderScales = null;
                BitmapScales?.Clear();
                BitmapScales = null;
                // The navigation parameter object itself survives, but both of its documents are
                // disposed and nulled.
                if (NavigationParameter != null)
                {
                    NavigationParameter?.VerificationDoc?.Dispose();
                    NavigationParameter.VerificationDoc = null;
                    NavigationParameter?.Doc?.Dispose();
                    NavigationParameter.Doc = null;
                }
            }
            // Requests a forced collection of every generation, non-blocking and without
            // compaction, after the images and native objects above were released.
            System.GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced, false, false);
        }

        /// <summary>
        /// When Fields is already null, this only keeps it null. Otherwise OnResetting receives the
        /// same flag before anything changes. Recurse then walks the whole field tree and removes
        /// Field_ValueChanged from every node before the tree is disposed.
        /// </summary>
        public async Task ResetFieldsAsync(bool dispose = false)
        {
            if (Fields != null)
            {
                OnResetting(dispose);
                this.Fields.Recurse((f, d, i) =>
                {
                    f.ValueChanged -= Field_ValueChanged;
                });
                await Fields.DisposeAsync();
            }
            Fields = null;
        }

        /// <summary>
        /// Progress runs from 5 to 95 through the steps below. loadParams becomes true when a
        /// document fetch succeeds and the other document is absent; that forces the project to be
        /// refetched even when one is already known.
        /// </summary>
        public override async Task LoadAsync(VerificationNavigation n)
        {
            bool loadParams = false;
            try
            {
                await base.LoadAsync(n);
                await ResetFieldsAsync(false);
                // Example: with Doc set and VerificationDoc null, a 2xx response replaces Doc with
                // a fresh view model and sets loadParams to true. With both documents set,
                // loadParams stays false.
                if (n.Doc != null)
                {
                    this.SetProgress(5, $"Fetching verification document {n.Doc.Id}");
                    var respd = await Context.DocumentClient.GetDocumentAsync(n.Doc.Id);
                    // A null or non-2xx response leaves n.Doc as it was passed in and loadParams
                    // false.
                    if (respd != null && respd.StatusCode >= 200 && respd.StatusCode < 300)
                    {
                        n.Doc = respd.Result.GetDocumentViewModel();
                        n.ServiceId ??= n.WorkDetails?.Content?.Service?.Id;
						loadParams = n.VerificationDoc == null;
					}
                }
                if (n.VerificationDoc != null)
                {
                    // The training document is refetched only when there is no Doc. When both are
                    // present, only Doc was refreshed above.
                    if (n.Doc == null)
                    {
                        this.SetProgress(5, $"Fetching training document {n.VerificationDoc.Id}");
                        var respd = await Context.DocumentClient.GetDocumentAsync(n.VerificationDoc.Id);
                        if (respd != null && respd.StatusCode >= 200 && respd.StatusCode < 300)
                        {
                            n.VerificationDoc = respd.Result.GetDocumentViewModel();
                            loadParams = n.Doc == null;
						}
					}
                    // The ??= fills ServiceId only when it is empty, so an id already on the
                    // navigation parameter wins over the one in the work details.
                    n.ServiceId ??= n.WorkDetails?.Content?.Service?.Id;
                }

                var project = n.Project;
                // The project is taken from the navigation parameter, then from this.Project.
                // Otherwise it is fetched for UserId, or CurrentUserId when that is null, using
                // the Doc's ProjectId.
                if (project == null || loadParams)
                {
                    this.SetProgress(15, "Fetching Project");
                    project = this.Project;
                    if (project == null || loadParams)
                    {
                        var srp = await Context.ProjectClient.GetUserProjectAsync(UserId ?? CurrentUserId, n.Doc.ProjectId);
                        if (srp != null && srp.StatusCode >= 200 && srp.StatusCode < 300)
                        {
                            project = srp?.Result;
                            if (project != null)
                            {
                                n.Project = project;
                                if (this.Service != null)
                                {
                                    // The current service is looked up in the fetched project
                                    // first, then the service named in the work details. A match
                                    // is written to ServiceId and pushed into Persistence.
                                    var existing = project.GetService(this.Service.Id) ??
                                    project.GetService(n.WorkDetails?.Content?.Service?.Id);
                                    if (existing != null)
                                    {
                                        n.ServiceId = existing.Id;
                                        Persistence?.UpdateService(
                                            project.Id, existing);
                                    }
                                }
                            }
                        }
                    }
                }
                // HookPersistence runs whenever a project was found, before the service and class
                // steps update Persistence.
                if (project != null)
                    HookPersistence(null, project);
                // The service step runs only while no service is set yet.
                if (project != null && (this.Service == null))
                {
                    this.SetProgress(35, "Fetching Services");
                    project ??= this.Project;
                    if (project != null)
                    {
                        var services = project.Services;
                        // Fetch children (there may be null children)
                        if (services != null)
                        {
                            // Children are fetched for every service before one is chosen.
                            foreach (var svc in services)
                            {
                                await Context.GetServiceChildren(project.Id, svc);
                            }
                        }
                        // Returning here skips classes, parameters and document loading entirely
                        // when the project has no services.
                        if (services == null || services.Count == 0) return;
                        // When neither Service nor ServiceId gives an id, or the id is 0, the
                        // first service is taken. Otherwise the service with the matching Id is
                        // taken; for example, ServiceId 7 picks the service whose Id is 7, or null
                        // if there is none.
                        var service = (this.Service?.Id ?? n.ServiceId ?? 0) == 0 ? services?[0]
                            : services.Where(x => x.Id == (this.Service?.Id ?? n.ServiceId)).FirstOrDefault();
                        // This branch runs only while Service is null, so a found service is
                        // always written to ServiceId and to Persistence.
                        if (service == null || this.Service?.Id != service.Id)
                        {
                            n.ServiceId = service.Id;
                            Persistence?.UpdateService(project.Id, service);
                        }
                    }
                }
                // Classes are fetched only when none are cached. Raising the change afterwards
                // makes bindings re-read Categories once Persistence holds the new list.
                if (Categories == null || Categories.Count == 0)
                {
                    this.SetProgress(55, "Fetching Classes");
                    if ((project ?? Project) != null)
                    {
                        var sds = await Context.GetClassesAsync(project?.Id ?? Project?.Id);
                        Persistence?.UpdateCategoriesByInstance(_instanceId, sds);
                        RaisePropertyChanged(nameof(Categories));
                    }
                }

                // From here on both documents are set: a missing one is filled with the other, so
                // a single document serves as both the training and the verification document.
                if (n.Doc == null && n.VerificationDoc == null) return;
                if (n.Doc == null)
                {
                    n.Doc = n.VerificationDoc;
                }
                if (n.VerificationDoc == null)
                {
                    n.VerificationDoc = n.Doc;
                }
                // With different ids and no parameters yet, the parameters come from the
                // verification document. The else branch seeds Parameters from Doc and refetches
                // whenever VerificationDoc is a different object. Example: Doc and VerificationDoc
                // both with Id 10, fetched as separate objects, go to the else branch; Parameters
                // takes Doc.Parameters, then is replaced by the server result for 10.
                if (n.Doc.Id != n.VerificationDoc?.Id && Parameters?.Any() != true)
                {
                    // Get verification document parameters which will reveal regions of interest
                    if (n.VerificationDoc != null)
                    {
                        this.SetProgress(85, $"Fetching verification document regions {n.VerificationDoc.Id}");
                        // A usable result is stored on both the verification document and this
                        // view model's Parameters; otherwise both stay as they were.
                        var rdp = await Context.ParametersClient.GetAsync(n.VerificationDoc.Id, n.ServiceId, null, null, true);
                        if ((rdp != null && rdp.StatusCode >= 200 && rdp.StatusCode < 300) && rdp.Result != null)
                        {
                            n.VerificationDoc.Parameters = rdp.Result;
                            this.Parameters = rdp.Result;
                        }
                    }
                }
                else
                {
                    this.SetProgress(85, $"Fetching custom trained parameters");
                    this.Parameters ??= n.Doc?.Parameters;
                    // Get verification document parameters which will reveal regions of interest
                    if (n.VerificationDoc != null && n.VerificationDoc != n.Doc)
                    {
                        this.SetProgress(95, $"Fetching verification document regions {n.VerificationDoc.Id}");
                        var rdp = await Context.ParametersClient.GetAsync(n.VerificationDoc.Id, n.ServiceId, null, null, true);
                        if ((rdp != null && rdp.StatusCode >= 200 && rdp.StatusCode < 300) && rdp.Result != null)
                        {
                            n.VerificationDoc.Parameters = rdp.Result;
                            this.Parameters = rdp.Result;
                        }
                    }
                }

                // ResolveCategoryParentValues is called only when categories and parameters both
                // exist.
                if (this.Categories != null && this.Parameters != null)
                {
                    ResolveCategoryParentValues();
                }
                // Both documents are fetched once more before InitializeAsync runs.
                await LoadDocumentAsync();
                await InitializeAsync();
            }
            catch (Exception cc)
            {
                // Any exception in the chain is passed to AddError, and whatever state was set
                // before the failure remains.
                AddError(cc);
            }
        }

        /// <summary>
        /// Implemented in the held-out DocumentVerificationViewModel.DocumentLoading.Foreign.cs.
        /// </summary>
        partial void ResolveCategoryParentValues();

        /// <summary>
        /// Loads a document from its id rather than from a prepared navigation parameter.
        /// Everything is reset first, with dispose false, so every collection is rebuilt. HideBusy
        /// runs after the try block on success and after an exception; the early return below calls
        /// it itself.
        /// </summary>
        public async Task LoadDocumentAsync(int? docid)
        {
            try
            {
                await ResetAllAsync(false);
                this.SetProgress(15, $"Fetching document {docid}");
                // Unlike LoadAsync, the status code is not checked here and Result is used
                // directly.
                var doc = (await Context.DocumentClient.GetDocumentAsync(docid)).Result;
                NavigationParameter.ServiceId = doc.ServiceId;

                this.SetProgress(30, $"Fetching project {doc.ProjectId}");
                // The project comes from the work details when present. Only a project fetched
                // here is hooked to Persistence.
                var project = this.NavigationParameter.WorkDetails?.Content?.Project;
                if (project == null)
                {
                    project = (await Context.ProjectClient.GetUserProjectAsync(this.UserId ?? this.CurrentUserId, doc.ProjectId)).Result;
                    this.HookPersistence(null, project);
                }
                this.SetProgress(45, $"Fetching classes for {project.Name}");
                var cats = await this.GetClassesAsync(project.Id);
                this.SetProgress(60, $"Loading service");
                // The service is taken from the work details, then the current Service, then the
                // project's service with the document's ServiceId. If all of these fail, the
                // project's whole service hierarchy is reloaded and the lookup is repeated.
                var service = this.NavigationParameter.WorkDetails?.Content?.Service
                    ?? this.Service
                    ?? project?.GetService(doc.ServiceId);
                if (service == null && project != null)
                {
                    project.Services = await Context.GetProjectsParamDefHierarchiesAsync(
                         (this.UserId ?? this.CurrentUserId), project.Id, null, null, false, false, false, true);
                    service = project.GetService(doc.ServiceId);
                    Persistence.UpdateServiceByInstance(_instanceId, service);
                }
                // Without both a project and a service, the user gets a toast and loading stops
                // here.
                if (project == null || service == null)
                {
                    SendToast(
                                "Verify document", "This document cannot be verified. Project or service information is missing.");
                    HideBusy();
                    return;
                }
                    
                
                this.SetProgress(65, $"Loading service children {service.Name}");
                // The null-conditional comparison is true only when Children exists and is empty.
                // A null Children list skips the refetch.
                if (service.Children?.Count == 0)
                {
                    var serviceResp = await Context.ParamDefClient.GetHierachyAsync(project.Id,
                                service.Id, false, true,
                                true);
                    // The hierarchy replaces the service only on a 2xx response; otherwise the
                    // childless service is kept.
                    if (serviceResp.StatusCode >= 200
                                    && serviceResp.StatusCode < 300)
                    {
                        service = serviceResp.Result;
                        Persistence.UpdateServiceByInstance(_instanceId, service);
                    }

                }
                this.SetProgress(70, $"Loading categories {service.Name}");
                if (Categories == null || Categories.Count == 0)
                {
                    Persistence.UpdateCategoriesByInstance(_instanceId, await Context.GetClassesAsync(project.Id));
                    RaisePropertyChanged(nameof(Categories));
                }
                    
                this.SetProgress(75, $"Loading documents {service.Name}");
                // Documents used for training go through GetLabelDocsAsync, and every other usage
                // goes through GetVerificationDocsAsync; both return a label and verification
                // pair.
                var (docLabel, docVerif) = doc.Usage == UsageType.Training
                    ? await Tools.GetLabelDocsAsync(Context, this.UserId ?? this.CurrentUserId, project, service, null, doc)
                    : await Tools.GetVerificationDocsAsync(Context, this.UserId ?? this.CurrentUserId, project, service, null, doc);
                // The toast appears only when both documents are null. If at least one came back,
                // the pair is stored on NavigationParameter.
                if (docLabel == null && docVerif == null)
                {
                    SendToast(
                                "Verify document", "This document cannot be verified");
                }
                else
                {
                    this.SetProgress(90, $"Loading documents' verification information");
                    NavigationParameter.Project = project;
                    Persistence?.UpdateService(project.Id, service);

                    NavigationParameter.Doc = docLabel.GetDocumentViewModel();
                    NavigationParameter.VerificationDoc = docVerif.GetDocumentViewModel();
                    // The parameterless overload refetches both stored documents. Afterwards,
                    // bindings are told that NavigationParameter changed.
                    await LoadDocumentAsync();
                    this.RaisePropertyChanged(nameof(NavigationParameter));
                }

                this.SetProgress(100f, "Done", TimeSpan.FromSeconds(1));
            }
            catch (Exception cc)
            {
                AddError(cc);
            }
            HideBusy();
        }

        /// <summary>
        /// Refreshes Doc and VerificationDoc from the server by their Ids. Each one is replaced
        /// only on a non-null 2xx response with a result, and Loading is set for the duration.
        /// </summary>
        public async Task LoadDocumentAsync()
        {
            Loading = true;
            // Update everything
            if (NavigationParameter.Doc != null)
            {
                var respd = await Context.DocumentClient.GetDocumentAsync(NavigationParameter.Doc.Id);
                if (respd != null && respd.StatusCode >= 200 && respd.StatusCode < 300 && respd.Result != null)
                {
                    NavigationParameter.Doc = respd.Result.GetDocumentViewModel();
                    // DocId is overwritten with the refreshed Doc's id only when it already holds
                    // a value; a null DocId stays null.
                    if (NavigationParameter.DocId != null)
                    {
                        NavigationParameter.DocId = NavigationParameter.Doc.Id;
                    }
                }
            }
            if (NavigationParameter.VerificationDoc != null)
            {
                var resptd = await Context.DocumentClient.GetDocumentAsync(NavigationParameter.VerificationDoc.Id);
                if (resptd != null && resptd.StatusCode >= 200 && resptd.StatusCode < 300 && resptd.Result != null)
                {
                    NavigationParameter.VerificationDoc = resptd.Result.GetDocumentViewModel();
                }
            }
            Loading = false;
        }

        /// <summary>
        /// Does the same refresh as LoadDocumentAsync(), using HasValue for the DocId check, and
        /// reads StatusCode without first testing the response for null.
        /// </summary>
        private async Task ReloadNavDocumentsAsync()
        {
            Loading = true;
            if (NavigationParameter.Doc != null)
            {
                var docResponse = await Context.DocumentClient.GetDocumentAsync(NavigationParameter.Doc.Id);
                if (docResponse.StatusCode >= 200 && docResponse.StatusCode < 300 && docResponse.Result != null)
                {
                    NavigationParameter.Doc = docResponse.Result.GetDocumentViewModel();
                    if (NavigationParameter.DocId.HasValue)
                    {
                        NavigationParameter.DocId = NavigationParameter.Doc.Id;
                    }
                }
            }
            if (NavigationParameter.VerificationDoc != null)
            {
                var verificationResponse = await Context.DocumentClient.GetDocumentAsync(NavigationParameter.VerificationDoc.Id);
                if (verificationResponse.StatusCode >= 200 && verificationResponse.StatusCode < 300 && verificationResponse.Result != null)
                {
                    NavigationParameter.VerificationDoc = verificationResponse.Result.GetDocumentViewModel();
                }
            }
            Loading = false;
        }

        #endregion
    }
}
