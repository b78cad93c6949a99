/*
 * Manages a per-document folder cache under the local cache folder and wraps a few WinUI desktop
 * interactions: the save picker, clipboard text, and callback-style completion of WinRT async
 * operations. Document folders live at the cache root under "Documents/<docId>". EnsureDocs
 * creates that path on demand, ResetDocs deletes one document's folder, and ResetDocsHistory
 * empties all of them. The deleting methods treat a missing folder as nothing to do.
 */
using CommunityToolkit.WinUI.Helpers;
using Microsoft.UI.Composition.SystemBackdrops;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Threading.Tasks;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.UI.StartScreen;
using WinRT.Interop;
using WinUIEx;

namespace BrilaTro.Helpers {
    public static partial class Tools {
        /// <summary>
        /// Being async void, callers cannot await this; completion is reported only through the
        /// callbacks. The operation's result is discarded, onError receives any exception from the
        /// awaited operation or from onComplete, and onFinally runs in both cases.
        /// </summary>
        public static async void OnUIThreadAsync<TResult>(this Windows.Foundation.IAsyncOperation<TResult> task, Action onComplete, Action<Exception> onError = null, Action onFinally = null) {
            try {
                var result = await task;
                onComplete?.Invoke();
            }
            catch (Exception ex) {
                onError?.Invoke(ex);
            }
            finally {
                onFinally?.Invoke();
            }
        }
        public static async Task ResetDocs(int? docId = null) {
            // A null id means no document is selected, so nothing is deleted.
            if (docId == null) return;
            var local = await StorageFolder.GetFolderFromPathAsync(GetLocalCacheFolder());
            // GetFolderAsync throws FileNotFoundException when "Documents" or the id folder is
            // absent, so deleting an uncached document is a no-op.
            try {
                var docs = await local.GetFolderAsync("Documents");
                var doc = await docs.GetFolderAsync($"{docId}");
                if(doc != null) await doc.DeleteAsync(StorageDeleteOption.PermanentDelete);
            }
            catch (FileNotFoundException e) {

            }
        }
        public static async Task ResetDocsHistory() {
            var local = await StorageFolder.GetFolderFromPathAsync(GetLocalCacheFolder());
            try {
                var docs = await local.GetFolderAsync("Documents");
                var subs = await docs.GetFoldersAsync();
                // Each subfolder is deleted in its own try, so one locked folder does not stop the
                // others from being removed.
                foreach (var sub in subs) {
                    try {
                        await sub.DeleteAsync(StorageDeleteOption.PermanentDelete);
                    }
                    catch {
                        //ignored
                    }
                }
            }
            catch (FileNotFoundException e) {

            }
        }
        /// <summary>
        /// Returns the document's folder, creating missing levels; for docId 42 it yields
        /// "&lt;cache&gt;/Documents/42".
        /// </summary>
        public static async Task<StorageFolder> EnsureDocs(int docId) {
            var local = await StorageFolder.GetFolderFromPathAsync(GetLocalCacheFolder());
            StorageFolder folderDocs = null, folderDoc = null;
            try {
                // The existence check picks get or create. The catch handles a folder that
                // vanishes between the check and the get by creating it instead.
                if (Directory.Exists(Path.Combine(local.Path, "Documents")))
                    folderDocs = await local.GetFolderAsync("Documents");
                else
                    folderDocs = await local.CreateFolderAsync("Documents");
            }
            catch (FileNotFoundException e) {
                folderDocs = await local.CreateFolderAsync("Documents");
            }
            try {
                if (Directory.Exists(Path.Combine(folderDocs.Path, $"{docId}")))
                    folderDoc = await folderDocs.GetFolderAsync($"{docId}");
                else
                    folderDoc = await folderDocs.CreateFolderAsync($"{docId}");
            }
            catch (FileNotFoundException e) {
                folderDoc = await folderDocs.CreateFolderAsync($"{docId}");
            }
            return folderDoc;
        }
        /// <summary>
        /// Returns null if the user cancels the picker.
        /// </summary>
        public static async Task<StorageFile> SaveFileAsync(PickerLocationId location, Dictionary<string,List<string>> choices, string suggestedfilename) {
            var savePicker = new Windows.Storage.Pickers.FileSavePicker() {
                SuggestedStartLocation = location
            };
            foreach (var choice in choices)
                savePicker.FileTypeChoices.Add(choice.Key, choice.Value);
            savePicker.SuggestedFileName = suggestedfilename;
            var hWnd = WindowNative.GetWindowHandle(MainWindow);
            // Desktop WinUI pickers must be tied to a window handle before they are shown.
            WinRT.Interop.InitializeWithWindow.Initialize(savePicker, hWnd);
            return await savePicker.PickSaveFileAsync();
        }
        public static async Task<string> CaptureClipboardAsync(){
            var data = Clipboard.GetContent();
            return await data.GetTextAsync();
        }
        /// <summary>
        /// The first item is the clipboard text; the second is the "additional" property as a
        /// string, if present.
        /// </summary>
        public static async Task<(string, string)> CaptureClipboard(){
            var data = Clipboard.GetContent();
            // Clipboard content without "additional" returns null for the second item.
            return (await data.GetTextAsync(), data.Properties.TryGetValue("additional", out var additional) ? additional?.ToString() : null);
        }

    }
}
