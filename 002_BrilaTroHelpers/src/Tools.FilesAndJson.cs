/*
 * Static helpers for moving files between the app and the operating system, and for turning
 * objects into and out of JSON. Open, save and cache methods check IsPackaged to pick a route: the
 * packaged route uses StorageFile, Launcher and the FutureAccessList, and the unpackaged route
 * uses plain file I/O and Process.Start with shell execute. Picker methods bind the WinRT picker
 * to an owner window handle before showing it. Most failures go to the ExceptionHandler resolved
 * from Ioc, and the method then returns null or false. The JSON helpers share three option sets
 * that are built on first use and kept in static fields; serialize, deserialize and deep-clone
 * calls all go through them.
 */
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using BrilaTro.Helpers.JSON;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.WinUI.Helpers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.Win32;
using Windows.ApplicationModel;
using Windows.Storage;
using Windows.Storage.AccessCache;
using Windows.Storage.Pickers;
using Windows.System;
using WinUIEx;

namespace BrilaTro.Helpers;

public static partial class Tools
{
    /// <summary>
    /// Opens an existing file at a path with its associated app. When packaged, the path is
    /// resolved to a StorageFile and handed to the StorageFile overload, which reports its own
    /// errors. Errors here are handed to the handler through InvokeActionOnUIThread, so they are
    /// handled on the UI thread even when the await resumed on another thread.
    /// </summary>
    public static async Task OsOpenFileAsync(string localcachefilename)
    {
        try
        {
            if (IsPackaged)
            {
                // Throws if the app has no access to the path or the file is missing; the catch
                // below reports it.
                var file = await StorageFile.GetFileFromPathAsync(localcachefilename);
                await OsOpenFileAsync(file);
            }
            else
            {
                // UseShellExecute makes Windows start the program associated with the file's
                // extension instead of running the file as an executable.
                ProcessStartInfo proc = new()
                {
                    UseShellExecute = true,
                    FileName = localcachefilename
                };

                System.Diagnostics.Process.Start(proc);
            }
        }
        catch (Exception exception)
        {
            InvokeActionOnUIThread(() =>
            {
                Ioc.Default.GetRequiredService<ExceptionHandler>().Handle(exception);
            });
        }
    }

    /// <summary>
    /// Packaged launches go through Launcher, and the result (false when nothing was launched) is
    /// only logged, not returned, so callers cannot tell a failed launch from a successful one.
    /// </summary>
    public static async Task OsOpenFileAsync(StorageFile file)
    {
        try
        {
            if (IsPackaged)
            {
                var launchUriResult = await Launcher.LaunchFileAsync(file);
                LoggerFactory.CreateLogger(nameof(Tools)).LogDebug($"OsOpenFileAsync: {file.Path} LaunchResult: {launchUriResult}");
            }
            else
            {
                ProcessStartInfo proc = new()
                {
                    UseShellExecute = true, FileName = file.Path
                };

                System.Diagnostics.Process.Start(proc);
            }
        }
        catch (Exception exception)
        {
            InvokeActionOnUIThread(() =>
            {
                Ioc.Default.GetRequiredService<ExceptionHandler>().Handle(exception);
            });
        }
    }

    /// <summary>
    /// Writes the bytes to a file with the given name in the documents cache folder and then opens
    /// it with its associated app. The same name always maps to the same cache path; on the
    /// unpackaged route File.WriteAllBytesAsync overwrites an earlier file of that name.
    /// </summary>
    public static async Task OsOpenFileAsync(string filename, byte[] data)
    {
        try
        {
            if (IsPackaged)
            {
                var cachefolder = await GetCreateDocumentsChacheFolder();
                await cachefolder.WriteAllBytesAsync(filename, data);
                // The file is fetched again by name after writing, because LaunchFileAsync needs a
                // StorageFile, not a path.
                var launchUriResult = await Launcher.LaunchFileAsync(await cachefolder.GetFileAsync(filename));
                LoggerFactory.CreateLogger(nameof(Tools)).LogDebug($"OsOpenFileAsync: {cachefolder.Path}\\{filename} LaunchResult: {launchUriResult}");
            }
            else
            {
                // Path.Combine with a single argument returns it unchanged, so this is just the
                // configured DocumentsCacheFolder.
                var cachefolder = Path.Combine(Ioc.Default.GetRequiredService<FileSystemSettingsService>().DocumentsCacheFolder);
                var tempFilePath = Path.Combine(cachefolder, filename);
                await File.WriteAllBytesAsync(tempFilePath, data);

                ProcessStartInfo proc = new()
                {
                    UseShellExecute = true,
                    FileName = tempFilePath
                };

                System.Diagnostics.Process.Start(proc);
            }
        }
        catch (Exception exception)
        {
            InvokeActionOnUIThread(() =>
            {
                Ioc.Default.GetRequiredService<ExceptionHandler>().Handle(exception);
            });
        }
    }

    /// <summary>
    /// Returns a per-document subfolder of the documents cache folder named after the id, for
    /// example docId 42 gives "Doc 42". When packaged, the folder is added to the FutureAccessList.
    /// A failure to add it is ignored, so the folder is still returned.
    /// </summary>
    public static async Task<StorageFolder> GetCreateDocumentsChacheFolder(int docId)
    {
        var documentscachefolder = await (await GetCreateDocumentsChacheFolder()).CreateOrGetFolderAsync($"Doc {docId}");
        try
        {
            if (IsPackaged) StorageApplicationPermissions.FutureAccessList.Add(documentscachefolder);
        }
        catch
        {
        }

        return documentscachefolder;
    }

