/*
 * Applies a named table-editing action from the document verification view to a field and the
 * table or column it belongs to. The action string selects a case that looks up the table, column
 * or cell through VM.Fields, calls the matching edit helper and usually redraws the cells it
 * returns. Each handled action except CopyTable sets dataLoaded, which marks the view model as
 * having unsaved changes and becomes the returned result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Windows.Foundation;
using BasicPoly = BrilaTro.Common.BasicPoly;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView : DocumentVerificationViewX
{
	/// <summary>
	/// Returns false for CopyTable and for any action string that matches no case.
	/// </summary>
	private async Task<bool> ManipulateTableAsync(FieldInfoHierarchy field, Rect rect, Rect? originalRect, string action)
    {
        bool dataLoaded = false;
        // The parameter definition comes from the first non-null source: the table definition
        // lookup, then the view model's definition for the field, then the field's own parameter.
        var tableparamdef = GetTableParamDef(field, VM.UseableCustomTrainingDefinitions, VM.Service.ServiceTypeId, VM.FieldDefinitions) ?? VM.GetParameterDefinition(field) ?? field?.Rec?.Parameter?.ParamDef;
		switch (action)
		{
			case "DeleteColumn":
                dataLoaded = true;
				// Undelete cases call the same helpers as delete, with the flag set to true.
				var deletedFields = DeleteTableColumn(field);
				break;
			case "UndeleteColumn":
                dataLoaded = true;
				var undeletedFields = DeleteTableColumn(field, true);
				break;
			case "DeleteTable":
				dataLoaded = true;
				var table1 = VM.Fields.Find(field.Rec);
				var deleted = DeleteTable(table1);
				break;
			case "UndeleteTable":
				dataLoaded = true;
				var table2 = VM.Fields.Find(field.Rec);
				var undeleted = DeleteTable(table2, true);
				break;
			case "FillTableCells":
				dataLoaded = true;
				var table3 = VM.Fields.Find(field.Rec);
				var filled = FillTableCells(table3, tableparamdef, 0);
				DrawNewCells(filled, table3, null);
				break;
			case "FillColumnRows":
				dataLoaded = true;
				var filledColumn = VM.Fields.Find(field.Rec);
				var table6 = VM.Fields.Find(filledColumn.Parent.Rec);
				// The first row index is awaited so that filling starts at the table's first row
				// rather than at zero, as the whole-table fill does.
				var firstRowIndex = await GetFirstRowIndexAsync(table6);
				var finalcolumn = FillColumnRows(table6, tableparamdef, filledColumn, startingIndex: firstRowIndex);
				DrawNewCells(finalcolumn, table6, filledColumn);
				filledColumn = null;
				table6 = null;
				break;
			case "DeleteRow":
                dataLoaded = true;
                // Here the field is a cell: its parent is the column, the column's parent is the
                // table, and the cell's Index is the row.
                var deletedRowColumn = VM.Fields.Find(field.Parent.Rec);
                var table61 = VM.Fields.Find(deletedRowColumn.Parent.Rec);
                var deletedrow = DeleteTableRow(table61, field.Index, undelete: false);
                break;
			case "UndeleteRow":
                dataLoaded = true;
                var undeletedRowColumn = VM.Fields.Find(field.Parent.Rec);
				var table62 = VM.Fields.Find(undeletedRowColumn.Parent.Rec);
				var undeletedrow = DeleteTableRow(table62, field.Index, undelete: true);
				break;
			case "AddRow":
				dataLoaded = true;
				FieldInfoHierarchy tableh2;
				if (field.Rec.Layout == Layout.Table)
				{
					tableh2 = field;
				}
				else
				{
					tableh2 = FieldInfoHierarchy.FindParentByLayoutRecursively(field, Layout.Table);
				}
				// If the field has no table ancestor, nothing is added, but dataLoaded is already
				// true, so unsaved changes are still flagged.
				if (tableh2 == null)
				{
					break;
				}
				var sizes = FieldInfoHierarchy.GetRowSizes(tableh2);
				var avg = FieldInfoHierarchy.GetAverageSpacing(sizes);
				// Row height defaults to 25 when the table has no rows. For example, rows 20 and
				// 30 high give 25.
				var avg2 = sizes?.Count > 0 ? sizes?.Average(r => r.Item4.Height) ?? 25 : 25;
				// With no existing rows, twice the average spacing is passed.
				var addedrow = AppendRowToBottom(tableh2, tableparamdef, VM.NavigationParameter.VerificationDoc.Id, sizes.Count > 0 ? avg : avg * 2, avg2, string.Empty);
                DrawNewCells(addedrow, tableh2, null);
				ShiftExistingTableRowIndexesAsync(tableh2, 1);
				break;
            case "InsertRowAbove":
            {
                dataLoaded = true;
                var insertAboveColumn = VM.Fields.Find(field.Parent.Rec);
                var insertAboveTable = VM.Fields.Find(insertAboveColumn.Parent.Rec);
                // Math.Max keeps the insert position at 0 or above when the cell index is
                // negative. The below case passes the index unchanged.
                var rows = InsertRow(insertAboveTable, tableparamdef, VM.NavigationParameter.VerificationDoc.Id, Math.Max(0, field.Index));
				DrawNewCells(rows, insertAboveTable, insertAboveColumn);
                break;
            }
            case "InsertRowBelow":
                dataLoaded = true;
                var insertBelowColumn = VM.Fields.Find(field.Parent.Rec);
                var insertBelowTable = VM.Fields.Find(insertBelowColumn.Parent.Rec);
                var insertedrows = InsertRow(insertBelowTable, tableparamdef, VM.NavigationParameter.VerificationDoc.Id, field.Index, insertAbove: false);
				DrawNewCells(insertedrows, insertBelowTable, insertBelowColumn);
				break;
			case "TableChanged":
				dataLoaded = true;
				await OnTableChangedAsync(field, rect, originalRect);
				break;
			case "ColumnChanged":
				dataLoaded = true;
				// Events raised while IgnoreTableEvents is set are skipped, but the action still
				// counts as changed data.
				if (VM.IgnoreTableEvents) break;
				// Each difference is null when no original rectangle is given, so both checks fail
				// and the column is resized.
				double? rowHeightDiff = rect.Height - originalRect?.Height;
				double? rowWidthDiff = rect.Width - originalRect?.Width;
				double? rowPosXDiff = rect.Left - originalRect?.Left;
				double? rowPosYDiff = rect.Top - originalRect?.Top;
				// A size change is checked first, so a drag that both resizes and moves is treated
				// as a resize. For example, 100x20 at (10,10) moved to (15,10) keeps both size
				// differences at 0 and goes to ShiftColumn with X offset 5.
				if (rowHeightDiff != null && rowWidthDiff != null && (Math.Abs(rowHeightDiff.Value) != 0 || Math.Abs(rowWidthDiff.Value) != 0))
				{
					var texts = ResizeColumn(field, new BasicPoly(rect));
					var texts2 = texts.overlayfields;
					DrawNewCells(texts2, null, field);
				}
				else if (rowPosXDiff != null && rowPosYDiff != null && (Math.Abs(rowPosYDiff.Value) != 0 || Math.Abs(rowPosXDiff.Value) != 0))
				{
					await ShiftColumn(field, rowPosYDiff.Value, rowPosXDiff.Value);
					field.Rec.RaiseChanges(true);
				}
				else
				{
					var texts = ResizeColumn(field, new BasicPoly(rect));
					var texts2 = texts.overlayfields;
					DrawNewCells(texts2, null, field);
				}
				break;
			case "CopyTable":
				var copiedTable = VM.Fields.Find(field.Rec);
                // The table parameter is cloned and copied to the clipboard without being awaited.
                // dataLoaded stays false, so nothing is flagged as unsaved.
                var docParam = copiedTable.Rec.CloneParameter(true, false, true, null, null, null, true, VM.FieldDefinitions);
				_ = CopyParametersToClipboardAsync(new List<DocumentParameterViewModel> { docParam }, VM.NavigationParameter.VerificationDoc);
				break;
            case "DeleteCell":
                dataLoaded = true;
                // A cell whose parameter has an Id of zero or below is removed from the hierarchy.
                // A cell with no parameter, or with a positive Id, has its delete flag toggled
                // instead.
                if (field.Rec?.Parameter is {} && field.Rec?.Parameter?.Id <= 0)
                {
                    VM.RemoveFieldFromHierarchy(field, false);
                }
                else
                {
                    field.Rec.ToggleDeleteVerificationTraining();
                }
                break;
		}

		if (dataLoaded && !VM.UnsavedChanges)
            VM.SetUnsavedChanges();
        return dataLoaded;
	}
}
