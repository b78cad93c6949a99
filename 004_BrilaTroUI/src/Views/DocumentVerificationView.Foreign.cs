// Members of DocumentVerificationView written against another product's API (see README); held out, moved here with their lines kept.
using BrilaTro.Common;
using BrilaTro.Core;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using Syncfusion.UI.Xaml.Grid;
using System.Collections.ObjectModel;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView
{
    // from DocumentVerificationView.FieldFocus.cs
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

    // from DocumentVerificationView.FieldFocus.cs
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

    // from DocumentVerificationView.FieldFocus.cs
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

    // from DocumentVerificationView.TableEdits.cs
        /// <summary>
        /// Renumbers columns and cells of every instance of the table, then recomputes column
        /// widths and shifts the surrounding rows. With newStartingIndex above zero, every table's
        /// rows start there instead of at its own start row. With fromIndex set, only columns
        /// starting at fromIndex or fromIndex + 1 are touched, and inside them only cells sharing
        /// the column's left edge.
        /// </summary>
        public async Task FixTableIndexesAsync(ParameterDefViewModel tableDefinition, FieldInfoHierarchy fields=null, List<FieldInfoHierarchy> existingTables = null,
            int? newStartingIndex = null, bool fillTableCells = false, int? fromIndex = null)
        {
            if (fields == null)
            {
               fields = VM.Fields;
            }
            int index = newStartingIndex ?? 0;
            if (existingTables == null)
                existingTables = await GetExistingTablesAsync(tableDefinition, fields);
            bool fillCols = false;
            foreach (var t in existingTables)
            {
                var ri = t.Rec.BlockInfo.StartRowIndex;
                var ci = t.Rec.BlockInfo.StartColumnIndex;
                if (index >0)
                    ri = index;
                // A negative start row is clamped to 1, so numbering never begins below the first
                // row.
                if (ri < 0) ri = 1;
                
                var columns = t.ToList();
                foreach (var col in columns)
                {
                    var colIndex = col.Rec.StartingIndex;
                    if (col.Rec.IsDeleted)
                    {
                        // Deleted columns get -2 and do not consume a column number. With start
                        // column 3 and the second of three columns deleted, the columns become 3,
                        // -2, 4.
                        colIndex = -2;
                    }
                    else
                    {
                        colIndex = ci;
                        ci += 1;
                    }

                    // The container is fetched for every column, including ones skipped by the
                    // fromIndex filter below.
                    var container = GetFieldContainer(t);

                    var cells = col.Children;
                    var r = ri;
                    if (fromIndex != null)
                    {
                        if (col.Rec.BlockInfo.StartRowIndex != fromIndex && col.Rec.BlockInfo.StartRowIndex != fromIndex + 1)
                        {
                            continue;
                        }
                    }
                    // The column index is written only after the fromIndex filter, so skipped
                    // columns keep their old index even though ci has already advanced.
                    col.Rec.BlockInfo.StartColumnIndex = colIndex;
                    DrawField(col, false, false);
                    foreach (var cell in cells)
                    {
                        if (fromIndex != null)
                        {
                            if (cell.Rec.BlockInfo.BlockRect.Left != col.Rec.BlockInfo.BlockRect.Left)
                            {
                                continue;
                            }
                        }
                        cell.Rec.BlockInfo.StartColumnIndex = colIndex;
                        if (cell.Rec.IsDeleted)
                        {
                            // so that we dont change the field index
                            cell.Rec.BlockInfo.StartRowIndex = -2;
                        }
                        else
                        {
                            // Live cells are numbered consecutively from the table's start row and
                            // flagged for saving; deleted cells do not advance r, so the rows
                            // after them close the gap.
                            cell.Rec.BlockInfo.StartRowIndex = r;
                            cell.Rec.SaveForFields = true; 
                            r += 1;
                        }

                        DrawField(cell, false, false);

                        if (fillTableCells)
                        {
                            // The handler runs once the cell has been filled. It restores a
                            // deleted cell before placing its widget, so filling always brings a
                            // cell back.
                            void handler(UIElement widget)
                            {
                                if (cell.Rec.IsDeleted)
                                {
                                    cell.Rec.ToggleDeleteVerificationTraining();
                                }
                                UpdateUIWithDefCoordinatesFor(cell, widget, true);
                            }
                            await FillFieldAsync(cell, handler);
                        }
                        // Set once any cell of any table is visited and never reset, so every
                        // later table in the loop also runs the resize block.
                        fillCols = true;
                    }
                }

                if (fillCols)
                {
                    // Only fields with a non-negative starting index count as the first and last
                    // column.
                    var first = t.FirstOrDefault(f => f.Rec.StartingIndex >= 0);
                    var last = t.LastOrDefault(f => f.Rec.StartingIndex >= 0);
                    if (first != null)
                    {
                        // Compute first/origin rects safely
                        var oldFirstRect = GetAllFieldsForOldCoordinates()
                                              .FirstOrDefault(f => f.Index == first.Rec.StartingIndex)?.Rect
                                          ?? BaseRect.Make(first.Rec.BlockInfo);

                        var firstRect = BaseRect.Make(first.Rec.BlockInfo);


                        DrawField(first, false, false);
                        // Width is taken from the rect, or from Right - Left when the width is 1
                        // or less. The difference between the old and the new width of the first
                        // column is then applied to every column.
                        var oldColumnHeight = (oldFirstRect.Width > 1f) ? oldFirstRect.Width : (oldFirstRect.Right - oldFirstRect.Left);
                        var newColumnHeight = (firstRect.Width > 1f) ? firstRect.Width : (firstRect.Right - firstRect.Left);
                        var columnHeightDifference = newColumnHeight - oldColumnHeight;

                        // Prepare table-level baselines
                        var prevTable = t.TransformParent ?? t;
                        var originalColumns = t.Where(area => !area.Rec.IsDeleted).ToList();

                        // "last" (outer loop)
                        var prevLastRect = BaseRect.Make(last.Rec.BlockInfo);

                        // Iterate columns from "last" backwards
                        var inLoop = originalColumns.ToList();
                        
                        // The last column is added to a copy of the live columns and the list is
                        // reversed, so the columns are resized from the right, with the last one
                        // handled first and again at the end of the pass.
                        inLoop.Add(last);
                        inLoop.Reverse();
                        int backRow = 0;
                        foreach (var area in inLoop)
                        {

                            // Skip deleted at iteration time (after potential modifications)
                            if (area.Rec.IsDeleted) continue;
                            
                            if (area == last)
                            {
                                // The last column is moved to the old first column's left edge
                                // plus the width change. With an old left of 100 and a change of
                                // +20, it moves to 120 at the old top.
                                var lastList = new Rect(oldFirstRect.Left + columnHeightDifference, oldFirstRect.Top,
                                    last.Rec.BlockInfo.BlockRect.Width, last.Rec.BlockInfo.BlockRect.Height);
                                last.Rec.BlockInfo.BlockRect =lastList;
                            }

                            // Compute per-column old/new sizes
                            var oldColHeight = area.Rec.BlockInfo.BlockRect.Width;
                            var newColHeight = oldColHeight + columnHeightDifference;

                            // Snapshot baselines BEFORE drawing each column
                            var colOldRect = BaseRect.Make(area.Rec.BlockInfo);
                            // Both snapshots are the same value before the shift, so
                            // ShiftDuplicateAndTable sees an unchanged column; only the width is
                            // set afterwards.
                            var colNewRect = colOldRect;

                            // Shift duplicates/rows for this column first
                            ShiftDuplicateAndTable(area, colOldRect, colNewRect, prevLastRect, prevTable, tableDefinition, -1, true);

                            // Update width then draw ONCE
                            colNewRect.Width = newColHeight;
                            area.Rec.BlockInfo.BlockRect = colNewRect;
                            if (!area.IsDeleted)
                                DrawField(area, false, false);
                        }
                        // Baselines for rows/cells
                        var areaNewRect = BaseRect.Make(first.Rec.BlockInfo);

                        var rowsAbove = FindFieldsAbove(prevTable, areaNewRect, tableDefinition, false, false);
                        var rowsBelow = FindFieldsBelow(prevTable, areaNewRect, tableDefinition, false, false);

                        // Horizontal shifts for rows/cells of this table
                        foreach (var row in rowsAbove)
                        {
                            // Rows above and below are shifted in two passes, first with index -2
                            // and then with the new-field index, so the second pass can renumber
                            // what the first pass marked.
                            ShiftTableRowsHorizontally(row, null, true, newStartingIndex:-2);
                        }

                        foreach (var row in rowsBelow)
                        {
                            ShiftTableRowsHorizontally(row, null, false, newStartingIndex:-2);
                        }
                        // Horizontal shifts for rows/cells of this table
                        foreach (var row in rowsAbove)
                        {
                            ShiftTableRowsHorizontally(row, null, true, newStartingIndex:litTableIndexConstants.NewFieldIndex);
                        }

                        foreach (var row in rowsBelow)
                        {
                            ShiftTableRowsHorizontally(row, null, false, newStartingIndex:litTableIndexConstants.NewFieldIndex);
                        }
                    }
                    
                }
                // Dimensions, coordinates and redraw run for the whole list on every pass of the
                // table loop, not once at the end.
                SetDimension(existingTables);
                FillTableCoordinates(existingTables);
                DrawAllFields();
            }
        }

    // from DocumentVerificationView.CopyPaste.cs
        /// <summary>
        /// State is cleared so the view can be shown again. The bitmap is released before the
        /// document is cleared.
        /// </summary>
        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            VM.IsBusy = false; VM.StatusMessage = string.Empty;
            VM.Verifications.Clear();
            if (LastShownDocument != null)
            {
                await LastShownDocument.DisposeBitmapAsync();
            }
            LastShownDocument?.Clear();
            FieldCollection.Clear();
            LastRegexValue = string.Empty;
            NumFoundFields = 0;
            activeField = null;
            if (testingModel != null)
            {
                testingModel.PageIndex = 0;
                testingModel.TestResults.Clear();
            }
        }

    // from DocumentVerificationView.Panning.cs
    private async Task<bool> CheckCanvasInViewAsync(Canvas canvas)
    {
        // Retries until layout succeeds; transforms throw while the element is being re-rooted, so
        // the loop waits and tries again rather than failing.
        while (true)
        {
            try
            {
                if (XamlRoot is null)
                    return false;

                var canvasPoint = canvas.TransformToVisual((UIElement)XamlRoot.Content).TransformPoint(default);
                var scrollViewerRect = ScrollViewer.TransformToVisual((UIElement)XamlRoot.Content).TransformBounds(new Rect(canvasPoint, canvas.RenderSize));
                // The canvas counts as in view only if its transformed top is at or above the
                // scroll viewer's top.
                if (ScrollViewer.ActualRect.Top < scrollViewerRect.Top)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                AddError(ex);
                // wait for the new XamlRoot
                await Task.Delay(100);
            }
        }
    }

    // from DocumentVerificationView.CopyPaste.cs
        public async Task<bool> ManipulateTableAsync(FieldInfoHierarchy field, Rect rect, Rect? originalRect,string action)
        {
            if (!VM.GetParameterDefinition(field).IsTableField)
                return false;

            // Handle actions based on the provided action string
            switch (action)
            {
                case "UPDATED":
                    // If the table has no children, exit
                    if (field.Children.Count < 1)
                        break;

                    // Determine if rows are already generated for child fields
                    var rowsGenerated = field.Children.FirstOrDefault()?.Children.Count > 0;
                    Task? superTask = null;

                    // Update column headers on the UI thread
                    await RunOnUIThread(async () =>
                    {
                        superTask = VM.UpdateColumnHeaders(); 
                    });

                    // Iterate through each child field to update its actual position
                    foreach (var child in field.Children)
                    {
                        // Await the UpdateColumnHeaders task if it has been initiated
                        if (superTask != null)
                            await superTask;

                        // Get the column header for the current child field
                        var columnHeaders = VM.GetColumnHeaders().Where(h => child.HasCommonAncestor(h) || h.HasCommonAncestor(child) || h.Overlaps(child));
                        
                        // Attempt to clone the actual header rectangle of the current child field
                        var column = columnHeaders
                            .OrderBy(h => h.BlockInfo?.DifferenceTo(child.OriginalRectangle) ?? float.PositiveInfinity).FirstOrDefault()?.CopiedClone();
                        
                        // If no corresponding column header is found, skip to the next child
                        if (column == null)
                            continue;
                        
                        // Update the child field's size and position based on the actual header's new position and original offsets
                        child.FromView(new BasicPoly(rect.Left + originalRect.Value.X - column.X, rect.Top, 0, rect.Height, new Point(originalRect.Value.X - column.X, 0)));
                        
                        // Skip updating the rows if rows are already generated for this child
                        if (rowsGenerated) 
                            continue;

                        // Cells without block info are skipped because they have no position to
                        // shift.
                        var cellChildren = child.Children
                            .Where(f => f.Rec.BlockInfo != null).ToList();

                        // Otherwise iterate through the children of the current child field, to update its virtual rows/cells
                        foreach (var cell_child in cellChildren)
                        {
                            // Attempt to clone the virtual rectangle of the current rows/cells field
                            var cellChildClone = cell_child.CopiedClone();

                            // The column is grown so it always covers every cell that has been
                            // moved. For example, a column bottom of 300 and a cell moved to
                            // bottom 340 leave the column bottom at 340.
                            var cellChildBottom = rect.Top + cellChildClone.Bottom - column.Bottom;
                            var cellChildRight = rect.Left + cellChildClone.Right - column.Right; 

                            column.Bottom = Math.Max(column.Bottom, cellChildBottom);
                            column.Right = Math.Max(column.Right, cellChildRight); 

                            // Update the position of the cloned row
                            cell_child.FromView(new BasicPoly(rect.Left + cellChildClone.Left - column.Left, 
                                rect.Top + cellChildClone.Top - column.Top, 0, rect.Height, 
                                new Point(cellChildClone.Left - column.Left, cellChildClone.Top - column.Top), isPage: cellChildClone.PageIndex),
                                scalingActive: false);

                            Debug.WriteLine($"Updated child {child.Index} cell {cell_child.Index} with height from {originalRect.Value.Height} to {rect.Height} and width from {originalRect.Value.Width} to {rect.Width}");
                        }
                    }
                    break;

                case "UNDO":
                    // Headers that belong to none of this table's columns are reset to their
                    // original rectangle. They never shrink below the size they had before the
                    // undo.
                    var tableMissedHeaders = VM.GetColumnHeaders().Where(h => field.Children.All(f2 => !f2.HasCommonAncestor(h) && !h.HasCommonAncestor(f2)));

                    foreach (var header in tableMissedHeaders)
                    {
                        var headerClone = header.CopiedClone();
                        header.FromView(header.OriginalRectangle);

                        header.Bottom = Math.Max(headerClone.Bottom, header.Bottom);
                        header.Right = Math.Max(headerClone.Right, header.Right);
                    }

                    // Get the layout type of the parent for custom table row detection
                    var layout = field?.Parent?.Rec.ParameterDef.TableRowDetection ?? TableRowDetection.BY_INTERVAL;

                    if (layout == TableRowDetection.CUSTOM)
                    {
                        // Iterate through each child field to update its original position
                        foreach (var child in field.Children.Select(WithField))
                        {
                            // Retrieve the column header associated with the current field
                            var columnHeaders = VM.GetColumnHeaders().Where(h => child.f1.HasCommonAncestor(h) || h.HasCommonAncestor(child.f1) || h.Overlaps(child.f1));

                            // Clone the actual bounds of the column header
                            var column = columnHeaders
                                .OrderBy(h => h.BlockInfo?.DifferenceTo(child.f1.OriginalRectangle) ?? float.PositiveInfinity).FirstOrDefault()?.CopiedClone();

                            // If no column header is found, skip to the next child
                            if (column == null) continue;

                            // Columns and their parents are moved onto the table's page before
                            // cells are reassigned. AssignCellsToTable can then match them on the
                            // same page.
                            child.f1.PageIndex = field.PageIndex;
                            if (child.f1.Parent != null) child.f1.Parent.PageIndex = field.PageIndex;

                            // Apply selection info to the child field based on the column header's original position
                            child.f1.Selection = new BasicPoly(rect.Left + originalRect.Value.X - column.X, rect.Top, 0, rect.Height);
                        }

                        // In CUSTOM mode the cells are reassigned from the restored column
                        // selections. A null task means there was nothing to wait for.
                        var task = VM.AssignCellsToTable(field);

                        // If a task is returned, await its completion
                        if (task != null) await task;
                    } else
                    {

                        // Iterate through each child field to update its original position
                        foreach (var child in field.Children.Select(WithField))
                        {
                            // Retrieve the column header associated with the current field
                            var columnHeaders = VM.GetColumnHeaders().Where(h => child.f1.HasCommonAncestor(h) || h.HasCommonAncestor(child.f1) || h.Overlaps(child.f1));

                            // Clone the actual bounds of the column header
                            var column = columnHeaders
                                .OrderBy(h => h.BlockInfo?.DifferenceTo(child.f1.OriginalRectangle) ?? float.PositiveInfinity).FirstOrDefault()?.CopiedClone();

                            // If no column header is found, skip to the next child
                            if (column == null)
                                continue;

                            child.f1.PageIndex = field.PageIndex;
                            if (child.f1.Parent != null) child.f1.Parent.PageIndex = field.PageIndex;
                        }

                    }

                    // Update the column headers and test the document if needed
                    var supertask = VM.UpdateColumnHeaders();

                    // If a task is returned, await its completion
                    if (supertask != null) await supertask;

                    // Column headers are refreshed first so that the table test runs against the
                    // restored layout.
                    TestTableDocs(field, true, false);
                    break;
            }

            return true;
        }

    // from DocumentVerificationView.Table.cs
	private async Task<bool> HandleTableCellReposition(FieldInfoHierarchy field, string action, Rect rect, Rect? originalRect) {
		static async Task DoToggleTableCellEdit(FieldInfoHierarchy field, bool isCalculated = false) {
			field.Rec.BeginEdit();
			field.Parent.Rec.BeginEdit();
			if (isCalculated)
				field.TransformParent.Rec.BeginEdit();
		}

		if (field is not null) {
			if (originalRect is not null) {
				var pdef = GetParameterDefinition(field.Parent);
				await DoToggleTableCellEdit(field, pdef?.Calculated is true);
			}
			var pField = field.TransformParent;
			if (pField != null && pField.Rec.TextCellCoords?.Length > 0) {
				await DoToggleTableCellEdit(pField);
				// The cell coordinates are shifted by the new rect and then shifted back by the
				// original rect, and only selectable cells are kept.
				pField[0].Rec.TextCellCoords = [.. from c in pField.FirstOrDefault()?.Rec.TextCellCoords
								  where VM.IsSelectableField(in c)
								  select c.Move(rect).Move(originalRect, true)
				];
			}
			// A cell dropped below the overlay's visible height keeps its own index in the
			// renumbering; otherwise renumbering starts after it.
			var fIndex = rect.Bottom > TableOverlay.ActualHeight ? field.Rec.Index : field.Rec.Index + 1;
			await DoLinkNextTable(GetParameterDefinition(field.Parent), fromIndex: fIndex);
			field.OnPropertyChanged(nameof(field.Rec));
			return true;
		}
		return false;
	}

    // from DocumentVerificationView.Table.cs
	private async Task DoLinkNextTable(ParameterDefViewModel tableDefinition, FieldInfoHierarchy fields = null, List<FieldInfoHierarchy> existingTables = null, int? newStartingIndex = null, bool fillTableCells = false, int? fromIndex = null) {
		if (tableDefinition is null) return;

		fields ??= VM.Fields;
		existingTables ??= await GetExistingTablesAsync(tableDefinition, fields);
		if (existingTables is not null) {
			newStartingIndex ??= await GetFirstRowIndexAsync(existingTables.FirstOrDefault());
			var nextRowIndex = newStartingIndex ?? 0;
			var maxRowIndex = nextRowIndex;
			foreach (var table in existingTables) {
				if (fillTableCells) {
					FillTableCells(in table, in tableDefinition, nextRowIndex);
				}
				foreach (var row in table) {
					// Each row restarts at the table's starting number; cells in one row are
					// numbered downward by their Top position.
					var nextIndex = nextRowIndex;
					var cells = row.Where(w => w.Rec is not null && !w.Rec.IsBlockInfoEmpty && VM.IsSelectableField(in w))
						.OrderBy(o => o.Rec.Top);
					foreach (var cell in cells) {
						// Cells whose parameter Index is below fromIndex keep their row numbers; a
						// null fromIndex never matches, so every cell is renumbered.
						if (cell.Rec.Parameter.Index < fromIndex || cell.Rec.IsDeleted) continue;
						if (cell.Rec.IsBlockInfoEmpty) {
							DoToggleDeleteTrainingValueAsync(cell);
						} else {
							// The overlay cell linked through TransformParent is matched by row or
							// by index, so it gets the same row number as the cell it mirrors.
							var transOverlayCell = cell.TransformParent?.FirstOrDefault(c => (c.Rec.Parameter.RowIndex == cell.Rec.Parameter.RowIndex) || (c.Rec.Parameter.Index == cell.Rec.Parameter.Index));
							cell.Rec.BeginEdit();
							transOverlayCell?.Rec?.BeginEdit();
							cell.UpdateIndex(nextIndex, row.Index, nextIndex, true, tableDefinition);
							transOverlayCell?.UpdateIndex(nextIndex, row.Index, nextIndex, true, tableDefinition);
							cell.Rec.EndEdit();
							transOverlayCell?.Rec?.EndEdit();
							nextIndex++;
						}
					}
					// The next table starts at the highest row number any row of this table
					// reached, so numbering runs on without gaps or overlap across linked tables.
					if (maxRowIndex < nextIndex)
						maxRowIndex = nextIndex;
				}
				nextRowIndex = maxRowIndex;
			}
		}
	}

    // from DocumentVerificationView.SelectedAdorners.cs
    ///<inheritdoc cref="RaiseSelectedAdornerChangesAsync(FieldInfoHierarchy?, double)"/>
    public async Task RaiseSelectedAdornerChangesAsync(FieldInfoHierarchy? selectedField = null, double scale = 1) {
        // Only the master view records adorner changes. Other views return before any state is
        // reset.
        if (!VM.IsMaster) {
            return;
        }

        var needsPageUpdate = false;
        var allFieldsChanged = false;
        // The batch path is taken only when more than one field is selected and the dragged field
        // is one of them. Otherwise only the dragged field is handled.
        if (VM.SelectedFields!.Count > 1 && VM.SelectedFields.Contains(selectedField)) {
            allFieldsChanged = true;
        }

        if (allFieldsChanged) {
            foreach (var fieldHierarchy in VM.SelectedFields!) {
                // Fields with neither a navigation parameter nor a selected-region action have
                // nothing to refresh and are left unchanged.
                if (fieldHierarchy.Rec.NavigationParameter is null && fieldHierarchy.Rec.FieldActions[nameof(FieldActionsViewModel.SelectedRegion)] is null) {
                    continue;
                }

                fieldHierarchy.Rec.ResetOnChange();
                // This is set before the checks below, so the manual-change condition holds for
                // every field whose service type is not Verification.
                fieldHierarchy.Rec.BlockInfo.IsManualChange = true;
                fieldHierarchy.Rec.UX.Request = null;
                dragRequestedChanged = null;

                // Once needsPageUpdate is true, it stays true. The branches only decide whether
                // one field is enough to trigger a page refresh.
                if (!needsPageUpdate && fieldHierarchy.Rec != null && fieldHierarchy.Rec.Definition.Grouping == GroupingType.Table) {
                    needsPageUpdate = true;
                }
                else if (!needsPageUpdate && fieldHierarchy.Rec != null && fieldHierarchy.Rec.BlockInfo.IsManualChange == true && fieldHierarchy.Rec.Definition.ServiceTypeId != ServiceTypes.Verification) {
                    needsPageUpdate = true;
                }
                else if (fieldHierarchy.Rec != null && fieldHierarchy.Rec.Columns?.Count > 0) {
                    needsPageUpdate = true;
                }

                fieldHierarchy.Adorner.ResetOnChange = true;
                fieldHierarchy.Adorner.ResetOnChangeX = true;
            }
        }
        else {
            if (!needsPageUpdate && selectedField.Rec != null && selectedField.Rec.Definition.Grouping == GroupingType.Table) {
                needsPageUpdate = true;
            }
            else if (!needsPageUpdate && selectedField.Rec != null && (selectedField.Rec.BlockInfo.IsManualChange == true && selectedField.Rec.Definition.ServiceTypeId != ServiceTypes.Verification)) {
                needsPageUpdate = true;
            }
            else if (selectedField.Rec != null && selectedField.Rec.Columns?.Count > 0) {
                needsPageUpdate = true;
            }

            selectedField.Rec.ResetOnChange();
            selectedField.Rec.UX.Request = null;
            dragRequestedChanged = null;
            selectedField.Adorner.ResetOnChange = true;
            selectedField.Adorner.ResetOnChangeX = true;
        }

        // The page is updated first, then the bindings are marked changed, then the text is
        // redrawn on the UI dispatcher queue. The redraw therefore sees the refreshed page data.
        await VM.DoWorkAsync(async () => {
            if (needsPageUpdate) {
                await VM.UpdateActivePageAsync<DataBasedNavigationParameter>(VM.ActivePage, ChangeDetectedOnPage!);

                if (allFieldsChanged && VM.SelectedFields!.Count > 1) {
                    VM.SelectedFields.ForEach(f => VM.SetBindingPropertyChanged(f));
                }
                else {
                    VM.SetBindingPropertyChanged(selectedField);
                }

                await this.DispatcherQueue.EnqueueAsync(() => DrawTextAsync(VM.ActivePage));
            }
            // The mode is switched back to automatic even when no page update was needed.
            await VM.SetModToAutomaticAsync();
        });

        VM.UnfocusAllFields();
        VM.SetFocused(is_focused: false);
    }

    // from DocumentVerificationView.VerificationControls.cs (DoAdornerInfoChangeAsync, after OnAdornerInfoChangeAsync), line moved (kept as it stood):
