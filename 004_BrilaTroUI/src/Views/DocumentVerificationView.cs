/*
 * Draws document pages and their field overlays onto a canvas, and widens or collapses a side
 * verification area in the image grid. DrawVisiblePagesAsync picks the pages that overlap the
 * scroll viewport, while TriggerAllPagesDraw takes every page. Both go through TriggerDraw, which
 * throttles repeated requests for the same selected page, starts the page draws, then sets the
 * verification columns and may draw verification controls. Each page ends in DrawCanvasAsync,
 * which resets lastTrigger whenever it bails out so the next trigger is not throttled away.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Controls;
using BrilaTro.Core.Views;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.System;
using Windows.UI;
using Colors = Microsoft.UI.Colors;
using FontFamily = Microsoft.UI.Xaml.Media.FontFamily;
using HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment;
using VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment;
using Layout = BrilaTro.Common.Layout;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.Views
{
	public sealed partial class DocumentVerificationView : DocumentVerificationViewX
	{
        /// <summary>
        /// A null argument leaves the layout unchanged. When enabling, widths are set only if
        /// column 1 is collapsed to zero, so columns that are already open keep their current
        /// widths; the result is a 2:1 star split with a fixed 5-pixel column between.
        /// </summary>
        private void ShowHideVerificationControls(bool? enabled)
		{
			if (!enabled.HasValue) return;
			if (grdImg == null) return;
			bool verificationEnabled = enabled.Value;
			Debug($"Verification controls {verificationEnabled}");
			if (verificationEnabled)
			{
				if (grdImg.ColumnDefinitions[1].Width.Value == 0)
				{
					grdImg.ColumnDefinitions[0].Width = new GridLength(2, GridUnitType.Star); // ensure width is set!
					grdImg.ColumnDefinitions[1].Width = new GridLength(5);
					grdImg.ColumnDefinitions[2].Width = new GridLength(1, GridUnitType.Star); // ensure width is set!
				}
			}
			else if (!verificationEnabled)
			{
				// Controls are cleared before columns 1 and 2 collapse to zero, and column 0 then
				// takes the whole width.
				ClearVerificationControls();
				grdImg.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Star); // ensure width is set!
				grdImg.ColumnDefinitions[1].Width = new GridLength(0);
				grdImg.ColumnDefinitions[2].Width = new GridLength(0);
			}
		}


        private async Task DrawVisiblePagesAsync(int delay = 0, bool clearChildren = true, bool drawControls = true)
        {
            if (docCanvas == null) return;

            List<DocumentDataViewModel> pages = new();

            double totalHeight = 0;
            while (_canvasLoading || docCanvas == null) await Task.Delay(50);
            await foreach (var page in VM.Data.ToAsyncEnumerable())
            {
                double pageTop = imgZoom.VerticalOffset;
                double pageBottom = imgZoom.VerticalOffset + imgZoom.ViewportHeight;

                // Page sizes are nullable, so a missing size or zoom yields 0. Offsets stack page
                // heights: at zoom 2 with heights 100 and 150, page 0 spans 0–200 and page 1 spans
                // 200–500.
                double pageHeight = page.Height * VM.Zoom ?? 0;
                double pageWidth = page.Width * VM.Zoom ?? 0;
                double pageTopOffset = totalHeight;
                totalHeight += pageHeight;
                double pageBottomOffset = totalHeight;

                Rect pageRect = new Rect(0, pageTopOffset, pageWidth, pageHeight);
                Rect viewportRect = new Rect(imgZoom.HorizontalOffset, imgZoom.VerticalOffset, imgZoom.ViewportWidth, imgZoom.ViewportHeight);

                // Intersect turns pageRect into Rect.Empty when the page and the viewport do not
                // overlap, which the next check relies on.
                pageRect.Intersect(viewportRect);

                if (pageRect != Rect.Empty)
                {
                    pages.Add(page);
                }
            }

            // The selected page is drawn even when it is scrolled out of view.
            if (!pages.Any(p => p.Index == VM.SelectedPageIndex))
            {
                var selectedPage = VM.Data.FirstOrDefault(d => d.Index == VM.SelectedPageIndex);
                if (selectedPage != null) pages.Add(selectedPage);
            }

            // When no page overlaps the viewport and nothing is selected, the first page is drawn
            // so the canvas is not left blank.
            if (pages.Count == 0)
            {
                var firstPage = VM.Data.FirstOrDefault();
                if (firstPage != null) pages.Add(firstPage);
            }

            TriggerDraw(docCanvas, pages, delay, clearChildren, drawControls);
        }

        private void TriggerAllPagesDraw(int delay = 0, bool clearChildren = true, bool drawControls = true)
        {
            TriggerDraw(docCanvas, VM.Data, delay, clearChildren, drawControls);
        }

        private void TriggerDraw(Canvas canvas, ICollection<DocumentDataViewModel> pages, int delay = 0, bool clearChildren = true, bool drawControls = true)
        {
            // Within triggerInterval, a request for the same selected page is dropped; a change of
            // selected page always passes.
            if (DateTime.Now - lastTrigger < triggerInterval)
            {
                if (lastPageIndex == VM.SelectedPageIndex)
                {
                    Debug($"Skip Redraw Trigger");
                    return;
                }
            }
            lastTrigger = DateTime.Now;
            lastPageIndex = VM.SelectedPageIndex;
            // The returned task is not awaited, so the columns and controls below are updated
            // while page drawing may still be running.
            DrawPagesAsync(canvas, pages, delay, clearChildren);
            ShowHideVerificationControls(VM?.VerificationControls);
            if (drawControls)
            {
                DrawVerificationControlsAsync(false);
            }
        }

        private async Task DrawPagesAsync(Canvas canvas, ICollection<DocumentDataViewModel> pages, int delay = 0, bool clearChildren = true)
        {
            // Pages are drawn one after another, and each one waits its own delay first, so the
            // delays add up: three pages with a delay of 100 take at least 300 ms.
            await foreach (var page in pages.ToAsyncEnumerable())
            {
                await OnTriggerCanvasDrawAsync(canvas, page.Index.GetValueOrDefault(), delay, clearChildren);
            }
        }

        private async Task OnTriggerCanvasDrawAsync(Canvas canvas, int pageIndex, int delay = 0, bool clearChildren = true)
        {
            if (delay > 0) await Task.Delay(delay);
            await DrawCanvasAsync(canvas, pageIndex, clearChildren);
        }

        public async Task DrawCanvasAsync(Canvas canvas, int pageIndex, bool clearChildren = true)
        {
            Debug($"Draw Canvas");
            if (VM == null) return;
            if (VM.SelectedItem == null)
            {
                Debug($"DrawCanvas: Selected item null");
                // Setting lastTrigger to MinValue makes the next TriggerDraw pass the interval
                // check, so a draw that could not run yet is retried on the next trigger.
                lastTrigger = DateTime.MinValue;
                return;
            }
            if (VM.Fields == null)
            {
                Debug($"DrawCanvas: Fields Null");
                lastTrigger = DateTime.MinValue;
                return;
            }
            if (VM.Fields.Count == 0)
            {
                Debug($"DrawCanvas: Fields Empty");
                lastTrigger = DateTime.MinValue;
                return;
            }
            if (canvas == null)
            {
                Debug($"DrawCanvas: Canvas invalid");
                lastTrigger = DateTime.MinValue;
                return;
            }
            if (canvas.ActualWidth == 0 && canvas.ActualHeight == 0)
            {
                Debug($"DrawCanvas: imgDoc Size not set");
                lastTrigger = DateTime.MinValue;
                return;
            }

            var drawn = FieldInfoHierarchy.FieldCountByPage(VM.Fields, VM.SelectedPageIndex, VM.FilterGroupings.FilterGroupingsCanvas);
            // Counts the fields that already have a canvas element, ignoring the zero-rect, custom
            // and sizing-handle layouts.
            int count = VM.Fields.All((f, i, d) =>
            {
                var l = f.Rec.Layout;
                return f.CanvasElement != null && l != Layout.Layout_ZeroRect && l != Layout.Layout_Custom && l != Layout.Layout_SizingHandle;
            }, false, 0).Count;
            // An incremental draw is skipped when it is at most one field short of the expected
            // count; with drawn = 10, a count of 9 counts as already drawn.
            if (count > 0 &&
                count >= (drawn.GetValueOrDefault() - 1) &&
                !clearChildren
                )
            {
                Debug($"DrawCanvas: Already drawn");
                lastTrigger = DateTime.MinValue;
                return;
            }
            // An incremental draw keeps only the fields that still lack a canvas element, while a
            // full redraw takes every field.
            List<FieldInfoHierarchy> undrawnFields = !clearChildren ? VM.Fields.All((f, i, d) => f.CanvasElement == null, false, 0) : VM.Fields;

            // Sums the unscaled heights of all earlier pages to give this page's vertical offset;
            // with heights 1000 and 1200, page 2 starts at 2200.
            var totalScales = VM.Data.Where(d => d.Index < pageIndex)
            .Select(d => d.Height)
           .Sum();
            Size pageSize = new(VM.SelectedItem?.Width ?? 0, VM.SelectedItem?.Height ?? 0);

            // An index past the end of Data falls back to the selected item's size.
            if (pageIndex < VM.Data.Count)
            {
                pageSize = new Size(VM.Data[pageIndex].Width ?? 0, VM.Data[pageIndex].Height ?? 0);
            }

            Debug($"DrawCanvas: Drawing Fields");
            // Only the trainable fields go on to the intersecting toggle and the indicator
            // updates, while the surface itself receives all of VM.Fields.
            undrawnFields = FieldInfoHierarchy.GetTrainingFields(undrawnFields,
                                    VM.NavigationParameter.SelectableForTrainingLayouts
                                                        );
            await VerificationSurface.DrawCanvasAsync(
this.VM.Fields, VM.NavigationParameter
,
VM.MatchPage, VM.TotalScales, VM.LastTouch?.Point, canvas,
                pageIndex, pageSize,
                           totalScales ?? 0, 0, DoToggleDeleteTrainingValueAsync, DoAdornerInfoChangeAsync, VM.GetZoom, VM.GetPointerPosition, FieldElementTapped, FieldElementVerificationTapped, DoCanvasFocusReceivedAsync, FieldElementPointerPressed, FieldElementManipulationDeltaAsync,
                VM.FilterGroupings.FilterGroupingsCanvas,
                clearChildren);
            VM.ToggleIntersectingFields(
VM.NavigationParameter.SelectableForTrainingLayouts
,
VM.NavigationParameter.SelectableForIntersectingLayouts,
VM.NavigationParameter.IntersectingValueGroupings,
undrawnFields);
            // Indicator updates are started without waiting for them to finish.
            undrawnFields.ForEach(field =>
            {
                UpdateCanvasIndicator(field);
            });

            Debug($"DrawCanvas: Fields Drawn");
        }

        private void UpdateCanvasIndicator(FieldInfoHierarchy field, int depth = 0, int indent = 0)
        {
            _ = UpdateCanvasIndicatorAsync(field, depth, indent);
        }
        private async Task UpdateCanvasIndicatorAsync(FieldInfoHierarchy field, int depth = 0, int indent = 0)
        {
            // Zero-rect and sizing-handle fields get no indicator, and a field without an adorner
            // is skipped.
            if (field.Rec.Layout == Layout.Layout_ZeroRect || field.Rec.Layout == Layout.Layout_SizingHandle)
            {
                return;
            }
            field.Adorner?.ShowVerificationIndicator(field);

            await Task.FromResult(true);
        }
    }
}
