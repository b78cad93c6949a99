/*
 * Selects or clears a field in the verification view and keeps the view model, canvas scroll and
 * line indicator in step with it; it also toggles a field's training deletion. Both
 * SelectAndFocusField overloads find the field's hierarchy node, set VM.SelectedField, toggle the
 * selection and then start canvas scrolling and the line indicator update without awaiting them,
 * and they swallow any exception. The deletion toggle marks unsaved changes, sends table fields to
 * a column delete, and ends by running the text-changed handler.
 */
using System.Collections.ObjectModel;
using BrilaTro.Common;
using BrilaTro.Core;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using Syncfusion.UI.Xaml.Grid;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView
{

    private async Task SelectAndFocusField(FieldInfoRec rec)
    {
        // Returns early while the current selected field is still flagged as selected, so a new
        // selection cannot replace it until that flag clears.
        if (IsDisposed || (VM?.SelectedField?.Rec is not null && VM.SelectedField.Rec.UX.IsSelected)) return;

        try
        {
            var FI_HierarcyTMP = FieldInfoHierarchy.Find(VM.Fields, rec)!;

            if (VM is not null) VM.SelectedField = FI_HierarcyTMP;

            VM?.ToggleSelectedFields(in FI_HierarcyTMP, VM.NavigationParameter.SelectableForIntersectingLayouts, VM.FilterGroupings.FilterGroupingsCanvas);

            // Both calls run without being awaited, so their results and failures are not observed
            // here.
            _ = BringFieldIntoCanvasViewAsync(FI_HierarcyTMP);
            _ = SetLineIndicatorAsync(FI_HierarcyTMP);

            await Task.FromResult(true); // so we can await it later for status updates out there
        }
        catch
        { }
    }

    private async Task SelectAndFocusField(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout, bool isFocused)
    {
        if (IsDisposed || (VM?.SelectedField?.Rec is not null && VM.SelectedField.Rec.UX.IsSelected)) return;

        try
        {
            // The lookup uses ids, index, page and layout, and the null-forgiving operator hides a
            // lookup that finds nothing; a later null dereference lands in the empty catch.
            var FI_HierarcyTMP = VM?.FindFieldInfoHierarcy(parameterId, parameterDefId, index, pageIndex, layout)!;

            if (isFocused)
            {
                if (VM is not null) VM.SelectedField = FI_HierarcyTMP;

                FieldInfoHierarchy.Focus(FI_HierarcyTMP);

                VM?.ToggleSelectedFields(in FI_HierarcyTMP, VM.NavigationParameter.SelectableForIntersectingLayouts, VM.FilterGroupings.FilterGroupingsCanvas);

                _ = BringFieldIntoCanvasViewAsync(FI_HierarcyTMP);
                _ = SetLineIndicatorAsync(FI_HierarcyTMP);
            }
            else
            {
                // Clears the selection before untoggling, then passes null so the canvas scroll
                // and line indicator are cleared as well.
                if (VM is not null) VM.SelectedField = null;

                VM?.ToggleSelectedFields(null, VM.NavigationParameter.SelectableForIntersectingLayouts, VM.FilterGroupings.FilterGroupingsCanvas);

                FieldInfoHierarchy.Unfocus(FI_HierarcyTMP);
                _ = BringFieldIntoCanvasViewAsync(null);
                _ = SetLineIndicatorAsync(null);
            }

            await Task.FromResult(true); // so we can await it later for status updates out there
        }
        catch
        { }
    }

    public async Task DoToggleDeleteTrainingValueAsync(FieldInfoHierarchy field)
    {
        if (field is not null && field.Rec?.Parameter is not null)
        {
            if (!VM!.UnsavedChanges) VM.SetUnsavedChanges();

            var _layout = field.Rec.Layout;

            // Table fields delete their column using the adorner's original rectangle and skip the
            // per-field toggle below.
            if (_layout == Layout.Table)
                _ = await ManipulateTableAsync(field, default(Windows.Foundation.Rect), field.Adorner?.GetOriginalRect().Rect, "DeleteColumn");
            else
            {
                field.Rec.ToggleDeleteVerificationTraining();

                // With a non-positive parameter Id, the hierarchy itself is changed: layout-AI
                // fields are removed, and any other field is added back under its parent.
                if (field.Rec?.Parameter is not null && field.Rec?.Parameter.Id <= 0)
                {
                    if (field.Rec.Parameter.Availability is BrilaTro.API.Availability.FromLayoutAI)
                        VM.RemoveFieldFromHierarchy(in field, false);
                    else
                        VM.AddFieldToHierarchy(field.Parent!, in field, false);
                }
                else
                {
                    // Otherwise every child node's record is toggled too, matching the parent's
                    // new state.
                    foreach (var item in field) // also iterates over _myfieldinfo
                        item.Rec?.ToggleDeleteVerificationTraining();
                }

                if (VM is not null)
                {
                    await VM.UnToggleIntersectingFieldsAsync(field, VM.NavigationParameter.SelectableForIntersectingLayouts, VM.NavigationParameter.IntersectingValueGroupings);
                }
            }

            // Runs for table and non-table fields alike, after the deletion change.
            _ = DoTextChangedAsync(field);
        }
    }


}
