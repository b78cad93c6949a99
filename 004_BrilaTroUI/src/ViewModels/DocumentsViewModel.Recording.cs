/*
 * Records microphone audio to a WAV file in the local cache and, after the user confirms, uploads
 * it as a document. The same method both starts and stops the recording: BusyRecording picks the
 * branch, and the capture and recordingfile fields carry state from the start call to the stop
 * call. The rest of the partial class runs document processing, reloads the document list
 * according to studio mode and the rich-edit delegates, and opens a hierarchy tab for a document's
 * parent.
 */
using BrilaTro.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Windows.ApplicationModel.DataTransfer;
using Windows.Data.Json;
using Windows.Media.Capture;
using Windows.Media.MediaProperties;
using Windows.Storage.Streams;
using Windows.Storage;
using BrilaTro.UI.Views;
using Windows.UI.Popups;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Common;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentsViewModel
    {
        #region recording

        /// <summary>
        /// Created when recording starts, then disposed and set to null when it stops; the stop
        /// branch needs a prior start to have set it.
        /// </summary>
        MediaCapture capture;
        StorageFile recordingfile;

        async Task RecordToggleAsync()
        {
            try
            {
                if (!BusyRecording)
                {
                    if (await DisplayAlertAsync("Recording", "This action will start a recording for you to upload.  Do you want to continue?", "Yes", "No"))
                    {
                        capture = new MediaCapture();
                        var settings = new Windows.Media.Capture.MediaCaptureInitializationSettings() { StreamingCaptureMode = StreamingCaptureMode.Audio };

                        await capture.InitializeAsync(settings);
                        StorageFolder local = await StorageFolder.GetFolderFromPathAsync(BrilaTro.Helpers.Tools.GetLocalCacheFolder());
                        // GenerateUniqueName gives each recording a new file name instead of
                        // overwriting an earlier one.
                        recordingfile = await local.CreateFileAsync("recording.wav", CreationCollisionOption.GenerateUniqueName);
                        MediaEncodingProfile profile = MediaEncodingProfile.CreateWav(Windows.Media.MediaProperties.AudioEncodingQuality.Auto);
                        await capture.StartRecordToStorageFileAsync(profile, recordingfile);
                        // Set only after recording has started, so a failure during initialization
                        // leaves the toggle ready to start again.
                        BusyRecording = true;
                    }
                }
                else
                {
                    // Cleared before stopping, so if StopRecordAsync throws, the next call starts
                    // a new recording instead of trying to stop again.
                    BusyRecording = false;
                    await capture.StopRecordAsync();
                    using MemoryStream ms = new();
                    {
                        // The whole file is copied into memory, and the upload sends it as a byte
                        // array keyed by file name.
                        var st = await recordingfile.OpenStreamForReadAsync();
                        st.CopyTo(ms);
                        capture.Dispose();
                        capture = null;
                        var bytes = ms.ToArray();
                        var files = new Dictionary<string, byte[]>();
                        files.Add("recording.wav", bytes);

                        // If the user declines, there is no upload and no refresh, but the capture
                        // object has already been released.
                        if (await DisplayAlertAsync("Recording upload", $"Are you sure you want to upload the audio recoding of {bytes?.Length} bytes to the server?", "Yes", "No"))
                        {
                            try
                            {
                                SetBusy("Uploading recording, please wait...");
                                // The service id comes from the navigation parameter, then the
                                // current Service, then 0. The user id falls back to the current
                                // user. masterid links the recording to the document passed in
                                // navigation, if there is one.
                                var doc = await Context.DocumentClient.UploadAdvAsync(files, NavigationParameter.ServiceId ?? Service?.Id ?? 0, UserId ?? CurrentUserId,
                                    NavigationParameter.Project.Id, null, DocumentStatus.Processing, UsageType.Document, masterid: NavigationParameter.Doc?.Id);
                                SendToast("Recording", $"Recording uploaded");
                            }
                            catch (Exception ex)
                            {
                                AddError(ex);
                            }
                            // Runs after both success and failure, because the upload's exceptions
                            // are caught above. The refresh skips the unsaved-changes prompt.
                            HideBusy();
                            await base.RefreshAsync(checkUnsaved: false);
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
        }
        #endregion

        async Task RunProcessAsync()
        {
            try
            {
                // Passes an empty DocIds list with Force set. Any exception from processing is
                // caught and ignored here.
                await Tools.ProcessDocumentsAsync(Context, new ProcessExecutionParameter()
                {
                    ProjectId = NavigationParameter.Project.Id,
                    StpdId = NavigationParameter.ServiceId ?? Service?.Id ?? 0,
                    UserId = UserId,
                    Force = true,
                    DocIds = new()
                }, heading: "Process documents");
            }
            catch
            { }
        }
         async Task ReloadAsync(bool checkUnsaved = true)
        {
            // Reloading goes ahead only if no unsaved changes remain after this check.
            await CheckUnsavedChangesAsync(checkUnsaved);

            if (!UnsavedChanges)
            {
                // Outside studio mode, paging and documents are reloaded when neither rich-edit
                // delegate is set; summaries load by default and previews do not. Otherwise
                // documents load through the delegates.
                if (!(NavigationParameter?.IsStudio ?? false))
                    if (getRichEditData == null && setRichEditData == null)
                        await ReloadPagingAndDocumentsAsync(NavigationParameter?.LoadSummary ?? true, NavigationParameter?.LoadPreviews ?? false);
                    else
                        await LoadDocumentsAsync(getRichEditData, setRichEditData, false, NavigationParameter.IsStudio);
                else
                {
                    // In studio mode, the preview-loading flag is set and data is reset before
                    // documents load.
                    PreviewsLoading = true;
                    await ResetDataAsync();
                    await LoadDocumentsAsync(getRichEditData, setRichEditData, false, NavigationParameter.IsStudio, false);
                }
            }
        }

        async Task ShowInHierarchyAsync(BrilaTro.API.DocumentViewModel doc)
        {
            SetBusy("Fetching parent document hierarchy...");
            // Looks up the parent document through the child's MasterId.
            BrilaTro.API.DocumentViewModel parent = (await Context.DocumentClient.GetDocumentAsync(doc.MasterId)).Result;
            var proj = BrilaTro.Helpers.Tools.DeepClone(NavigationParameter?.Project);
            var servid = NavigationParameter.ServiceId;
            // Keeps the cloned current project and service unless the parent belongs to a
            // different project or service.
            if (parent.ProjectId != doc.ProjectId)
                proj = Context.GetProjectLocal(parent.ProjectId);
            if (parent.ServiceId != servid)
                servid = parent.ServiceId;
            // Opens the hierarchy page centred on the parent document and keeps the current
            // simple-view setting.
            PushTab<DocumentsHierarchyPage, DocumentsNavigation>(new DocumentsNavigation(UserId ?? CurrentUserId)
            {
                Project = proj,
                ServiceId = servid,
                Doc = BrilaTro.Common.Tools.GetDocumentViewModel(parent),
                IsSimpleView = NavigationParameter.IsSimpleView
            });
            HideBusy();
        }
    }
}
