/*
 * Computes where, in container coordinates, an on-screen marker should point for a selected
 * document element, and finds which page image lies under a shape or point.
 * GetElementIndicatorPoint turns a shape's page-space position into view space using VM.Zoom,
 * VM.ScrollPoint and any centering slack. It then clips the result against the parent element's
 * bounds, so callers get null whenever the marker would fall outside the visible area. The
 * page-index helpers hit-test the visual tree and read the page number from the Tag of the first
 * Image they find.
 */
using System.Text.Json;
using BrilaTro.Common;
using BrilaTro.Controls;
using BrilaTro.UI.Controls;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.WinUI.Helpers;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;
using PointerRoutedEventArgs = Microsoft.UI.Xaml.Input.PointerRoutedEventArgs;
using PointerPointProperties = Windows.UI.Input.PointerPointProperties;

using System.Net.Http;
using Microsoft.UI.Composition.SystemBackdrops;
using System;
using System.Linq;
using System.Runtime.Intrinsics.X86;
using Windows.Foundation;
using Windows.Graphics.Effects;
using WinUI = Microsoft.UI;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView
{

    private Point? GetElementIndicatorPoint(
        in FrameworkElement element,
        in FrameworkElement elementParent,
        in FrameworkElement container,
        bool isIndicatorRight = false,
        bool isIndicatorBottom = false,
        double offsetX = 0,
        double offsetY = 0,
        bool bringElementIntoView = false,
        double canvasOffsetX = 0d,
        double canvasOffsetY = 0d,
        in Canvas elementCanvas = null)
    {
        Point? point = null;

        try
        {
            // Returns null both when there is no element and when VM.VerificationControls is off,
            // so no marker is produced while verification controls are hidden.
            if (element == null || !VM.VerificationControls)
                return point;

            double height = 0;
            double width = 0;
            Point p = new Point(0, 0);

            double horizontalOffset = 0; // Default to 0 if ScrollViewer is unavailable
            double verticalOffset = 0; // Default to 0 if ScrollViewer is unavailable
            double centerOffsetY = 0;

            // When the canvas's parent is wider than the canvas, half the horizontal slack, scaled
            // by zoom, is added to every shape's X. For example, a parent of 1000, a canvas of 800
            // and zoom 1.5 give (200)/2*1.5 = 150.
            var parent = elementCanvas?.Parent as FrameworkElement;
            if (parent is not null)
            {
                if (parent.ActualWidth > elementCanvas.ActualWidth)
                {
                    centerOffsetY = (parent.ActualWidth - elementCanvas.ActualWidth) / 2 * VM.Zoom;
                }
            }

            // When the scroll content is smaller than the viewport it is centered, so half the gap
            // shifts positions. For example, ActualHeight 600 and ExtentHeight 400 give a vertical
            // offset of 100.
            var sv = GetScrollViewer(elementParent);
            if (sv is ScrollView or ScrollViewer)
            {
                // Calculate CenterPointY adjustment
                verticalOffset = sv.ExtentHeight < sv.ActualHeight
                    ? (sv.ActualHeight - sv.ExtentHeight) / 2
                    : 0;

                // Calculate CenterPointX adjustment
                horizontalOffset = sv.ExtentWidth < sv.ActualWidth
                    ? (sv.ActualWidth - sv.ExtentWidth) / 2
                    : 0;
            }

            // Shape coordinates are in page space: X = Left*Zoom - ScrollPoint.X + offsets. For
            // example, Left 100, zoom 2 and ScrollPoint.X 50 give 150. Width and height are taken
            // from the shape as stored.
            if (element.DataContext is Adorner adorner)
            {
                height = adorner.Shape.Height;
                width = adorner.Shape.Width;
                p = new Point(
                    adorner.Shape.Left * VM.Zoom - VM.ScrollPoint.X + horizontalOffset + centerOffsetY,
                    adorner.Shape.Top * VM.Zoom - VM.ScrollPoint.Y + verticalOffset);
            }
            else if (element.DataContext is FieldInfoRec fieldInfoRec)
            {
                height = fieldInfoRec.BlockInfo.Shape.Height;
                width = fieldInfoRec.BlockInfo.Shape.Width;
                p = new Point(
                    fieldInfoRec.BlockInfo.Shape.Left * VM.Zoom - VM.ScrollPoint.X + horizontalOffset + centerOffsetY,
                    fieldInfoRec.BlockInfo.Shape.Top * VM.Zoom - VM.ScrollPoint.Y + verticalOffset);
            }
            else if (element.DataContext is BasicPoly pt)
            {
                height = pt.Height;
                width = pt.Width;
                p = new Point(pt.Left * VM.Zoom - VM.ScrollPoint.X + horizontalOffset + centerOffsetY,
                    pt.Top * VM.Zoom - VM.ScrollPoint.Y + verticalOffset);
            }
            else
            {
                // Other data contexts use the element's rendered size and leave p at (0,0), which
                // sends the position through the transform path below.
                height = element.ActualHeight;
                width = element.ActualWidth;
            }

            var transform = element.TransformToVisual(container);

            Windows.Foundation.Point? elementPosition = new Point(p.X, p.Y);
            // A (0,0) result, from the fallback branch or a shape that maps exactly to the origin,
            // is replaced by (offsetX, offsetY) transformed from the element into the container.
            if (p.X == 0 && p.Y == 0)
            {
                elementPosition = transform?.TransformPoint(new Point(offsetX, offsetY));
            }

            Windows.Foundation.Rect? elementBounds =
                transform?.TransformBounds(
                    new Windows.Foundation.Rect(elementPosition.Value.X, elementPosition.Value.Y,
                        Math.Max(width, 0), Math.Max(height, 0)));

            // Both values are needed for every placement case below, so a failed transform yields
            // null.
            if (elementPosition == null || elementBounds == null)
                return point;

            // point2 is the parent's origin in container coordinates and serves as the left and
            // top clipping edge.
            var transform2 = elementParent.TransformToVisual(container);
            var point2 = transform2?.TransformPoint(new Point(0.0, 0.0));

            var parentBounds =
                transform2?.TransformBounds(new Windows.Foundation.Rect(point2.Value.X, point2.Value.Y,
                    Math.Max(elementParent.ActualWidth, 0), Math.Max(elementParent.ActualHeight, 0)));

            if (point2 == null || parentBounds == null)
                return point;

            // Right and bottom clipping edges of the parent, in container coordinates.
            var parentBoundsX = parentBounds.Value.Width + point2.Value.X;
            var parentBoundsY = parentBounds.Value.Height + point2.Value.Y;

            double xOverFlow = 0;
            double yOverFlow = 0;

            // The anchor is the element's left or right edge and its top or bottom edge, as
            // requested by the flags.
            double indicatorX = isIndicatorRight
                ? elementPosition.Value.X + elementBounds.Value.Width
                : elementPosition.Value.X;
            double indicatorY = isIndicatorBottom
                ? elementPosition.Value.Y + elementBounds.Value.Height
                : elementPosition.Value.Y;

            // xOverFlow is the room left between the anchor and the parent's right edge, and it is
            // negative when the anchor is past that edge. For example, a right edge of 800 and
            // indicatorX 900 give -100.
            if (elementPosition.Value.X < point2.Value.X)
            {
                xOverFlow = isIndicatorRight
                    ? -1 * elementPosition.Value.X + parentBoundsX - indicatorX
                    : elementPosition.Value.X + parentBoundsX - indicatorX;
            }
            else
            {
                xOverFlow = parentBoundsX - indicatorX;
            }

            // Same room calculation for the vertical axis, against the parent's bottom edge.
            if (elementPosition.Value.Y < point2.Value.Y)
            {
                yOverFlow = isIndicatorBottom
                    ? -1 * elementPosition.Value.Y + parentBoundsY - indicatorY
                    : elementPosition.Value.Y + parentBoundsY - indicatorY;
            }
            else
            {
                yOverFlow = parentBoundsY - indicatorY;
            }

            // The canvas offsets are applied after the overflow values are computed, so they move
            // the anchor without changing xOverFlow or yOverFlow.
            indicatorX += canvasOffsetX * VM.Zoom;
            indicatorY += canvasOffsetY * VM.Zoom;

            double indicatePointX = 0;
            double indicatePointY = 0;

            // The element runs past the right edge, so X becomes the middle of its visible part.
            // For example, X 700, width 200, right-anchored with xOverFlow -100 gives 700 +
            // (200-100)/2 = 750, midway between 700 and 800.
            if (xOverFlow < 0 || indicatorX > parentBoundsX)
            {
                indicatePointX = elementPosition.Value.X + (elementBounds.Value.Width + xOverFlow) / 2.0;
                if (indicatorY + elementBounds.Value.Height < parentBoundsY)
                {
                    indicatePointY = indicatorY;
                }
                else if (indicatorY > parentBoundsY)
                {
                    indicatePointY = isIndicatorBottom ? indicatorY : indicatorY + elementBounds.Value.Height;
                }
                else
                {
                    indicatePointY = indicatorY;
                }
            }
            else if (indicatorX < point2.Value.X)
            {
                // The anchor is left of the parent, so X becomes the middle of the part right of
                // point2.X. For example, point2.X 0, indicatorX -50 and width 200 give (200-50)/2
                // = 75.
                indicatePointX = point2.Value.X + (elementBounds.Value.Width - (point2.Value.X - indicatorX)) / 2;
                // An anchor above the top moves down by the element height unless it is already
                // bottom-anchored.
                if (indicatorY < 0)
                {
                    indicatePointY = isIndicatorBottom ? indicatorY : indicatorY + elementBounds.Value.Height;
                }
                else
                {
                    if (elementPosition.Value.Y > 0)
                    {
                        // If the element fits above the bottom edge, a top anchor moves to the
                        // element's vertical middle.
                        if (indicatorY + elementBounds.Value.Height < parentBoundsY)
                        {
                            indicatePointY =
                                isIndicatorBottom ? indicatorY : indicatorY + elementBounds.Value.Height / 2;
                        }
                        else
                            indicatePointY = indicatorY;
                    }
                    else
                        indicatePointY = indicatorY;
                }
            }
            else
            {
                // The anchor lies horizontally inside the parent, so X is kept and only Y is
                // adjusted, using the same rules as the left-overflow case.
                indicatePointX = indicatorX;
                if (indicatorY < 0)
                {
                    indicatePointY = isIndicatorBottom ? indicatorY : indicatorY + elementBounds.Value.Height;
                }
                else
                {
                    if (indicatorY > 0)
                    {
                        if (indicatorY + elementBounds.Value.Height < parentBoundsY)
                        {
                            indicatePointY =
                                isIndicatorBottom ? indicatorY : indicatorY + elementBounds.Value.Height / 2;
                        }
                        else
                            indicatePointY = indicatorY;
                    }
                    else
                        indicatePointY = indicatorY;
                }
            }

            // Final clip: any point outside the parent's bounds or with a negative coordinate
            // yields null, so callers can hide the marker.
            if (indicatePointX > parentBoundsX || indicatePointX < point2.Value.X || indicatePointX < 0 ||
                indicatePointY > parentBoundsY || indicatePointY < point2.Value.Y || indicatePointY < 0)
                return point;

            point = new Point(indicatePointX, indicatePointY);
        }
        catch (Exception ex)
        {
            // Exceptions are passed to AddError and the method returns null instead of throwing.
            AddError(ex);
        }

        return point;
    }

    /// <summary>
    /// Shifts the shape rectangle by the adorner's offsets, hit-tests it within the container and
    /// returns the Tag of the first Image found as an int. The result is null if no image is hit or
    /// its Tag is not an int.
    /// </summary>
    private static int? GetPageIndex(in Adorner adorner, in UIElement container)
    {
        var adornerRect = adorner.Shape.Rect;

        // Apply transformations to the rect
        adornerRect = adornerRect.Translate(adorner.LeftOffset, adorner.TopOffset);

        var elements = VisualTreeHelper.FindElementsInHostCoordinates(adornerRect, container);
        var image = elements?.FirstOrDefault(e => e is Image) as Image;
        return image?.Tag as int?;
    }

    /// <summary>
    /// Forwards the pointer's Position to the Point overload.
    /// </summary>
    private static int? GetPageIndexAtPoint(PointerPoint point, UIElement container)
    {
        return GetPageIndexAtPoint(point.Position, in container);
    }

    private static int? GetPageIndexAtPoint(Point point, in UIElement container)
    {
        // Same hit-test as GetPageIndex, for a single point in the container's host coordinates.
        var elements = VisualTreeHelper.FindElementsInHostCoordinates(point, container);
        var image = elements?.FirstOrDefault(e => e is Image) as Image;
        return image?.Tag as int?;
    }
}