    /// <summary>
    /// Empties one document's cache folder when docId has a value, creating that folder first if it
    /// is absent. With null it empties the whole cache folder, including every "Doc n" subfolder.
    /// In both cases the emptied folder itself stays. InitAndTest runs before FileSystemOperator is
    /// read, and that operator does all deletions.
    /// </summary>
    public static async Task ClearDocumentsChacheFolder(int? docId)
    {
        await IocSettingsHub.FileSystemSettingsService.InitAndTest();
        var filesystemOperator = IocSettingsHub.FileSystemSettingsService.FileSystemOperator;
        if (docId.HasValue)
        {
            var cacheFolder = await GetCreateDocumentsChacheFolder(docId.Value);
            // The subfolder list is taken before any file is removed; top-level files are deleted
            // first, then each top-level subfolder through RemoveFolder.
            var folders = await cacheFolder.GetFoldersAsync();
            foreach (var fs in await cacheFolder.GetFilesAsync())
                await filesystemOperator.RemoveFile(fs.Path);
            foreach (var folder in folders)
                await filesystemOperator.RemoveFolder(folder.Path);
        }
        else
        {
            // remove all files in cache folder
            var cacheFolder = await GetCreateDocumentsChacheFolder();
            var folders = await cacheFolder.GetFoldersAsync();
            foreach (var fs in await cacheFolder.GetFilesAsync())
                await filesystemOperator.RemoveFile(fs.Path);
            foreach (var folder in folders)
                await filesystemOperator.RemoveFolder(folder.Path);
        }
    }

    /// <summary>
    /// Same as the docId-null case of the overload above: clears every file and subfolder directly
    /// under the documents cache folder.
    /// </summary>
    public static async Task ClearDocumentsChacheFolder()
    {
        await IocSettingsHub.FileSystemSettingsService.InitAndTest();
        var filesystemOperator = IocSettingsHub.FileSystemSettingsService.FileSystemOperator;
        // remove all files in cache folder
        var cacheFolder = await GetCreateDocumentsChacheFolder();
        var folders = await cacheFolder.GetFoldersAsync();
        foreach (var fs in await cacheFolder.GetFilesAsync())
            await filesystemOperator.RemoveFile(fs.Path);
        foreach (var folder in folders)
            await filesystemOperator.RemoveFolder(folder.Path);
    }

    /// <summary>
    /// Shows a save picker in the documents library with a single "Excel Export" choice. Because
    /// .xlsx is listed first it becomes the default extension. Returns null when the user cancels.
    /// </summary>
    public static async Task<StorageFile> GetExcelExportDocumentAsync(string filename = "Export")
    {
        var file = await GetSaveAsDocumentAsync(PickerLocationId.DocumentsLibrary, filename,
            new Dictionary<string, List<string>> { { "Excel Export", [".xlsx", ".xls"] } });
        return file;
    }

    /// <summary>
    /// The default extension is the first extension of the first choice. An empty dictionary makes
    /// FirstOrDefault return a pair with a null Value, so the indexer throws. There is no catch
    /// here, so picker errors reach the caller, unlike in the other picker helpers.
    /// </summary>
    public static async Task<StorageFile> GetSaveAsDocumentAsync(PickerLocationId location, string suggestedfilename,
        Dictionary<string, List<string>> choices)
    {
        var filePicker = new FileSavePicker()
        {
            SuggestedStartLocation = location,
            SuggestedFileName = suggestedfilename,
            DefaultFileExtension = choices.FirstOrDefault().Value[0],
        };
        foreach (var choice in choices)
            filePicker.FileTypeChoices.Add(choice.Key, choice.Value);

        nint windowhandle;
        // Desktop WinUI pickers need an owner HWND. The main window is used when it exists and has
        // an AppWindow; otherwise the currently active window is taken through GetActiveWindow.
        if (ViewHelpers.TryGetMainWindow(out var window) == true && window?.AppWindow is not null)
        {
            windowhandle = window.GetWindowHandle();
        }
        else
        {
            var win = Windows.Win32.PInvoke.GetActiveWindow();
            windowhandle = win.Value;
        }

        // This must run before the picker is shown, otherwise the pick call fails.
        WinRT.Interop.InitializeWithWindow.Initialize(filePicker, windowhandle);
        return await filePicker.PickSaveFileAsync();
    }

    /// <summary>
    /// Lets the user choose several files matching the given extensions, for example ".pdf" or
    /// ".png". Each chosen file is wrapped in a FileData that opens its stream lazily. A cancelled
    /// picker gives an empty list; an exception is reported and gives null.
    /// </summary>
    public static async Task<List<FileData>> PickFilesAsync(params string[] allowedTypes)
    {
        try
        {
            var filePicker = new FileOpenPicker();
            foreach (var type in allowedTypes)
                filePicker.FileTypeFilter.Add(type);

            nint windowhandle;
            if (ViewHelpers.TryGetMainWindow(out var window) == true && window?.AppWindow is not null)
            {
                windowhandle = window.GetWindowHandle();
            }
            else
            {
                var win = Windows.Win32.PInvoke.GetActiveWindow();
                windowhandle = win.Value;
            }

            WinRT.Interop.InitializeWithWindow.Initialize(filePicker, windowhandle);
            var storagefiles = await filePicker.PickMultipleFilesAsync();
            // This conversion also clears the FutureAccessList and refills it with just these
            // files.
            return ConvertStorageFilesToFileData(storagefiles);
        }
        catch (Exception exception)
        {
            var exceptionHandler = Ioc.Default.GetRequiredService<ExceptionHandler>();
            exceptionHandler.Handle(exception);
        }

        return null;
    }

    /// <summary>
    /// Hands the exception to the registered ExceptionHandler, as the file helpers above do.
    /// </summary>
    public static void HandleException(this Exception exception) => Ioc.Default.GetRequiredService<ExceptionHandler>().Handle(exception);

