/*
 * Writes document content and images to local storage. DownloadDocumentsAsync asks for a folder,
 * fetches each document's data entries through the context's document client, and then either
 * opens or saves the original, canonical and source entries. It shows one toast if any document
 * yielded none of these. SaveDocumentDataToDiskAsync caches each data entry as JSON in a
 * per-document cache folder. The bitmap and memory-stream helpers write into the app's temporary
 * folder; the bitmap helper encodes as PNG.
 */
using BrilaTro.API;
using CommunityToolkit.WinUI.Notifications;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Windows.Graphics.Imaging;
using Windows.Storage;
using Windows.Storage.Provider;
using Windows.Storage.Streams;

namespace BrilaTro.Common
{
    public static partial class Tools
    {
        /// <summary>
        /// A folder must be picked before any document is handled, whatever the action; when the
        /// picker returns null, nothing is fetched.
        /// </summary>
        public static async Task DownloadDocumentsAsync(List<BrilaTro.Common.ViewModels.DocumentViewModel> docs, IContext ctx, ParameterDefViewModel stpd, DocumentAction documentAction)
        {
            Windows.Storage.StorageFolder folder = await BrilaTro.Helpers.Tools.PickFolderAsync();
            if (folder != null)
            {
                // Initialize error tracking variables
                bool hadErrors = false;

                foreach (BrilaTro.Common.ViewModels.DocumentViewModel doc in docs)
                {
                    // Counts this document's entries of the three accepted types; zero marks the
                    // document as failed for the toast at the end.
                    int tfiles = 0;

                    // The class name becomes a single folder name once dots and both slash kinds
                    // are stripped, so "A.B/C" ends up as "ABC"; an empty result saves straight
                    // into the chosen folder.
                    string subdir = doc.ClassName ?? string.Empty;
                    subdir = DorsaFen.Utilities.CleanupText(subdir);
                    subdir = subdir.Replace(".", string.Empty);
                    subdir = subdir.Replace("\\", string.Empty);
                    subdir = subdir.Replace("/", string.Empty);

                    PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentDataViewModel>> dataResponse =
                            await ctx.DocumentClient.GetDataAsync(doc.Id);

                    foreach (DocumentDataViewModel file in dataResponse.Result)
                    {
                        // Entries of any other type are neither opened, saved nor counted.
                        if (file.Type == DocumentDataType.Original || file.Type == DocumentDataType.Canonical || file.Type == DocumentDataType.Source)
                        {
                            tfiles++;

                            // Fallback order for the extension: the entry's content type, then the
                            // document's content type, then doc.FileType. The extension is
                            // appended with no separator, so it must carry its own dot.
                            string ext = ContentTypeToExt(file.ContentType);
                            if (string.IsNullOrWhiteSpace(ext))
                                ext = ContentTypeToExt(doc.ContentType);
                            if (string.IsNullOrWhiteSpace(ext))
                                ext = doc.FileType;

                            // For example, Id 42, Filename "report.pdf" and ext ".pdf" give
                            // "42_report.pdf".
                            string filename = $"{doc.Id}_{Path.GetFileNameWithoutExtension(doc.Filename)}{ext}";

                            // For the email-scraping service type the original filename is dropped, and the name is
                            // only the id plus FileType, or the content-type extension when
                            // FileType is empty.
                            if (stpd?.ServiceTypeId == EmailScraping)
                            {
                                if (string.IsNullOrEmpty(doc.FileType))
                                    filename = $"{doc.Id}{ContentTypeToExt(doc.ContentType)}";
                                else
                                    filename = $"{doc.Id}{doc.FileType}";
                            }

                            switch (documentAction)
                            {
                                case DocumentAction.View:
                                    // Viewing hands the entry's bytes to the OS helper and writes
                                    // nothing into the chosen folder.
                                    await BrilaTro.Helpers.Tools.OsOpenFileAsync(filename, file?.Data);
                                    break;

                                case DocumentAction.Save:
                                    StorageFile outputFile;

                                    // All entries of one document share the same filename, so
                                    // GenerateUniqueName keeps them from overwriting each other.
                                    if (string.IsNullOrWhiteSpace(subdir))
                                        outputFile = await folder.CreateFileAsync(filename, CreationCollisionOption.GenerateUniqueName);
                                    else
                                    {
                                        // OpenIfExists lets documents of the same class share one
                                        // subfolder across loop passes.
                                        StorageFolder newFolder = await folder.CreateFolderAsync(subdir, CreationCollisionOption.OpenIfExists);
                                        outputFile = await newFolder.CreateFileAsync(filename, CreationCollisionOption.GenerateUniqueName);
                                    }

                                    if (outputFile != null)
                                        await FileIO.WriteBytesAsync(outputFile, file?.Data);

                                    break;
                            }

                            filename = null;
                        }
                    }

                    if (tfiles == 0)
                        hadErrors = true;

                    subdir = null;
                }

                // At most one toast is shown per call, however many documents failed.
                if (hadErrors)
                    Tools.SendToastNotification("Download Incomplete", "Some or all documents failed to download. Please try again later...");
            }
        }

