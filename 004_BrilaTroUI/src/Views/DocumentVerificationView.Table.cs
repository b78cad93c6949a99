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