    /// <summary>
    /// A decoder for the image in the stream; for a PDF, of its first page rendered to an image.
    /// </summary>
    public static async Task<Windows.Graphics.Imaging.BitmapDecoder> GetBitmapDecoderWithPdfSupport(Windows.Storage.Streams.IRandomAccessStream strm)
    {
        // A null stream gives null. The stream is rewound so the PDF check starts at the first
        // byte.
        if (strm == null) return null;
        strm.Seek(0);
        bool isPdf;
        // The check reads from a clone, and disposing the clone leaves strm open for the decoder
        // below.
        using (var head = strm.CloneStream().AsStreamForRead())
            isPdf = BrilaTro.Tools.IsPdf(head);
        if (isPdf)
        {
            var pdf = await Windows.Data.Pdf.PdfDocument.LoadFromStreamAsync(strm);
            // A PDF with no pages has nothing to render, so null is returned instead of a decoder.
            if (pdf.PageCount == 0) return null;
            // Only the first page is rendered into an in-memory stream; the decoder reads that
            // rendered image, not the PDF bytes.
            using var page = pdf.GetPage(0);
            var rendered = new Windows.Storage.Streams.InMemoryRandomAccessStream();
            await page.RenderToStreamAsync(rendered);
            return await Windows.Graphics.Imaging.BitmapDecoder.CreateAsync(rendered);
        }
        // Rewinds the original stream so BitmapDecoder reads the image from its start.
        strm.Seek(0);
        return await Windows.Graphics.Imaging.BitmapDecoder.CreateAsync(strm);
    }

    /// <summary>
    /// Shows a single-file open picker limited to one extension, for example ".json". Returns the
    /// chosen file, or null when the user cancels or an exception is reported.
    /// </summary>
    public static async Task<StorageFile> OpenFileFromOperatingSystem(string fileExtension)
    {
        try
        {
            var filePicker = new Windows.Storage.Pickers.FileOpenPicker();
            filePicker.FileTypeFilter.Add(fileExtension);

            nint windowhandle;
            if (ViewHelpers.TryGetMainWindow(out var window) == true && window?.AppWindow is not null)
            {
                windowhandle = window.GetWindowHandle();
            }
            else
            {
                var win = Windows.Win32.PInvoke.GetActiveWindow();
                windowhandle = win.Value;
            }

            WinRT.Interop.InitializeWithWindow.Initialize(filePicker, windowhandle);

            var file = await filePicker.PickSingleFileAsync();

            if (file is null) return null;

            return file;
        }
        catch (Exception ex)
        {
            var exceptionHandler = Ioc.Default.GetRequiredService<ExceptionHandler>();
            exceptionHandler.Handle(ex);
        }

        return null;
    }

