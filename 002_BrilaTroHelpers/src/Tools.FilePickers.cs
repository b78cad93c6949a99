/*
 * Wraps the WinRT file, folder and save pickers and the local cache folder for a desktop WinUI
 * app. Each picker is built, given a type filter, then bound to the MainWindow handle before it is
 * shown. Picked files come back as StorageFile, StorageFolder or FileData, and FileData gets a
 * delegate that opens a read stream on demand. When IsPackaged is set, picked files are also added
 * to FutureAccessList. The cache helpers resolve GetLocalCacheFolder to a folder, find or write
 * the file there, then hand it to the OS to open.
 */
using BrilaTro.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Windows.ApplicationModel.DataTransfer;
using Windows.Security.Cryptography;
using Windows.Storage;
using Windows.Storage.AccessCache;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;
using Windows.System;
using WinRT.Interop;
// ReSharper disable UseRawString
// ReSharper disable LoopCanBeConvertedToQuery

namespace BrilaTro.Helpers;

public static partial class Tools
{
    public static async Task<string> ReadFromClipboard()
    {
        // Takes a snapshot of the current clipboard package and awaits its plain-text form.
        var clipboard = Clipboard.GetContent();
        return await clipboard.GetTextAsync();
    }
    /// <summary>
    /// Returns null when the user cancels. The only filter is the given extension, which should
    /// include its leading dot, or "*" when none is given.
    /// </summary>
    public static async Task<StorageFile?> PickFile(string? fileExtension = null)
    {
        StorageFile? file = null;

        var open = new FileOpenPicker
        {
            SuggestedStartLocation = PickerLocationId.DocumentsLibrary
        };

        // Without an extension the filter falls back to "*" so the picker can still open.
        if (!string.IsNullOrEmpty(fileExtension))
            open.FileTypeFilter.Add(fileExtension);
        else
            open.FileTypeFilter.Add("*");

        // A desktop app must attach a picker to an owner window. Showing the picker without this
        // call fails, so every picker here repeats these two steps before it is shown.
        var hWnd = WindowNative.GetWindowHandle(MainWindow);

        InitializeWithWindow.Initialize(open, hWnd);

        file = await open.PickSingleFileAsync();

        return file;
    }

    /// <summary>
    /// Looks up an existing file in the local cache by name and asks the OS to open it.
    /// GetFileAsync throws if no file of that name exists.
    /// </summary>
    public static async Task DownloadFileAsync(string localcachefilename)
    {
        var cf = await StorageFolder.GetFolderFromPathAsync(GetLocalCacheFolder());

        var file = await cf.GetFileAsync(localcachefilename);

        await OsOpenFileAsync(file);
    }

    public static async Task<List<FileData>> ReadMultipleAsync(string[]? allowedTypes)
    {

        var picker = new FileOpenPicker
        {
            ViewMode = PickerViewMode.List,
            SuggestedStartLocation = PickerLocationId.DocumentsLibrary
        };
        // Only entries that start with a dot become filters. For example, {".txt", "png"} adds
        // just ".txt", while {"png"} or an empty array adds nothing and falls back to "*".
        if (allowedTypes != null)
        {
            bool added = false;
            foreach (var allowedType in allowedTypes)
            {
                if (allowedType.StartsWith("."))
                {
                    picker.FileTypeFilter.Add(allowedType);
                    added = true;
                }
            }

            if (!added)
                picker.FileTypeFilter.Add("*");
        }
        else
        {
            picker.FileTypeFilter.Add("*");
        }

        var hWnd = WindowNative.GetWindowHandle(MainWindow);
        InitializeWithWindow.Initialize(picker, hWnd);
        var files = await picker.PickMultipleFilesAsync();

        // On cancel the picker yields an empty list, which converts to an empty result.
        return await ConvertStorageFilesToFileDataAsync(files);
    }

