/*
 * Cuts a rectangle from the selected document's image and reads its text with Windows OCR, and
 * builds the scaled field overlay the view shows. One OCR engine, made from the user's profile
 * languages, is created on first use and shared by later calls. The overlay is built from
 * Parameters and FieldDefinitions, then scaled, wired to Field_ValueChanged and published to
 * Fields.
 */
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Media.Ocr;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
{
    public async Task<string> OCRFromImageAsync(Rect rect, int retry = 0)
    {
        if (((BrilaTro.API.DocumentDataViewModel)SelectedItem)?.Data == null)
        {
            return string.Empty;
        }

        // TryCreateFromUserProfileLanguages returns null when no profile language is supported, so
        // the check below ends with an empty string.
        _ocrEngine ??= OcrEngine.TryCreateFromUserProfileLanguages();

        if (_ocrEngine == null)
        {
            return string.Empty;
        }
        
        var bitmap = await Tools.GetBitmapSectionAsSoftWareBitmapAsync(((BrilaTro.API.DocumentDataViewModel)SelectedItem).Data, rect);

        if (bitmap == null)
        {
            return string.Empty;
        }

        try
        {
            // Recognize text from the bitmap section
            var ocrResult = await _ocrEngine.RecognizeAsync(bitmap);

            // The bitmap is disposed on success here and on failure in the catch before any retry.
            bitmap?.Dispose();
            // Extract the recognized text

            return ocrResult?.Text?.Trim();
        }
        catch (Exception e)
        {
            bitmap?.Dispose();

            // Each retry waits 100 ms. Starting from retry 0, a failure at 0 to 20 retries, and a
            // failure at 21 returns empty, so there are at most 22 attempts.
            if (retry > 20)
            {
                return string.Empty;
            }

            await Task.Delay(100);
            retry++;

            // Re-entering the whole method cuts a fresh bitmap, because the old one was disposed.
            return await OCRFromImageAsync(rect, retry);

        }
    }

    private async Task RenderOverlayAsync(bool resetFields)
    {
        if (Disposed || NavigationParameter.VerificationDoc == null || Parameters == null)
        {
            return;
        }

        SetProgress(90f, "Preparing to render overlay...", null, true, null);

        if (resetFields)
        {
            await ResetFieldsAsync(false);
        }

        FieldDefinitions = await LoadParameterDefinitions(Parameters, FieldDefinitions, false, true);

        FieldInfoHierarchy hierarchy = new(Parameters, FieldDefinitions, null);

        var scaleSource = hierarchy ?? Fields;
        UpdateProviderScale(in scaleSource);

        // If GetPageIndexBase has no value, the base is 0.
        PageIndexBase = (int)FieldInfoHierarchy.GetPageIndexBase(hierarchy).GetValueOrDefault();

        hierarchy = FieldInfoHierarchy.GenerateTableVirtualOverlays(hierarchy, MatchPage, FieldDefinitions, null, false, null, null, null, true);

        hierarchy = await FieldInfoHierarchy.ScaleBlockInfoRecursivelyAsync(hierarchy, TotalScales, Data, NavigationParameter.ServiceType?.Id ?? Service?.ServiceTypeId);

        VerificationStatus = FieldInfoHierarchy.GetVerificationStatusMessage(hierarchy);
        Loading = false;

        // Every field that Recurse visits gets the value-changed handler before the hierarchy is
        // assigned to Fields.
        hierarchy.Recurse((field, depth, index) =>
        {
            field.ValueChanged += Field_ValueChanged;
        }, false, 0);

        Fields = hierarchy;

        SetProgress(100f, "Done", null, true, null);

        FieldInfoHierarchy.UnchecktAll(Fields, new List<FieldInfoHierarchy>());

        HideBusy();

        await Task.CompletedTask;
    }
}