    /// <summary>
    /// Writes the bytes to a cache file and opens it with its associated app; it does not show a
    /// save dialog. Packaged, it returns the launcher's result; unpackaged, it returns true once
    /// Process.Start returns. It returns false after a handled exception. The packaged cache folder
    /// is LocalCacheFolder\OSX\&lt;current user name&gt;.
    /// </summary>
    public static async Task<bool> SaveFileToOperatingSystem(string suggestedFileName, byte[] fileBytes,
        Dictionary<string, IList<string>> filterTypes = null)
    {
        try
        {
            if (IsPackaged)
            {
                StorageFile tmpStorageFile = null;
                var cachefolder =
                    await (await ApplicationData.Current.LocalCacheFolder.CreateFolderAsync("OSX",
                        CreationCollisionOption.OpenIfExists)).CreateFolderAsync(Environment.UserName,
                        CreationCollisionOption.OpenIfExists);
                // make a new file name that does not exist in the cachefolder by incrementing a number at the end of the name
                var fileName = suggestedFileName;
                // The extension is taken from the full suggested name, so "C:\x\report.pdf" gives
                // ".pdf" here as well.
                var fileExtension = Path.GetExtension(fileName);
                var count = -1;
                try
                {
                    // Keeps only the part after the last backslash, so a full path becomes a bare
                    // file name inside the cache folder.
                    if (suggestedFileName.Contains('\\'))
                        suggestedFileName = suggestedFileName.Split('\\').Last();
                    // When the name is already taken, numbered names are tried until a free one is
                    // found. For example, if "report.pdf" and "report(0).pdf" exist, the loop
                    // moves to "report(0)" and then "report(1)", and the result is
                    // "report(1).pdf".
                    if (await cachefolder.TryGetItemAsync(suggestedFileName) is not null)
                    {
                        fileName = Path.GetFileNameWithoutExtension(suggestedFileName);
                        while (await cachefolder.TryGetItemAsync(fileName + fileExtension) is not null)
                            fileName = Path.GetFileNameWithoutExtension(suggestedFileName) + $"({++count})";
                        // Count stays -1 only when the loop never ran, meaning the name was free
                        // on the second check; the plain name is then kept.
                        if (count == -1)
                            fileName = Path.GetFileNameWithoutExtension(suggestedFileName);
                        suggestedFileName = fileName + fileExtension;
                    }
                    else
                    {
                        suggestedFileName = Path.GetFileNameWithoutExtension(suggestedFileName) + fileExtension;
                    }
                }
                catch (Exception ex)
                {
                }

                // Errors while choosing a name are swallowed. ReplaceExisting then overwrites any
                // file that still has the final name.
                tmpStorageFile =
                    await cachefolder.CreateFileAsync(suggestedFileName, CreationCollisionOption.ReplaceExisting);
                await tmpStorageFile.WriteAllBytesAsync(fileBytes);
                var launchUriResult = await Launcher.LaunchFileAsync(tmpStorageFile);
                return launchUriResult;
            }
            else
            {
                // Unpackaged, the same numbering is done with File.Exists, but only when the first
                // candidate path already exists.
                var tempFilePath = Path.Combine(
                    Ioc.Default.GetRequiredService<FileSystemSettingsService>().DocumentsCacheFolder, suggestedFileName);
                if (File.Exists(tempFilePath))
                {
                    // make a new file name that does not exist in the cachefolder by incrementing a number at the end of the name
                    var fileName = suggestedFileName;
                    var fileExtension = Path.GetExtension(fileName);
                    var count = -1;
                    try
                    {
                        if (suggestedFileName.Contains('\\'))
                            suggestedFileName = suggestedFileName.Split('\\').Last();
                        if (File.Exists(tempFilePath))
                        {
                            fileName = Path.GetFileNameWithoutExtension(suggestedFileName);
                            // Each candidate path is rebuilt from DocumentsCacheFolder, for
                            // example "report.pdf", then "report(0).pdf", "report(1).pdf" and so
                            // on until one is missing.
                            while (File.Exists(Path.Combine(
                                       Ioc.Default.GetRequiredService<FileSystemSettingsService>()
                                           .DocumentsCacheFolder, fileName + fileExtension)))
                                fileName = Path.GetFileNameWithoutExtension(suggestedFileName) + $"({++count})";
                            if (count == -1)
                                fileName = Path.GetFileNameWithoutExtension(suggestedFileName);
                            suggestedFileName = fileName + fileExtension;
                        }
                        else
                        {
                            suggestedFileName = Path.GetFileNameWithoutExtension(suggestedFileName) + fileExtension;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // The path is rebuilt because suggestedFileName may have been stripped of
                // directories or given a number above; File.WriteAllBytesAsync creates the file or
                // overwrites it.
                tempFilePath = Path.Combine(
                    Ioc.Default.GetRequiredService<FileSystemSettingsService>().DocumentsCacheFolder, suggestedFileName);
                await File.WriteAllBytesAsync(tempFilePath, fileBytes);

                ProcessStartInfo proc = new()
                {
                    UseShellExecute = true,
                    FileName = tempFilePath
                };

                System.Diagnostics.Process.Start(proc);
                return true;
            }
        }
        catch (Exception ex)
        {
            var exceptionHandler = Ioc.Default.GetRequiredService<ExceptionHandler>();
            exceptionHandler.Handle(ex);
        }

        return false;
    }

    /// <summary>
    /// Wraps each StorageFile in a FileData whose stream is opened right away, reporting progress
    /// per file. Null input gives null. When packaged, the FutureAccessList is cleared first, which
    /// drops every earlier entry, including folders added by GetCreateDocumentsChacheFolder, and
    /// then only these files are added.
    /// </summary>
    public static async Task<List<FileData>> ConvertStorageFilesToFileDataAsync(
        IReadOnlyList<StorageFile> files, Action<int, int, float> fnProgress = null)
    {
        if (files is null) return null;
        List<FileData> results = [];
        var count = 1;
        if (IsPackaged) StorageApplicationPermissions.FutureAccessList.Clear();
        foreach (var file in files)
        {
            // Progress arguments are the 1-based position, the total and a percentage computed in
            // float. For three files the calls are (1,3,33.3), (2,3,66.7) and (3,3,100).
            fnProgress?.Invoke(count, files.Count, Convert.ToSingle(count) / files.Count * 100);
            try
            {
                if (IsPackaged) StorageApplicationPermissions.FutureAccessList.Add(file);
            }
            catch
            {
            }

            // The stream is opened here, so every call of the FileData's factory returns this same
            // instance, and the second delegate disposes it.
            var fileStream = await file.OpenStreamForReadAsync();
            results.Add(new FileData(file.Path, file.Name, () => fileStream, _ => fileStream.DisposeAsync()));
            count++;
        }

        return await Task.FromResult(results);
    }

    /// <summary>
    /// Unlike the async variant, each FileData opens a fresh read stream every time its factory is
    /// called, blocking on .Result. It reports no progress, but it clears and refills the
    /// FutureAccessList the same way.
    /// </summary>
    public static List<FileData> ConvertStorageFilesToFileData(IReadOnlyList<StorageFile> files)
    {
        if (files is null) return null;
        List<FileData> results = [];
        if (IsPackaged) StorageApplicationPermissions.FutureAccessList.Clear();
        foreach (var file in files)
        {
            try
            {
                if (IsPackaged) StorageApplicationPermissions.FutureAccessList.Add(file);
            }
            catch
            {
            }

            results.Add(new FileData(file.Path, file.Name, () => file.OpenStreamForReadAsync().Result));
        }

        return results;
    }

    /// <summary>
    /// Single-file variant of PickFilesAsync. It builds the FileData directly, so the
    /// FutureAccessList is left untouched. The stream is opened only when the factory is called.
    /// </summary>
    public static async Task<FileData> PickFileAsync(params string[] allowedTypes)
    {
        try
        {
            var filePicker = new Windows.Storage.Pickers.FileOpenPicker();
            foreach (var type in allowedTypes)
                filePicker.FileTypeFilter.Add(type);

            nint windowhandle;
            if (ViewHelpers.TryGetMainWindow(out var window) == true && window?.AppWindow is not null)
            {
                windowhandle = window.GetWindowHandle();
            }
            else
            {
                var win = Windows.Win32.PInvoke.GetActiveWindow();
                windowhandle = win.Value;
            }

            WinRT.Interop.InitializeWithWindow.Initialize(filePicker, windowhandle);

            var storagefile = await filePicker.PickSingleFileAsync();
            if (storagefile is null) return null;
            List<FileData> fileData = [];
            fileData.Add(new FileData(storagefile.Path, storagefile.Name, () => storagefile.OpenStreamForReadAsync().Result));
            if (fileData is null || fileData.Count is 0) return null;
            return fileData[0];
        }
        catch (Exception exception)
        {
            var exceptionHandler = Ioc.Default.GetRequiredService<ExceptionHandler>();
            exceptionHandler.Handle(exception);
        }

        return null;
    }

    /// <summary>
    /// Shows a save picker. A null filter sets ".*" as the default extension; otherwise each key
    /// becomes a choice with its list of extensions. The chosen file goes through
    /// ConvertStorageFilesToFileData, so the FutureAccessList then holds only this file.
    /// </summary>
    public static async Task<FileData> PickSaveFileAsync(Dictionary<string, List<string>> filterTypes)
    {
        try
        {
            var savePicker = new Windows.Storage.Pickers.FileSavePicker();
            if (filterTypes is null) savePicker.DefaultFileExtension = ".*";
            else
                foreach (var filterType in filterTypes)
                    savePicker.FileTypeChoices.Add(filterType.Key, filterType.Value);

            nint windowhandle;
            if (ViewHelpers.TryGetMainWindow(out var window) == true && window?.AppWindow is not null)
            {
                windowhandle = window.GetWindowHandle();
            }
            else
            {
                var win = Windows.Win32.PInvoke.GetActiveWindow();
                windowhandle = win.Value;
            }
            WinRT.Interop.InitializeWithWindow.Initialize(savePicker, windowhandle);

            var file = await savePicker.PickSaveFileAsync();
            if (file is null) return null;
            List<FileData> fileData;
            fileData = ConvertStorageFilesToFileData([file]);
            if (fileData is null || fileData.Count is 0) return null;
            return fileData[0];
        }
        catch (Exception exception)
        {
            var exceptionHandler = Ioc.Default.GetRequiredService<ExceptionHandler>();
            exceptionHandler.Handle(exception);
        }

        return null;
    }

    /// <summary>
    /// Shows a folder picker owned by the main or active window. Returns the chosen folder, or null
    /// on cancel or a reported exception.
    /// </summary>
    public static async Task<StorageFolder> PickFolderAsync()
    {
        try
        {
            var folderPicker = new Windows.Storage.Pickers.FolderPicker();

            nint windowhandle;
            if (ViewHelpers.TryGetMainWindow(out var window) == true && window?.AppWindow is not null)
            {
                windowhandle = window.GetWindowHandle();
            }
            else
            {
                var win = Windows.Win32.PInvoke.GetActiveWindow();
                windowhandle = win.Value;
            }

            WinRT.Interop.InitializeWithWindow.Initialize(folderPicker, windowhandle);

            var storagefolder = await folderPicker.PickSingleFolderAsync();
            if (storagefolder is null) return null;
            return storagefolder;
        }
        catch (Exception exception)
        {
            var exceptionHandler = Ioc.Default.GetRequiredService<ExceptionHandler>();
            exceptionHandler.Handle(exception);
        }

        return null;
    }

    /// <summary>
    /// Reads a public instance property named "ViewModel" from the frame's current page by
    /// reflection. Null is returned when the frame, its content or such a property is missing.
    /// Nothing requires the page type to declare this property, and the value is returned as
    /// object.
    /// </summary>
    public static object GetPageViewModel(this Microsoft.UI.Xaml.Controls.Frame frame)
    {
        if (frame is null) return null;
        if (frame.Content is null) return null;
        var propertyInfo = frame.Content?.GetType()?.GetProperty("ViewModel");
        if (propertyInfo is null) return null;
        return propertyInfo.GetValue(frame.Content);
    }

    #region ByteArray to BitmapImage

    /// <summary>
    /// Wraps the bytes as a buffer, then as a stream and as a random-access stream, and sets it as
    /// the image source synchronously. As a XAML object, the BitmapImage has to be created on a UI
    /// thread.
    /// </summary>
    public static BitmapImage BitmapFromByteArray(byte[] data)
    {
        BitmapImage image = new BitmapImage();
        image.SetSource(data.AsBuffer().AsStream().AsRandomAccessStream());
        return image;
    }

    #endregion

    #region JsonHelpers

    /// <summary>
    /// The same instance is returned on every access after the first. Options in System.Text.Json
    /// become read-only once used, so callers must not change them.
    /// </summary>
    public static JsonSerializerOptions DefaultJsonSerializerOptions
    {
        get
        {
            InitDefaultJsonSerializerOptions();
            return _defaultJsonSerializerOptions;
        }
    }

    public static JsonSerializerOptions SpecialJsonSerializerOptions
    {
        get
        {
            InitSpecialJsonSerializerOptions();
            return _specialJsonSerializerOptions;
        }
    }

    public static JsonSerializerOptions DebugJsonSerializerOptions
    {
        get
        {
            InitDebugJsonSerializerOptions();
            return _debugJsonSerializerOptions;
        }
    }

    /// <summary>
    /// Default settings: fields are included, nulls are left out when writing, numbers may be read
    /// from JSON strings, and property names match case-insensitively. Converters are tried in the
    /// order they were added, and the first whose CanConvert accepts the type is used.
    /// </summary>
    private static void InitDefaultJsonSerializerOptions()
    {
        if (_defaultJsonSerializerOptions is not null) return;
        // Built in full before it is shared: a thread that reads the field meanwhile must not get
        // (and by using it, lock) options without their converters.
        var options = new JsonSerializerOptions
        {
            IncludeFields = true,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            NumberHandling = JsonNumberHandling.AllowReadingFromString,
            PropertyNameCaseInsensitive = true,
        };
        options.Converters.Add(new ExceptionConverter<Exception>());
        options.Converters.Add(new ObjectArrayConverter());
        options.Converters.Add(new StringConverter());
        options.Converters.Add(new IntPtrConverter());
        options.Converters.Add(new LaunchUriConverter());
        options.Converters.Add(new PageSizeConverter());
        _defaultJsonSerializerOptions = options;
    }

    private static void InitSpecialJsonSerializerOptions()
    {
        if (_specialJsonSerializerOptions is not null) return;
        // Same settings and converters as the default set. MaxDepth is raised from the usual 64 to
        // 9999, and IgnoreCycles writes a reference that would close a cycle as null instead of
        // throwing.
        _specialJsonSerializerOptions = new JsonSerializerOptions
        {
            IncludeFields = true,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            MaxDepth = 9999,
            NumberHandling = JsonNumberHandling.AllowReadingFromString,
            PropertyNameCaseInsensitive = true,
            ReferenceHandler = ReferenceHandler.IgnoreCycles,
        };
        _specialJsonSerializerOptions.Converters.Add(new ExceptionConverter<Exception>());
        _specialJsonSerializerOptions.Converters.Add(new ObjectArrayConverter());
        _specialJsonSerializerOptions.Converters.Add(new StringConverter());
        _specialJsonSerializerOptions.Converters.Add(new IntPtrConverter());
        _specialJsonSerializerOptions.Converters.Add(new LaunchUriConverter());
        _specialJsonSerializerOptions.Converters.Add(new PageSizeConverter());
    }

    private static void InitDebugJsonSerializerOptions()
    {
        if (_debugJsonSerializerOptions is not null) return;
        // For debug dumps: Preserve writes $id and $ref metadata, so shared or cyclic references
        // are kept. The resolver modifier replaces each object's contract with the field list
        // built by SerializeObjectFields.
        _debugJsonSerializerOptions = new JsonSerializerOptions
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            IncludeFields = true,
            NumberHandling = JsonNumberHandling.AllowReadingFromString,
            PropertyNameCaseInsensitive = true,
            ReferenceHandler = ReferenceHandler.Preserve,
            TypeInfoResolver = new DefaultJsonTypeInfoResolver()
            {
                Modifiers = {SerializeObjectFields}
            },
        };
        _debugJsonSerializerOptions.Converters.Add(new ExceptionConverter<Exception>());
        _debugJsonSerializerOptions.Converters.Add(new ObjectArrayConverter());
        _debugJsonSerializerOptions.Converters.Add(new StringConverter());
        _debugJsonSerializerOptions.Converters.Add(new IntPtrConverter());
        _debugJsonSerializerOptions.Converters.Add(new LaunchUriConverter());
        _debugJsonSerializerOptions.Converters.Add(new PageSizeConverter());
    }

    /// <summary>
    /// Replaces an object contract's properties with one JSON property per instance field, public
    /// or not. It skips fields whose name ends in "this" or contains "page" or "view" in any case,
    /// and every field of class type. Only value-type fields such as int, bool, enums and structs
    /// remain; string and arrays are classes, so they are dropped too.
    /// </summary>
    public static void SerializeObjectFields(JsonTypeInfo typeInfo)
    {
        // Only process object types; skip primitives like bool, int, string
        if (typeInfo.Kind != JsonTypeInfoKind.Object) return;
        typeInfo.Properties.Clear();

        foreach (var fieldInfo in typeInfo.Type.GetFields(
                     BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
        {
            if (fieldInfo.MemberType is not (MemberTypes.Property or MemberTypes.Field)) continue;
            if (fieldInfo.Name?.EndsWith("this") ?? false) continue;
            if (fieldInfo.Name?.Contains("page", StringComparison.OrdinalIgnoreCase) ?? false) continue;
            if (fieldInfo.Name?.Contains("view", StringComparison.OrdinalIgnoreCase) ?? false) continue;
            if (fieldInfo.FieldType?.IsClass ?? false) continue;

            // The JSON name is the field name as declared; reads and writes go through reflection
            // on the field.
            var propertyInfo = typeInfo.CreateJsonPropertyInfo(fieldInfo.FieldType, fieldInfo.Name);
            propertyInfo.Get = obj => fieldInfo.GetValue(obj);
            propertyInfo.Set = (obj, value) => fieldInfo.SetValue(obj, value);

            typeInfo.Properties.Add(propertyInfo);
        }
    }

    /// <summary>
    /// Same as SerializeObjectFields but with no name or type filters, so reference-type fields,
    /// including strings and arrays, are written too.
    /// </summary>
    public static void SerializeObjectPrivateFields(JsonTypeInfo typeInfo)
    {
        // Only process object types; skip primitives like bool, int, string
        if (typeInfo.Kind != JsonTypeInfoKind.Object) return;
        typeInfo.Properties.Clear();

        foreach (var fieldInfo in typeInfo.Type.GetFields(
                     BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
        {
            if (fieldInfo.MemberType is not (MemberTypes.Property or MemberTypes.Field)) continue;

            var propertyInfo = typeInfo.CreateJsonPropertyInfo(fieldInfo.FieldType, fieldInfo.Name);
            propertyInfo.Get = obj => fieldInfo.GetValue(obj);
            propertyInfo.Set = (obj, value) => fieldInfo.SetValue(obj, value);

            typeInfo.Properties.Add(propertyInfo);
        }
    }

    /// <summary>
    /// Serializes against the declared type T rather than the runtime type, so members that exist
    /// only on a derived runtime type are not written. The stream is rewound and copied into an
    /// array of its exact length.
    /// </summary>
    public static async Task<byte[]> SerializeToBytesAsync<T>(T value)
    {
        using MemoryStream memoryStream = new();
        await JsonSerializer.SerializeAsync(memoryStream, value, typeof(T), DefaultJsonSerializerOptions);
        byte[] bytes = new byte[memoryStream.Length];
        memoryStream.Seek(0, SeekOrigin.Begin);
        await memoryStream.ReadAsync(bytes, 0, bytes.Length);
        return bytes;
    }

    public static async Task<string> SerializeToStringAsync<T>(T value)
    {
        using MemoryStream memoryStream = new();
        // Uses its own options instead of the shared ones: indented output, fields included,
        // values of unknown type read as JsonNode, none of the custom converters, and nulls
        // written.
        await JsonSerializer.SerializeAsync(memoryStream, value, typeof(T),
            new JsonSerializerOptions
            {
                IncludeFields = true, WriteIndented = true,
                UnknownTypeHandling = JsonUnknownTypeHandling.JsonNode
            });
        byte[] bytes = new byte[memoryStream.Length];
        memoryStream.Seek(0, SeekOrigin.Begin);
        await memoryStream.ReadAsync(bytes, 0, bytes.Length);
        return Encoding.UTF8.GetString(bytes);
    }

    public static async Task<T> DeserializeFromBytesAsync<T>(byte[] bytes)
    {
        // Unlike DeserializeObject, this does not catch errors: invalid JSON or null bytes throw
        // to the caller.
        using var memoryStream = new MemoryStream(bytes);
        T value =
            await JsonSerializer.DeserializeAsync<T>(memoryStream, DefaultJsonSerializerOptions);
        return value;
    }

    public static async Task<T> DeserializeFromStringAsync<T>(string value)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(value);
        using var memoryStream = new MemoryStream(bytes);
        T t =
            await JsonSerializer.DeserializeAsync<T>(memoryStream, DefaultJsonSerializerOptions);
        return t;
    }

    #region Serialize/Deserialize Object

    /// <summary>
    /// Never throws from serialization: on failure it returns the value's ToString text, which is
    /// empty for null. A successful null serializes as "null".
    /// </summary>
    public static string SerializeObject(in object value)
    {
        try
        {
            return JsonSerializer.Serialize(value, DefaultJsonSerializerOptions);
        }
        catch (Exception ex)
        {
            return $"{value}";
        }
    }

    public static string SerializeObject(in object value, in JsonSerializerOptions jsonSerializerOptions)
    {
        try
        {
            return JsonSerializer.Serialize(value, jsonSerializerOptions);
        }
        catch (Exception ex)
        {
            return $"{value}";
        }
    }
    /// <summary>
    /// Whitespace, empty or null input and any deserialization error all give default(T), so
    /// callers cannot tell bad JSON from an absent value.
    /// </summary>
    public static T DeserializeObject<T>(in string value, in JsonSerializerOptions jsonSerializerOptions)
    {
        if (string.IsNullOrWhiteSpace(value)) return default;
        try
        {
            return JsonSerializer.Deserialize<T>(value, jsonSerializerOptions);
        }
        catch (Exception ex)
        {
        }

        return default;
    }

    public static T DeserializeObject<T>(in string value)
    {
        if (string.IsNullOrWhiteSpace(value)) return default;

        try
        {
            return JsonSerializer.Deserialize<T>(value, DefaultJsonSerializerOptions);
        }
        catch (Exception ex)
        {
        }

        return default;
    }

    /// <summary>
    /// Untyped form for a type known only at runtime. It gives null for empty input or on any
    /// error.
    /// </summary>
    public static object DeserializeObject(in string value, Type type)
    {
        if (string.IsNullOrWhiteSpace(value)) return null;
        try
        {
            return JsonSerializer.Deserialize(value, type, DefaultJsonSerializerOptions);
        }
        catch (Exception ex)
        {
        }

        return null;
    }

    #endregion

    /// <summary>
    /// Copies by round-tripping through JSON text, so only what the options serialize survives:
    /// public properties and fields, with nulls skipped. Shared references become separate copies.
    /// The default options set no reference handler, so a cyclic graph throws JsonException.
    /// Exceptions are not caught.
    /// </summary>
    public static T DeepClone<T>(in T obj)
    {
        var stringmodelvalue =
            (JsonSerializer.Serialize(obj, DefaultJsonSerializerOptions));
        T model =
            JsonSerializer.Deserialize<T>(stringmodelvalue, DefaultJsonSerializerOptions);
        return model;
    }

    public static T DeepClone<T>(in T obj, JsonSerializerOptions jsonSerializerOptions)
    {
        var stringmodelvalue =
            (JsonSerializer.Serialize(obj, jsonSerializerOptions));
        T model =
            JsonSerializer.Deserialize<T>(stringmodelvalue, jsonSerializerOptions);
        return model;
    }

    /// <summary>
    /// The input is typed object, so it is serialized by its runtime type and read back as T. This
    /// also maps one type onto another with matching member names.
    /// </summary>
    public static T DeepClone<T>(in object obj)
    {
        var stringmodelvalue =
            (JsonSerializer.Serialize(obj, DefaultJsonSerializerOptions));
        T model =
            JsonSerializer.Deserialize<T>(stringmodelvalue, DefaultJsonSerializerOptions);
        return model;
    }

    public static T DeepClone<T>(in object obj, JsonSerializerOptions jsonSerializerOptions)
    {
        var stringmodelvalue =
            (JsonSerializer.Serialize(obj, jsonSerializerOptions));
        T model =
            JsonSerializer.Deserialize<T>(stringmodelvalue, jsonSerializerOptions);
        return model;
    }

    /// <summary>
    /// Same round trip, with the target type passed at runtime instead of as a type argument.
    /// </summary>
    public static object DeepClone(in object obj, Type type)
    {
        var stringmodelvalue =
            (JsonSerializer.Serialize(obj, DefaultJsonSerializerOptions));
        var model =
            JsonSerializer.Deserialize(stringmodelvalue, type, DefaultJsonSerializerOptions);
        return model;
    }

    /// <summary>
    /// Round-trips through a MemoryStream instead of a string; the stream must be rewound before
    /// deserializing or the reader would start at its end.
    /// </summary>
    public static async Task<T> DeepCloneAsync<T>(T obj)
    {
        using MemoryStream ms = new MemoryStream();
        await JsonSerializer.SerializeAsync(ms, obj, DefaultJsonSerializerOptions);
        ms.Seek(0, SeekOrigin.Begin);
        T model =
            await JsonSerializer.DeserializeAsync<T>(ms, DefaultJsonSerializerOptions);
        return model;
    }

    /// <summary>
    /// Runtime-typed async variant; the source is serialized as object, so by its runtime type.
    /// </summary>
    public static async Task<object> DeepCloneAsync(object obj, Type type)
    {
        using MemoryStream ms = new MemoryStream();
        await JsonSerializer.SerializeAsync(ms, obj, DefaultJsonSerializerOptions);
        ms.Seek(0, SeekOrigin.Begin);
        var model =
            await JsonSerializer.DeserializeAsync(ms, type, DefaultJsonSerializerOptions);
        return model;
    }

    #endregion

    /// <summary>
    /// Builds a password of the given length, one character per loop pass. The first four
    /// characters are always an upper-case letter, a lower-case letter, a digit and a special
    /// character, in that order, and the rest are random. With length 2 the result is an upper-case
    /// letter followed by a lower-case one; with 0 it is empty.
    /// </summary>
    public static string GeneratePassword(int length = 8)
    {
        StringBuilder sb = new();

        List<int> indices = new List<int>();
        for (int i = 0; i < length; i++)
            indices.Add(i);
        indices = DorsaFen.Utilities.Randomize(indices);
        var hasUpper = false;
        var hasLower = false;
        var hasNumer = false;
        var hasSpecial = false;
        foreach (var value in indices)
        {
            if (!hasUpper)
            {
                sb.Append(GetRandomUpperChar());
                hasUpper = true;
            }
            else if (!hasLower)
            {
                sb.Append(GetRandomLowerChar());
                hasLower = true;
            }
            else if (!hasNumer)
            {
                var rand = DorsaFen.Utilities.RandomValue(0, 9);
                sb.Append(CultureInfo.InvariantCulture, $"{rand}");
                hasNumer = true;
            }
            else if (!hasSpecial)
            {
                sb.Append(GetRandomSpecialChar());
                hasSpecial = true;
            }
            else
            {
                // For positions after the first four: 0 gives an upper-case letter, 1 a lower-case
                // letter, 2 a special character and 3 a digit.
                var rand = DorsaFen.Utilities.RandomValue(0, 3);
                switch (rand)
                {
                    case 0:
                        sb.Append(GetRandomUpperChar());
                        continue;
                    case 1:
                        sb.Append(GetRandomLowerChar());
                        continue;
                    case 2:
                        sb.Append(GetRandomSpecialChar());
                        continue;
                    case 3:
                        sb.Append(CultureInfo.InvariantCulture, $"{GetRandomNumber()}");
                        continue;
                }
            }
        }

        return sb.ToString();
    }

    public static char GetRandomUpperChar()
    {
        var rand = DorsaFen.Utilities.RandomValue(0, 25);
        return AlphaUpper[rand];
    }

    public static char GetRandomLowerChar()
    {
        var rand = DorsaFen.Utilities.RandomValue(0, 25);
        return AlphaLower[rand];
    }

    public static char GetRandomSpecialChar()
    {
        var rand = DorsaFen.Utilities.RandomValue(0, 15);
        return Specials[rand];
    }

    public static int GetRandomNumber()
    {
        return DorsaFen.Utilities.RandomValue(0, 9);
    }

    /// <summary>
    /// Splits on any of the separator characters and drops empty pieces; pieces are not trimmed.
    /// For example, "a,,b;c," with ',' and ';' gives ["a","b","c"]. An empty or null input gives an
    /// empty list, and no separators gives the whole string as one piece.
    /// </summary>
    public static List<string> SplitSpan(string input, params char[] separators)
    {
        List<string> results = new();
        ReadOnlySpan<char> span = input.AsSpan();
        int start = 0;

        while (start < span.Length)
        {
            int index = span.Slice(start).IndexOfAny(separators);
            ReadOnlySpan<char> slice;

            if (index == -1)
            {
                slice = span.Slice(start);
                start = span.Length;
            }
            else
            {
                slice = span.Slice(start, index);
                // Moves past exactly one separator character, so two separators in a row yield an
                // empty slice, which is skipped below.
                start += index + 1;
            }

            if (!slice.IsEmpty)
                results.Add(slice.ToString());
        }

        return results;
    }

    /// <summary>
    /// When the separator is non-empty and appears in the value, the value is split on the whole
    /// separator string and each trimmed piece is compared ordinally with target. "a, b ,c"
    /// contains "b". Otherwise the whole value is compared ordinally without trimming, so "b " does
    /// not match "b".
    /// </summary>
    public static bool SpanContains(this string value, string target, string separator = ",")
    {
        if (!string.IsNullOrEmpty(separator) && value.Contains(separator))
        {
            var span = value.AsSpan();
            int start = 0;

            while (start < span.Length)
            {
                int index = span.Slice(start).IndexOf(separator.AsSpan());
                ReadOnlySpan<char> slice;

                if (index == -1)
                {
                    slice = span.Slice(start);
                    start = span.Length;
                }
                else
                {
                    slice = span.Slice(start, index);
                    // Skips the full separator length, for example two characters for "; ".
                    start += index + separator.Length;
                }

                if (slice.Trim().Equals(target, StringComparison.Ordinal))
                    return true;
            }
        }
        else
        {
            return value.Equals(target, StringComparison.Ordinal);
        }

        return false;
    }

    #region Files and Folders Existance

    /// <summary>
    /// Checks only the given folder unless isRecursive asks for its whole subtree.
    /// </summary>
    public static Task<bool> FileExistsAsync(this StorageFolder folder, string fileName, bool isRecursive = false)
    {
        return isRecursive
            ? FileExistsInSubtreeAsync(folder, fileName)
            : FileExistsInFolderAsync(folder, fileName);
    }

    public static async Task<bool> FileExistsInFolderAsync(StorageFolder folder, string fileName)
    {
        // TryGetItemAsync gives null for a missing name instead of throwing. ConfigureAwait(false)
        // lets the continuation run off the caller's context.
        var storeItem = await folder.TryGetItemAsync(fileName).AsTask().ConfigureAwait(false);
        // An item with that name must be a file; a folder of the same name counts as not found.
        return storeItem is not null && storeItem.IsOfType(StorageItemTypes.File);
    }

    #endregion
}
