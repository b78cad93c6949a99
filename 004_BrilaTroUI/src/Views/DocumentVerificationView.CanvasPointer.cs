using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Controls;
using BrilaTro.Core.Views;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.System;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView : DocumentVerificationViewX
{
	private void Canvas_PointerMoved(object sender, PointerRoutedEventArgs e)
	{
		// Check if the pointer device type is Mouse
		if (e.Pointer.PointerDeviceType != PointerDeviceType.Mouse)
		{
			// Handled stays false so touch and pen input still reaches other handlers.
			return; // Ignore if not mouse, do not set Handled = true
		}

		if (sender is not Canvas canvas)
		{
			return;
		}

		// Get the position relative to the Canvas
		PointerPoint canvasPoint = e.GetCurrentPoint(canvas);
		// Get the position relative to the top level parent (Window content)
		PointerPoint parentPoint = e.GetCurrentPoint(XamlRoot.Content);

		Point p = canvasPoint.Position;
		Point parentp = parentPoint.Position;

		if (canvasPoint == null)
		{
			return;
		}

		VM.PointX = Math.Round(p.X);
		VM.PointY = Math.Round(p.Y);
		VM.UIPointX = parentp.X;
		VM.UIPointY = parentp.Y;

		// Resizing happens only while the left button is held after a press has set _prevPoint.
		// Plain hovering only updates the pointer coordinates.
		if (_prevPoint == null || !canvasPoint.Properties.IsLeftButtonPressed)
		{
			return;
		}

		// The deltas must be taken before _prevPoint moves to the current point. Otherwise they
		// would always be zero.
		double deltaX = p.X - _prevPoint.Position.X;
		double deltaY = p.Y - _prevPoint.Position.Y;
		_prevPoint = canvasPoint;

		if (canvasPoint.Properties != null && canvasPoint.Properties.IsLeftButtonPressed)
		{
			if (_drawRect == null)
			{
				return;
			}
			// The event is marked handled only once a box exists to resize.
			e.Handled = true;

			(AdornerPosition p, double y, double x) info = Tools.GetAdornerInfo(_drawRect, p);
			AdornerPosition ap = info.p;
			double y = info.y;
			double x = info.x;

			// Do Width =======================
			_drawRect.Visibility = Visibility.Visible;

			// Here the pointer has moved left of the adorner's x. The left edge follows the
			// pointer and the width grows by the distance moved. For example, deltaX = -5 moves
			// the edge to p.X and adds 5 to the width.
			if (p.X + deltaX < x)
			{ // Set min width and drag width smaller if active rect is near left edge
				Microsoft.UI.Xaml.Controls.Canvas.SetLeft(_drawRect, p.X);
				_drawRect.Width -= deltaX;
			}
			else if (ap == AdornerPosition.TopLeft || ap == AdornerPosition.BottomLeft)
			{ // Reduce with when expanding from left - just for looks
				Microsoft.UI.Xaml.Controls.Canvas.SetLeft(_drawRect, p.X);
				_drawRect.Width -= deltaX;
			}
			else
			{
				// A right-side drag keeps the left edge fixed. For example, deltaX = 8 makes a
				// width of 40 into 48.
				_drawRect.Width += deltaX;
			}

			// Do Height =======================
			if (p.Y + deltaY < y) // Set min height from top edge of the canvas
			{
				Microsoft.UI.Xaml.Controls.Canvas.SetTop(_drawRect, p.Y);
				_drawRect.Height -= deltaY;
			}
			else if (ap == AdornerPosition.TopLeft || ap == AdornerPosition.TopRight) // Reduce with when expanding from top - just for looks
			{
				Microsoft.UI.Xaml.Controls.Canvas.SetTop(_drawRect, p.Y);
				_drawRect.Height -= deltaY;
			}
			else
			{
				_drawRect.Height += deltaY;
			}
		}
	}

	private void Canvas_PointerReleased(object sender, PointerRoutedEventArgs e)
    {
		// The task is discarded to keep the event handler signature. Everything after the first
		// await in the async method runs later, after this handler has returned.
		_ = Canvas_PointerReleasedAsync(sender, e);
    }

	private async Task Canvas_PointerReleasedAsync(object sender, PointerRoutedEventArgs e)
	{
		// Check if the pointer device type is Mouse
		if (e.Pointer.PointerDeviceType != PointerDeviceType.Mouse)
		{
			return; // Ignore if not mouse, do not set Handled = true
		}

		if (sender is not Canvas canvas)
		{
			return;
		}

		PointerPoint point = e.GetCurrentPoint(canvas.XamlRoot?.Content);
		// The page is found from window-root coordinates. A null result is treated as page 0
		// further down.
		_endIndex = GetPageIndexAtPoint(point, imgZoom);
		e.Handled = true;
		// Clearing _prevPoint stops any later PointerMoved from resizing the released box.
		_prevPoint = null;

		// Release pointer capture
		canvas.ReleasePointerCaptures();

		if (VM.IsCanvasPointerPressed)
		{
			VM.UncheckAllFields();
			ClearSelectedAdorners(null, VirtualKeyModifiers.None);
			VM.SelectedField = null;
			VM.IndicatorPosition = null;
		}

		if (_drawRect == null)
		{
			return;
		}

		var drawRect = new BasicPoly(Tools.GetRect(_drawRect));

		// Both limits are strict. A 20 x 10 box is too small, so it is only removed.
		if (drawRect.Width > 20 && drawRect.Height > 10)
		{
			// The modifiers must equal Shift exactly. Shift together with Ctrl falls through to
			// labelling.
			if (e.KeyModifiers == VirtualKeyModifiers.Shift)
			{
				VM.SelectFieldsInRegion(drawRect
					, VM.NavigationParameter.MultiSelectableLayouts
					, VM.FilterGroupings.FilterGroupingsCanvas
					, _endIndex ?? 0);
			}
			else
			{
				await VM.HandleNewFieldTapAsync(drawRect, (shape, text, lastfield) =>
				{
					if (VM.Fields == null)
					{
						return;
					}

					// The flyout targets checked fields first, then selected fields, then focused
					// fields. Only the first one found supplies the definition.
					List<FieldInfoHierarchy> target = FieldInfoHierarchy.GetCheckedFields(VM.Fields);

					if (target.Count == 0)
					{
						target = FieldInfoHierarchy.GetSelectedFields(VM.Fields);
					}

					if (target.Count == 0)
					{
						target = FieldInfoHierarchy.GetFocusedFields(VM.Fields);
					}

					FrameworkElement source = canvas;

					string initialText = text;

					ParameterDefViewModel def = VM.GetParameterDefinition(target?.FirstOrDefault());

					ObservableCollection<ParameterDefViewModel> customDefinitions = VM.UseableCustomTrainingDefinitions;

					int? classId = VM.NavigationParameter.VerificationDoc.ClassId;

					// _endIndex is read when the label action runs, not when the flyout opens.
					Action<BasicPoly, string, string, CustomLabelOptions> newLabelAction = (k, fieldname, initialvalue, options) =>
						FieldFlyoutCreateNewLabel(k, fieldname, initialvalue, options, _endIndex ?? 0);

					Action<ParameterDefViewModel, BasicPoly, string, CustomLabelOptions> existingLabelAction = (existingdef, m, initialvalue, options) =>
						FieldFlyoutCreateExistingLabel(existingdef, m, initialvalue, options, _endIndex ?? 0);

					ShowFieldFlyout(source, shape, initialText, def, customDefinitions, classId, newLabelAction, existingLabelAction, true, true, true);
				});
			}
		}

		// Remove rectangle
		canvas.Children.Remove(_drawRect);
		_drawRect = null;

		// The pressed flag is reset last so the clearing step above still sees the press.
		VM.IsCanvasPointerPressed = false;
	}

    private void Canvas_PointerCanceled(object sender, PointerRoutedEventArgs e)
    {
		// Check if the pointer device type is Mouse
		if (e.Pointer.PointerDeviceType != PointerDeviceType.Mouse)
		{
			return; // Ignore if not mouse, do not set Handled = true
		}

		if (sender is not Canvas canvas)
		{
			return;
		}

		if (_drawRect != null)
		{
			canvas.Children.Remove(_drawRect);
		}
		_drawRect = null;
		_prevPoint = null;

		// Release pointer capture
		canvas.ReleasePointerCaptures();
	}
}
