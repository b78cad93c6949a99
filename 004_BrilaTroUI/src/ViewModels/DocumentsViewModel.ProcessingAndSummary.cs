/*
 * Drives the documents screen's uploads, reprocessing, pre/post-processing, copying to training,
 * and the per-class summary. Uploading works out a usage and a status and then passes them to
 * UploadFilesAsync. The processing methods build a ProcessExecutionParameter and run it through
 * Tools.ProcessDocumentsAsync. They then refresh the matching rows in Data and raise change
 * notifications so bindings redraw. The summary is fetched off the UI thread, assigned on the
 * dispatcher, and then filtered and grouped into SummaryClassActive. The property-change overrides
 * record the previous SelectedPreview, so SelectedPreviewChangedAsync can switch back when the
 * user keeps unsaved builder changes.
 */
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
using ServiceOptions = BrilaTro.API.ServiceOptions;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentsViewModel : BasePersistenceDataViewModel<BrilaTro.Common.ViewModels.DocumentViewModel, DocumentsNavigation>
    {
        #region Methods

        #region Logic Methods

        #region UploadDocumentsAsync

        /// <summary>
        /// Works out the usage from FilterUsage, or asks the user for one. Status is chosen by
        /// usage: Preprocessing gives Complete and Training gives BuiltTraining. Processing gives
        /// Complete when the classification or raw-translation option is on; otherwise the user
        /// picks between Complete and BuiltProcessing. Any other usage lets the user pick a status.
        /// Cancelling any prompt ends the upload with nothing sent.
        /// </summary>
        public virtual async Task UploadDocumentsAsync(List<(string, DocumentViewModel)> docs = null,
            ClassesViewModel docclass = null)
        {
            // The same CanUpload flag answers the "Upload" case in CanCommandAction, so the
            // command's enabled state matches this guard.
            if (!CanUpload)
            {
                return;
            }

            // Get document status and usage
            UsageType? usage = NavigationParameter.FilterUsage ?? (await BrilaTro.Common.Tools.PickEnumAsync<UsageType>("Please select a usage"))?.Key;

            // A null here means the usage prompt was cancelled.
            if (!usage.HasValue)
            {
                return;
            }

            if (NavigationParameter.FilterUsage.HasValue)
            {
                NavigationParameter.FilterUsage = usage;
            }

            DocumentStatus status;

            if (usage == UsageType.Preprocessing)
            {
                // Directly set status
                status = DocumentStatus.Complete;
            }
            else if ((usage == UsageType.Processing))
            {
                // Either option is enough to skip the status prompt and upload as Complete.
                if (BrilaTro.Common.Tools.IsServiceOption(Context, Service, ServiceType, ServiceOptions.Classification)
                    || BrilaTro.Common.Tools.IsServiceOption(Context, Service, ServiceType, ServiceOptions.RawTranslation))
                {
                    status = DocumentStatus.Complete;
                }
                else
                {
                    // Make sure the status is the status that is needed
                    var s = await BrilaTro.Common.Tools.PickEnumAsync<DocumentStatus>($"Please select a status for {usage}", "Cancel", null, new[] { DocumentStatus.Complete, DocumentStatus.BuiltProcessing });

                    // A null pick means the user cancelled, so nothing is uploaded.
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

            // An explicit docclass argument takes priority over the category filter.
            await UploadFilesAsync(usage.Value, status, docclass ?? NavigationParameter.FilterCategory, docs);
        }

        #endregion UploadDocumentsAsync

        #region Process Methods

        /// <summary>
        /// Synchronous entry point that hands the async work to Utilities.Await and returns without
        /// a result.
        /// </summary>
        public void ProcessDocument(in DocumentViewModel doc)
        {
            Utilities.Await(ProcessDocumentAsync(doc));
        }

        public async Task ProcessDocumentAsync(DocumentViewModel doc)
        {
            if (doc == null)
            {
                return;
            }

            // Training documents are skipped without any message to the user.
            if ((doc.Usage == UsageType.Training))
            {
                return;
            }

            // Targets only this one document. Processing is forced and result documents are
            // included, and with no UserId set the context's current user is used.
            ProcessExecutionParameter pp = new()
            {
                UserId = UserId ?? Context.CurrentUserId,
                ProjectId = NavigationParameter.Project.Id,
                Force = true,
                ProcessResultDocs = true,
                DocIds = [doc.Id]
            };

            await Tools.ProcessDocumentsAsync(Context, pp, "Process 1 document", true);

            // Finds the row in Data with the same Id, skipping null entries in the collection.
            var cur = Data.FirstOrDefault(d => d is not null && (d.Id == doc.Id));

            // ClassName is looked up again because processing may have changed ClassId; CanVerify
            // is re-evaluated for the "Process" action against the updated row.
            cur.ClassName = GetClassName(cur.ClassId);
            cur.CanVerify = Tools.CanDoDocument(Context, this, NavigationParameter, cur, UserId ?? CurrentUserId, "Process");
            // These notifications make bound views re-read the usage and status values on the row.
            cur.RaisePropertyChanged(nameof(cur.Usage));
            cur.RaisePropertyChanged(nameof(cur.Status));
            cur.RaisePropertyChanged(nameof(cur.LatestChildStatus));
        }

        /// <summary>
        /// Needs checked rows and a chosen processing service, then shows an options dialog before
        /// anything runs.
        /// </summary>
        public async Task ProcessCheckedDocumentsAsync()
        {
            var selecteddocs = GetChecked();

            if (selecteddocs == null || selecteddocs.Count == 0)
            {
                SendToast("Process Documents", "Please check documents to reprocess them.");
                return;
            }

            var pdp = await BrilaTro.Common.Tools.PickParamDefAsync(await Tools.GetProcessingServicesAsync(Context, Service), $"Please select the service to process {Service.Name}");

            if (pdp == null)
            {
                SendToast("Process Documents", "Please select a service.");
                return;
            }

            // These are only the dialog's starting values. The parameters actually run are those
            // in dlg.VM.SelectedItem after the user confirms. Unlike the single-document path,
            // result documents are not processed by default.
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

                // The busy indicator covers only the refresh; each document is fetched one after
                // another, and a non-200 status or null result leaves that row unchanged.
                SetBusy("Retrieving document results...");

                foreach (var doc in selecteddocs)
                {
                    var result = await Context.DocumentClient.GetDocumentAsync(doc.Id);

                    if (result.StatusCode == 200 && result.Result != null)
                    {
                        var cur = Data.FirstOrDefault(d => d is not null && (d.Id == doc.Id));

                        if (cur != null)
                        {
                            // The fetched document is converted with GetDocumentViewModel and
                            // passed with the existing row to AssignByMembers. The row object in
                            // Data is kept, and its derived fields are recomputed below.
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
        
        #endregion Process Methods

        #region Pre and Post Processing

        /// <summary>
        /// Same flow as ProcessCheckedDocumentsAsync, but the service list comes from the
        /// pre/post-processing services filtered by paramName.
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
                // Runs the options as edited in the dialog, not the defaults built above.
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
        /// Sets both enabled flags from one lookup: Item1 feeds pre-processing and Item2 feeds
        /// post-processing. A null definition leaves both flags as they were.
        /// </summary>
        private async Task SetPrePostProcessingEnabled(ParameterDefViewModel stpd)
        {
            if (stpd == null)
            {
                return;
            }
            var r = await BrilaTro.Common.Tools.GetPrePostProcessingEnabledAsync(Context, stpd);

            PreProcessingEnabled = r.Item1;
            PostProcessingEnabled = r.Item2;
        }

        #endregion Pre and Post Processing

        #region Train Method

        #endregion Train Method

        #region Extract Methods

        #endregion Extraction Methods

        #region Summary Methods

        /// <summary>
        /// Raw summary rows as returned by GetSummaryAsync, before any filtering or grouping.
        /// </summary>
        public ObservableCollection<DocumentsSummary> Summary
        {
            get => _summary;
            set => SetProperty(ref _summary, value);
        }

        /// <summary>
        /// Per-class totals for the current usage filter, rebuilt by SetSummaryDataSources.
        /// </summary>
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
        /// Fetches first, then does both assignments on the UI thread through DispatcherQueue.
        /// Summary must be set before SetSummaryDataSources runs, because that method reads it.
        /// </summary>
        public async Task LoadSummaryAsync()
        {
            var summary = await GetSummaryAsync();

            BrilaTro.Helpers.Tools.RunInUIThread(DispatcherQueue, () =>
            {
                Summary = summary;
                SetSummaryDataSources();
            });
        }

        /// <summary>
        /// Never returns null: no project, an empty or null response, or an exception all give an
        /// empty collection. The exception is passed to AddError rather than thrown.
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

                // Both bounds are required; for example, a start and end three days apart give a
                // 3-day duration.
                if (NavigationParameter.FilterEnd != null &&
                   NavigationParameter.FilterStart != null)
                {
                    duration = NavigationParameter.FilterEnd.Value - NavigationParameter.FilterStart.Value;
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

                // Normalises each row in place: Name comes from GetName(true), and FileType is
                // lowercased, so "PDF" becomes "pdf" and a blank value becomes "none".
                foreach (var i in response.Result)
                {
                    i.Name = i.GetName(true);

                    if (string.IsNullOrWhiteSpace(i.FileType))
                    {
                        i.FileType = "None";
                    }

                    i.FileType = i.FileType.ToLower();
                }

                // The response's own collection becomes the result, replacing the empty one made
                // above.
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
        /// Asks for confirmation, then clones each checked document for training one at a time. Any
        /// 2xx status counts as success. For example, with five documents of which Ids 12 and 40
        /// fail, the toast reports 3 copied with 2 failures and the alert lists "12, 40".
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

            // Answering No does nothing; the busy indicator is never shown.
            if (cont)
            {
                SetBusy("Copying documents to training box...");

                SendToast("Copy Training", "Started copying documents to training box.");

                int copySuccess = 0, copyFailed = 0;

                List<int> failedIds = [];

                foreach (var doc in selecteddocs)
                {
                    var presult = await Context.DocumentClient.CloneForTrainingAsync(doc.Id);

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

                // The failure alert is awaited before HideBusy, so the busy state stays until the
                // user dismisses it.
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
        /// Stores the old SelectedPreview just before it changes, so SelectedPreviewChangedAsync
        /// can restore it.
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

        /// <summary>
        /// Starts the preview handler without blocking the setter; its exceptions go to AddError.
        /// The base handler then raises the change as usual.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(SelectedPreview):
                    Utilities.Await(SelectedPreviewChangedAsync(), AddError);
                    break;
            }
            base.OnPropertyChanged(args);
        }

        /// <summary>
        /// Loads the newly selected preview. If the builder has unsaved changes, it offers to save
        /// them and can undo the selection.
        /// </summary>
        private async Task SelectedPreviewChangedAsync()
        {
            // Set only while the previous preview is being restored, so that restore does not run
            // this handler again.
            if (_ignoreChange)
            {
                return;
            }

            if (SelectedPreview == null)
            {
                return;
            }

            // For the simple editor, loads the preview bytes into the rich editor and also decodes
            // them into RawTextPreview. The detected encoding is kept in _rawTextEncoding.
            if (IsSimpleDocumentEditor())
            {
                if (SelectedPreview?.Preview?.Data != null)
                {
                    await setRichEditData(SelectedPreview?.Preview?.Data, SelectedPreview?.Preview?.ContentType);

                    var (text, encoding) = BrilaTro.Helpers.Tools.GetEncodedString(SelectedPreview?.Preview?.Data);

                    RawTextPreview = text;

                    _rawTextEncoding = encoding;
                }
            }

            // Without a builder, processing stops after the preview text; SelectedItem is not
            // updated.
            if (BuilderVM == null)
            {
                return;
            }

            bool response = false;

            CustomTrainingEventInfo info = null;

            // A non-null result means the changes were saved, so the custom training view is
            // refreshed with it.
            if (BuilderVM.UnsavedChanges)
            {
                info = await BuilderVM?.SaveTrainingAsync("You have unsaved changes. Do you want to save your changes before continuing?", false);
            }

            if (info != null)
            {
                RefreshCustomTraining(info);
            }

            // Asked only if the user did not save and changes remain. The first button is labelled
            // "No", and a true result leads to the revert below.
            if (info == null && BuilderVM.UnsavedChanges)
            {
                response = await this.DisplayAlertAsync("Unsaved Changes", "You have unsaved changes. Do you want to continue? (You will lose all your unsaved changes)", "No", "Yes");
            }

            if (response)
            {
                // The guard wraps the reassignment so restoring the old preview does not trigger
                // another load or prompt.
                _ignoreChange = true;
                SelectedPreview = _prevSelectedPreview;
                _ignoreChange = false;
                return;
            }

            // The selected item follows the preview's document, and the designer is reloaded for
            // it.
            SelectedItem = BrilaTro.Common.Tools.GetDocumentViewModel(SelectedPreview?.Doc);

            await LoadDesignerAsync();
        }

        /// <summary>
        /// Empties the list before dropping it, so any other holder of the same list instance also
        /// sees it empty.
        /// </summary>
        private void ClearSummaryDataSources()
        {
            SummaryClassActive?.Clear();
            SummaryClassActive = null;
        }

        /// <summary>
        /// Builds SummaryClassActive from Summary, removing training rows unless IncludeTraining is
        /// true.
        /// </summary>
        private void SetSummaryDataSources()
        {
            var data = Summary;

            List<DocumentStatus> filterstatuses = Utilities.GetEnumValues<DocumentStatus>();
            List<UsageType> filterusages = Utilities.GetEnumValues<UsageType>();

            // Drops rows with BuiltTraining or BuiltRaw status and rows with Training usage; other
            // rows pass through unchanged.
            if (IncludeTraining == false)
            {
                filterstatuses.Remove(DocumentStatus.BuiltTraining);
                filterstatuses.Remove(DocumentStatus.BuiltRaw);

                filterusages.Remove(UsageType.Training);

                data = data.Where(s => filterstatuses.Contains(s.Status)
                                       && filterusages.Contains(s.Usage))
                    .ToObservableCollection();
            }

            // Keeps only rows for the current usage filter and adds their counts per class. For
            // example, ClassA rows with counts 4 (Complete) and 2 (BuiltProcessing) become one
            // ClassA row with Count 6; status and file type are not carried over.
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
        /// "Upload" shares the CanUpload flag with UploadDocumentsAsync. "Download" needs the
        /// "DownloadDocs" service permission, and any other action is passed to the base class.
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

        #endregion Methods
    }
}
