/*
 * Lets the user turn document regions into labels and move label adorners across the page images
 * on the document canvas. CreateLabelFromWordLineAsync captures a page index and opens a popup
 * through ShowFieldFlyout. The popup calls back into FieldFlyoutCreateNewLabel or
 * FieldFlyoutCreateExistingLabel, which convert the shape to page-relative coordinates, create and
 * draw the field, and then call DetermineAdornerPageIndexAsync. That method hands each page image
 * to CheckAndUpdateFieldPageIndex, which walks the field tree recursively. Pointer handlers share
 * view state (_drawRect, _prevPoint, _startIndex, _rightClickPage,
 * currentSelectedCustomTrainingField) with the rest of the view through VM and docCanvas.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using BrilaTro.API;

using BrilaTro.Common;
using BrilaTro.Controls;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;

using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

using Windows.Foundation;
using Windows.System;

using ParameterDefViewModel = BrilaTro.API.ParameterDefViewModel;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView : DocumentVerificationViewX
{
    private async Task CreateLabelFromWordLineAsync(FieldInfoHierarchy field, Windows.Foundation.Point point)
    {
        // The page index is computed once from the click point and captured by both callbacks
        // below, so the label is placed on the page that was clicked, however long the popup stays
        // open; a null index becomes page 0 through GetValueOrDefault.
        int? pageIndex = GetPageIndexAtPoint(point, imgZoom);

        // The first checked field, if there is one, gives the definition preselected in the popup;
        // with no checked fields FirstOrDefault yields null, and that null is what
        // GetParameterDefinition receives.
        var classId = VM.GetParameterDefinition(FieldInfoHierarchy.GetCheckedFields(VM.Fields)?.FirstOrDefault());

        System.Action<BasicPoly, string, string, CustomLabelOptions> createNewAction = (shape, fieldname, initialvalue, options) =>
        {
            FieldFlyoutCreateNewLabel(shape, fieldname, initialvalue, options, pageIndex.GetValueOrDefault());
        };
        System.Action<ParameterDefViewModel, BasicPoly, string, CustomLabelOptions> selectedAction = (existingdef, shape, initialvalue, options) =>
        {
            FieldFlyoutCreateExistingLabel(existingdef, shape, initialvalue, options, pageIndex.GetValueOrDefault());
        };
        // The word line's own shape and recognized value seed the popup, and the verification
        // document's ClassId is passed as the category.
        ShowFieldFlyout(docCanvas, field.Rec.BlockInfo.Shape, field.Rec.Value, classId, VM.UseableCustomTrainingDefinitions, VM.NavigationParameter.VerificationDoc.ClassId, createNewAction, selectedAction, showRelative: true);
        await Task.FromResult(true);
    }

    private void ShowFieldFlyout(in FrameworkElement element,
           in BasicPoly shape,
           string currentText,
           in ParameterDefViewModel currentFieldDef,
           in ObservableCollection<BrilaTro.API.ParameterDefViewModel> fieldDefinitions,
           int? category,
           in System.Action<BasicPoly, string, string, CustomLabelOptions> createNewAction,
           in System.Action<ParameterDefViewModel, BasicPoly, string, CustomLabelOptions> selectedAction,
           bool showRelative = false,
           bool enableCreateTable = true,
           bool enableCreateAnchor = true)
    {
        // A fresh, empty ParameterDefViewModel is supplied for the control to fill when the user
        // defines a brand-new label.
        CustomLabelPopupControl ctrlPopup = new()
        {
            Shape = shape,
            CurrentText = currentText,
            FieldDefinitions = fieldDefinitions,
            CreateNewAction = createNewAction,
            SelectedAction = selectedAction,
            ClassId = category,
            EnableCreateTable = enableCreateTable,
            ServiceTypeId = VM.Service.ServiceTypeId,
            NewCustomTrainingDefinition = new BrilaTro.API.ParameterDefViewModel(),
        };

        BrilaTro.Common.Views.GenericPopup popup = new()
        {
            PopupContent = ctrlPopup,
            IsLightDismissEnabled = true,
        };
        popup.XamlRoot = this.XamlRoot;
        // On close, the content control is disposed first and then the popup that hosts it.
        popup.PopupClosed += async (s) =>
        {
            await ctrlPopup.DisposeAsync();
            await popup.DisposeAsync();
        };

        // The control receives its host popup before Show, and the preselection below runs only
        // after the popup is shown.
        ctrlPopup.Init(popup);
        popup.Show();

        // Preselection happens only when a current definition was passed; otherwise the control
        // keeps its own default selection.
        if (currentFieldDef is not null)
        {
            ctrlPopup.SetSelectedFieldDef(currentFieldDef.Id);
        }

    }

    private async void FieldFlyoutCreateNewLabel(BasicPoly shape,
           string fieldname,
           string initialvalue,
           CustomLabelOptions options,
           int pageIndex)
    {
        // Only the top-left corner is remapped; for example, a 120x30 box keeps its size, and its
        // corner becomes whatever GetPageOffsetPoint returns for that page.
        Windows.Foundation.Point p = shape.TopLeft;
        Windows.Foundation.Point pointOnPage = GetPageOffsetPoint(p, VM.Data, pageIndex);
        Windows.Foundation.Rect offsetrect = shape.Rect;
        offsetrect = new Windows.Foundation.Rect(pointOnPage.X, pointOnPage.Y, offsetrect.Width, offsetrect.Height);
        shape = new BasicPoly(offsetrect);

        FieldInfoHierarchy field = null;
        // Table labels use a document-wide name check, and DrawNewTableAsync draws on its own, so
        // DrawField is not called on this path.
        if (options.Grouping is not null && options.Grouping == GroupingType.Table)
        {
            // check if field by that name for that document already exists.
            if (VM.FieldDefinitionExists(fieldname))
            {
                return;
            }
            field = await DrawNewTableAsync(shape, fieldname, initialvalue, VM.UseableCustomTrainingDefinitions, pageIndex);
            await DetermineAdornerPageIndexAsync(field);
            return;
        }
        // Child labels go under the field matched by ParentDefinition; other labels go under the
        // top-level container of the page.
        var container = options.IsChild ? VM.Fields.Find(options.ParentDefinition) : VM.Fields.GetContainer(pageIndex: pageIndex, parentId: null);
        // check if field by that name for that document already exists.
        if (VM.FieldDefinitionExists(fieldname, VM.GetParameterDefinition(container)))
        {
            return;
        }

        // options.DataType must be non-null here because its Id is read directly.
        field = VM.CreateNewField(shape, fieldname, initialvalue, container, fieldIndex: null, pageIndex: pageIndex, grouping: options.Grouping, valueType: options.DataType.Id);
        DrawField(field);
        // After drawing, the new field's page is derived again from where its adorner actually
        // sits on the canvas.
        await DetermineAdornerPageIndexAsync(field);
    }

    /// <summary>
    /// This path uses the same coordinate conversion as above, but the definition already exists,
    /// so there is no name check, and FindCreateNewField is used instead of CreateNewField.
    /// </summary>
    private async void FieldFlyoutCreateExistingLabel(ParameterDefViewModel existingdef,
           BasicPoly shape,
           string initialvalue,
           CustomLabelOptions options,
           int pageIndex)
    {
        // send it to the draw routines in the right place.
        Windows.Foundation.Point p = shape.TopLeft;
        Windows.Foundation.Point pointOnPage = GetPageOffsetPoint(p, VM.Data, pageIndex);
        Windows.Foundation.Rect offsetrect = shape.Rect;
        offsetrect = new Windows.Foundation.Rect(pointOnPage.X, pointOnPage.Y, offsetrect.Width, offsetrect.Height);
        shape = new BasicPoly(offsetrect);
        if (options.Grouping is not null && options.Grouping == GroupingType.Table)
        {
            FieldInfoHierarchy tableField = await DrawNewTableAsync(shape, existingdef, initialvalue, VM.UseableCustomTrainingDefinitions, pageIndex);
            await DetermineAdornerPageIndexAsync(tableField);
            return;
        }
        // For a non-child label the container is null, and the parent link is passed only through
        // existingdef.ParentId.
        var container = options.IsChild ? VM.Fields.Find(options.ParentDefinition) : null;
        // Whenever ParentDefinition is set but no container was resolved, creation stops with a
        // toast; this also happens when IsChild is false.
        if (options.ParentDefinition is not null && container is null)
        {
            VM.SendToast("Create Anchor Error", "Please create the anchor label before creating the child label.");
            return;
        }

        var field = VM.FindCreateNewField(shape, existingdef.Id, initialvalue, null, pageIndex: pageIndex, grouping: options.Grouping, parentPdId: existingdef.ParentId, parent: container);
        DrawField(field);
        await DetermineAdornerPageIndexAsync(field);
        // Anchor children are drawn only after the anchor field itself is drawn and its page has
        // been settled.
        if (options.IncludeAnchorChildren)
        {
            DrawAnchorChildren(field);
        }
    }

    private bool FieldElementPointerPressed(FieldInfoHierarchy field, object element, VirtualKeyModifiers keyModifiers)
    {
        // This overload always passes ignoreExisting as false.
        return FieldElementPointerPressed(field, element, keyModifiers, false);
    }

    /// <summary>
    /// Returns true only when Shift alone is held and the selection was extended. The test is exact
    /// equality, so Shift+Ctrl falls through to the clear branch and returns false. A field without
    /// Rec returns false and changes nothing.
    /// </summary>
    private bool FieldElementPointerPressed(FieldInfoHierarchy field, object element, VirtualKeyModifiers keyModifiers, bool ignoreExisting)
    {
        if (field?.Rec is null)
        {
            return false;
        }
        if (keyModifiers == VirtualKeyModifiers.Shift)
        {
            AddSelectedAdorner(field, keyModifiers, ignoreExisting);
            return true;
        }
        else
        {
            ClearSelectedAdorners(field, keyModifiers);
        }
        return false;
    }

    private async Task FieldElementManipulationDeltaAsync(FieldInfoHierarchy field, object element, ManipulationDelta delta, ManipulationType type)
    {
        if (element == null)
        {
            return;
        }

        // The element's type picks the behaviour: shape-like elements move the selected adorners
        // (and, for ManipulationType.Shape, the related ones too), a Line moves the selected
        // lines, and any other type is ignored.
        if (element is Windows.Foundation.Rect
             || element is BasicPoly
             || element is Polygon
             || element is Rectangle)
        {
            ManipulateSelectedAdorners(delta, field);
            if (type == ManipulationType.Shape)
            {
                ManipulateRelatedAdorners(delta, field);
            }
        }
        else if (element is Line line)
        {
            ManipulateSelectedLines(line, delta, field);
        }
        await Task.CompletedTask;
    }
    private async Task DetermineAdornerPageIndexAsync(FieldInfoHierarchy field, ManipulationDelta? delta = null, bool ignoreChildren = false)
    {
        if (field?.Adorner is null)
        {
            return;
        }

        // Get all page Image elements as pageRect
        var pageImages = docCanvas.Children.Where(c => c is Microsoft.UI.Xaml.Controls.Image).ToAsyncEnumerable();

        // Iterate through each page image asynchronously
        await foreach (Image? child in pageImages)
        {
            // Calculate the page rectangle based on the element's actual offset and size
            Windows.Foundation.Rect pageRect = new(child.ActualOffset.X, child.ActualOffset.Y, child.ActualWidth, child.ActualHeight);
            // A page image whose Tag is not an int is treated as page 0.
            var pageIndex = child.Tag as int?;
            // Call the function to check and update the page index for the field and its children
            CheckAndUpdateFieldPageIndex(field, VM.Data, pageRect, pageIndex.GetValueOrDefault(), delta, ignoreChildren);
        }
        await Task.FromResult(true);
    }

    private static void CheckAndUpdateFieldPageIndex(in FieldInfoHierarchy field, in IList<DocumentDataViewModel> pages, Windows.Foundation.Rect pageRect, int pageIndex, ManipulationDelta? delta = null, bool ignoreChildren = false)
    {
        // Only a Polygon canvas element yields a test rectangle. For any other element the
        // rectangle stays Empty, Intersect keeps it Empty, and that field's page is left
        // unchanged, though its children are still visited.
        var intersection = Windows.Foundation.Rect.Empty;
        if (field.CanvasElement is Polygon polygon)
        {
            Point topleft = polygon.Points[0];
            Point bottomRight = polygon.Points[2];
            // The 1x1 probe is placed at the polygon's first point, shifted by the pending drag;
            // for example, a corner at (100, 950) with translation (0, 80) is tested at (100,
            // 1030).
            Point point = Tools.Translate(topleft, delta?.Translation.X ?? 0, delta?.Translation.Y ?? 0);
            intersection = new Windows.Foundation.Rect(point.X, point.Y, 1, 1);
        }

        intersection.Intersect(pageRect);

        if (!intersection.Equals(Windows.Foundation.Rect.Empty))
        {
            //adorner is over the image, but does it have the right page index?
            if (!(field.Rec.BlockInfo.PageIndex == pageIndex))
            {
                // we need to reset the page index for this adorner
                var oldPageIndex = field.Rec.BlockInfo.PageIndex;
                // The top offset is the sum of the heights of all pages with a lower Index; with
                // page heights 1000 and 1100, moving to page 2 gives 2100. Null heights are
                // skipped by Sum.
                var topoffset = pages.Where(d => d.Index < pageIndex).Sum(d => d.Height);

                field.Rec.BlockInfo.PageIndex = pageIndex;
                field.Rec.PageIndex = pageIndex;
                // adjust the adorner relative to the new page.
                var newPage = pages[pageIndex];
                // A field with no previous page index is measured against page 0.
                var oldPage = pages[oldPageIndex.GetValueOrDefault()];
                field.Adorner.TopOffset = topoffset.GetValueOrDefault();
                // Shapes are page-relative. A negative top means the field moved up onto the new
                // page, so that page's height is added (for example, -40 on a 1000-high page
                // becomes 960). A top past the old page's height means it moved down, so that
                // height is subtracted (1030 becomes 30). The adorner shape is checked first and
                // the record shape only if the adorner needed no change; whichever is adjusted is
                // copied to the other. A null page height makes the comparisons false.
                if (field.Adorner.Shape.Top < 0)
                {
                    // if it's off the top.
                    field.Adorner.Shape = field.Adorner.Shape.Translate(0, newPage.Height.GetValueOrDefault());
                    field.Rec.BlockInfo.Shape = field.Adorner.Shape;
                }
                else if (field.Adorner.Shape.Top > oldPage.Height)
                {
                    // if it's off the bottom
                    field.Adorner.Shape = field.Adorner.Shape.Translate(0, -oldPage.Height.GetValueOrDefault());
                    field.Rec.BlockInfo.Shape = field.Adorner.Shape;
                }
                else if (field.Rec.BlockInfo.Shape.Top < 0)
                {
                    // if it's off the top.
                    field.Rec.BlockInfo.Shape = field.Rec.BlockInfo.Shape.Translate(0, newPage.Height.GetValueOrDefault());
                    field.Adorner.Shape = field.Rec.BlockInfo.Shape;
                }
                else if (field.Rec.BlockInfo.Shape.Bottom > oldPage.Height)
                {
                    // if it's off the bottom
                    field.Rec.BlockInfo.Shape = field.Rec.BlockInfo.Shape.Translate(0, -oldPage.Height.GetValueOrDefault());
                    field.Adorner.Shape = field.Rec.BlockInfo.Shape;
                }
                // Listeners learn of the page index and shape changes above.
                field.Rec.RaiseChanges();
            }
        }
        // When ignoreChildren is false, the same page rectangle and delta are applied recursively
        // to every child the field enumerates.
        if (ignoreChildren)
        {
            return;
        }
        foreach (var childfield in field)
        {
            CheckAndUpdateFieldPageIndex(childfield, pages, pageRect, pageIndex, delta, ignoreChildren);
        }
    }

    private async Task DoUnusedFieldSelectedAsync(ParameterDefViewModel pd)
    {
        await Task.FromResult(true);
        // The toast stays for five seconds, and the chosen definition is kept in
        // currentSelectedCustomTrainingField for a later selection on the canvas.
        VM.SendToast("Custom label selection", "Select a region or a field for the custom label on the document canvas", TimeSpan.FromSeconds(5));
        currentSelectedCustomTrainingField = pd;
    }


    private async Task DoUnusedFieldDeletedAsync(ParameterDefViewModel pd)
    {
        // The definition is removed from the unused list only after the delete call completes; if
        // the delete throws, it stays in the list.
        await VM.DeleteTrainingFieldAsync(pd);
        VM.UnusedCustomTrainingDefinitions.Remove(pd);
    }

    private void Canvas_PointerPressed(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
    {
        // The flag is set before any checks, so touch and pen presses also set it.
        VM.IsCanvasPointerPressed = true;

        if (e.Pointer.PointerDeviceType != PointerDeviceType.Mouse)
        {
            return;
        }
        // Get the current pointer point
        var canvas = sender as Microsoft.UI.Xaml.Controls.Canvas;
        if (canvas is null)
        {
            return;
        }
        Microsoft.UI.Input.PointerPoint? pointerPoint = e.GetCurrentPoint(canvas);
        // A right press records the canvas page from Tag and returns before pointer capture, so no
        // rectangle is started.
        if (pointerPoint.Properties.IsRightButtonPressed)
        {
            _rightClickPage = canvas.Tag as int?;
            return;
        }
        if (!pointerPoint.Properties.IsLeftButtonPressed)
        {
            return;
        }
        //capture the pointer
        canvas.CapturePointer(e.Pointer);
        e.Handled = true;
        _prevPoint = pointerPoint;

        if (VM.Fields is null)
        {
            return;
        }

        if (VM.NavigationParameter.ViewOnly)
        {
            return;
        }

        // A selection rectangle is started only if the user may Save or Verify the document.
        if (!BrilaTro.Common.Tools.CanDoDocument(Context, VM.NavigationParameter.Doc, "Save") && !BrilaTro.Common.Tools.CanDoDocument(Context, VM.NavigationParameter.Doc, "Verify"))
        {
            //save and verify only for now.
            return;
        }

        // Only one selection rectangle exists at a time. It begins collapsed at 1x1 on the press
        // position, above other children at ZIndex 1000. Its start page comes from the position
        // relative to the root content, while its placement uses the position relative to the
        // canvas.
        if (_drawRect is null)
        {
            var p = e.GetCurrentPoint(canvas.XamlRoot?.Content);
            _startIndex = GetPageIndexAtPoint(p, imgZoom);
            _drawRect = new Rectangle()
            {
                Fill = new SolidColorBrush(Colors.Transparent),
                Stroke = new SolidColorBrush(Colors.Cyan),
                StrokeThickness = 3,
                IsTapEnabled = true,
                Visibility = Visibility.Collapsed,
                Width = 1,
                Height = 1
            };
            var pointerPositionInCanvas = pointerPoint.Position;
            Canvas.SetTop(_drawRect, pointerPositionInCanvas.Y);
            Canvas.SetLeft(_drawRect, pointerPositionInCanvas.X);
            Canvas.SetZIndex(_drawRect, 1000);
            canvas.Children.Add(_drawRect);
        }
    }
}