    /// <summary>
    /// Picks a file and reads it as stream, does not need to get disposed.
    /// </summary>
    /// <returns></returns>
    public static async Task<FileData?> PickToData(string[]? allowedTypes)
    {


        // Show file picker
        var picker = new FileOpenPicker
        {
            ViewMode = PickerViewMode.List,
            SuggestedStartLocation = PickerLocationId.DocumentsLibrary
        };

        if (allowedTypes != null)
        {
            bool added = false;
            foreach (var allowedType in allowedTypes)
            {
                if (allowedType.StartsWith("."))
                {
                    picker.FileTypeFilter.Add(allowedType);
                    added = true;
                }
            }

            if (!added)
                picker.FileTypeFilter.Add("*");
        }
        else
            picker.FileTypeFilter.Add("*");



        var hwnd = WindowNative.GetWindowHandle(MainWindow);
        InitializeWithWindow.Initialize(picker, hwnd);

        var file = await picker.PickSingleFileAsync();

        if (file == null)
            return null;

        try
        {

            // In packaged mode this records the file so the app can reach it again later. Any
            // failure is swallowed so the pick itself still succeeds.
            if (IsPackaged)
            {
                StorageApplicationPermissions.FutureAccessList.Add(file);
            }

        }
        catch
        {
            /* ignored */
        }

        // Each call of the delegate opens a new read stream and blocks on the async open through
        // Result.
        return new FileData(file.Path, file.Name, () => file.OpenStreamForReadAsync().Result);
    }


    /// <summary>
    /// Picks a file for saving, returning it as FileData
    /// </summary>
    /// <returns></returns>
    public static async Task<FileData?> PickToSave(Dictionary<string, List<string>>? filterTypes)
    {

        var savePicker = new FileSavePicker
        {
            SuggestedStartLocation = PickerLocationId.DocumentsLibrary
        };

        // Each dictionary entry becomes one named choice with its extension list. An empty
        // dictionary, like null, falls back to a single "All Files" choice.
        if (filterTypes != null)
        {
            bool added = false;
            foreach (var filterType in filterTypes)
            {
                savePicker.FileTypeChoices.Add(filterType.Key, filterType.Value);
                added = true;
            }

            if (!added)
                savePicker.FileTypeChoices.Add("All Files", new List<string>() { "*.*" });
        }
        else
            savePicker.FileTypeChoices.Add("All Files", new List<string>() { "*.*" });

        var hwnd = WindowNative.GetWindowHandle(MainWindow);
        InitializeWithWindow.Initialize(savePicker, hwnd);

        var file = await savePicker.PickSaveFileAsync();

        if (file == null) return null;

        try
        {

            if (IsPackaged)
            {
                StorageApplicationPermissions.FutureAccessList.Add(file);
            }

        }
        catch
        {
            /* ignored */
        }

        // This overload wraps the StorageFile itself. The stream it opens is for reading, even
        // though the file was picked for saving.
        return new FileData(file, () => file.OpenStreamForReadAsync().Result);
    }

    public static async Task<StorageFolder?> OpenFolder()
    {

        var folderPicker = new FolderPicker
        {
            FileTypeFilter = { "*" }, // Needed to be here

        };

        var hWnd = WindowNative.GetWindowHandle(MainWindow);
        InitializeWithWindow.Initialize(folderPicker, hWnd);
        // Returns null if the user cancels.
        var folder = await folderPicker.PickSingleFolderAsync();
        if (folder == null)
            return null;

        return folder;
    }


    /// <summary>
    /// Writes the bytes to the local cache only if no file of that name exists. An existing file is
    /// left unchanged, and either way the file is then launched with its default app.
    /// </summary>
    public static async Task WriteBytes(string filename, byte[] data)
    {

        var cf = await StorageFolder.GetFolderFromPathAsync(GetLocalCacheFolder());

        StorageFile? file = null;
        try
        {
            if (await FileExistsAsync(cf, filename) == false)
            {
                file = await cf.CreateFileAsync(filename);
                await FileIO.WriteBytesAsync(file, data);
            }
        }
        catch
        {
            // ignored
        }

        // This line is reached when the file already existed or creation threw. If the file still
        // cannot be found, GetFileAsync throws here.
        file ??= await cf.GetFileAsync(filename);

        await Launcher.LaunchFileAsync(file);
    }
}
