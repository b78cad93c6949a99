/*
 * Lets the user lay out a table over a drawn shape on a page. It pre-fills a table designer dialog
 * from an existing table definition and its fields, then waits for the user. If the user confirms,
 * it pads the shape, creates or looks up the table field, and passes the dialog's column and row
 * settings to DrawTableAsync. It returns that field, or null when the dialog is not confirmed.
 */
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
			// When fields for this definition already exist, the columns come from the first
			// field's non-empty children that have block info. They are ordered left to right by
			// each child's leftmost shape, so the dialog's columns match their order on the page.
			selectedFieldDefinitions = firstChild
				.Where(w => w.Count > 0 && w.Rec?.IsBlockInfoEmpty is not true)
				.OrderBy(o => o.Min(o => o.Rec.BlockInfo.Shape.Left))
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
			// Header tables get half the padding. For example, a 100x50 shape grows to 130x80 with
			// a 15 margin, or to 160x110 with a 30 margin otherwise.
			var xMargin = isHeaderTable ? 15 : 30;
			var yMargin = isHeaderTable ? 15 : 30;
			var xWidth = isHeaderTable ? 30 : 60;
			var yHeight = isHeaderTable ? 30 : 60;
			shape = new(new Rect(shape.Left - xMargin, shape.Top - yMargin, shape.Width + xWidth, shape.Height + yHeight));

			FieldInfoHierarchy field = null;
			if (existingDef is not null) {
				// Virtual tables keep their own grouping, while all other tables are set to Table
				// grouping.
				existingDef.Grouping = !isVirtualTable ? GroupingType.Table : existingDef?.Grouping;
			}
			// A definition Id of 0 goes through CreateNewField in the page's container, and any
			// other Id goes through FindCreateNewField.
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



}
