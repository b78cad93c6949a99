/*
 * Code-behind for a view that imports image files as image keys. The import asks the user for a
 * key name from the view model's names, lets them pick image files, and adds each file's bytes
 * with that name to the view model's image keys. Disposal releases idcImageKeys before the base
 * view.
 */
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;

namespace BrilaTro.UI.Views;

public sealed partial class ClassificationImageKeysView : ClassificationImageKeysViewX
{
    private AsyncRelayCommand ImportFilesCommand;

    public ClassificationImageKeysView()
    {
        // Passes InitializeComponent to Initialize, so the view model VM is ready before the
        // command is created.
        this.Initialize(InitializeComponent);
        ImportFilesCommand = new AsyncRelayCommand(ImportFilesAsync);
    }

    private async Task ImportFilesAsync()
    {
        // With no key names, the import does nothing.
        if (VM.ImageKeyNames != null)
        {
            string? keyName = await BrilaTro.Common.Tools.DisplaySelectionAsync("Key Name", "Please select a key name to associate with the uploaded images", 
                "Submit", "Cancel", VM.NavigationParameter?.AppWindowId, VM.ImageKeyNames.ToArray());

            // A cancelled or empty selection ends the import before any file picker appears.
            if (!string.IsNullOrEmpty(keyName))
            {
                List<FileData>? files = await BrilaTro.Helpers.Tools.PickFilesAsync(new string[] { ".jpg", ".png", ".bmp", ".gif" });
                // A null or empty file list adds nothing.
                if (files != null && files.Count > 0)
                {
                    if (VM.Option.ImageComparisonOptions.ImageKeys == null)
                        VM.Option.ImageComparisonOptions.ImageKeys = new();

                    foreach (FileData data in files)
                    {
                        byte[] ByteArray = data.DataArray;
                        VM.ImageKeys.Add(new(keyName, ByteArray));
                    }
                }
            }
        }
    }

    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        // The control is disposed before the base view.
        await idcImageKeys.DisposeAsync();
        await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }
}