#if false
            await RaiseSelectedAdornerChangesAsync(field, scale);
#endif

    // from DocumentVerificationView.VerificationControls.cs
        private async Task DoToggleDeleteTrainingValueAsync(FieldInfoHierarchy field)
        {
            // Places a 30-wide box 10 units to the right of the adorner's scaled width, at the
            // same height, with vertical dragging disabled. For example, with location (100,50)
            // and ScaledWidth 80, the box starts at (190,50).
            await OnAdornerInfoChangeAsync(field, new BasicPoly { EnableManipulationY = false, Location = field.Adorner.Location + new System.Numerics.Vector2(field.Adorner.ScaledWidth + 10, 0), Width = 30, Height = field.Adorner.Height }, default);
            // Only enum fields go on to the delete toggle. After a 350 ms delay, the field is
            // looked up again from its Rec instead of reusing the earlier reference.
            var fieldCopy = field;
            field = null;
            if (fieldCopy.Rec.DataType != DataType.EnumType) return;
            await Task.Delay(350);
            field = VM.FindFieldInfoHierarcy(fieldCopy.Rec);
            if (field == null) return;
            if (field.CustomProp == null) return;
            // Flips IsDeleted between "1" and "0" and then pushes the training value through the
            // normal text-change path.
            field.CustomProp[KnownProperty.IsDeleted] = field.CustomProp.Bool(KnownProperty.IsDeleted) ? "0" : "1";
            await DoTextChangedAsync(new FieldInfoRec(field.Rec.ParamDefId, field.CustomProp.Text(KnownProperty.TrainingValue), field.Rec.EntityRelationType, true, field.Rec.PageIndex, field.Rec.Layout, field.Rec.Index.Value));
        }

    // from DocumentVerificationView.TableActions.cs (ManipulateTableAsync, UndeleteRow: FixTableIndexesAsync's other form), lines moved (kept as they stood):
