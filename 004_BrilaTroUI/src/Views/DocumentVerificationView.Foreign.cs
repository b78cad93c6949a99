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
    // from DocumentVerificationView.xaml.cs.cs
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

    // from DocumentVerificationView.xaml.cs.cs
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

    // from DocumentVerificationView.xaml.cs.cs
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

    // from DocumentVerificationView.12.xaml.cs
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

    // from DocumentVerificationView.TableLayouts.cs
    public (List<FieldInfoHierarchy> overlayfields, List<FieldInfoHierarchy> deletedCells) ResizeColumn(in FieldInfoHierarchy column, in BasicPoly shape)
    {
        List<FieldInfoHierarchy> retval = [];
        List<FieldInfoHierarchy> deletedCells = [];

        var row = column.Parent;        
        var rowInfo = row.GetRowSizes(true);
        if (rowInfo is null)
            return (retval, deletedCells);

        foreach (var cell in column)
        {
            if (cell.Rec.BlockInfo != null)
            {
                var cellRowInfo = rowInfo.FirstOrDefault(s => s.row == cell.Index);
                // A row value of 0 here is what the default result has when no matching size is
                // found, so cells in row 0 are skipped too.
                if (cellRowInfo.row != 0)
                {
                    var prepoly = new BasicPoly(new Rect(shape.Left, cellRowInfo.frame.Top, shape.Width, cellRowInfo.frame.Height));
                    // Cells with no height or width take the row's frame at the new column bounds,
                    // but only if that frame overlaps the new shape; these are returned as newly
                    // placed overlay fields.
                    if (cell.Rec.BlockInfo.IsNoHeight() || cell.Rec.BlockInfo.IsNoWidth())
                    {
                        if (shape.Intersects(ref prepoly))
                        {
                            cell.Rec.BlockInfo.Shape = prepoly.Shrink(20);
                            cell.Rec.AddVerificationTraining();
                            retval.Add(cell);
                        }
                    }
                    else
                    {
                        var postpoly = new BasicPoly(new Rect(shape.Left, cell.Rec.BlockInfo.Shape.Top, shape.Width, cell.Rec.BlockInfo.Shape.Bottom - cell.Rec.BlockInfo.Shape.Top));
                        // Cells that are already placed keep their own top and bottom and take
                        // only the new left and width.
                        cell.Rec.BlockInfo.Shape = postpoly.Shrink(isHeaderTable ? 0 : 20);
                        cell.Rec.AddVerificationTraining();
                    }
                }
            }
        }

        return (retval, deletedCells);
    }

    // from DocumentVerificationView.Table.cs
	private async Task<FieldInfoHierarchy> DrawNewTable(int pageIndex, string action, BasicPoly shape, CardView fieldCard, ParameterDefViewModel existingDef, ObservableCollection<ParameterDefViewModel> fieldDefinitions) {
		var existingFields = FieldInfoHierarchy.FindAll(VM.Fields, existingDef);
		var firstChild = existingFields?.FirstOrDefault();
		var selectedFieldDefinitions = existingDef?.Children?.OrderBy(c => c.Index).ToList() ?? [];
		if (firstChild is not null) {
			// When the table already has cells, the columns come from its first row, ordered left
			// to right, and empty or blank cells are skipped.
			selectedFieldDefinitions = firstChild
				.Where(w => w.Count > 0 && w.Rec?.IsBlockInfoEmpty is not true)
				.OrderBy(o => o.Min(o => o.Rec.Left))
				.ToList()
				.ConvertAll(c => VM.GetParameterDefinition(in c));
		}

		var tableDesigner = new TableDesignerControl {
			ColumnCount = selectedFieldDefinitions.Count > 0 ? selectedFieldDefinitions.Count : 1,
			FieldDefinitions = existingDef?.Children?.Where(w => selectedFieldDefinitions
					.FirstOrDefault(s => s.Id == w.Id) is null)
					.OrderBy(c => c.Index)
					.ToObservableCollection()
				   ?? fieldDefinitions,
			SelectedFieldDefinitions = selectedFieldDefinitions.ToObservableCollection(),
			ServiceTypeId = VM.Service.ServiceTypeId,
			TablePD = existingDef,
			TableShape = shape
		};
		var dialog = await tableDesigner.ShowPopupAsync();
		if (dialog == ContentDialogResult.Primary) {
			var xMargin = isHeaderTable ? 15 : 30;
			var yMargin = isHeaderTable ? 15 : 30;
			var xWidth = isHeaderTable ? 30 : 60;
			var yHeight = isHeaderTable ? 30 : 60;
			// The drawn shape is widened by the margin on each side, so the full growth is twice
			// the margin: 15 and 30 for header tables, 30 and 60 otherwise.
			shape = new(new Rect(shape.Left - xMargin, shape.Top - yMargin, shape.Width + xWidth, shape.Height + yHeight));

			FieldInfoHierarchy field = null;
			if (existingDef is not null) {
				existingDef.Grouping = !isVirtualTable ? GroupingType.Table : existingDef?.Grouping;
			}
			// A definition with Id zero is not saved yet, so a new field is created instead of
			// looked up.
			if (existingDef?.Id == 0) {
				field = VM.CreateNewField(in shape, in existingDef, "", null, 0, pageIndex, isVirtualTable,
					VM.Fields.GetContainer(null, null, pageIndex), existingDef.Grouping);
			} else {
				field = VM.FindCreateNewField(in shape, existingDef.Id, "", null, null, false, pageIndex,
					isVirtualTable, null, null, existingDef.Grouping, null, null);
			}
			field.Rec.Layout = BrilaTro.Common.Layout.TableCell;

			await DrawTableAsync(field, tableDesigner.SelectedFieldDefinitions, tableDesigner.ColumnWidth,
				tableDesigner.ColumnCount, tableDesigner.ColumnSpacing, tableDesigner.AutoSizeColumns,
				tableDesigner.RowHeight, tableDesigner.RowCount, tableDesigner.RowSpacing, tableDesigner.AutoSizeRows, true);

			return field;
		}

		return null;
	}

    // from DocumentVerificationView.2.cs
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

    // from DocumentVerificationView.9.xaml.cs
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

}
