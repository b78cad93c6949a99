/*
 * Provides UI and packaging helpers on the shared Tools class: checking the installed package for
 * an update and alerting the user, decoding raw bytes into a BitmapImage, showing modal input and
 * selection dialogs, and collecting document details with their parameter extractions into one
 * serialized string. The helpers share no state. The two window-anchored dialogs resolve a
 * XamlRoot from an optional native window handle and fall back to the main window. Every dialog
 * helper reports cancellation through a null result.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Helpers.Controls;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Management.Deployment;

namespace BrilaTro.Common
{
    public static partial class Tools
    {
        public static async Task<bool> CheckForUpdates()
        {
            PackageManager manager = new PackageManager();

            // Looks up the running app's own package by its full name, which yields a Package
            // object that can query update availability.
            var package = manager.FindPackageForUser("", Windows.ApplicationModel.Package.Current.Id.FullName);

            if (package.IsDevelopmentMode)
            {
                // We don't check updates for development (sideload) builds.
                return false;
            }

            var packageUpdateAvailabilityResult = await package.CheckUpdateAvailabilityAsync();
            // Only the Available and Required cases raise both the in-app and toast notifications
            // and return true; any other availability value falls through to false.
            switch (packageUpdateAvailabilityResult.Availability)
            {
                case Windows.ApplicationModel.PackageUpdateAvailability.Available:
                case Windows.ApplicationModel.PackageUpdateAvailability.Required:
                    SendNotification("A new version is available, please restart to update.", level:  NotificationLevel.Warning);
                    SendToastNotification("Update", "A new version of the application is avalable, please restart to update.", TimeSpan.FromSeconds(30));
                    return true;
            }

            return false;
        }

        public static async Task<BitmapImage?> LoadImageAsync(byte[]? imagedata, Windows.Foundation.Size? size = null)
        {
            BitmapImage bitmap = new BitmapImage();

            // With a size, the decoder scales to it; the double-to-int casts truncate, so a height
            // of 120.7 decodes at 120. Ignoring the image cache keeps an earlier decode of another
            // size from being reused.
            if(size != null)
            {
                bitmap.DecodePixelHeight = (int)size.Value.Height;
                bitmap.DecodePixelWidth = (int)size.Value.Width;
                bitmap.CreateOptions = Microsoft.UI.Xaml.Media.Imaging.BitmapCreateOptions.IgnoreImageCache;
            }

            // Null or undecodable data throws inside this block; the error is logged and the
            // bitmap is still returned, possibly with no source, so this method never returns
            // null.
            try
            {
                using (var stream = new Windows.Storage.Streams.InMemoryRandomAccessStream())
                {
                    using (var writer = new Windows.Storage.Streams.DataWriter(stream.GetOutputStreamAt(0)))
                    {
                        writer.WriteBytes(imagedata);

                        // StoreAsync commits the written bytes into the memory stream before the
                        // writer is disposed, so the bitmap reads the full data.
                        await writer.StoreAsync();
                    }

                    await bitmap.SetSourceAsync(stream);
                }
            }
            catch(Exception ex)
            {
                Debug(ex.ToString(), NotificationArea.Both, level: NotificationLevel.Error);
            }
            return bitmap;
        }

        public static async Task<(string?, string?)[]?> InputDialog(string title, string message, string accept, string cancel, nint? uiContext, params (string?, string?)[] inputValues)
        {
            var appWindow = BrilaTro.Helpers.Tools.GetAppWindow(uiContext);
            InputDialog dialog = new InputDialog(title, message, accept, cancel, inputValues);
            // A ContentDialog needs a XamlRoot before ShowAsync. An unresolved or null handle
            // falls back to the main window's root.
            dialog.XamlRoot = appWindow?.Content?.XamlRoot ?? BrilaTro.Helpers.Tools.MainWindow.Content.XamlRoot;

            var result = await dialog.ShowAsync();
            if (result == ContentDialogResult.Primary)
            {
                // Only the primary button returns the edited values; the secondary button or a
                // dismissal yields null.
                return dialog.InputValues;
            }
            return null;
        }

        public static async Task<string?> SelectionDialog(string title, string message, string accept, string cancel, nint? uiContext, params string[] selectionValues)
        {
            var appWindow = BrilaTro.Helpers.Tools.GetAppWindow(uiContext);
            SelectionDialog dialog = new SelectionDialog(title, message, accept, cancel, selectionValues);
            dialog.XamlRoot = appWindow?.Content?.XamlRoot ?? BrilaTro.Helpers.Tools.MainWindow.Content.XamlRoot;

            var result = await dialog.ShowAsync();
            if (result == ContentDialogResult.Primary)
            {
                return dialog.SelectedValue;
            }
            return null;
        }

        public static async Task<(ContentDialogResult, List<T>?)> SelectionDialog<T>(string title, string accept, string cancel, bool enableSearch, string? displayMemberName, params T[] options)
        {
            // Options are boxed to object because the action sheet takes an object array; they are
            // cast back to T when the selection is returned.
            var selectionValues = options.ToList().ConvertAll(c => (object)c).ToArray();
            DisplayMultiSelectActionSheet actionSheet = new DisplayMultiSelectActionSheet(title, accept, cancel, enableSearch, selectionValues);
            actionSheet.DisplayMemberPath = displayMemberName;

            var result = await actionSheet.ShowAsync(null);

            // The dialog result is returned even on cancel, so callers can tell a cancel apart
            // from a confirmed empty selection.
            if (result == ContentDialogResult.Primary && actionSheet.SelectedItems != null)
                return (result, actionSheet.SelectedItems.ToList().ConvertAll(c => (T)c));
            else
                return (result, null);
        }

        public static async Task<string?> GetDocumentExtractionsAsync(List<int> docIds, IContext ctx)
        {
            var docExtractionResults = new List<DocumentExtractionResult>();
            // Documents are fetched one at a time, with two awaited calls each; any failure
            // propagates and aborts the whole batch, and an empty id list serializes an empty
            // list.
            foreach (var docId in docIds)
            {
                var documentResult = new DocumentExtractionResult();
                var documentDtls = await ctx.DocumentClient.GetDocumentAsync(docId);
                var extractionResult = await ctx.ParametersClient.ExtractAsync(docId);

                var extractions = extractionResult.Result.ToList();

                DorsaFen.Utilities.AssignByProperties(documentDtls, documentResult);

                documentResult.ExtractionResults = extractions;
                docExtractionResults.Add(documentResult);
            }
            // The list is stored in an object local because a ref argument must match the
            // parameter type exactly.
            object results = docExtractionResults;
            return BrilaTro.Helpers.Tools.SerializeObject(ref results);
        }
    }
}
