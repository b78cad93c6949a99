using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using CommunityToolkit.WinUI.Controls;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView {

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

}
