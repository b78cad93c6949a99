using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using ABI.Windows.Storage;
using ABI.Windows.UI;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Controls;
using BrilaTro.UI;
using BrilaTro.UI.Controls;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI;
using DorsaFen;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;
using Windows.Foundation;
using Windows.Storage;
using Windows.System;
using TImageSource = Microsoft.UI.Xaml.Media.ImageSource;
using Path = System.IO.Path;
using Layout = BrilaTro.Common.Layout;
using VisualTreeService = Microsoft.UI.Xaml.Media.VisualTreeHelper;
using WinUIEx;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView : DocumentVerificationViewX {
    /// <summary>
    /// Determines whether a new column can be created based on the service type.
    /// </summary>
    /// <param name="serviceTypeId">Identifier of the service type. Used to check if the service type allows creation of new columns.</param>
    /// <param name="tablePD">Parameter definition for the table.</param>
    /// <returns>True if a new column can be created, otherwise false.</returns>
    public static bool CanCreateNewColumn(int serviceTypeId, in ParameterDefViewModel tablePD) {
        var canCreateNew = false;
        // Only service types 10, 80, 81 and 82 allow new columns. All other ids return false.
        if (serviceTypeId == 10 || serviceTypeId is 80 or 81 or 82) {
            canCreateNew = true;
        }

        return canCreateNew;
    }

    /// <summary>
    /// Add a single adorner which has been selected to the currently loaded page
    /// </summary>
    /// <param name="field">Selected field from which to retrieve the adorner</param>
    /// <param name="keyValue">Used keyboard key, when the element has been selected</param>
    /// <param name="ignoreExisting">Ignore existing amd not toggle the selected element</param>
    public void AddSelectedAdorner(in FieldInfoHierarchy field, VirtualKeyModifiers keyValue, bool ignoreExisting = false) {
        if (field?.Adorner is null) {
            return;
        }

        if (field?.Rec is null) {
            return;
        }

        VM.SelectedFields ??= [];

        // Once more than one field is selected, a click without Shift neither adds nor toggles
        // anything, so a multi-selection is not lost by accident.
        if (VM.SelectedFields.Count > 1 && keyValue != VirtualKeyModifiers.Shift) {
            return;
        }

        if (VM.SelectedFields.Contains(field)) {
            if (ignoreExisting) {
                return;
            }

            field.Rec.UX.IsSelected = false;
            VM.SelectedFields.Remove(field);
        }
        else {
            field.Rec.UX.IsSelected = true;
            // The rectangle is stored before the field joins the selection, so the shape it had
            // before any drag can be restored or compared later.
            field.Adorner.StoreOriginalRect();
            VM.SelectedFields.Add(field);
        }
    }

    /// <summary>
    /// Manipulate all selected adorners based on the delta of the manipulation
    /// </summary>
    /// <param name="delta">Delta of the manipulation</param>
    /// <param name="selectedField">Selected field</param>
    public void ManipulateSelectedAdorners(ManipulationDelta delta, in FieldInfoHierarchy? selectedField = null) {
        if (VM.SelectedFields is null) {
            return;
        }

        VM.SelectedField = selectedField;
        // Manipulation deltas are in screen pixels, while shapes are in page coordinates. At zoom
        // 2, a 10 px drag moves a shape by 5 units.
        var correctZoom = 1 / VM.Zoom;

        for (var i = 0; i < VM.SelectedFields.Count; i++) {
            var field = VM.SelectedFields[i];
            // The field under the pointer is skipped because the manipulation itself already moves
            // its adorner.
            if (field == selectedField || field.Adorner is null) {
                continue;
            }

            // A non-table field whose parent is also selected is skipped. Children of a table, or
            // of a field whose parent is a table, are still translated on their own.
            if (field.Rec?.Layout != Layout.Table && field.Parent?.Rec?.Layout != Layout.Table) {
                if (VM.SelectedFields.Contains(field.Parent)) {
                    continue;
                }
            }

            field.Adorner.Shape = field.Adorner.Shape.Translate(
                correctZoom * delta.Translation.X,
                correctZoom * delta.Translation.Y
            );

            // The block info shape is kept equal to the adorner shape, so the moved region is what
            // gets recorded.
            field.Rec.BlockInfo.Shape = field.Adorner.Shape;
        }
    }

    /// <summary>
    /// Manipulate the adorners of the related fields based on the delta of the manipylation
    /// </summary>
    /// <param name="delta">Delta of the manipulation</param>
    /// <param name="field">Parent field to retrieve the children fields from which adorners to manipulate</param>
    public void ManipulateRelatedAdorners(ManipulationDelta delta, in FieldInfoHierarchy? field = null) {
        var correctZoom = 1 / VM.Zoom;

        // This walks the whole subtree by recursion. The field must not be null, and every child
        // with an adorner must also have a Rec.
        foreach (var subField in field!) {
            if (subField.Adorner is null) {
                continue;
            }

            subField.Adorner.Shape = subField.Adorner.Shape.Translate(
                correctZoom * delta.Translation.X,
                correctZoom * delta.Translation.Y
            );

            subField.Rec.BlockInfo.Shape = subField.Adorner.Shape;

            ManipulateRelatedAdorners(delta, in subField);
        }
    }

    /// <summary>
    /// Manipulate all selected adorners (line resizing type) based on the delta of the manipulation
    /// </summary>
    /// <param name="delta">Delta of the manipulation</param>
    /// <param name="selectedField">Selected field</param>
    public void ManipulateSelectedLines(Line line, ManipulationDelta delta, in FieldInfoHierarchy? selectedField = null) {
        if (VM.SelectedFields is null) {
            return;
        }

        if (line.DataContext is not Adorner sourceAdorner) {
            return;
        }

        VM.SelectedField = selectedField;

        for (var i = 0; i < VM.SelectedFields.Count; i++) {
            var field = VM.SelectedFields[i];
            if (field == selectedField || field.Adorner is null) {
                continue;
            }

            if (field.Rec?.Layout != Layout.Table && field.Parent?.Rec?.Layout != Layout.Table) {
                if (VM.SelectedFields.Contains(field.Parent)) {
                    continue;
                }
            }

            // Unlike translation, the line-resize delta is passed on without zoom correction. Each
            // adorner applies it relative to its own stored manipulation position.
            field.Adorner.UpdateShapeDelta(
                field.Adorner.ManipulationPosition,
                delta.Translation.X,
                delta.Translation.Y
            );

            field.Rec.BlockInfo.Shape = field.Adorner!.Shape;
        }
    }


    /// <summary>
    /// Clear all selected adorners from the currently loaded page
    /// </summary>
    /// <param name="selectedField">Keep this field in the selected list</param>
    /// <param name="keyValue">Used keyboard key, when the element has been selected</param>
    public void ClearSelectedAdorners(in FieldInfoHierarchy selectedField, VirtualKeyModifiers keyValue) {
        if (VM.SelectedFields is null) {
            return;
        }

        // The kept field is passed as an exception to each reset, so it keeps its selected,
        // checked and focused state.
        VM.DeselectAllFields(new List<FieldInfoHierarchy>() { selectedField });
        VM.UncheckAllFields(new List<FieldInfoHierarchy>() { selectedField });
        VM.UnfocusAllFields(new List<FieldInfoHierarchy>() { selectedField });

        // Focus is updated while the list still holds the fields. It must run before Clear, or
        // nothing would be visited.
        VM.SelectedFields.ForEach(f => SetVerificationControlFocused(f));

        VM.SelectedFields.Clear();

        // With a null field, the call only clears the selection.
        if (selectedField is null) {
            return;
        }

        // The list is now empty, so the Shift rule cannot block this. The kept field becomes the
        // single selection.
        AddSelectedAdorner(in selectedField, keyValue);
    }
}
