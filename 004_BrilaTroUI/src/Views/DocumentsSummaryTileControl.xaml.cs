/*
 * Lets files be dropped onto a documents summary tile and passes them to the bound view model for
 * upload under the tile's class id. VM and DocSummary are dependency properties, usually set by
 * binding, and the drop reads both, so both must be set first. DragOver accepts the drag as a
 * copy, and Drop hands off to an async method that filters the items.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;
using Windows.Storage.Pickers;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentsSummaryTileControl : BaseControl
{
    public static readonly DependencyProperty VMProperty = DependencyProperty.Register("VM", typeof(DocumentsViewModel), typeof(DocumentsSummaryTileControl), new PropertyMetadata(null));
    public DocumentsViewModel VM
    {
        get { return (DocumentsViewModel)GetValue(VMProperty); }
        set { SetValue(VMProperty, value); }
    }

    public static readonly DependencyProperty DocSummaryProperty = DependencyProperty.Register("DocSummary", typeof(DocumentsSummary), typeof(DocumentsSummaryTileControl), new PropertyMetadata(null));
    public DocumentsSummary DocSummary
    {
        get { return (DocumentsSummary)GetValue(DocSummaryProperty); }
        set { SetValue(DocSummaryProperty, value); }
    }

    public DocumentsSummaryTileControl()
    {
        this.Initialize(InitializeComponent);
    }

    private void Tile_DragOver(object sender, DragEventArgs e)
    {
        e.AcceptedOperation = DataPackageOperation.Copy; // Allow dragging and dropping
    }

    /// <summary>
    /// Event handlers must return void, so this wraps the Task-returning method.
    /// </summary>
    private async void Tile_Drop(object sender, DragEventArgs e) => await TileDropAsync(sender, e);

    private async Task TileDropAsync(object sender, DragEventArgs e)
    {
        // Drops that carry no storage items, such as plain text, are ignored.
        if (e.DataView.Contains(StandardDataFormats.StorageItems))
        {
            // Get the storage files from the drag-and-drop data
            var storageItems = await e.DataView.GetStorageItemsAsync();
            // Keeps only files, so dropped folders are skipped.
            var files = storageItems?
                .Where(i => i is StorageFile)
                .Select(i => i as StorageFile)
                .ToList();
            await VM.UploadDocumentsAsync(files, DocSummary.ClassId);
        }
    }
}