#if false
				FixTableIndexesAsync(tableparamdef, startRowIndex: field.Index, endRowIndex: field.Index);
#endif

    // from DocumentVerificationView.TableActions.cs (ManipulateTableAsync, DeleteRow: FixTableIndexesAsync's other form), lines moved (kept as they stood):
#if false
                FixTableIndexesAsync(tableparamdef, startRowIndex: field.Index, endRowIndex: field.Index);
#endif

    // from DocumentVerificationView.TableActions.cs (ManipulateTableAsync, case AddColumn: ShowCreateNewColumnFlyout, AddColumnToTableAsync, ParameterDefViewModel.ClassId), lines moved (kept as they stood):
#if false
			case "AddColumn":
			{
				dataLoaded = true;
				var table = VM.Fields.Find(field.Rec);
				if (docCanvas != null)
				{
					var loc = rect.Left;
					// The new column starts at the clicked left edge, 20 below the table top, 200
					// wide and 25 shorter than the table.
					var location = new BasicPoly(new Rect(loc, table.Rec.BlockInfo.Shape.Rect.Top + 20, 200, table.Rec.BlockInfo.Shape.Rect.Height - 25));
					var options = GetUnusedColumns(table, VM.FieldDefinitions, tableparamdef.Id);
					var def = options?.Distinct()?.ToObservableCollection();
					ShowFieldFlyout(in docCanvas, in location, null, null, def, VM.NavigationParameter.VerificationDoc.ClassId,
					CanCreateNewColumn(VM.Service.ServiceTypeId, tableparamdef) ? async (loc, width, text, options) => await ShowCreateNewColumnFlyout(loc, width, text, options) : null, async (item, loc, width, options) =>
					{
						var classid = item is DocumentParameterViewModel dp ? dp.ClassId : item.ClassId;
						var paramdef = VM.UseableCustomTrainingDefinitions.FirstOrDefault(a => a.ClassId == classid) ?? item;
						await AddColumnToTableAsync(location, table, paramdef);
					}, true, false, false);
				}
				break;
			}
