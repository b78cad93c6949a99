/*
 * Draws a connecting line between a field's element on the document image and its editor control
 * in the verification panel. SetLineIndicatorAsync finds the editor, can wait, re-checks focus,
 * then converts both elements to points relative to grdImg and stores them in
 * VM.IndicatorPosition.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Controls;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Microsoft.Extensions.Options;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json.Linq;
using Syncfusion.UI.Xaml.Core;
using Syncfusion.UI.Xaml.Grids;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using Windows.Devices.Input;
using Windows.System;
using Windows.UI.Core;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView : DocumentVerificationViewX
{
    private async Task SetLineIndicatorAsync(FieldInfoHierarchy f, int delay = 0)
    {
        try
        {
            Debug($"Set SetLineIndicator {f} [DocumentVerificationView]");

            // A missing field, disabled verification controls or no control container clears the
            // position to null.
            if (f == null || !VM.VerificationControls || _verificationContols == null)
            {
                VM.IndicatorPosition = null;
                return;
            }

            var editor = _verificationContols.FindControl<BaseVerificationControl>(f.Rec?.Parameter?.Id, f.Rec?.Parameter?.ParamDefId, f.Index, f.Rec?.PageIndex, f.Rec?.Layout, true);

            if (editor == null)
            {
                VM.IndicatorPosition = null;
                return;
            }

            // Unlike the null-editor case, these two exits leave any earlier IndicatorPosition in
            // place.
            if(f.CanvasElement == null)
            {
                return;
            }

            if (docCanvas == null)
            {
                return; 
            }

            if (delay > 0)
                await Task.Delay(delay);
            else
                await Task.FromResult(true);

            // Focus is checked only after the wait, so a field that lost focus meanwhile leaves
            // the position unchanged.
            if (!(f.Rec?.UX.IsFocused ?? false))
            {
                return;
            }

            double xOffset = 0;
            double yOffset = 0;

            // Sums the heights of the pages before the field's page, e.g. PageIndex 2 with pages
            // 1000 and 1200 high gives 2200; a null PageIndex skips the loop.
            for (var i = 0; i < f.Rec?.PageIndex; i++)
            {
                yOffset += VM.Data[i]?.Height ?? 0;
            }

            var transform = docCanvas.TransformToVisual(imgZoom);

            var relativeCoords = transform.TransformPoint(new Windows.Foundation.Point(0, 0));

            // Converts the canvas's horizontal offset inside imgZoom to unzoomed units, e.g. 120
            // at zoom 1.5 gives 80; zero or negative offsets stay 0.
            if (relativeCoords.X > 0)
            {
                xOffset = relativeCoords.X / VM.Zoom;
            }

            var elementIndicatorStart = GetElementIndicatorPoint(f.CanvasElement, imgZoom, grdImg, true, canvasOffsetX: xOffset, canvasOffsetY: yOffset,elementCanvas:in docCanvas);

            var elementIndicatorEnd = GetElementIndicatorPoint(editor, vwContent, grdImg, false, true, 4, -24);

            // Create the line indicator using the correct transformed points
            if (elementIndicatorStart == null || elementIndicatorEnd == null)
            {
                VM.IndicatorPosition = null;
                return;
            }

            VM.IndicatorPosition = new LineIndicatorPosition(
                elementIndicatorStart.Value.X,
                elementIndicatorEnd.Value.X,
                elementIndicatorStart.Value.Y,
                elementIndicatorEnd.Value.Y // Use the transformed editor Y
            );
        }
        catch (Exception ex)
        {
            // Exceptions are passed to AddError and not rethrown, so callers awaiting this task
            // never see them.
            AddError(ex);
        }
    }
}
