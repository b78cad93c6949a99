/*
 * Builds and maintains table fields on the verification document: it creates a table definition,
 * lays out its columns and rows inside the table shape, and keeps the fields inside the table
 * aligned when the table moves. DrawTableAsync depends on GetNextIndexAsync, which in turn uses
 * GetExistingTablesAsync and GetLastRowAsync to continue row numbering from other tables of the
 * same definition. The row lookups treat a table as a set of columns, each holding row cells with
 * an Index. They skip any column whose cells all have empty block info.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using ColorCode.Common;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Xaml.Markup;
using Windows.Foundation;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentVerificationView : DocumentVerificationViewX
    {
        public async Task<FieldInfoHierarchy> DrawNewTableAsync(BasicPoly shape, string name, string initialvalue, ObservableCollection<ParameterDefViewModel> fieldDefinitions, int pageIndex)
        {

            ParameterDefViewModel TempPD = Tools.CreateNewParamDefViewModel(base.VM.NavigationParameter.Project.Id, base.VM.Service.ServiceTypeId, null,
                base.VM.GetClassId(),name, null, null, ValueType.Table, ParameterDefinitionCategory.DocumentType, Availability.None, RequiredOption.Optional);

            // The definition is added before drawing because DrawNewTable receives the
            // collection. If no table comes back, it is removed again so no orphan definition
            // remains.
            fieldDefinitions.Add(TempPD);


            // The name overload creates the definition, and this overload draws with it. A null
            // result means nothing was drawn, so the definition added above is taken out again.
            var NewTable = await DrawNewTableAsync(shape, TempPD, initialvalue, fieldDefinitions, pageIndex);
            if (NewTable == null)
                fieldDefinitions.Remove(TempPD);

            return NewTable;
        }

        public async Task<FieldInfoHierarchy> DrawNewTableAsync(BasicPoly shape, ParameterDefViewModel existingDef, string initialValue, ObservableCollection<ParameterDefViewModel> fieldDefinitions, int pageIndex)
        {

            return await DrawNewTable(pageIndex, null, shape, null, existingDef, fieldDefinitions);
        }

        public async Task DrawTableAsync(FieldInfoHierarchy table,
            IEnumerable<ParameterDefViewModel> columnDefinitions,
            double columnWidth, double columnCount, double columnSpacing,
            bool autoColumnWidth, double rowHeight, double rowCount,
            double rowSpacing, bool autoRowHeight, bool newTable = false)
        {
            if (table == null)
                return;


            var tableparamdef = base.VM.GetParameterDefinition(in table);

            // The first column sits 15 units in from the table's left and top edges. Its height is
            // rowHeight in a header table; otherwise it is the table height less 15 at the top and
            // 15 at the bottom.
            BasicPoly columnOffset = new BasicPoly(new Rect(table.Rec.BlockInfo.Shape.Rect.Left +
                15, table.Rec.BlockInfo.Shape.Rect.Top + 15, columnWidth, isHeaderTable ? rowHeight : table.Rec.BlockInfo.Shape.Rect.Height - 30));

            int idx = 0;
            foreach (var column in columnDefinitions)
            {
                ParameterDefViewModel colpd = column;
                // A column definition is reused only when it has been saved (Id above zero) and
                // already belongs to this table's definition. Otherwise a new child definition is
                // made under the table, and its position comes from idx.
                if (column.Id <= 0 ||
                    column.ParentId != tableparamdef?.Id)
                {
                    colpd = Tools.CreateNewParamDefViewModel(base.VM.NavigationParameter.Project.Id, base.VM.Service.ServiceTypeId, tableparamdef.Id,
                        base.VM.GetClassId(), column.Name, idx, GroupingType.Hierarchical, column.ValueType, ParameterDefinitionCategory.DocumentType, Availability.None, RequiredOption.Optional);
                }
                // The returned task is discarded, so the loop moves on to the next column without
                // waiting for this one to be created.
                _ = this.CreateTableColumnAsync(table, tableparamdef,
                    colpd,
                    base.VM.NavigationParameter.VerificationDoc.Id,
                    columnOffset,
                    string.Empty, table.IsVirtual, false, null,
                    false, null, newTable);


                // Each column is shifted right by its width plus the spacing. For a table whose
                // left edge is 100, with width 50 and spacing 10, columns start at 115, 175 and
                // 235.
                columnOffset = new BasicPoly(new Rect(columnOffset.Left +
                    columnWidth + columnSpacing, columnOffset.Top, columnWidth, columnOffset.Height));

                idx++;
            }


            // The start index is read before existing rows are shifted by rowCount. The new rows
            // therefore number from the old next free index.
            var startIndex = await GetNextIndexAsync(table);
            await ShiftExistingTableRowIndexesAsync(table, rowCount);
            for (int i = 0; i < rowCount; i++)
            {
                // Only the first new row gets a top offset: rowHeight + 30 in a header table,
                // which clears the header row and the insets, and 30 in a content table. Later
                // rows get 0 and follow straight on from the row before.
                var startOffset = isHeaderTable && i == 0 ? columnOffset.Height + 30d :
                    i == 0 ? 30 : 0d;

                var newRow = AppendRowToBottom(in table, in tableparamdef,
                    base.VM.NavigationParameter.VerificationDoc.Id,
                    rowSpacing, rowHeight, string.Empty,
                    !autoRowHeight, !isHeaderTable, startOffset, startIndex, i != 0);


                // indicate this is a content table row, need to start a few inches down
                // from the edge
                if (!isHeaderTable && i == 0)
                {
                    foreach (var cell in newRow)
                    {
                        try
                        {
                            // Each cell of the first content row is shrunk by 10 in one dimension.
                            // A cell whose shape cannot be shrunk is left as it is, and the
                            // exception is swallowed, so the other cells are still processed.
                            cell.Rec.BlockInfo.Shape = cell.Rec.BlockInfo.Shape.Shrink(10, 0);
                        }
                        catch { }
                    }
                }
            }


            // The whole table is drawn only once all columns and rows have been added.
            DrawField(table, true, false, true);
        }

        public void RedrawTable(in FieldInfoHierarchy table, in IEnumerable<FieldInfoHierarchy> existingColumns,
           double? scaleH = null, double? scaleW = null, in ParameterDefViewModel tableparamdef = null, int rowLimit = 0, int? startIndex = null, Point? newPoint = null)
        {

            // This call is not awaited, so RedrawTable returns while the cell creation may still
            // be running.
            RedrawTableAsync(table, existingColumns,
            scaleH, scaleW, tableparamdef, rowLimit, startIndex, newPoint);
        }

        public async Task RedrawTableAsync(FieldInfoHierarchy table, IEnumerable<FieldInfoHierarchy> existingColumns,
            double? scaleH = null, double? scaleW = null, ParameterDefViewModel tableparamdef = null, int rowLimit = 0, int? startIndex = null, Point? newPoint = null)
        {
            await CreateTableCellsAsync(newPoint, table, tableparamdef, existingColumns, scaleW, scaleH, rowLimit, startIndex);
        }

        public async Task OnTableChangedAsync(FieldInfoHierarchy table, Rect rect, Rect? originalRect)
        {
            if (base.VM.IgnoreTableEvents)
                return;

            // When originalRect is null, every delta below is null. The HasValue checks then fail
            // and nothing is shifted.
            double? movedleft = rect.Left - originalRect?.Left;
            double? movedtop = rect.Top - originalRect?.Top;

            double? movedright = rect.Right - originalRect?.Right;
            double? movedbottom = rect.Bottom - originalRect?.Bottom;

            double? changedheight = rect.Height - originalRect?.Height;
            double? changedwidth = rect.Width - originalRect?.Width;

            // if the table was moved without being resized, shift its fields along with it
            // so none of them are off the table visually
            if (movedleft.HasValue && movedtop.HasValue && movedright.HasValue && movedbottom.HasValue &&
                (Math.Abs(movedleft.Value) != 0 || Math.Abs(movedtop.Value) != 0 || Math.Abs(movedright.Value) != 0 || Math.Abs(movedbottom.Value) != 0))
            {
                // A change in width or height above 0.1 counts as a resize, and a resize does not
                // shift the fields. For example, moving (10,10,100,50) to (30,20,100,50) shifts
                // the fields by 10 down and 20 right, but widening it to (10,10,120,50) returns
                // here.
                if (changedheight > 0.1 || changedheight < -0.1 || changedwidth > 0.1 || changedwidth < -0.1)
                    return;

                await this.ShiftTable(table, movedtop.Value, movedleft.Value);
            }

            await Task.FromResult(true);
        }

        public async Task<FieldInfoHierarchy> GetFirstRowAsync(FieldInfoHierarchy table)
        {
            if (table == null)
                return null;

            if (table.Rec == null)
                return null;

            if (table.Rec.Parameter == null)
                return null;

            if (this.VM.GetParameterDefinition(in table) == null)
                return null;

            // Columns with no cells, or with only empty-block cells, are skipped. A cell with a
            // null Rec counts as non-empty. The column with the lowest row index wins.
            var topmostColumn = table.Where(c => !c.All(r => r.Rec?.IsBlockInfoEmpty ?? false)).OrderBy(c => c.Min(r => r.Index)).FirstOrDefault();

            var firstRow = topmostColumn?.OrderBy(c => c.Index)?.FirstOrDefault();
            return await Task.FromResult(firstRow);
        }

        public async Task<int> GetFirstRowIndexAsync(FieldInfoHierarchy table)
        {
            if (table == null)
                return 0;

            if (table.Rec == null)
                return 0;

            if (table.Rec.Parameter == null)
                return 0;

            if (this.VM.GetParameterDefinition(in table) == null)
                return 0;

            var firstRow = await this.GetFirstRowAsync(table);

            // A missing table or a missing row both give 0, which is the same as a real first row
            // at index 0.
            return firstRow?.Index ?? 0;
        }

        public async Task<FieldInfoHierarchy> GetLastRowAsync(FieldInfoHierarchy table)
        {

            if (table == null)
                return null;

            if (table.Rec == null)
                return null;

            if (table.Rec.Parameter == null)
                return null;

            if (this.VM.GetParameterDefinition(in table) == null)
                return null;

            // When a column's parameter has children, it is ranked by its highest row index;
            // otherwise it is ranked by its own Index. The result is the highest-index row within
            // the top-ranked column.
            return await Task.FromResult(table.Where(c => !c.All(r => r.Rec?.IsBlockInfoEmpty ?? false)).OrderByDescending(c =>
                c.Rec.Parameter.Children.Count > 0 ? c.Max(r => r.Index) : c.Index).FirstOrDefault()?.OrderByDescending(r => r.Index).FirstOrDefault());
        }

        public async Task<int> GetLastRowIndexAsync(FieldInfoHierarchy table)
        {

            if (table == null)
                return 0;

            if (table.Rec == null)
                return 0;

            if (table.Rec.Parameter == null)
                return 0;

            if (this.VM.GetParameterDefinition(in table) == null)
                return 0;

            var lastrow = await GetLastRowAsync(table);

            // Returns 0 for a missing table or an absent row, just as for a real row at index 0.
            return lastrow?.Index ?? 0;
        }

        public async Task<int> GetNextIndexAsync(FieldInfoHierarchy table, FieldInfoHierarchy fields = null)
        {

            if (table == null)
                return 0;

            if (table.Rec == null)
                return 0;

            if (table.Rec.Parameter == null)
                return 0;

            if (this.VM.GetParameterDefinition(in table) == null)
                return 0;

            if (fields == null)
                fields = this.VM.Fields;

            // lets find the last table index for this group
            // first get all tables of the same group
            var tables = await GetExistingTablesAsync(this.VM.GetParameterDefinition(in table), fields);

            // Despite the name, this keeps tables on earlier pages (a lower PageIndex). A table
            // with a null Rec is excluded, because the lifted comparison is false.
            var samePageTables = tables?.Where(f => f.Rec?.PageIndex < table.Rec.PageIndex).ToList() ?? new List<FieldInfoHierarchy>();

            int startingIndex = 0;
            // Numbering continues from an earlier page only when no other table of this definition
            // is on the current page. For example, if the last earlier-page table ends at row 4,
            // the result is 5. The earlier-page table used is the last one in list order.
            if (samePageTables?.Count > 0 && tables?.Where(t => t != table)?.Any(t => t.Rec?.PageIndex == table.Rec?.PageIndex) == false)
            {
                var previtem = samePageTables.LastOrDefault();
                var lastRow = await this.GetLastRowAsync(previtem);

                if (lastRow != null)
                {
                    startingIndex = (lastRow.Index) + 1;
                }
            }
            else if (tables?.Count > 0)
            {
                // Here only the other tables on the same page are kept, ordered by their highest
                // row index. If none remain, GetLastRowAsync receives null, and the start index
                // stays 0.
                tables = tables?.Where(t => t != table)?.Where(t => t.Rec?.PageIndex == table.Rec?.PageIndex)?.OrderBy(t => t?.Max(c => c?.Max(r => r?.Index)))?.ToList();

                var lasti = await GetLastRowAsync(tables?.LastOrDefault());

                if (lasti != null)
                {
                    startingIndex = lasti.Index + 1;
                }
            }

            return await Task.FromResult(startingIndex);
        }
    }
}
