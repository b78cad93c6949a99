/*
 * Handles mouse interaction on the document view: dragging with the right mouse button pans the
 * scroll view, and a right tap opens the context menu. It also picks the page that best fills the
 * viewport as the selected item, and passes a field's focus state on to the verification controls.
 * Panning relies on the shared fields _initPoint and _zoomOffset, which hold the drag start point
 * and the scroll offset at that moment and must be set before moves arrive.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.WinUI;
using CommunityToolkit.WinUI.Controls;
using DorsaFen;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView : DocumentVerificationViewX
{
    private void ScrollViewer_PointerMoved(object sender, PointerRoutedEventArgs e)
    {
        if (e.Pointer.PointerDeviceType != PointerDeviceType.Mouse)
            return;
        if (sender is not (ScrollView or ScrollViewer))
            return;

        // Dynamic lets the same code read ScrollableWidth and ScrollableHeight from either a
        // ScrollView or a ScrollViewer.
        dynamic sv = sender;
        PointerPoint pointerPoint = e.GetCurrentPoint(sv);
        if (!pointerPoint.Properties.IsRightButtonPressed)
            return;
        // The event is marked handled only while the right button is held, so other pointer moves
        // pass through.
        e.Handled = true;
        // The delta is start minus current, so the content follows the pointer. With _initPoint.Y
        // at 100, the pointer at 140 and _zoomOffset.Y at 300, offsetY becomes 260.
        var deltaX = _initPoint.X - pointerPoint.Position.X;
        var deltaY = _initPoint.Y - pointerPoint.Position.Y;

        var offsetX = _zoomOffset.X + deltaX;
        // When the offset is clamped at an edge, the anchor moves to the current position.
        // Reversing direction then scrolls at once, without first having to undo the overshoot.
        if (offsetX < 0)
        {
            _zoomOffset.X = 0;
            _initPoint.X = pointerPoint.Position.X;
            offsetX = 0;
        }
        else
        {
            if (offsetX > sv.ScrollableWidth)
            {
                _zoomOffset.X = sv.ScrollableWidth;
                _initPoint.X = pointerPoint.Position.X;
                offsetX = sv.ScrollableWidth;
            }
        }

        var offsetY = _zoomOffset.Y + deltaY;
        if (offsetY < 0)
        {
            _zoomOffset.Y = 0;
            _initPoint.Y = pointerPoint.Position.Y;
            offsetY = 0;
        }
        else
        {
            if (offsetY > sv.ScrollableHeight)
            {
                _zoomOffset.Y = sv.ScrollableHeight;
                _initPoint.Y = pointerPoint.Position.Y;
                offsetY = sv.ScrollableHeight;
            }
        }

        // ScrollViewer.ChangeView is passed _zoomFactor so panning leaves the zoom level as it is.
        if (sv is ScrollView scrollView)
            scrollView.ScrollTo(offsetX, offsetY, scrollOptions);
        else if (sv is ScrollViewer scrollViewer)
            scrollViewer.ChangeView(offsetX, offsetY, _zoomFactor);
    }

    private void ScrollViewer_PointerReleased(object sender, PointerRoutedEventArgs e)
    {
        if (e.Pointer.PointerDeviceType != PointerDeviceType.Mouse)
            return;
        if (sender is not (ScrollView or ScrollViewer))
            return;

        dynamic sv = sender;
        sv?.ReleasePointerCaptures();
    }

    private void grdImg_RightTapped(object sender, RightTappedRoutedEventArgs e)
    {
        // A right tap already handled elsewhere does not open the menu.
        if (e.Handled)
            return;
        mfContextMenu.ShowAt(docCanvas, e.GetPosition(docCanvas));
    }


    private async Task SelectPageInViewAsync(ScrollView scrollViewer)
    {
        try
        {
            if (scrollViewer is null)
                return;
            if (VM.Data?.Count == 0)
                return;
            if (docCanvas?.Children is null)
                return;
            if (docCanvas.Children.Count == 0)
                return;
            var avgHeight = docCanvas.Children
                .Where(c => c is Image)
                .Average(i => ((Image)i).Height * scrollViewer.ZoomFactor);

            var totalHeight = VM.Data.Sum(d => d.Height * scrollViewer.ZoomFactor) ?? 0;

            var itemToScroll = VM.SelectedItem;
            var atIndex = 0;
            var tempHeight = 0d;
            // Pages are walked in order while their scaled heights are summed. A page counts as
            // scrolled past when the offset plus a quarter of its height lies beyond its bottom.
            // With zoom 1, pages 1000 high and an offset of 800, 800+250 > 1000, so the second
            // page is chosen.
            await foreach (var item in VM.Data.ToAsyncEnumerable())
            {
                tempHeight += item.Height.GetValueOrDefault() * scrollViewer.ZoomFactor;
                if (scrollViewer.VerticalOffset + item.Height.GetValueOrDefault() * scrollViewer.ZoomFactor / 4 > tempHeight) // 25%
                {
                    atIndex = item.Index.GetValueOrDefault() + 1;
                    continue;
                }
                itemToScroll = item;
                break;
            }

            // If the loop ends without a break, itemToScroll keeps the current SelectedItem.
            if (itemToScroll is null)
                return;

            if (!Equals(VM.SelectedItem, itemToScroll))
            {
                // The flag is set just before the assignment, so anything reacting to the change
                // can see it.
                _ignoreSelectedItemChange = true;
                VM.SelectedItem = itemToScroll;
            }
        }
        catch (Exception ex)
        {
            // Errors are reported through AddError rather than thrown out of the async method.
            AddError(ex);
        }
    }

    public void SetVerificationControlFocused(in FieldInfoHierarchy field, bool? isFocused = default)
    {
        if (_verificationContols == null)
            return;
        // When isFocused is null, the record's UX.IsFocused is used, or false if there is no
        // record.
        _verificationContols.SetFieldFocusAsync(field?.Rec?.Parameter?.Id, field.Rec?.Parameter?.ParamDefId, field?.Index, field?.Rec?.PageIndex, field?.Rec?.Layout, isFocused ?? (field?.Rec is not null && field.Rec.UX.IsFocused));
    }
}