#endif

    // from DocumentVerificationView.TableActions.cs (ManipulateTableAsync, case FixTableIndexes: FixTableIndexesAsync's other form), lines moved (kept as they stood):
#if false
			case "FixTableIndexes":
				var table4 = VM.Fields.Find(field.Rec);
				FixTableIndexesAsync(tableparamdef, startRowIndex: 0);
				break;
#endif

    // from DocumentVerificationView.TableActions.cs (ManipulateTableAsync, case ChangeColumnDef: FieldInfoRec.ClearChanges, BlockInfo.Width/Height/ActiveContext, Rows, Body, DocScale, AutoRedactFieldAsync), lines moved (kept as they stood):
#if false
			case "ChangeColumnDef":
			{
				dataLoaded = true;
				var table = VM.Fields.Find(field.Parent.Rec);
				if (docCanvas != null)
				{
					var location = field.Rec.BlockInfo.Shape;
					var options = GetUnusedColumns(table, VM.UseableCustomTrainingDefinitions, tableparamdef.Id);
					var def = options.Distinct().ToObservableCollection();
					ShowFieldFlyout(in docCanvas, in location, null, null, def, VM.NavigationParameter.VerificationDoc.ClassId,
						null, async (item, loc, width, options) =>
						{
							table.Rec.ClearChanges();
							table.Rec.BlockInfo.Shape = loc;
							// The table width is kept at 40 or more, and is 40 when the new shape
							// is null.
							table.Rec.BlockInfo.Width = (float)Math.Max(40, loc?.Rect.Width ?? 40);
							var rows = table.Rows;
							// With rows, the table height is the sum of row heights plus 23,
							// rounded up; for example rows of 20.5 and 30 give 74. With no rows,
							// it is 14 plus 0.2 cm in pixels at the current scale.
							table.Rec.BlockInfo.Height = rows?.Count > 0 ? (int)Math.Ceiling(rows.Sum(a => a.Rec.BlockInfo?.Height ?? 0) + 23) : (float)(14 + DorsaFen.Utilities.ConvertCMToPixels(VM.DocScale, 0.2f));
							table.Body.Location = table.Rec.BlockInfo.Shape;
							var classid = item is DocumentParameterViewModel dp ? dp.ClassId : item.ClassId;
							var paramdef = VM.UseableCustomTrainingDefinitions.FirstOrDefault(a => a.ClassId == classid) ?? item;
							await AutoRedactFieldAsync(table.Rec.BlockInfo.ActiveContext, table, paramdef, true, true, true);
						}, true, false, false);
				}
				break;
			}
