/*
 * Clipboard helpers and teardown for the document verification view model. Static methods
 * serialize field hierarchies and per-document size tuples to and from the clipboard through the
 * Tools helpers, and measure a parameter's verified block on a given page. DisposeAsync waits
 * until the model is not busy, then DisposeAllAsync releases fields, file lists, parameter and
 * training collections, the Tesseract engine and the page image, and ends with a forced garbage
 * collection. The dispose flag also drops the published state, the selected item and the scale
 * maps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using CommunityToolkit.WinUI;
using DorsaFen;
using Microsoft.AppCenter.Crashes;
using Microsoft.UI.Xaml;
using Tesseract;
using Windows.Data.Pdf;
using Windows.Foundation;
using Windows.Graphics.Imaging;
using Windows.Media.Ocr;
using Size = Windows.Foundation.Size;
using BrilaTro.Core;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentVerificationViewModel : BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<BrilaTro.Common.ViewModels.DocumentDataViewModel, VerificationNavigation>
{
    public static async Task<(FieldInfoHierarchy? fields, List<(int?, double?, double?, int?, Point?)>?)> GetFieldsAndSizesFromClipboardAsync()
    {
        // The clipboard holds the hierarchy as bytes plus an extra string carrying the size list;
        // each part is deserialized separately, so either result may be null.
        var (fieldInfo, docSizes) = await BrilaTro.Helpers.Tools.ReadBytesAndAdditionalContentFromClipboard<FieldInfoHierarchy>();
        var fields = await BrilaTro.Helpers.Tools.DeserializeFromBytesAsync<FieldInfoHierarchy>(fieldInfo);
        var dsizes = await BrilaTro.Helpers.Tools.DeserializeFromStringAsync<List<(int?, double?, double?, int?, Point?)>>(docSizes);

        return (fields, dsizes);
    }
    public static async Task CopyDocSizesToClipboardAsync(IList<(int? id, double? height, double? width, int? pageIndex, Point region)> docSizes)
    {
        var docSizesBytes = await BrilaTro.Helpers.Tools
            .SerializeToBytesAsync(docSizes);

        // The bytes are stored under the nullable-region list type, the same type
        // GetDocSizesFromClipboardAsync reads back with.
        BrilaTro.Helpers.Tools.CopyBytesToClipboard<List<(int? id, double? height, double? width, int? pageIndex, Point? region)>>(docSizesBytes);
    }
    public static async Task<List<(int? id, double? height, double? width, int? pageIndex, Point? region)>?> GetDocSizesFromClipboardAsync()
    {

        var docSizesBytes = await BrilaTro.Helpers.Tools.ReadBytesFromClipboard<List<(int? id, double? height, double? width, int? pageIndex, Point? region)>>();
        return await BrilaTro.Helpers.Tools.DeserializeFromBytesAsync<List<(int? id, double? height, double? width, int? pageIndex, Point? region)>>(docSizesBytes);
    }

    public static double? GetParameterHeight(in IList<DocumentParameterViewModel>? parameters, int pageIndex, GroupingType grouping, double scale = 1)
    {
        if (parameters == null)
        {
            return null;
        }
        // Picks the first parameter whose latest verification's first block lies on pageIndex and
        // whose definition has the requested grouping; the page is compared as text, so pageIndex
        // 3 matches a block page of "3".
        var parameter = parameters.FirstOrDefault(pp => pp.LastVerification?.GetBlockInfo()?.FirstOrDefault() is DorsaFen.BlockInfo bi && bi.PageIndex == pageIndex.ToString() && pp.ParamDef?.Grouping == grouping);
        if (parameter == null)
        {
            return null;
        }
        // Divides the block height by scale to undo a zoom, so a block 200 high at scale 2 returns
        // 100.
        return BrilaTro.UI.Models.BlockInfo.FromBox(parameter.LastVerification.GetBlockInfo().FirstOrDefault()).Shape.Height/scale;
    }
    public static double? GetParameterWidth(in IList<DocumentParameterViewModel>? parameters, int pageIndex, GroupingType grouping, double scale = 1)
    {

        if (parameters == null)
        {
            return null;
        }
        // Same match as GetParameterHeight; only the returned dimension differs.
        var parameter = parameters.FirstOrDefault(pp => pp.LastVerification?.GetBlockInfo()?.FirstOrDefault() is DorsaFen.BlockInfo bi && bi.PageIndex == pageIndex.ToString() && pp.ParamDef?.Grouping == grouping);
        if (parameter == null)
        {
            return null;
        }
        return BrilaTro.UI.Models.BlockInfo.FromBox(parameter.LastVerification.GetBlockInfo().FirstOrDefault()).Shape.Width / scale;
    }
    public async Task DisposeAllAsync(bool dispose = false)
    {
        // Fields go first, so their ValueChanged handlers are detached and OnResetting runs before
        // the lists are emptied.
        await DisposeFieldsAsync(dispose);




        if (_data is not null)
        {
            // Image buffers are dropped and the UX handler is detached for each file, so a
            // still-referenced item no longer holds bitmaps or calls back into this model.
            foreach (var file in _data)
            {
                file.Data = null!;
                file.Image = null!;
                file.Preview = null!;
                file.PreviewImage = null!;
                file.UXPropertyChanged -= D_UXPropertyChanged;
            }
            await _data.DisposeBindableBaseAsync();
            _data?.Clear();
        }
        if (_resultData is not null)
        {
            foreach (var file in _resultData)
            {
                file.Data = null!;
                file.Image = null!;
                file.Preview = null!;
                file.PreviewImage = null!;

            }
            await _resultData.DisposeBindableBaseAsync();
            _resultData?.Clear();
        }
        // Each collection follows the same order: dispose its bindable items, clear it, then null
        // the field; a null collection awaits a completed task instead.
        await (_allparameters?.DisposeBindableBaseAsync() ?? Task.CompletedTask);
        _allparameters?.Clear();
        _allparameters = null;

       
        await (_customTrainedParameters?.DisposeBindableBaseAsync() ?? Task.CompletedTask);
        _customTrainedParameters?.Clear();
        _customTrainedParameters = null;
       


        await (_customTrainingDefinitions?.DisposeBindableBaseAsync() ?? Task.CompletedTask);
        _customTrainingDefinitions?.Clear();
        _customTrainingDefinitions = null;

        await (_unusedCustomTrainingDefinitions?.DisposeBindableBaseAsync() ?? Task.CompletedTask);
        _unusedCustomTrainingDefinitions?.Clear();
        _unusedCustomTrainingDefinitions = null;

        if (_basicFields is not null)
        {
            // Basic field entries are disposed one by one, skipping nulls, before the collection
            // itself.
            foreach (var file in _basicFields)
            {
                if (file != null)
                {
                    await file.DisposeAsync().ConfigureAwait(false);
                }
            }
            await _basicFields.DisposeBindableBaseAsync();

        }
        _basicFields = null;

        await (_parameters?.DisposeBindableBaseAsync() ?? Task.CompletedTask);
        _parameters?.Clear();
        _parameters = null;
        
        await (FieldDefinitions?.DisposeBindableBaseAsync() ?? Task.CompletedTask);
        FieldDefinitions?.Clear();
        FieldDefinitions = null;
        if (_selectedfield != null)
        {
            await _selectedfield.DisposeAsync().ConfigureAwait(false);
        }

        _selectedfield = null;
        // Resets the unsaved-change tracking now that the edited data is gone.
        ClearUnsavedChanges();

       
                

        // The native OCR engine and page image are disposed and nulled, so a second call does not
        // dispose them again.
        _tesseractOcrEngine?.Dispose();
        _tesseractOcrEngine = null;
        _pagePix?.Dispose();
        _pagePix = null;

        // Only a full teardown drops the published state, selected item and scale maps; with
        // dispose false they are kept.
        if (dispose)
        {
            Published = null;
            if (SelectedItem != null)
            {
                SelectedItem.Data = null!;
                SelectedItem.Image = null!;
                SelectedItem.Preview = null!;
                SelectedItem.PreviewImage = null!;
            }
            SelectedItem?.Dispose();

            _providerScales?.Clear();
            _providerScales = null;
            BitmapScales?.Clear();
            BitmapScales = null;
        }

        // A forced full collection runs, without blocking, once everything above is unreferenced.
        GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced, false);

    }

    private async Task DisposeFieldsAsync(bool dispose = false)
    {
        if (_fields != null)
        {
            OnResetting(dispose);
            // Walks the whole field tree to remove the ValueChanged handler from every node before
            // the tree is disposed.
            _fields.Recurse((f, d, i) =>
            {
                f.ValueChanged -= Field_ValueChanged;
            }, false);

            await _fields.DisposeAsync();
        }

        // Set even when _fields was already null, so a repeated call skips the block above.
        _fields = null;
    }
    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        // Polls every 100 ms until no operation is running, so teardown does not pull data out
        // from under it; if IsBusy never clears, this never completes.
        while (IsBusy)
        {
            await Task.Delay(100);
        }
        await DisposeAllAsync(true);

        // The platform OCR engine is only dereferenced, not disposed.
        _ocrEngine = null;


        // Base disposal runs last, after this model's own state is released.
        await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }
}
