/*
 * Begins a right-button mouse pan by saving the scroller's offsets, zoom factor and the press
 * position in shared fields, then capturing the pointer so later pointer events keep reaching the
 * scroller.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Windows.Foundation;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentVerificationView : DocumentVerificationViewX
    {
        private void ScrollViewer_PointerPressed(object sender, PointerRoutedEventArgs e)
        {
            if (e.Pointer.PointerDeviceType != Microsoft.UI.Input.PointerDeviceType.Mouse)
                return;
            if (!(sender is ScrollView) && !(sender is ScrollViewer))
                return;

            // dynamic lets one path read HorizontalOffset, VerticalOffset and ZoomFactor from
            // either scroller type.
            dynamic scroller = sender;
            dynamic point = e.GetCurrentPoint(scroller);
            if (!point.Properties.IsRightButtonPressed)
                return;

            // Marks the press as handled before the pan state is saved.
            e.Handled = true;
            _zoomOffset = new Windows.Foundation.Point(scroller.HorizontalOffset, scroller.VerticalOffset);
            _initPoint = new Windows.Foundation.Point(point.Position.X, point.Position.Y);
            _zoomFactor = (float)scroller.ZoomFactor;
            scroller.CapturePointer(e.Pointer);
        }
    }
}