#endif

    // from DocumentVerificationView.EventsAndSelection.cs
    public override async Task OnNavigationPropertyChangedAsync(object sender, string propertyName)
    {
        switch (propertyName)
        {
            case nameof(DocumentVerificationViewModel.CurrentIndex):
                break;
            case nameof(DocumentVerificationViewModel.DataSource):
                {
                    if (VM!.DataSource == null) return;
                }
                break;
            case nameof(DocumentVerificationViewModel.Fields):
                {
                    if (VM!.Fields?.ListView is not null)
                    {
                        var selectIndex = VM.NavigationParameter.SelectIndex ?? 0;
                        _verificationContols?.Selected(VM.Fields.ListView, selectIndex);
                        VM.NavigationParameter.SelectIndex = null;
                    }
                }
                break;

        }
    }

    // from DocumentVerificationView.EventsAndSelection.cs (OnVMPropertyChanged: the cases of IsPaused and SearchText, which nothing defines), lines moved (kept as they stood):
#if false
            case nameof(IsPaused):
                {

                }
                break;

            case nameof(SearchText):
                {
                    SearchFields();
                }
                break;
#endif

    // from DocumentVerificationView.EventsAndSelection.cs (AttachSearchEvents: SearchFields, which nothing defines), lines moved (kept as they stood):
#if false
        _verificationSearch.ExternalSearch = SearchFields;
#endif

}