        public static async Task SaveDocumentDataToDiskAsync(int docId, List<DocumentDataViewModel> docdata)
        {
            StorageFolder folder = await BrilaTro.Helpers.Tools.GetCreateDocumentsChacheFolder(docId);
            // The listing is taken once, so each entry's existence is checked against this
            // snapshot, not against files created during the loop.
            IReadOnlyList<StorageFile> files = await folder.GetFilesAsync();

            // Entries are processed one after another, in list order.
            await foreach (DocumentDataViewModel ddata in docdata.ToAsyncEnumerable())
            {
                string docfn = $"{ddata.Id}.json";

                StorageFile curfile = files.FirstOrDefault(c => c.Name == docfn);
                // An existing "{Id}.json" is kept as it is, never rewritten.
                if (curfile == null)
                {
                    try
                    {
                        // With no collision option, creation fails if the name exists, so a
                        // repeated Id in the list throws here and is swallowed below. A failed
                        // entry does not stop the rest.
                        StorageFile file = await folder.CreateFileAsync(docfn);
                        await FileIO.WriteBytesAsync(file, DorsaFen.Utilities.JSonSerializeBinary(ddata));
                    }
                    catch
                    {
                        // intentionally empty
                    }
                }
            }
        }

        public static async Task SaveSoftwareBitmapToFileAsync(SoftwareBitmap softwareBitmap, String outputFileName)
        {
            // Creation uses the default collision option, so an existing file with this name in
            // the temporary folder makes the call throw.
            StorageFile outputFile = await Windows.Storage.ApplicationData.Current.TemporaryFolder.CreateFileAsync(outputFileName);
            await SaveSoftwareBitmapToFileAsync(softwareBitmap, outputFile);
        }

        public static async Task SaveSoftwareBitmapToFileAsync(SoftwareBitmap softwareBitmap, StorageFile outputFile)
        {
            // The stream is disposed when the block ends, whether the flush succeeds or throws.
            using (IRandomAccessStream stream = await outputFile.OpenAsync(FileAccessMode.ReadWrite))
            {
                // Create an encoder with the desired format
                BitmapEncoder encoder = await BitmapEncoder.CreateAsync(BitmapEncoder.PngEncoderId, stream);

                // Set the software bitmap
                encoder.SetSoftwareBitmap(softwareBitmap);

                try
                {
                    await encoder.FlushAsync();
                }
                catch (Exception err)
                {
                    // Only this HResult is absorbed, by switching off thumbnail generation. Any
                    // other error is rethrown by the bare throw with its original stack.
                    const int WINCODEC_ERR_UNSUPPORTEDOPERATION = unchecked((int)0x88982F81);
                    switch (err.HResult)
                    {
                        case WINCODEC_ERR_UNSUPPORTEDOPERATION:
                            // If the encoder does not support writing a thumbnail,
                            // disable thumbnail generation.
                            encoder.IsThumbnailGenerated = false;
                            break;

                        default:
                            throw;
                    }
                }
            }
        }

        public static async Task<StorageFile> SaveMemoryStreamToFileAsync(string filename, MemoryStream stream, bool openAfterSave)
        {
            // ReplaceExisting overwrites any earlier file of the same name in the temporary
            // folder.
            Windows.Storage.StorageFile destinationFile = await Windows.Storage.ApplicationData.Current.TemporaryFolder.CreateFileAsync(filename, Windows.Storage.CreationCollisionOption.ReplaceExisting);
            if (destinationFile != null)
            {
                using (Windows.Storage.Streams.IRandomAccessStream fileStream = await destinationFile.OpenAsync(Windows.Storage.FileAccessMode.ReadWrite))
                {
                    try
                    {
                        // ToArray copies the whole buffer whatever the stream's Position is, so
                        // content before the current position is written too.
                        await fileStream.AsStream().WriteAsync(stream.ToArray());
                        await fileStream.FlushAsync();

                        // The file is launched only after the flush, so the default app sees the
                        // complete content.
                        if (openAfterSave)
                            await Windows.System.Launcher.LaunchFileAsync(destinationFile);

                        return destinationFile;
                    }
                    catch (TaskCanceledException)
                    {

                    }
                    catch
                    {
                    }
                }
            }

            // Reached whenever writing, flushing or launching throws, including cancellation, so
            // callers get null instead of an exception.
            return null;
        }
    }
}
