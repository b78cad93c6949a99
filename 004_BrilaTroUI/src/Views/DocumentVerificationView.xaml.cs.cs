using System.Collections.ObjectModel;
using BrilaTro.Common;
using BrilaTro.Core;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using Syncfusion.UI.Xaml.Grid;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView
{
    public async ValueTask DisposeControlAsync(bool forceGC)
    {
        // The viewer is disposed before it is removed from the grid so it releases its resources
        // while still attached.
        if (docViewer is not null)
        {
            await docViewer.DisposeAsync();
            grdImgViewer?.Children.Remove(docViewer);
        }
        // Events are detached and the view reset before the doc-info control is disposed, so no
        // handler fires into disposed controls.
        ClearEvents(true);
        ResetView(true);

        if (ctrlDocInfo is not null)
            await ctrlDocInfo.DisposeAsync();

        // ConfigureAwait(false) is only on the last await, so all UI-bound disposal above runs on
        // the UI thread.
        await DisposeViewAsync(forceGC).ConfigureAwait(false);
    }

    private async Task SelectAndFocusField(FieldInfoRec rec)
    {
        // Returns early while the current selection is still marked selected, so a click on
        // another field does nothing until the existing selection is cleared first.
        if (IsDisposed || (VM?.SelectedField?.Rec is not null && VM.SelectedField.Rec.UX.IsSelected)) return;

        try
        {
            // Find result is taken as non-null; if the record is not in the hierarchy, the
            // exception is swallowed by the empty catch below and selection is simply skipped.
            var FI_HierarcyTMP = FieldInfoHierarchy.Find(VM.Fields, rec)!;

            if (VM is not null) VM.SelectedField = FI_HierarcyTMP;

            VM?.ToggleSelectedFields(in FI_HierarcyTMP, VM.NavigationParameter.SelectableForIntersectingLayouts, VM.FilterGroupings.FilterGroupingsCanvas);

            // Scrolling and the line indicator are started without awaiting so selection state is
            // set before either runs; their failures are not observed here.
            _ = BringFieldIntoCanvasViewAsync(FI_HierarcyTMP);
            _ = SetLineIndicatorAsync(FI_HierarcyTMP);

            // Keeps the method awaitable for callers even though all real work is fire-and-forget.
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
            var FI_HierarcyTMP = VM?.FindFieldInfoHierarcy(parameterId, parameterDefId, index, pageIndex, layout)!;

            // When not focused, the selection is cleared and both the scroll target and the line
            // indicator are reset by passing null.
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

    public async Task OnCanvasElementMoved(FieldInfoHierarchy field)
    {
        if (field is not null && field.Rec?.Parameter is not null)
        {
            // Only the first edit flips the flag, so repeated moves do not re-raise the change
            // notification.
            if (!VM!.UnsavedChanges) VM.SetUnsavedChanges();

            var _layout = field.Rec.Layout;

            // Tables are not toggled record by record; the move is delegated to table manipulation
            // with the adorner's original rect and an empty target rect.
            if (_layout == Layout.Table)
                _ = await ManipulateTableAsync(field, default(Windows.Foundation.Rect), field.Adorner?.GetOriginalRect().Rect, "DeleteColumn");
            else
            {
                field.Rec.ToggleDeleteVerificationTraining();

                // A parameter id of zero or less marks a field not yet persisted: AI-proposed ones
                // are removed from the hierarchy, others are re-added under their parent instead
                // of being toggled.
                if (field.Rec?.Parameter is not null && field.Rec?.Parameter.Id <= 0)
                {
                    if (field.Rec.Parameter.Availability is BrilaTro.API.Availability.FromLayoutAI)
                        VM.RemoveFieldFromHierarchy(in field, false);
                    else
                        VM.AddFieldToHierarchy(field.Parent!, in field, false);
                }
                else
                {
                    // Persisted fields toggle the delete mark on every child as well, keeping the
                    // whole subtree in the same state as the parent.
                    foreach (var item in field) // also iterates over _myfieldinfo
                        item.Rec?.ToggleDeleteVerificationTraining();
                }

                if (VM is not null)
                {
                    await VM.UnToggleIntersectingFieldsAsync(field, VM.NavigationParameter.SelectableForIntersectingLayouts, VM.NavigationParameter.IntersectingValueGroupings);
                }
            }

            _ = DoTextChangedAsync(field);
        }
    }

    private async Task OnProcessCanvasElement(FieldInfoHierarchy newfield, bool triggerChanges, bool drawIntersectingFields, FieldInfoHierarchy existingField)
    {
        if (newfield is not null)
        {
            if (!VM!.UnsavedChanges) VM.SetUnsavedChanges();

            // The existing field is marked deleted before the replacement is added, so both never
            // count as active at once.
            existingField?.Rec?.ToggleDeleteVerificationTraining(); // mark as deleted ... will be persisted when DS is commited
            await VM.UnToggleIntersectingFieldsAsync(existingField!, VM.NavigationParameter.SelectableForIntersectingLayouts, VM.NavigationParameter.IntersectingValueGroupings);

            if (newfield.Parent is not null)
            {
                newfield.Rec?.ToggleReverseDelete();  // re-mark as newfield !!! will be persisted when DS is commited
                // The new field inherits the existing field's parameter, so existingField must be
                // non-null whenever the new field has a parent or takes the final branch.
                newfield.Rec?.SetFromParameter(existingField!.Rec!.Parameter!);

                VM.AddFieldToHierarchy(newfield.Parent, in newfield);
            }
            else if (newfield.Rec?.Parameter is not null && newfield.Rec?.Parameter.Id <= 0 && newfield.Rec?.Parameter.Availability == BrilaTro.API.Availability.FromLayoutAI)
            {
                VM.RemoveFieldFromHierarchy(in newfield);
            }
            else
            {
                newfield.Rec?.ToggleReverseDelete();  // re-mark as newfield !!! will be persisted when DS is commited
                newfield.Rec?.SetFromParameter(existingField!.Rec!.Parameter!);

                foreach (var item in newfield) // also iterates over _myfieldinfo
                    item.Rec?.ToggleReverseDelete(); // re-mark as reverse delete  !!! will be persisted when DS is commited
            }

            if (drawIntersectingFields)
                _ = VM.ToggleIntersectingFieldsAsync(newfield, VM.NavigationParameter.SelectableForIntersectingLayouts, VM.NavigationParameter.IntersectingValueGroupings);

            _ = DoTextChangedAsync(newfield);
        }
    }

    private async Task<FieldInfoHierarchy?> OnCreateCanvasElement(BrilaTro.API.ParameterDefViewModel existingDef, ObservableCollection<BrilaTro.API.ParameterDefViewModel> fieldDefinitions, BasicPoly? shape, int pageIndex)
    {
        if (shape is null) return null;

        if (!VM!.UnsavedChanges) VM.SetUnsavedChanges();

        // The drawn shape is offset into canvas coordinates once for the table rect; the same
        // offset is applied again to the table to derive the cell rect, so the cell is a
        // second-generation copy of the table geometry.
        var _bp = shape.CreatePolyWithOffsetMultiple(0, (int)VM.CurrentPatternCanvasSize!.Width, _pValue);

        var table = AdornerPolyTable with { Rect = _bp.Rect, TotalRect = _bp.Rect, Position = _bp.Position, Points = _bp.Points };
        var tableCell = table.CreatePolyWithOffsetMultiple(0, (int)VM.CurrentPatternCanvasSize!.Width, _pValue);

        // Create and set up dialog
        var dlg = new TableDesignerControl()
        {
            XamlRoot = XamlRoot,
            ShowCustomDelete = true,
            ShowTranslateDelete = true,
            ShowDelete = false,
        };

        // Show dialog
        var res = await dlg.ShowAsync().AsTask();

        // Dialog resources are released before its results are read; the switches are read
        // afterwards, so Cleanup must leave them intact.
        dlg.Cleanup();

        switch (res)
        {
            case Microsoft.UI.Xaml.Controls.ContentDialogResult.Primary:
                {
                    // Falls back to the cached view-box height when no pattern view box is loaded.
                    var pageHeight = VM.CurrentPatternViewBox?.ImgHeight ?? _viewBoxHeight;

                    ApplyTo applyTo;

                    // Custom mode builds a table with one cell: the cell carries the existing
                    // definition's name, the table carries the generated table parameter.
                    if (dlg.CustomFields.IsOn)
                    {
                        var (Rect, Position, ParameterId, DocResultId, OcrSuccessCode, Confidence) = tableCell.CopyWithNull();

                        var rec_ex = new FieldInfoRec(Rect.CloneWithNull()!, Position, ParameterId, DocResultId, OcrSuccessCode, Confidence)
                        {
                            Layout = Layout.Cell,
                            PageIndex = pageIndex,
                            OcrText = existingDef.Name, // existing field will get that as OcrText
                            LastOcrText = existingDef.Name,
                        };

                        // The applyTo value produced here is not used further in this branch.
                        var (TableCellParameter, TableParameter) = CreateCustomParameter(fieldDefinitions, existingDef, pageHeight, Layout.Cell, out applyTo);

                        rec_ex.SetFromParameter(TableCellParameter, false); // new field

                        var fi_tableEx = new FieldInfoHierarchy(rec_ex);

                        var (Rect2, Position2, ParameterId2, DocResultId2, OcrSuccessCode2, Confidence2) = table.CopyWithNull();

                        var rec_new = new FieldInfoRec(Rect2.CloneWithNull()!, Position2, ParameterId2, DocResultId2, OcrSuccessCode2, Confidence2)
                        {
                            Layout = Layout.Table,
                            PageIndex = pageIndex,
                            OcrText = TableParameter.Name, // 1. custom definitions (them being field levels as such) will always get the ocr text from table level by default
                            LastOcrText = TableParameter.Name,
                        };
                        rec_new.SetFromParameter(TableParameter, false); // new field

                        // The metadata string marks the table as a custom parameter for later
                        // validation-rule generation.
                        var fi_tableNew = new FieldInfoHierarchy(rec_new)
                        {
                            MetaDataString = "Custom Parameter", // so it bakes later into the ValidationRule
                        };

                        fi_tableNew.Add(fi_tableEx);
                        return fi_tableNew;
                    }
                    else if (dlg.TranslateDelete.IsOn) 
                    {
                        var (Rect2, Position2, ParameterId2, DocResultId2, OcrSuccessCode2, Confidence2) = table.CopyWithNull();

                        applyTo = ApplyTo.Table;

                        var rec_new = new FieldInfoRec(Rect2.CloneWithNull()!, Position2, ParameterId2, DocResultId2, OcrSuccessCode2, Confidence2)
                        {
                            Layout = Layout.Table,
                            PageIndex = pageIndex,
                            OcrText = existingDef.Name, // 1. new custom definitions (them being field levels as such) will always get the ocr text from table level by default
                            LastOcrText = existingDef.Name,
                        };
                        rec_new.SetFromParameter(existingDef.WithoutOcrParameter()); // new field

                        var fi_tableNew = new FieldInfoHierarchy(rec_new);

                        return fi_tableNew;
                    }
                    else
                    {
                        // Default mode also creates a table and cell pair, but the metadata marker
                        // sits on the cell, flagging it as a new parameter instead of the table.
                        var (Rect2, Position2, ParameterId2, DocResultId2, OcrSuccessCode2, Confidence2) = table.CopyWithNull();

                        var (TableCellParameter, TableParameter) = CreateCustomParameter(fieldDefinitions, existingDef, pageHeight, Layout.Cell, out applyTo);

                        var rec_new = new FieldInfoRec(Rect2.CloneWithNull()!, Position2, ParameterId2, DocResultId2, OcrSuccessCode2, Confidence2)
                        {
                            Layout = Layout.Table,
                            PageIndex = pageIndex,
                            OcrText = TableParameter.Name, // 1. new custom definitions (them being field levels as such) will always get the ocr text from table level by default
                            LastOcrText = TableParameter.Name,
                        };
                        rec_new.SetFromParameter(TableParameter, false); // new field

                        var fi_tableNew = new FieldInfoHierarchy(rec_new);

                        var (Rect, Position, ParameterId, DocResultId, OcrSuccessCode, Confidence) = tableCell.CopyWithNull();

                        var rec_ex = new FieldInfoRec(Rect.CloneWithNull()!, Position, ParameterId, DocResultId, OcrSuccessCode, Confidence)
                        {
                            Layout = Layout.Cell,
                            PageIndex = pageIndex,
                            OcrText = existingDef.Name, // existing field will get that as OcrText
                            LastOcrText = existingDef.Name,
                        };

                        rec_ex.SetFromParameter(TableCellParameter, false); // new field

                        var fi_tableEx = new FieldInfoHierarchy(rec_ex)
                        {
                            MetaDataString = "new Parameter", // so it bakes later into the ValidationRule
                        };

                        fi_tableNew.Add(fi_tableEx);
                        return fi_tableNew;
                    }
                }

            // Secondary and any other result, including closing the dialog, create nothing and
            // return null.
            case Microsoft.UI.Xaml.Controls.ContentDialogResult.Secondary:
                return null;
        }

        return null;
    }
}
