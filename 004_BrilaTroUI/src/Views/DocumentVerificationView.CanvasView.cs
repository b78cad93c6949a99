/*
 * Copies a parent document's parameters into a field hierarchy, and scrolls the zoomable image
 * viewer so a field's shape comes into view. CopyDocumentParameters wraps the async copy. It
 * reorders the children by verification status, fills definitions from the service and refreshes
 * VM.FieldDefinitions, then builds the hierarchy. BringFieldIntoCanvasViewAsync turns a field's
 * shape into zoomed coordinates, adding earlier page heights when there is no adorner. It
 * recentres the viewer through SetZoom when the shape crosses a viewport edge.
 * IsVisibleToAnyContainerAsync checks a canvas's vertical position against the scrolled viewport.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Controls;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Syncfusion.UI.Xaml.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Pickers;
using BrilaTro.UI.Models;
using Microsoft.Extensions.DependencyInjection;
using System.IO.Compression;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Navigation;
using DorsaFen;
using IdentityModel.OidcClient;
using Microsoft.UI;
using Syncfusion.XlsIO;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentVerificationView : DocumentVerificationViewX
    {
        #region Verification Functions
        /// <summary>
        /// Returns null when the copy yields nothing; otherwise the second tuple item is passed
        /// through from the copy result unchanged.
        /// </summary>
        private async Task<(FieldInfoHierarchy, List<(int?, double?, double?, int?, Point?)>)?> CopyDocumentParameters(DocumentViewModel doc, DocumentViewModel parentdoc)
        {
            var retval = await CopyDocumentParametersAsync(doc, parentdoc);
            if (retval == null)
                return null;
            var dpvms = Common.Tools.OrderDocumentParameterChildrenByVerificationStatus(retval?.Item1);
            Tools.PopulateParameterDefs(VM.Service, dpvms);
            // VM.FieldDefinitions is reassigned before the hierarchy is built below, so the
            // hierarchy sees definitions loaded for these parameters.
            VM.FieldDefinitions = await DocumentVerificationViewModel.LoadParameterDefinitions(dpvms, VM.FieldDefinitions, false, true);
            var fih = new FieldInfoHierarchy(dpvms, this.VM.FieldDefinitions);
            return (fih, retval?.Item2);
        }
        [DebuggerStepThrough]
        private async Task BringFieldIntoCanvasViewAsync(FieldInfoHierarchy f, int delay = 500)
        {
            try
            {
                // Fields with no shape data, or a missing view model, are skipped; any exception
                // in this method is swallowed by the empty catch.
                if (f == null || (f.Rec?.IsBlockInfoEmpty ?? true) || VM == null)
                    return;
                // The wait comes before the focus check, so if the field's control is not focused
                // once it ends, no scrolling happens.
                await Task.Delay(delay);
                if (f.Rec?.UX?.IsFocused == false)
                    return;
                double offsetheight = 0;
                // The adorner's offset shape takes precedence over the block shape; each value is
                // multiplied by VM.Zoom to get viewer coordinates.
                var aleft = (f.Adorner?.OffsetShape.Left ?? f.Rec?.BlockInfo?.Shape.Left ?? 0);
                var adleft = aleft * VM.Zoom;
                var awidth = (f.Adorner?.OffsetShape.Width ?? f.Rec?.BlockInfo?.Shape.Width ?? 0);
                var adwidth = awidth * VM.Zoom;
                var atop = (f.Adorner?.OffsetShape.Top ?? f.Rec?.BlockInfo?.Shape.Top ?? 0);
                var adtop = atop * VM.Zoom;
                var aheight = (f.Adorner?.OffsetShape.Height ?? f.Rec?.BlockInfo?.Shape.Height ?? 0);
                var adheight = aheight * VM.Zoom;
                if (f.Adorner == null)
                {
                    // Block shapes are page-relative, so heights of pages before PageIndex are
                    // summed; with PageIndex 2, page heights 1000 and 1100 and zoom 0.5, adtop
                    // grows by 1050.
                    for (int i = 0; i < f.Rec?.PageIndex; i++)
                        offsetheight += VM.Data[i]?.Height ?? 0;
                    adtop += offsetheight * VM.Zoom;
                }
                // These offsets centre the shape in the viewer; adleft 800, adwidth 100 and
                // ActualWidth 600 give 800 - 300 + 50 = 550.
                var horizontaloffset = adleft - imgZoom.ActualWidth / 2 + adwidth / 2;
                var verticaloffset = adtop - imgZoom.ActualHeight / 2 + adheight / 2;
                // The four branches test the top, bottom, left and right edges in turn; each
                // recentres at the current zoom factor, so only the Debug text differs.
                if (adtop < verticaloffset || adtop < imgZoom.VerticalOffset)
                {
                    Debug("BringFieldIntoCanvasViewAsync - SetZoom 1", NotificationArea.None, NotificationEvent.BreakPointer, NotificationLevel.Info);
                    SetZoom(imgZoom.ZoomFactor, horizontaloffset, verticaloffset);
                }
                else if (adtop + adheight > imgZoom.VerticalOffset + imgZoom.ActualHeight)
                {
                    Debug("BringFieldIntoCanvasViewAsync - SetZoom 2", NotificationArea.None, NotificationEvent.BreakPointer, NotificationLevel.Info);
                    SetZoom(imgZoom.ZoomFactor, horizontaloffset, verticaloffset);
                }
                else if (adleft < horizontaloffset || adleft < imgZoom.HorizontalOffset)
                {
                    Debug("BringFieldIntoCanvasViewAsync - SetZoom 3", NotificationArea.None, NotificationEvent.BreakPointer, NotificationLevel.Info);
                    SetZoom(imgZoom.ZoomFactor, horizontaloffset, verticaloffset);
                }
                else if (adleft + adwidth > imgZoom.HorizontalOffset + imgZoom.ActualWidth)
                {
                    Debug("BringFieldIntoCanvasViewAsync - SetZoom 4", NotificationArea.None, NotificationEvent.BreakPointer, NotificationLevel.Info);
                    SetZoom(imgZoom.ZoomFactor, horizontaloffset, verticaloffset);
                }
            }
            catch { }
        }
        private async Task<bool> IsVisibleToAnyContainerAsync(Canvas canvas)
        {
            if (canvas == null)
                return false;
            try
            {
                // Gives the canvas origin's position relative to grdImg.
                var transform = canvas.TransformToVisual(grdImg);
                var location = transform?.TransformPoint(new Point());
                // Only the vertical axis is tested; a canvas above grdImg or below the scrolled
                // viewport's bottom counts as not visible.
                if (location?.Y < 0 || location.Value.Y > imgZoom.VerticalOffset + imgZoom.ViewportHeight)
                    return false;
            }
            catch (Exception ex)
            {
                // The error is recorded and the method still reports true.
                AddError(ex);
            }
            return true;
        }
        #endregion
    }
}
