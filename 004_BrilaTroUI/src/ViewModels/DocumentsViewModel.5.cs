using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using DorsaFen;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Security.Claims;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Timers;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.UI;
using DocumentViewModel = BrilaTro.API.DocumentViewModel;
using DocumentsSummary = BrilaTro.API.DocumentsSummary;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentsViewModel : BasePersistenceDataViewModel<BrilaTro.Common.ViewModels.DocumentViewModel, DocumentsNavigation>
    {
        #region Methods

        #region Logic Methods

        #region UploadDocumentsAsync

        /// <summary>
        /// Works out the usage and status, prompting the user where needed, then hands over to the
        /// overload that saves. Cancelling any prompt returns without uploading. A category passed
        /// in wins over the navigation filter.
        /// </summary>
        public virtual async Task UploadDocumentsAsync(List<(string, DocumentViewModel)> docs = null,
            ClassesViewModel docclass = null)
        {
            // Uploads are blocked entirely when the command is disabled, so a caller that skips
            // the command check still cannot upload.
            if (!CanUpload)
            {
                return;
            }

            // Get document status and usage
            UsageType? usage = NavigationParameter.FilterUsage ?? (await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a usage"))?.Key;

            if (!usage.HasValue)
            {
                return;
            }

            if (NavigationParameter.FilterUsage.HasValue)
            {
                NavigationParameter.FilterUsage = usage;
            }

            DocumentStatus status;

            // The status depends on the usage. Preprocessing is always Complete and Training is
            // always BuiltTraining. Processing asks for a status unless the service is
            // classification or raw translation. Any other usage asks for a status from the full
            // list.
            if (usage == UsageType.Preprocessing)
            {
                // Directly set status
                status = DocumentStatus.Complete;
            }
            else if ((usage == UsageType.Processing))
            {
                // Classification and raw translation services need no status choice, so their
                // documents are stored as Complete.
                if (BrilaTro.Common.Tools.IsServiceOption(Context, Service, ServiceType, ServiceOptions.Classification)
                    || BrilaTro.Common.Tools.IsServiceOption(Context, Service, ServiceType, ServiceOptions.RawTranslation))
                {
                    status = DocumentStatus.Complete;
                }
                else
                {
                    // Make sure the status is the status that is needed
                    var s = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>($"Please select a status for {usage}", "Cancel", null, new[] { DocumentStatus.Complete, DocumentStatus.BuiltProcessing });

                    if (s == null) return;

                    status = s.Key;
                }
            }
            else if (usage == UsageType.Training)
            {
                status = DocumentStatus.BuiltTraining;
            }
            else
            {
                // Make sure the status is the status that is needed
                var s = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>($"Please select a status for {usage}");

                if (s == null) return;

                status = s.Key;
            }

            // usage.Value is safe here because of the HasValue check above.
            await UploadDocumentsAsync(usage.Value, status, docclass ?? NavigationParameter.FilterCategory, docs);
        }

        /// <summary>
        /// Uploads with a usage and status already chosen. For Training, only the BuiltLayout,
        /// BuiltFamily and BuiltRaw statuses lead to a save here. For Processing, the status is
        /// asked for again unless the service class is "Document Capture" and the status is
        /// BuiltProcessing. Postprocessing and Preprocessing save with the given status.
        /// </summary>
        public virtual async Task UploadDocumentsAsync(UsageType usage,
            DocumentStatus status, ClassesViewModel docclass,
            List<(string, DocumentViewModel)> docs = null)
        {
            // Clears any previous status so the messages from this upload are the only ones shown.
            this.SetStatus(null, null, true);

            if (usage == UsageType.Training && (status == DocumentStatus.BuiltLayout || status == DocumentStatus.BuiltFamily ||
                    status == DocumentStatus.BuiltRaw))
            {
                SetBusy("Uploading files.. Please wait");

                BuilderVM?.SetOperationBar(true, "Uploading files", ChangesType.Indeterminate);

                await Tools.SaveDocumentsAsync(Context, usage, status, NavigationParameter, docclass, docs);

                BuilderVM?.SetOperationBar(false);

                HideBusy(true, "Files uploaded");
            }
            else if (usage == UsageType.Processing)
            {
                bool skipcheck = false;

                // A "Document Capture" service with BuiltProcessing status saves directly. Every
                // other Processing upload goes through the status prompt below.
                if ((string.Equals(Service.ServiceClass.Name, "Document Capture")) && (status == DocumentStatus.BuiltProcessing))
                {
                    SetBusy("Uploading files.. Please wait");

                    await Tools.SaveDocumentsAsync(Context, usage, status, NavigationParameter, docclass, docs);

                    HideBusy(true, "Files uploaded");
                    skipcheck = true;
                }
                
                // The status picked here replaces the status passed in. Only Complete and
                // BuiltProcessing are offered. Cancelling returns before the busy indicator is
                // shown, so nothing is left to hide.
                if (!skipcheck)
                {
                    // Make sure the status is the status that is needed
                    var s = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>($"Please select a status for {usage}", "Cancel", null, new[] { DocumentStatus.Complete, DocumentStatus.BuiltProcessing });

                    if (s == null) return;

                    SetBusy("Uploading files.. Please wait");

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

        #endregion UploadDocumentsAsync

        #region Process Methods

        /// <summary>
        /// Synchronous wrapper for callers that cannot await. The in modifier only prevents the
        /// reference from being reassigned inside this method.
        /// </summary>
        public void ProcessDocument(in DocumentViewModel doc)
        {
            Utilities.Await(ProcessDocumentAsync(doc));
        }

        /// <summary>
        /// Processes one document and refreshes its row. Training documents are never processed.
        /// Documents built to layout level or beyond must have a trained model first.
        /// </summary>
        public async Task ProcessDocumentAsync(DocumentViewModel doc)
        {
            if (doc == null)
            {
                return;
            }

            if ((doc.Document.Usage == UsageType.Training))
            {
                return;
            }

            // Only documents at LayoutBuilt or above need a trained model. Lower builder types are
            // processed without this check.
            if (doc.BuilderType >= DocBuilderType.LayoutBuilt)
            {
                IList<ClassTrainingStatus> trainstatus = null;

                // Only the OpenAI service type preloads the class training status. Other types
                // pass null and leave the lookup to HasTrainedAsync.
                if (ServiceType == ServiceType.OpenAI)
                {
                    trainstatus = await Tools.GetTrainingStatusAsync(Context, Context.DocumentClient.CurrentClassId);
                }

                (ServiceOption Option, TrainingStatus, string) response =
                    await Tools.HasTrainedAsync(Context, doc.Document?.ClassId, OptionMode.Verification,
                        true, false, false, trainstatus);

                // Untrained or Incomplete status shows a warning and stops. Any other status
                // continues with processing.
                if ((response.Item2 == TrainingStatus.Untrained) ||
                    (response.Item2 == TrainingStatus.Incomplete))
                {
                    await this.ShowTrainingWarningAsync(response.Option, response.Item2);

                    return;
                }
            }

            // Force reprocesses even if results already exist. ProcessResultDocs also processes
            // the result documents, unlike the bulk path below.
            ProcessExecutionParameter pp = new()
            {
                UserId = UserId ?? Context.CurrentUserId,
                ProjectId = NavigationParameter.Project.Id,
                Force = true,
                ProcessResultDocs = true,
                DocIds = [doc.Id]
            };

            await Tools.ProcessDocumentsAsync(Context, pp, "Process 1 document", true);

            var cur = Data.FirstOrDefault(d => d is not null && (d.Id == doc.Id));

            // After processing, the derived fields are recomputed and change notifications are
            // raised explicitly, because the calculated properties are not notified on their own.
            cur.ClassName = GetClassName(cur.ClassId);
            cur.CanVerify = Tools.CanDoDocument(Context, this, NavigationParameter, cur, UserId ?? CurrentUserId, "Process");
            cur.RaisePropertyChanged(nameof(cur.Usage));
            cur.RaisePropertyChanged(nameof(cur.Status));
            cur.RaisePropertyChanged(nameof(cur.LatestChildStatus));
        }

        /// <summary>
        /// Bulk reprocessing of the checked documents. After the run, each document is fetched
        /// again individually, and only rows that are still in Data are updated.
        /// </summary>
        public async Task ProcessCheckedDocumentsAsync()
        {
            var selecteddocs = GetChecked();

            if (selecteddocs == null || selecteddocs.Count == 0)
            {
                SendToast("Process Documents", "Please check documents to reprocess them.");
                return;
            }

            var pdp = await BrilaTro.Common.Tools.PickParamDefAsync(await Tools.GetProcessingServicesAsync(Context, Service));

            if (pdp == null)
            {
                SendToast("Process Documents", "Please select a service.");
                return;
            }

            ProcessOptionsPopup dlg = new("Process Documents", "Process", "Cancel", new()
            {
                PEP = new()
                {
                    ProjectId = NavigationParameter.Project.Id,
                    StpdId = pdp.Id,
                    UserId = UserId ?? Context.CurrentUserId,
                    Force = true,
                    ProcessResultDocs = false,
                    DocIds = selecteddocs.Select(d => d.Id).ToList()
                },
                InfoText = "Please select the options to process " + Service.Name + " on " + NavigationParameter.Project.Name
            });

            var response = await dlg.ShowAsync();

            if (response == ContentDialogResult.Primary)
            {
                await Tools.ProcessDocumentsAsync(Context, dlg.VM.SelectedItem, "Process documents", true);

                SetBusy("Retrieving document results...");

                foreach (var doc in selecteddocs)
                {
                    var result = await Context.DocumentClient.GetDocumentAsync(doc.Id);

                    // Documents that fail to load are skipped silently. Their rows keep their old
                    // values.
                    if (result.StatusCode == 200 && result.Result != null)
                    {
                        var cur = Data.FirstOrDefault(d => d is not null && (d.Id == doc.Id));

                        if (cur != null)
                        {
                            // Copies the server values onto the existing row object, so bindings
                            // and selection stay attached. The "UX" argument is passed to
                            // AssignByMembers.
                            BrilaTro.Helpers.Tools.AssignByMembers(BrilaTro.Common.Tools.GetDocumentViewModel(result.Result), cur, true, "UX");

                            cur.ClassName = GetClassName(cur.ClassId);
                            cur.CanVerify = Tools.CanDoDocument(Context, this, NavigationParameter, cur, UserId ?? CurrentUserId, "Process");
                            cur.RaisePropertyChanged(nameof(cur.Usage));
                            cur.RaisePropertyChanged(nameof(cur.Status));
                            cur.RaisePropertyChanged(nameof(cur.LatestChildStatus));
                        }
                    }
                }

                HideBusy();
            }
        }
        
        /// <summary>
        /// Processes either the navigation document or, if there is none, the editor content as a
        /// new training document. In the editor case, the image export is used when there is one,
        /// and RTF when there is not.
        /// </summary>
        public async Task ProcessStandaloneAsync()
        {
            DocumentViewModel doc = NavigationParameter.Doc;

            bool docexists = doc != null;

            // Clears the stored copy, pages and images from the navigation document before it is
            // uploaded again, so the upload carries the current local data.
            if (docexists)
            {
                doc.CloudId = null;
                doc.StorageType = StorageType.None;
                doc.Operations = null;
                doc.DocumentPages = null;
                doc.EncodedImages = null;
            }

            bool useEditorDoc = false;

            if (doc == null || doc.Document == null)
            {
                var rtfdata = await WinUIEditor.ExportData(RTFFormatKind.Rtf);

                if (rtfdata == null)
                {
                    this.SendToast("Process Document", "There is no data to process. Please enter input");

                    return;
                }

                var imgdata = await WinUIEditor.ExportData(RTFFormatKind.Image);

                // An empty image export counts as no image, so the RTF data is used instead.
                if (imgdata != null && imgdata.Length > 0)
                {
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

                useEditorDoc = true;
            }
            else if (!useEditorDoc)
            {
                // The existing document is uploaded under the current category filter before it is
                // looked up and processed.
                await UploadDocumentsAsync([("", doc)],
                    docclass: NavigationParameter.FilterCategory);
            }

            // The lookup goes through doc.Document.Id, so doc.Document must be set by this point.
            var document = Data.FirstOrDefault(d => d.Id == doc.Document.Id);

            if (document == null)
            {
                if (docexists)
                {
                    AddDocument(doc);
                }

                document = AddDocument(doc);
            }

            if (document == null)
            {
                this.SendToast("Process Documents", "Please upload documents to process.");

                return;
            }

            await ProcessDocumentAsync(document);

            doc = await Tools.GetDocumentAsync(Context, document.Id, null, WinUIEditor, EDVisualViewerRaw,
                      Context.GetDependency("RawDVFrameData"), Context.GetDependency("RawEditorPage"),
                      "Document");

            this.RemoveMessage("Document");

            if (doc == null)
            {
                this.AddErrorMessage("Document could not be loaded");

                return;
            }

            var data = await doc.GetDataAsync();

            // An empty stored usage on a document still marked Training is treated as a Result, so
            // its results popup is shown below.
            if (string.IsNullOrWhiteSpace(doc.Document.Usage) && (doc.Usage == UsageType.Training))
            {
                doc.Usage = UsageType.Result;
            }

            // A results popup appears only for non-training documents with data. Otherwise, only a
            // success message is shown.
            if (data != null && doc.Usage != UsageType.Training)
            {
                // The first result becomes the navigation document. Later results are copied into
                // the existing instance, so anything bound to it sees the change.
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

                // Editor-sourced documents reload the raw text. Other documents reset the
                // placeholder text.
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

        #endregion Process Methods

        #region Pre and Post Processing

        /// <summary>
        /// Runs a pre- or post-processing service on the checked documents. paramName selects which
        /// services are listed. Afterwards, the rows are refreshed the same way as after bulk
        /// processing.
        /// </summary>
        public async Task ProcessPrePostServiceAsync(string paramName, string heading)
        {
            var selecteddocs = GetChecked();

            if (selecteddocs == null || selecteddocs.Count == 0)
            {
                SendToast("Process Documents", "Please check documents to process them.");
                return;
            }

            var pdps = await BrilaTro.Common.Tools.GetPrePostProcessingServicesAsync(Context, Service, paramName);
            var pdp = await BrilaTro.Common.Tools.PickParamDefAsync(Utilities.ToObservableCollection(pdps), heading);

            if (pdp == null)
            {
                SendToast("Execute Process", "You did not select a sevice to execute");
                return;
            }

            ProcessOptionsPopup dlg = new("Process Documents", "Process", "Cancel", new()
            {
                PEP = new()
                {
                    ProjectId = NavigationParameter.Project.Id,
                    StpdId = pdp.Id,
                    UserId = UserId ?? Context.CurrentUserId,
                    Force = true,
                    ProcessResultDocs = string.Equals(paramName, "ExecuteAfterProcess"),
                    DocIds = selecteddocs.Select(d => d.Id).ToList()
                },
                InfoText = "Please select the options to process " + Service.Name + " on " + NavigationParameter.Project.Name
            });

            var response = await dlg.ShowAsync();

            if (response == ContentDialogResult.Primary)
            {
                await Tools.ProcessDocumentsAsync(Context, dlg.VM.SelectedItem, "Process documents", true);

                SetBusy("Retrieving document results...");

                foreach (var doc in selecteddocs)
                {
                    var result = await Context.DocumentClient.GetDocumentAsync(doc.Id);

                    if (result.StatusCode == 200 && result.Result != null)
                    {
                        var cur = Data.FirstOrDefault(d => d.Id == doc.Id);

                        if (cur != null)
                        {
                            BrilaTro.Helpers.Tools.AssignByMembers(BrilaTro.Common.Tools.GetDocumentViewModel(result.Result), cur, true, "UX");

                            cur.ClassName = GetClassName(cur.ClassId);
                            cur.CanVerify = Tools.CanDoDocument(Context, this, NavigationParameter, cur, UserId ?? CurrentUserId, "Process");
                            cur.RaisePropertyChanged(nameof(cur.Usage));
                            cur.RaisePropertyChanged(nameof(cur.Status));
                            cur.RaisePropertyChanged(nameof(cur.LatestChildStatus));
                        }
                    }
                }

                HideBusy();
            }
        }

        /// <summary>
        /// A null service leaves both flags unchanged.
        /// </summary>
        private async Task SetPrePostProcessingEnabled(ParameterDefViewModel stpd)
        {
            if (stpd == null)
            {
                return;
            }
            var r = await BrilaTro.Common.Tools.GetPrePostProcessingEnabledAsync(Context, stpd);

            PreProcessingEnabled = r.preEnabled;
            PostProcessingEnabled = r.postEnabled;
        }

        #endregion Pre and Post Processing

        #region Train Method

        /// <summary>
        /// Trains layout classification starting from the most recent history entry of the first
        /// checked document.
        /// </summary>
        public async Task<bool> TrainClassificationAsync()
        {
            var doc = GetChecked(historyfilter: HistoryFilter.Last).FirstOrDefault();

            if (doc == null || doc.Document == null)
            {
                SendToast("Classify documents", "Please select a document");
                return false;
            }

            this.SetStatus(null, null, true);

            var trainmode = ServiceOption.LayoutClassification;

            this.SetBusy($"Preparing to carry out {trainmode.GetDescription()}");

            Dictionary<string, string> results = [];

            (int success, int failed) totalresults = (0, 0);

            // The callback runs once for each progress report. The busy text and totals are driven
            // only by the status reported. The value p is read but not used.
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

                    // The counters are reset before the results are recounted. If success is
                    // reported more than once, the totals then reflect only the latest result set
                    // and are not added to the earlier ones.
                    totalresults.success = 0;
                    totalresults.failed = 0;

                    totalresults = (0, 0);

                    results = progress.Result.ToDictionary(kvp => kvp.Key, kvp =>
                    {
                        // An entry counts as a success if its value equals OperationSuccess
                        // exactly or contains "success" in any case. Every other value counts as a
                        // failure. For example, with values {"Success", "OperationSuccess",
                        // "Error"} the totals are (2, 1).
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
                    // The totals shown here come from the last success report. If no success
                    // report arrived, both counts are 0.
                    HideBusy(true, default(TimeSpan?), $"Successfully trained {totalresults.success} document(s) with {totalresults.failed} failures");
                }
            });

            // The return value reflects only the HTTP status of the request, not how many
            // documents trained successfully.
            return trainprocesstask.StatusCode == 200;
        }

        /// <summary>
        /// Picks a training service and sends the training request. In standalone products, the
        /// preview data is preprocessed first, the checked documents must be present, and the
        /// document is processed again afterwards. Otherwise, the user confirms the options in a
        /// dialog before the request is sent.
        /// </summary>
        public async Task<bool> TrainAsync()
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
                // Preprocessing runs before the checked documents are collected, so that the
                // preview's data is included.
                await ExecutePreProcessingAsync((ProjectDataViewModel)SelectedPreview?.Body);
                this.RemoveMessage("Train");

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

                var pdps = await Tools.GetTrainingServicesAsync(Context, Service);
                
                if (pdps == null || pdps.Count == 0)
                {
                    this.AddErrorMessage("No Extraction services found");

                    return false;
                }

                // The picker is shown only when there is more than one service. With exactly one
                // service, it is used without asking.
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
                        OptionsHint = "Extraction Service",
                        InfoText = "Please select the options to train grading based on "
                                   + Service.Name + " extractions on " + NavigationParameter.Project.Name
                    });

                    var pickresponse = await dlgpick.ShowAsync();

                    if (pickresponse == ContentDialogResult.Primary)
                    {
                        // The picked option is matched back by Details. If two services share the
                        // same Details, the first one wins. If nothing matches, stpd is null and
                        // the method returns false below.
                        stpd = pdps.FirstOrDefault(t => t.Details == dlgpick.VM.SelectedItem.Selected);

                        // The picked option is stored on the parameter group for the current
                        // service class. Class names not listed leave every group unchanged.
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
            else
            {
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

                // Cancelling this dialog skips TrainDocumentAsync, but the TrainAsync request
                // below is still sent.
                if (dlgresponse == ContentDialogResult.Primary)
                {
                    await Tools.TrainDocumentAsync(Context, dlg.VM.SelectedItem);
                }
            }

            PortalResponse<DocumentViewModel> presponse;

            if (standalone)
            {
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

            // The returned document replaces the matching row in place, so the grid shows the new
            // state without a reload.
            if (presponse.Result != null)
            {
                var doc = Data.FirstOrDefault(d => d is not null && d.Id == presponse.Result.Id);

                doc?.Assign(presponse.Result);
            }

            this.RemoveMessage("Train");

            // Standalone products go straight on to process the document with the newly trained
            // model.
            if (standalone)
            {
                await ProcessStandaloneAsync();
            }

            return presponse.StatusCode == 200;
        }

        #endregion Train Method

        #region Extract Methods

        /// <summary>
        /// Mirrors TrainAsync, but uses the "LayoutAnalysis" services and passes forceReTraining
        /// through to the request. Outside standalone products, no service is picked, so stpd stays
        /// null and the method stops at the check below.
        /// </summary>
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
                // The preview is saved without uploading, so the training request works on the
                // stored data.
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

            // Reached with null either from a non-standalone product or from a standalone picker
            // that did not resolve a service.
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

        #endregion Extraction Methods

        #region Summary Methods

        public ObservableCollection<DocumentsSummary> Summary
        {
            get => _summary;
            set => SetProperty(ref _summary, value);
        }

        public List<DocumentsSummary> SummaryClassActive
        {
            get => _summaryClassActive;
            set => SetProperty(ref _summaryClassActive, value);
        }

        public DocumentsSummary SelectedSummary
        {
            get => _selectedSummary;
            set => SetProperty(ref _selectedSummary, value);
        }

        /// <summary>
        /// The summary is fetched off the UI thread and then assigned on the dispatcher, because
        /// the property raises change notifications to bound controls.
        /// </summary>
        public async Task LoadSummaryAsync()
        {
            var summary = await GetSummaryAsync();

            BrilaTro.Helpers.Tools.RunInUIThread(DispatcherQueue, () =>
            {
                Summary = summary;
            });
        }

        /// <summary>
        /// Returns an empty collection when there is no project, when the response has no rows, or
        /// when an error occurs. The error is reported through AddError rather than thrown.
        /// </summary>
        public virtual async Task<ObservableCollection<DocumentsSummary>> GetSummaryAsync()
        {
            ObservableCollection<DocumentsSummary> result = [];

            try
            {
                if (NavigationParameter.Project == null)
                {
                    return result;
                }

                // Default total duration is 7 Days

                TimeSpan duration = TimeSpan.FromDays(7);

                // The window is set only when both filter ends are present. For example, a start 3
                // days before the end gives a duration of 3 days. If either end is missing, the
                // window stays 7 days.
                if ((NavigationParameter as CoreNavigationParameter).FilterEnd != null &&
                   (NavigationParameter as CoreNavigationParameter).FilterStart != null)
                {
                    duration = (NavigationParameter as CoreNavigationParameter).FilterEnd.Value - (NavigationParameter as CoreNavigationParameter).FilterStart.Value;
                }

                var response = await Context.DocumentClient.GetExSummaryAsync(UserId ?? CurrentUserId,
                    NavigationParameter.Project?.Id,
                    NavigationParameter.ServiceId,
                    NavigationParameter.FilterUsage,
                    null, null,
                    NavigationParameter.Doc?.Id,
                    duration, false);

                if (response == null || response.Result == null || response.Result.Count == 0)
                {
                    return result;
                }

                foreach (var i in response.Result)
                {
                    i.Name = i.GetName(true);

                    // A blank file type becomes "none" after lowercasing, so blank types group
                    // together instead of being empty.
                    if (string.IsNullOrWhiteSpace(i.FileType))
                    {
                        i.FileType = "None";
                    }

                    i.FileType = i.FileType.ToLower();
                }

                result = response.Result;
            }
            catch (Exception ex)
            {
                AddError(ex);
            }

            return result;
        }

        #endregion Summary Methods

        #region Raw Methods

        /// <summary>
        /// Clones each checked document into the training set one at a time. A failure does not
        /// stop the loop. Failed ids are collected and listed at the end.
        /// </summary>
        public async Task CopySelectedDocsToTrainingAsync()
        {
            var selecteddocs = GetChecked();

            if (selecteddocs == null || selecteddocs.Count == 0)
            {
                SendToast("Copy", "Please select documents to copy.");
                return;
            }

            bool cont = await this.DisplayAlertAsync("Copy", $"Are you sure you want to copy {selecteddocs.Count} document(s) to the training box?", "Yes", "No");

            if (cont)
            {
                SetBusy("Copying documents to training box...");

                SendToast("Copy Training", "Started copying documents to training box.");

                int copySuccess = 0, copyFailed = 0;

                List<int> failedIds = [];

                foreach (var doc in selecteddocs)
                {
                    var presult = await Context.DocumentClient.CloneForTrainingAsync(doc.Id);

                    // Any 2xx status counts as copied. Every other status is recorded as a
                    // failure.
                    if (presult.StatusCode >= 200 && presult.StatusCode < 300)
                    {
                        copySuccess++;
                    }
                    else
                    {
                        copyFailed++;

                        failedIds.Add(doc.Id);
                    }
                }

                SendToast("Copy Training",
                    $"Successfully copied {copySuccess} docs to the training box with {copyFailed} failures.");

                if (copyFailed > 0)
                {
                    await this.DisplayAlertAsync("Copy Training", $"The following documents failed to copy: {Environment.NewLine}{string.Join(", ", failedIds)}", "Ok");
                }

                HideBusy();
            }
        }

        #endregion Raw Methods

        #endregion Logic Methods

        /// <summary>
        /// The current preview is remembered before it changes, so a cancelled switch can restore
        /// it.
        /// </summary>
        protected override void OnPropertyChanging(PropertyChangingEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(SelectedPreview):
                    _prevSelectedPreview = SelectedPreview;
                    break;
            }

            base.OnPropertyChanging(e);
        }

        public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(SelectedPreview):
                    await SelectedPreviewChangedAsync();
                    break;
            }
        }

        /// <summary>
        /// Handles a preview switch. The editor text is loaded, unsaved training changes are
        /// offered for saving, and if the user declines to continue, the previous preview is
        /// restored.
        /// </summary>
        private async Task SelectedPreviewChangedAsync()
        {
            // Set while the previous preview is being restored. Without this check, restoring it
            // would trigger this handler again.
            if (_ignoreChange)
            {
                return;
            }

            if (SelectedPreview == null)
            {
                return;
            }

            if (IsSimpleDocumentEditor())
            {
                if (SelectedPreview?.Preview?.Data != null)
                {
                    await setRichEditData(SelectedPreview?.Preview?.Data, SelectedPreview?.Preview?.ContentType);

                    // The detected encoding is kept so the text can later be written back in the
                    // same encoding.
                    var (text, encoding) = BrilaTro.Helpers.Tools.GetEncodedString(SelectedPreview?.Preview?.Data);

                    RawTextPreview = text;

                    _rawTextEncoding = encoding;
                }
            }

            if (BuilderVM == null)
            {
                return;
            }

            bool response = false;

            CustomTrainingEventInfo info = null;

            // Without a builder there is nothing unsaved, so no save prompt is shown.
            if (BuilderVM.UnsavedChanges)
            {
                info = await BuilderVM?.SaveTrainingAsync("You have unsaved changes. Do you want to save your changes before continuing?", false);
            }

            if (info != null)
            {
                RefreshCustomTraining(info);
            }

            // The second prompt appears only if the save was declined or not completed and changes
            // remain.
            if (info == null && BuilderVM.UnsavedChanges)
            {
                response = await this.DisplayAlertAsync("Unsaved Changes", "You have unsaved changes. Do you want to continue? (You will lose all your unsaved changes)", "No", "Yes");
            }

            // A true answer rolls the selection back to the preview captured in
            // OnPropertyChanging.
            if (response)
            {
                _ignoreChange = true;
                SelectedPreview = _prevSelectedPreview;
                _ignoreChange = false;
                return;
            }

            SelectedItem = BrilaTro.Common.Tools.GetDocumentViewModel(SelectedPreview?.Doc);

            await LoadDesignerAsync();
        }

        private void ClearSummaryDataSources()
        {
            // The list is cleared before the reference is dropped, so anything still holding the
            // old list sees it empty.
            SummaryClassActive?.Clear();
            SummaryClassActive = null;
        }

        private void SetSummaryDataSources()
        {
            var data = Summary;

            List<DocumentStatus> filterstatuses = Utilities.GetEnumValues<DocumentStatus>();
            List<UsageType> filterusages = Utilities.GetEnumValues<UsageType>();

            // Without training, BuiltTraining and BuiltRaw statuses and Training usage are
            // filtered out before grouping.
            if (IncludeTraining == false)
            {
                filterstatuses.Remove(DocumentStatus.BuiltTraining);
                filterstatuses.Remove(DocumentStatus.BuiltRaw);

                filterusages.Remove(UsageType.Training);

                data = data.Where(s => filterstatuses.Contains(s.Status)
                                       && filterusages.Contains(s.Usage))
                    .ToObservableCollection();
            }

            // Rows for the filtered usage are merged per class and their counts summed. For
            // example, two rows for the same class and usage with counts 4 and 6 become one row
            // with a count of 10.
            SummaryClassActive = [.. data.Where(x => x.Usage == NavigationParameter.FilterUsage)
            .GroupBy(x => new { x.ClassName, x.ClassId, x.Usage })
            .Select(g => new DocumentsSummary
            {
                ClassName = g.Key.ClassName,
                ClassId = g.Key.ClassId,
                Usage = g.Key.Usage,
                Count = g.Sum(r => r.Count)
            })];
        }

        /// <summary>
        /// Upload and Download have their own checks. Every other command falls back to the base
        /// class.
        /// </summary>
        public override bool CanCommandAction(in string p)
        {
            switch (p)
            {
                case "Upload":
                    return CanUpload;

                case "Download":
                    return BrilaTro.Common.Tools.CanDoService(Context, Project, Service, ServiceType, "DownloadDocs");

                default:
                    return base.CanCommandAction(in p);
            }
        }

        public override async Task CommandActionAsync(string p)
        {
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

        #endregion Methods
    }
}
