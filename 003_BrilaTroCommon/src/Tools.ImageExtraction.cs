/*
 * Loads XAML text into a presenter and crops rectangular regions out of encoded image streams.
 * SetEditorText first tries an in-memory entry in Tools.TeachingTips and otherwise reads a file
 * that FindFileAsync locates under "Assets\XAML". FindFileAsync searches the app's installed
 * location when packaged, or the current directory when not, and descends into subfolders by
 * calling itself. The crop helpers decode a stream with BitmapDecoder and apply the rectangle as
 * transform bounds; one returns the raw SoftwareBitmap and the other a SoftwareBitmapSource for
 * XAML. GetImageBounds gives the full pixel rectangle of an image, which can be passed to the crop
 * helpers to take the whole picture.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Graphics.Imaging;

namespace BrilaTro.Common {
    public static partial class Tools {
        /// <summary>
        /// The lookup name gets ".xaml" appended, so "Login" matches an entry whose Text is
        /// "Login.xaml"; the file search is used only when no entry matches or its Data is empty,
        /// and XAML becomes an empty string if no file is found either.
        /// </summary>
        public static async Task SetEditorText(this IXamlPresenter ctrl, string value) {
            var filename = value + ".xaml";
            var r = Tools.TeachingTips.FirstOrDefault(r => string.Equals(r.Text, filename));
            // A null entry or null Data makes the lifted comparison false, which sends control to
            // the file search.
            if (r?.Data?.Length > 0) ctrl.XAML = Encoding.UTF8.GetString(r.Data);
            else {
                var strm = await Tools.FindFileAsync(value, "xaml", "Assets\\XAML");
                if (strm is not null) {
                    ctrl.XAML = await Windows.Storage.FileIO.ReadTextAsync(strm);
                } else ctrl.XAML = "";
            }
        }
        /// <summary>
        /// Returns null for a null stream and also when decoding or cropping throws, since the
        /// catch swallows every exception.
        /// </summary>
        public static async Task<SoftwareBitmap?> ExtractImageBlockFromStorageFile(this Windows.Storage.Streams.IRandomAccessStream strm, Rect rect) {
            try {
                if (strm != null) {
                    Windows.Graphics.Imaging.BitmapDecoder bitmapDecoder = await Windows.Graphics.Imaging.BitmapDecoder.CreateAsync(strm);
                    // How many 'pixels' to move in from the left and top edges of our source image?

                    var transform = new Windows.Graphics.Imaging.BitmapTransform();
                    // Each rectangle value is cast to uint, which drops fractions: a Left of 10.7
                    // becomes X 10.
                    transform.Bounds = new Windows.Graphics.Imaging.BitmapBounds() {
                        // Set the position of the top-left corner of our crop
                        X = (uint)rect.Left,
                        Y = (uint)rect.Top,
                        // Set the dimensions of the crop
                        Width = (uint)rect.Width,
                        Height = (uint)rect.Height
                    };
                    // Keeps the decoder's own pixel format and alpha mode, applies EXIF rotation,
                    // and skips color management.
                    return await bitmapDecoder.GetSoftwareBitmapAsync(bitmapDecoder.BitmapPixelFormat, bitmapDecoder.BitmapAlphaMode, transform, Windows.Graphics.Imaging.ExifOrientationMode.RespectExifOrientation, Windows.Graphics.Imaging.ColorManagementMode.DoNotColorManage);
                }
            } 
            catch { }
            return null;
        }
        /// <summary>
        /// This variant has no try/catch, so decode or crop exceptions reach the caller; only a
        /// null stream yields null.
        /// </summary>
        public static async Task<ImageSource?> ExtractImageFromStorageFile(this Windows.Storage.Streams.IRandomAccessStream strm, Rect rect) {
            if (strm != null) {
                Windows.Graphics.Imaging.BitmapDecoder bitmapDecoder = await Windows.Graphics.Imaging.BitmapDecoder.CreateAsync(strm);
                var transform = new Windows.Graphics.Imaging.BitmapTransform();
                transform.Bounds = new Windows.Graphics.Imaging.BitmapBounds() {
                    X = (uint)rect.Left,
                    Y = (uint)rect.Top,
                    Width = (uint)rect.Width,
                    Height = (uint)rect.Height
                };
                var result = await bitmapDecoder.GetSoftwareBitmapAsync(bitmapDecoder.BitmapPixelFormat, bitmapDecoder.BitmapAlphaMode, transform, Windows.Graphics.Imaging.ExifOrientationMode.RespectExifOrientation, Windows.Graphics.Imaging.ColorManagementMode.DoNotColorManage);
                // SoftwareBitmapSource accepts only Bgra8 with premultiplied alpha, so the cropped
                // bitmap is converted before SetBitmapAsync.
                var res = Windows.Graphics.Imaging.SoftwareBitmap.Convert(result, Windows.Graphics.Imaging.BitmapPixelFormat.Bgra8, Windows.Graphics.Imaging.BitmapAlphaMode.Premultiplied);
                var bmpSource = new SoftwareBitmapSource();
                await bmpSource.SetBitmapAsync(res);
                return bmpSource;
            }
            return null;
        }
        /// <summary>
        /// Only the decoder is created, so width and height come from the image data; an 800x600
        /// image gives the rectangle (0, 0, 800, 600).
        /// </summary>
        public static async Task<Rect> GetImageBounds(this BrilaTro.API.DocumentDataViewModel dd) {
            using (var strm = new MemoryStream(dd.Data)) {
                Windows.Graphics.Imaging.BitmapDecoder bitmapDecoder = await Windows.Graphics.Imaging.BitmapDecoder.CreateAsync(strm.AsRandomAccessStream());
                return new Rect(0, 0, bitmapDecoder.PixelWidth, bitmapDecoder.PixelHeight);
            }
        }

        /// <summary>
        /// startingDir is taken relative to the installed location when packaged, otherwise
        /// relative to the current directory.
        /// </summary>
        public static async Task<Windows.Storage.StorageFile?> FindFileAsync(this string? fileName, string @extension, string? startingDir = null) {
            try {
                if (fileName == null) return null;
                Windows.Storage.StorageFolder folder;
                if (!BrilaTro.Helpers.Tools.IsPackaged) folder = await Windows.Storage.StorageFolder.GetFolderFromPathAsync(Path.Combine(Directory.GetCurrentDirectory(), startingDir));
                else folder = await Windows.ApplicationModel.Package.Current.InstalledLocation.GetFolderAsync(startingDir);
                if (folder != null) {
                    var fls = await folder.GetFilesAsync();
                    if (fls != null) {
                        // The file is chosen by its name and extension; with extension "*" the
                        // full name must match. The first match in this folder wins before any
                        // subfolder is searched.
                        var strm = @extension != "*" ? fls.FirstOrDefault(o => o.Name.EndsWith(@extension) && (o.Name == fileName || Path.GetFileNameWithoutExtension(o.Name) == fileName)) : fls.FirstOrDefault(o => o.Name == fileName);
                        if (strm == null) {
                            // Runs only after nothing in this folder matched, so the search is
                            // depth-first and returns the first hit from any subfolder.
                            var fldrs = await folder.GetFoldersAsync();
                            await foreach (var fldr in fldrs.ToAsyncEnumerable()) {
                                // The subfolder path goes through StrReplace with the base path
                                // plus a backslash, and the result is the startingDir for the
                                // recursive call.
                                if (BrilaTro.Helpers.Tools.IsPackaged) strm = await fileName.FindFileAsync(@extension, DorsaFen.Utilities.StrReplace(fldr.Path, Windows.ApplicationModel.Package.Current.InstalledLocation.Path + "\\", ""));
                                else strm = await fileName.FindFileAsync(@extension, DorsaFen.Utilities.StrReplace(fldr.Path, Directory.GetCurrentDirectory() + "\\", ""));
                                if (strm != null) return strm;
                            }
                        }
                        else return strm;
                    }
                }
            }
            catch { }
            // Reached when the name is null, nothing matches anywhere below the folder, or a call
            // threw.
            return null;
        }
    }
}
