/*
 * Backs the documents page: it searches and pages the project's documents, uploads files under a
 * usage and status, processes a selected or editor-typed document, and trains classification,
 * extraction and layout services. Most actions follow the same sequence: show a busy indicator or
 * message, call a DocumentClient or Tools method, then update the matching item in Data or show a
 * toast. Results, trees and parent hierarchies open on the assistant page resolved from the
 * service locator. Training reads and writes NavigationParameter's parameter objects, and
 * ProcessStandaloneAsync runs after a standalone train so the trained service is used at once.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Navigation;
using CommunityToolkit.Mvvm.DependencyInjection;
using DocumentViewModel = BrilaTro.API.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;

// Members of DocumentsViewModel written against another product: an assistant side page
// (IAssistantController, DocumentResultsNavigation) and a document tree view model
// (DocumentTreeViewModel, DocumentTreeNavigation, IContext.CheckCache), which nothing here
// defines. Kept out of the build; the built pieces show results through ResultDocAsync and the
// hierarchy through DocumentsHierarchyPage.
public partial class DocumentsViewModel
{
    // The other branch of ShowResultsAsync (a document without a master):
    private async Task ShowResultsInAssistantAsync(DocumentViewModel doc)
    {
            // The busy text names the document. HideBusy is only reached if every awaited call
            // returns without throwing.
            SetBusy($"Fetching results for {doc.Filename}...");

            // GetRequiredService throws when no IAssistantController is registered, rather than
            // returning null.
            var assist = Ioc.Default.GetRequiredService<IAssistantController>();

            var page = await assist.GetPageAsync();
            // The page gets only a DocumentResultsNavigation wrapping the document and loads the
            // results itself.
            await page.DisplayFromNavigationAsync(Context, new DocumentResultsNavigation(doc));

            HideBusy();
    }

    public async Task CommandShowDocumentTreeActionAsync(DocumentViewModel doc)
    {
        // A non-empty error string from CheckCache ends the command silently, with no toast or
        // message.
        var error = Context.CheckCache(UsageType.Unspecified);
        if (!string.IsNullOrEmpty(error))
            return;

        var tree = new DocumentTreeViewModel();
        // The grid flag is set before navigation and again after the double-click, so its final
        // value does not depend on what OnNavigatedToAsync or DocumentDoubleClick left there.
        tree.DocGridListEnabled = new bool[]
        {
            false
        };
        // The tree gets this page's navigation parameter before it navigates, so it starts from
        // the same project and filters.
        tree.NavigationParameter = NavigationParameter;
        // Navigation uses only the document id; the tree loads the document and sets
        // SelectedDocument itself.
        await tree.OnNavigatedToAsync(Context, new DocumentTreeNavigation(doc.Id));
        // Opens the document the navigation selected, just as a double-click in the tree would.
        tree.DocumentDoubleClick(tree.SelectedDocument);
        tree.DocGridListEnabled = new bool[]
        {
            false
        };
        HideBusy();
    }

    public async Task ShowDocumentParentHierarchyAsync(DocumentViewModel doc)
    {
        // A document without a master is shown as its own root. Otherwise its master is fetched
        // and the tree starts from there.
        if (doc.MasterId == null)
        {
            var tree = new DocumentTreeViewModel();
            tree.ShowDetail = false;
            tree.DocGridListEnabled = new bool[]
            {
                false
            };
            tree.SelectedDocument = doc;

            var assist = Ioc.Default.GetRequiredService<IAssistantController>();
            var page = await assist.GetPageAsync();
            await page.DisplayFromNavigationAsync(Context, new DocumentTreeNavigation(doc));
            return;
        }

        // Loads the master by MasterId; the tree below is built from this parent and not from doc.
        var prnt = await Context.DocumentClient.GetDocumentAsync(doc.MasterId);
        var docItem = prnt.Result;

        var assist2 = Ioc.Default.GetRequiredService<IAssistantController>();
        var page2 = await assist2.GetPageAsync();
        await page2.DisplayFromNavigationAsync(Context, new DocumentTreeNavigation(docItem));
    }



    // GetDocumentsAsync and LoadSettingsAsync as written against another product's client
    // (DocumentClient.SearchAsync over a property/value filter with OrderProperty and
    // OrderDescending, IContext.Settings, DocumentStatuses). GetDocumentsAsync reads the page
    // through GetExtendedAsync.
        public virtual async Task<ObservableCollection<ApiDocumentViewModel>>
            SearchDocumentsAsync(int? pageNo, int? pageSize)
        {
            // With no navigation parameter, or while it is being disposed, an empty collection is
            // returned so callers can enumerate without a null check.
            if (NavigationParameter == null || NavigationParameter.Disposing)
            {
                return new ObservableCollection<ApiDocumentViewModel>();
            }
            // The project, the property name/value filter, filter type, start/end range, sort
            // order and paging are passed as they are; pageNo and pageSize may be null.
            var result = await Context.DocumentClient.SearchAsync(NavigationParameter.Project.Id,
                NavigationParameter.FilterStringPropName,
                NavigationParameter.FilterStringPropValue, NavigationParameter.FilterType, NavigationParameter.FilterStart,
                NavigationParameter.FilterEnd,
                OrderProperty, OrderDescending, pageNo, pageSize);
            // Only the payload is returned; the response status code is not checked here.
            return result.Result;
        }

        public async Task LoadSettingsAsync()
        {
            if (NavigationParameter == null)
            {
                return;
            }
            // nameof yields the plain string "Completed", so listeners get a change for a property
            // of that name whenever filter statuses are configured.
            if (Context.Settings?.FilterStatuses != null)
            {
                RaisePropertyChanged(nameof(DocumentStatuses.Completed));
            }
            // A null Settings or null PageSize makes the lifted comparison false, so nothing
            // reloads. For example, a PageSize of 50 is copied, the index goes back to the first
            // page, and the list reloads.
            if (Context.Settings?.PageSize > 0)
            {
                NavigationParameter.PageSize = Context.Settings.PageSize;
                NavigationParameter.PageIndex = 0;
                await LoadDocumentsAsync();
            }
        }

        /// <summary>
        /// Uploads with a usage and status already chosen. For Training, only the BuiltTraining,
        /// BuiltLayout, BuiltFamily and BuiltRaw statuses lead to a save here. For Processing, the status is
        /// asked for again unless the service class is "Document Capture" and the status is
        /// BuiltProcessing. Postprocessing and Preprocessing save with the given status.
        /// </summary>
        public virtual async Task UploadDocumentsAsync(UsageType usage,
            DocumentStatus status, ClassesViewModel docclass,
            List<(string, DocumentViewModel)> docs = null)
        {
            this.SetStatus(null, null, true);

            // Training uploads happen only with these four statuses. Training with any other
            // status, or any usage not handled below, matches no branch, and nothing is saved.
            if (usage == UsageType.Training && (status == DocumentStatus.BuiltTraining || status == DocumentStatus.BuiltLayout || status == DocumentStatus.BuiltFamily ||
                    status == DocumentStatus.BuiltRaw))
            {
                SetBusy("Uploading files.. Please wait");

                // BuilderVM may be null; only this branch drives its operation bar around the
                // save.
                BuilderVM?.SetOperationBar(true, "Uploading files", ChangesType.Indeterminate);

                await Tools.SaveDocumentsAsync(Context, usage, status, NavigationParameter, docclass, docs);

                BuilderVM?.SetOperationBar(false);

                HideBusy(true, "Files uploaded");
            }
            else if (usage == UsageType.Processing)
            {
                bool skipcheck = false;

                // string.Equals here is an ordinal, case-sensitive match against the service class
                // name.
                if ((string.Equals(Service.ServiceClass.Name, "Document Capture")) && (status == DocumentStatus.BuiltProcessing))
                {
                    SetBusy("Uploading files.. Please wait");

                    await Tools.SaveDocumentsAsync(Context, usage, status, NavigationParameter, docclass, docs);

                    HideBusy(true, "Files uploaded");
                    skipcheck = true;
                }
                
                if (!skipcheck)
                {
                    // Make sure the status is the status that is needed
                    var s = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>($"Please select a status for {usage}", "Cancel", null, new[] { DocumentStatus.Complete, DocumentStatus.BuiltProcessing });

                    // Cancelling returns before any busy indicator is shown, so there is nothing
                    // to hide.
                    if (s == null) return;

                    SetBusy("Uploading files.. Please wait");

                    // The picked enum value, s.Key, is the status saved, not the status argument.
                    await Tools.SaveDocumentsAsync(Context, usage, s.Key, NavigationParameter, docclass, docs);

                    HideBusy(true, "Files uploaded");
                }
            }
            else if ((usage == UsageType.Postprocessing) || (usage == UsageType.Preprocessing))
            {
                SetBusy("Uploading files.. Please wait");

                await Tools.SaveDocumentsAsync(Context, usage, status, NavigationParameter, docclass, docs);

                HideBusy(true, "Files uploaded");
            }
        }

        public async Task ProcessStandaloneAsync()
        {
            DocumentViewModel doc = NavigationParameter.Doc;

            bool docexists = doc != null;

            // A selected document first has its storage location, operations, pages and encoded
            // images cleared, before either path below uses it.
            if (docexists)
            {
                doc.CloudId = null;
                doc.StorageType = StorageType.None;
                doc.Operations = null;
                doc.DocumentPages = null;
                doc.EncodedImages = null;
            }

            bool useEditorDoc = false;

            // With no selected document, or one with no underlying Document, the content comes
            // from the editor.
            if (doc == null || doc.Document == null)
            {
                // A null RTF export means the editor is empty; the user is asked for input and
                // nothing is processed.
                var rtfdata = await WinUIEditor.ExportData(RTFFormatKind.Rtf);

                if (rtfdata == null)
                {
                    this.SendToast("Process Document", "There is no data to process. Please enter input");

                    return;
                }

                // A non-empty image export is preferred and saved as a .jpg document; otherwise
                // the RTF text is used.
                var imgdata = await WinUIEditor.ExportData(RTFFormatKind.Image);

                if (imgdata != null && imgdata.Length > 0)
                {
                    // The name is the current tick count plus the extension, for example
                    // 638000000000000000.jpg. ClassId comes from the filter category, which may be
                    // null.
                    doc = new DocumentViewModel
                    {
                        Data = imgdata,
                        ClassId = NavigationParameter.FilterCategory?.Id,
                        ProjectId = NavigationParameter.Project.Id,
                        Name = DateTime.Now.Ticks.ToString() + ".jpg",
                        ContentType = GetContentType(".jpg"),
                        ContentLength = imgdata.Length,
                        Usage = UsageType.Training
                    };
                }
                else
                {
                    string name = DateTime.Now.Ticks.ToString() + ".rtf";
                    string ct = GetContentType(".rtf");

                    doc = new DocumentViewModel
                    {
                        Data = rtfdata,
                        ClassId = NavigationParameter.FilterCategory?.Id,
                        ProjectId = NavigationParameter.Project.Id,
                        Name = name,
                        ContentType = ct,
                        ContentLength = rtfdata.Length,
                        Usage = UsageType.Training
                    };
                }

                // Marks an editor document; after the results popup this reloads the raw text
                // instead of resetting the placeholder.
                useEditorDoc = true;
            }
            else if (!useEditorDoc)
            {
                // An existing document is uploaded with the page's filter category as its class
                // before it is processed.
                await UploadDocumentsAsync([("", doc)],
                    docclass: NavigationParameter.FilterCategory);
            }

            // The list entry is found by the underlying document's id; when there is none, the
            // document is added to Data.
            var document = Data.FirstOrDefault(d => d.Id == doc.Document.Id);

            if (document == null)
            {
                document = AddDocument(doc);
            }

            // AddDocument may return null, and then there is nothing to process.
            if (document == null)
            {
                this.SendToast("Process Documents", "Please upload documents to process.");

                return;
            }

            // After processing, the document is loaded again by id through the editor and viewers,
            // under the "Document" message key.
            await ProcessDocumentAsync(document);

            doc = await Tools.GetDocumentAsync(Context, document.Id, null, WinUIEditor, EDVisualViewerRaw,
                      Context.GetDependency("RawDVFrameData"), Context.GetDependency("RawEditorPage"),
                      "Document");

            // The "Document" message is removed whether or not the reload returned a document.
            this.RemoveMessage("Document");

            if (doc == null)
            {
                this.AddErrorMessage("Document could not be loaded");

                return;
            }

            var data = await doc.GetDataAsync();

            // An empty Usage on the underlying record while the view model says Training is
            // treated as Result, which sends the document to the results popup below.
            if (string.IsNullOrWhiteSpace(doc.Document.Usage) && (doc.Usage == UsageType.Training))
            {
                doc.Usage = UsageType.Result;
            }

            // Results are shown only when the document has data and is not a training document;
            // otherwise only a success message appears.
            if (data != null && doc.Usage != UsageType.Training)
            {
                // The first time, the body becomes the navigation document. Later, the same
                // NavigationParameter.Doc instance receives the body through Assign.
                if (NavigationParameter.Doc is null)
                {
                    this.NavigationParameter.Doc = doc.Body;
                }
                else
                {
                    this.NavigationParameter.Doc.Assign(doc.Body);
                }

                StandaloneResultsPopup dlg = new StandaloneResultsPopup("Process Results", "OK", null, NavigationParameter.Doc);

                await dlg.ShowAsync();

                // Uploaded documents reset the editor placeholder, while editor-made documents
                // reload their raw text.
                if (!useEditorDoc)
                {
                    ResetPlaceholderText();
                }
                else
                {
                    await GetRawTextAsync();
                }
            }
            else
            {
                this.AddSuccessMessage("Document has been processed successfully");
            }
        }

        public async Task<bool> TrainClassificationAsync()
        {
            // Only the first checked document under the Last history filter is trained; without
            // one the method returns false.
            var doc = GetChecked(historyfilter: HistoryFilter.Last).FirstOrDefault();

            if (doc == null || doc.Document == null)
            {
                SendToast("Classify documents", "Please select a document");
                return false;
            }

            this.SetStatus(null, null, true);

            // The option is used only for the description in the busy text.
            var trainmode = ServiceOption.LayoutClassification;

            this.SetBusy($"Preparing to carry out {trainmode.GetDescription()}");

            // Both the results and the counts are filled in by the progress callback below and
            // read by its later reports.
            Dictionary<string, string> results = [];

            (int success, int failed) totalresults = (0, 0);

            // Each progress report runs this callback. The method's result still depends only on
            // the response status code.
            var trainprocesstask = await Context.DocumentClient.TrainClassificationAsync(doc.Id, 30000, (sender, progress) =>
            {
                var p = progress.GetProgress();

                if (progress.Status == OperationStatus.OperationRunning)
                {
                    this.SetBusy($"Training is 50% complete");
                }
                else if (progress.Status == OperationStatus.OperationSuccess)
                {
                    this.SetBusy($"{OperationStatus.OperationSuccess}..");

                    totalresults.success = 0;
                    totalresults.failed = 0;

                    totalresults = (0, 0);

                    // On a success report the counts are reset and recomputed. A value equal to
                    // OperationSuccess, or containing "success" in any case, counts as a success.
                    // For example, {a: "Success", b: "Error"} gives 1 success and 1 failure.
                    results = progress.Result.ToDictionary(kvp => kvp.Key, kvp =>
                    {
                        if (kvp.Value == OperationStatus.OperationSuccess || kvp.Value.Contains("success", StringComparison.OrdinalIgnoreCase))
                        {
                            totalresults.success++;
                        }
                        else
                        {
                            totalresults.failed++;
                        }

                        return kvp.Value;
                    });
                }
                else if (progress.Status.EndsWith("Failed"))
                {
                    HideBusy(false, default(TimeSpan?), "Failed to complete classification");
                }
                else if (progress.Status == OperationStatus.OperationComplete)
                {
                    // The completion message uses the counts from the last success report, for
                    // example "Successfully trained 1 document(s) with 1 failures".
                    HideBusy(true, default(TimeSpan?), $"Successfully trained {totalresults.success} document(s) with {totalresults.failed} failures");
                }
            });

            return trainprocesstask.StatusCode == 200;
        }

        public async Task<bool> TrainAsync()
        {
            // The standalone path picks a service from the checked documents' options popup and
            // trains with a TrainingRequest. Other products pick from a list and train by service
            // id.
            bool standalone = IsProductStandalone(Product);

            ParameterDefViewModel stpd = null;

            if (standalone)
            {
                // Standalone training needs a selected preview, whose body is preprocessed before
                // the checked documents are gathered.
                if ((SelectedPreview == null) || (SelectedPreview.Preview == null))
                {
                    return false;
                }

                this.AddMessage("Train", "Preparing data to train...");
                await ExecutePreProcessingAsync((ProjectDataViewModel)SelectedPreview?.Body);
                this.RemoveMessage("Train");

                // Children, history and preview documents are included in the check, and at least
                // one is needed.
                var docs = await GetCheckedAsync([
                    DocumentsNavigationFlags.Children,
                    DocumentsNavigationFlags.History,
                    DocumentsNavigationFlags.Preview]);

                if (docs == null || docs.Count == 0)
                {
                    SendToast("Train Documents", "Please check documents to train them.");
                    return false;
                }

                var d = docs.FirstOrDefault();

                if (d == null)
                {
                    return false;
                }

                // With no training service for the current Service the method stops with an error
                // message.
                var pdps = await Tools.GetTrainingServicesAsync(Context, Service);
                
                if (pdps == null || pdps.Count == 0)
                {
                    this.AddErrorMessage("No Extraction services found");

                    return false;
                }

                if (pdps.Count > 1)
                {
                    // Zipping the list with itself and keeping the second element gives each
                    // service's Details in order, for example [A, B] gives [A.Details, B.Details].
                    ProcessOptionsPopup dlgpick = new("Train Documents", "Train", "Cancel", new()
                    {
                        PEP = new()
                        {
                            ProjectId = NavigationParameter.Project.Id,
                            StpdId = pdps[0].Id,
                            UserId = UserId ?? Context.CurrentUserId,
                            Force = true,
                            ProcessResultDocs = false,
                            DocIds = docs.Select(d => d.Id).ToList()
                        },
                        Options = pdps.Zip(pdps, (_, x) => x.Details).ToList(),
                        ShowOptions = true,
                        OptionsHint = "Extraction Service",
                        InfoText = "Please select the options to train grading based on "
                                   + Service.Name + " extractions on " + NavigationParameter.Project.Name
                    });

                    var pickresponse = await dlgpick.ShowAsync();

                    if (pickresponse == ContentDialogResult.Primary)
                    {
                        // The service is matched by Details; if two services share the same
                        // Details, the first one wins.
                        stpd = pdps.FirstOrDefault(t => t.Details == dlgpick.VM.SelectedItem.Selected);

                        // The picked option is stored according to the service class. Only the
                        // extraction-type classes set ExtractionParams, which the standalone
                        // TrainingRequest reads later.
                        switch (Service.ServiceClass.Name)
                        {
                            case "Grading":
                                NavigationParameter.GradingParams = new();
                                NavigationParameter.GradingParams.Usage = dlgpick.VM.SelectedItem.Selected;
                                break;

                            case "Data Tokenization":
                                NavigationParameter.TokenizingParams = new();
                                NavigationParameter.TokenizingParams.Usage = dlgpick.VM.SelectedItem.Selected;
                                break;

                            case "Data Extraction":
                            case "Document Extraction":
                            case "Data Processing":
                            case "Document Capture":
                                NavigationParameter.ExtractionParams = new();
                                NavigationParameter.ExtractionParams.Usage = dlgpick.VM.SelectedItem.Selected;
                                break;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // A single service is used without asking the user.
                    stpd = pdps.First();
                }

                if (stpd == null)
                {
                    return false;
                }
            }
            else
            {
                // Outside standalone, the user picks the training service from a list; cancelling
                // leaves stpd null and ends at the toast below.
                stpd = await BrilaTro.Common.Tools.PickParamDefAsync(await Tools.GetTrainingServicesAsync(Context, Service),
                    $"Please select the service to train {Service.Name}");
            }

            if (stpd == null)
            {
                SendToast("Train Documents", "Please select a service.");
                return false;
            }

            if (standalone)
            {
                this.AddMessage("Train", $"Executing {stpd.Name} training service. This may take a while...");
            }
            else
            {
                // The options dialog sends TrainDocumentAsync only on Primary. Whatever the dialog
                // result, the TrainAsync call below still runs.
                ProcessOptionsPopup dlg = new("Train Documents", "Train", "Cancel", new()
                {
                    PEP = new()
                    {
                        ProjectId = NavigationParameter.Project.Id,
                        StpdId = stpd.Id,
                        UserId = UserId ?? Context.CurrentUserId,
                        Force = true,

                        ProcessResultDocs = false,
                    },
                    InfoText = "Please select the options to train " + Service.Name + " on "
                               + NavigationParameter.Project.Name
                });

                var dlgresponse = await dlg.ShowAsync();

                if (dlgresponse == ContentDialogResult.Primary)
                {
                    await Tools.TrainDocumentAsync(Context, dlg.VM.SelectedItem);
                }
            }

            PortalResponse<DocumentViewModel> presponse;

            if (standalone)
            {
                // The standalone request carries the project, the service id and the Usage stored
                // in ExtractionParams.
                presponse = await Context.DocumentClient.TrainAsync(new TrainingRequest
                {
                    ProjectId = NavigationParameter.Project.Id,
                    ServiceProcessId = stpd.Id,
                    Usage = NavigationParameter.ExtractionParams.Usage
                });
            }
            else
            {
                presponse = await Context.DocumentClient.TrainAsync(stpd.Id);
            }

            Tools.DoPortalResponse(presponse, null, true);

            if (presponse.Result != null)
            {
                // The list entry with the returned document's id is updated in place with the
                // trained result.
                var doc = Data.FirstOrDefault(d => d is not null && d.Id == presponse.Result.Id);

                doc?.Assign(presponse.Result);
            }

            this.RemoveMessage("Train");

            if (standalone)
            {
                // After a standalone train the current document is processed at once through
                // ProcessStandaloneAsync.
                await ProcessStandaloneAsync();
            }

            return presponse.StatusCode == 200;
        }

        public async Task<bool> AnalyzeLayoutAsync(bool forceReTraining)
        {
            bool standalone = IsProductStandalone(Product);

            ParameterDefViewModel stpd = null;

            if (standalone)
            {
                if ((SelectedPreview == null) || (SelectedPreview.Preview == null))
                {
                    return false;
                }
                this.AddMessage("Train", "Preparing data to train...");
                // Unlike TrainAsync, the preview is saved with skipUpload rather than run through
                // preprocessing.
                await SaveDataAsync((ProjectDataViewModel)SelectedPreview?.Body, "Train", skipUpload: true);
                this.RemoveMessage("Train");

                var docs = await GetCheckedAsync([
                    DocumentsNavigationFlags.Children,
                    DocumentsNavigationFlags.History,
                    DocumentsNavigationFlags.Preview]);

                if (docs == null || docs.Count == 0)
                {
                    SendToast("Train Layout", "Please check documents to train them.");
                    return false;
                }

                var d = docs.FirstOrDefault();

                if (d == null)
                {
                    return false;
                }

                // Only pre/post-processing services of the "LayoutAnalysis" kind are offered.
                var pdps = await BrilaTro.Common.Tools.GetPrePostProcessingServicesAsync(Context, Service, "LayoutAnalysis");
                

                if (pdps == null || pdps.Count == 0)
                {
                    this.AddErrorMessage("No layout training services found");

                    return false;
                }

                if (pdps.Count > 1)
                {
                    ProcessOptionsPopup dlgpick = new("Train Documents", "Train", "Cancel", new()
                    {
                        PEP = new()
                        {
                            ProjectId = NavigationParameter.Project.Id,
                            StpdId = pdps[0].Id,
                            UserId = UserId ?? Context.CurrentUserId,
                            Force = true,
                            ProcessResultDocs = false,
                            DocIds = docs.Select(d => d.Id).ToList()
                        },
                        Options = pdps.Zip(pdps, (_, x) => x.Details).ToList(),
                        ShowOptions = true,
                        OptionsHint = "Layout Service",
                        InfoText = "Please select the options to train layout based on "
                                   + Service.Name + " on " + NavigationParameter.Project.Name
                    });

                    var pickresponse = await dlgpick.ShowAsync();

                    if (pickresponse == ContentDialogResult.Primary)
                    {
                        stpd = pdps.FirstOrDefault(t => t.Details == dlgpick.VM.SelectedItem.Selected);

                        switch (Service.ServiceClass.Name)
                        {
                            case "Grading":
                                NavigationParameter.GradingParams = new();
                                NavigationParameter.GradingParams.Usage = dlgpick.VM.SelectedItem.Selected;
                                break;

                            case "Data Tokenization":
                                NavigationParameter.TokenizingParams = new();
                                NavigationParameter.TokenizingParams.Usage = dlgpick.VM.SelectedItem.Selected;
                                break;

                            case "Data Extraction":
                            case "Document Extraction":
                            case "Data Processing":
                            case "Document Capture":
                                NavigationParameter.ExtractionParams = new();
                                NavigationParameter.ExtractionParams.Usage = dlgpick.VM.SelectedItem.Selected;
                                break;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    stpd = pdps.First();
                }

                if (stpd == null)
                {
                    return false;
                }
            }

            // Only the non-standalone path reaches this with a null stpd, because that path picks
            // no service here, so it ends with this toast and false.
            if (stpd == null)
            {
                SendToast("Analyze Layout", "Please select a service.");
                return false;
            }

            if (standalone)
            {
                this.AddMessage("Train", $"Executing {stpd.Name} training service. This may take a while...");
            }
            else
            {
                ProcessOptionsPopup dlg = new("Train Documents", "Train", "Cancel", new()
                {
                    PEP = new()
                    {
                        ProjectId = NavigationParameter.Project.Id,
                        StpdId = stpd.Id,
                        UserId = UserId ?? Context.CurrentUserId,
                        Force = true,

                        ProcessResultDocs = false,
                    },
                    InfoText = "Please select the options to train " + Service.Name + " on "
                               + NavigationParameter.Project.Name
                });

                var dlgresponse = await dlg.ShowAsync();

                if (dlgresponse == ContentDialogResult.Primary)
                {
                    await Tools.TrainDocumentAsync(Context, dlg.VM.SelectedItem);
                }
            }

            PortalResponse<DocumentViewModel> presponse;

            if (standalone)
            {
                // forceReTraining is sent with the request so the service retrains even when a
                // model exists.
                presponse = await Context.DocumentClient.TrainAsync(new TrainingRequest
                {
                    ProjectId = NavigationParameter.Project.Id,
                    ServiceProcessId = stpd.Id,
                    Usage = NavigationParameter.ExtractionParams.Usage
                }, forceReTraining);
            }
            else
            {
                presponse = await Context.DocumentClient.TrainAsync(stpd.Id, forceReTraining);
            }

            Tools.DoPortalResponse(presponse, null, true);

            if (presponse.Result != null)
            {
                var doc = Data.FirstOrDefault(d => d is not null && d.Id == presponse.Result.Id);

                doc?.Assign(presponse.Result);
            }

            this.RemoveMessage("Train");

            if (standalone)
            {
                await ProcessStandaloneAsync();
            }

            return presponse.StatusCode == 200;
        }

    // The trained-model check that ProcessDocumentAsync ran first in the other product (document
    // builder types, class training status, OpenAI service type).
    private async Task ProcessDocumentTrainedCheckAsync(DocumentViewModel doc)
    {
            // The check applies only when the builder type is LayoutBuilt or later in the enum
            // order.
            if (doc.BuilderType >= DocBuilderType.LayoutBuilt)
            {
                IList<ClassTrainingStatus> trainstatus = null;

                // Training statuses are fetched only for this service type; otherwise null is
                // passed to HasTrainedAsync.
                if (ServiceType == ServiceType.OpenAI)
                {
                    trainstatus = await Tools.GetTrainingStatusAsync(Context, Context.DocumentClient.CurrentClassId);
                }

                (ServiceOption Option, TrainingStatus, string) response =
                    await Tools.HasTrainedAsync(Context, doc.Document?.ClassId, OptionMode.Verification,
                        true, false, false, trainstatus);

                // An Untrained or Incomplete result shows the training warning and returns; any
                // other status continues.
                if ((response.Item2 == TrainingStatus.Untrained) ||
                    (response.Item2 == TrainingStatus.Incomplete))
                {
                    await this.ShowTrainingWarningAsync(response.Option, response.Item2);

                    return;
                }
            }

    }

    // A second CommandActionAsync with only Upload and Download; the fuller copy in
    // DocumentsViewModel.CommandAction.cs is built.
        public override async Task CommandActionAsync(string p)
        {
            // Only Upload and Download are handled here; every other command goes to the base
            // handler.
            switch (p)
            {
                case "Upload":
                    await UploadDocumentsAsync();
                    break;

                case "Download":
                    await DownloadDocumentsAsync();
                    break;

                default:
                    await base.CommandActionAsync(p);
                    break;
            }
        }


    // The case of the command switch (DocumentsViewModel.CommandAction.cs) for the standalone editor:
    //   case "ProcessStandalone":
    //       await ProcessStandaloneAsync();
    //       break;

    private async Task OpenDocumentAuditAsync(API.DocumentViewModel selectedDoc)
    {
        // Ready and ReadyForTraining documents, and any document in the simple editor, are
        // processed directly. All others go through PreProcessDocument.
        if (selectedDoc.Status == DocumentStatus.Ready || selectedDoc.Status == DocumentStatus.ReadyForTraining)
        {
           await ProcessDocumentNoSignalRAsync(selectedDoc);
        }
        else
        {
            if (IsSimpleDocumentEditor())
            {
                await ProcessDocumentNoSignalRAsync(selectedDoc);
            }
            else
            {
                await PreProcessDocument(selectedDoc);
            }
        }
    }

    private async Task ProcessDocumentNoSignalRAsync(BrilaTro.API.DocumentViewModel selectedDoc)
    {
        // A null document is ignored without a toast.
        if (selectedDoc == null)
            return;

        // The document is processed alone, as a one-id list, under the page's user or else the
        // current user.
        var response = await Context.ServicesClient.ProcessAsync(UserId ?? CurrentUserId, selectedDoc.ProjectId, selectedDoc.ServiceId, [selectedDoc.Id]);
        // Success needs both a 200 status and a non-null result list; anything else shows the
        // failure toast.
        if (response.StatusCode == 200 && response.Result != null)
        {
            selectedDoc = response.Result.FirstOrDefault();
            SendToast("Document Processed", "Document Successfully Processed");
        }
        else
        {
            SendToast("Document Not Processed", "Document could not be processed.");
        }
    }

    // The last branch of UploadDocumentsAsync(IReadOnlyList<StorageFile>, int?) in the other
    // product: the record is created first and the content streamed to an operation handle
    // (DocumentViewModel.OperationHandle, UpdateBlobAsync(handle, OperationOption, Stream)), which
    // this portal's client does not have. Other types are sent like PDFs.
    private async Task UploadByOperationHandleAsync(DocumentViewModel doc, StorageFile file)
    {
        DocumentViewModel? docp;
        Stream stream;
                    // The record is created first with only the file's content type and added to
                    // Data; the content is sent separately.
                    docp = await Context.DocumentClient.AddFileOnlyAsync(doc, new DocumentDataViewModel { ContentType = file.ContentType });
                    if (docp != null)
                    {
                        Data.Add(Tools.GetDocumentViewModel(docp));
                    }

                    // The file stream is opened after the record exists and sent to the operation
                    // handle with OperationOption.Complete.
                    stream = await file.OpenStreamForReadAsync();

                    await Context.DocumentClient.UpdateBlobAsync(docp.OperationHandle ?? "", OperationOption.Complete, stream);


    }

    // OnNavigatedToAsync (DocumentsViewModel.NavigatedTo.cs) started the settings load of the other
    // product after the pre/post-processing check:
    //                 LoadSettingsAsync();
}
