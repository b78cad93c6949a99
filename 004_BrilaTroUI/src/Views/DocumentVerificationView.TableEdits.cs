/*
 * Adds, removes and realigns the cells, columns and rows of table fields on the verification
 * surface, working on the view model's field hierarchy. Deleting marks a record as deleted through
 * its toggle. Records whose parameter id is zero or less are instead taken out of the hierarchy,
 * except that a virtual table or column stays in it. CreateTableColumnAsync finds or builds a
 * column, draws it and fills its rows. ShiftExistingTableRowIndexesAsync shifts rows in tables of
 * the same definition on earlier and later pages.
 */
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System;
using HtmlAgilityPack;
using System.Net.Http.Json;
using Syncfusion.Pdf;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Grid;
using BrilaTro.Common;
using BrilaTro.API;
using Windows.Foundation;
using BrilaTro.UI.Views;
using Layout = BrilaTro.Common.Layout;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentVerificationView : DocumentVerificationViewX
    {
        /// <summary>
        /// Returns quietly when the table, its record, its parameter or its definition is missing.
        /// Matching tables on the same page as this one, including this table itself, are in
        /// neither group and are left alone.
        /// </summary>
        public async Task ShiftExistingTableRowIndexesAsync(FieldInfoHierarchy table, double rowCount, FieldInfoHierarchy fields=null)
        {
            if (table==null) return;
            if (table.Rec ==null) return;
            if (table.Rec.Parameter == null) return;
            var tablePd = VM.GetParameterDefinition(table);
            if (tablePd==null) return;
            if (fields ==null)
                fields = VM.Fields;
            // The list comes back ordered by page index, so each group is shifted in page order.
            var existingTables = await GetExistingTablesAsync(tablePd, fields);
            var prevTables = existingTables?.Where(f =>
                f.Rec?.PageIndex < table.Rec.PageIndex)?.ToList() ?? new();
            var nextTables = existingTables?.Where(f =>
                f.Rec?.PageIndex > table.Rec.PageIndex)?.ToList()
                ?? new();

            foreach (var prevTable in prevTables)
            {
                // delete last row
                var lastRow = await GetLastRowAsync(prevTable);
                if (lastRow != null)
                {
                    ShiftRowsUp(prevTable, tablePd, lastRow.Index);
                }
            }

            foreach (var prevTable in nextTables)
            {
                // delete first row
                var firstRow = await GetFirstRowAsync(prevTable);
                if (firstRow != null)
                {
                    // Convert.ToInt32 rounds to the nearest whole number, with halves going to the
                    // even neighbour, so a rowCount of 2.5 shifts by 2 and 3.5 shifts by 4.
                    int totalRows = Convert.ToInt32(rowCount);
                    ShiftRowsDown(prevTable, tablePd, firstRow.Index, null,false,false, totalRows);
                }
            }
            await Task.FromResult(true);
        }

        
        

        /// <summary>
        /// Only the view model's fields are searched when no set is passed. The result is null if
        /// FindAll returns null, which is why callers use null-conditional access on it.
        /// </summary>
        public async Task<List<FieldInfoHierarchy>> GetExistingTablesAsync(ParameterDefViewModel tableDefinition, FieldInfoHierarchy fields = null)
        {

            if (fields == null)
            {
               fields = VM.Fields;
            }
            var existingTableCells = FieldInfoHierarchy.FindAll(fields, tableDefinition);
            // Keeps only live table-layout entries that have a record, are not deleted and have a
            // placed block, and orders them by page.
            var tables = existingTableCells?.Where(w => w?.Rec != null)
                .Where(w => !w.Rec.IsDeleted 
                            && !w.Rec.IsBlockInfoEmpty).Where(w => w.Rec.Layout == Layout.Table)?.OrderBy(o =>
                    o.Rec.PageIndex)?.ToList();
            return await Task.FromResult(tables);
        }
        /// <summary>
        /// Row cells are gathered from the table by index and passed through the same rules as
        /// DeleteCells.
        /// </summary>
        public List<FieldInfoHierarchy> DeleteTableRow(in FieldInfoHierarchy table, int index,
            bool undelete = false)
        {
            var cells = FieldInfoHierarchy.GetRowCells(table, index, true);
            return DeleteCells(cells, undelete);
        }
        public List<FieldInfoHierarchy> DeleteTableColumn(in FieldInfoHierarchy column, bool undelete = false)
        {
            var deletedCells = new List<FieldInfoHierarchy>();
            // An unsaved column (parameter id zero or less) is toggled whatever undelete says.
            // Other columns are toggled only when their deleted state differs from the one
            // requested.
            if (column.Rec?.Parameter != null && column.Rec?.Parameter.Id <= 0)
            {
                column.Rec.ToggleDeleteVerificationTraining();

                if (!column.IsVirtual)
                {
                    VM.RemoveFieldFromHierarchy(column);
                }
            }
            else if (!column.Rec.IsDeleted && !undelete)
            {
                column.Rec.ToggleDeleteVerificationTraining();
            }
            else if (column.Rec.IsDeleted && undelete)
            {
                column.Rec.ToggleDeleteVerificationTraining();
            }
            // The column is in the result even when its state did not change.
            deletedCells.Add(column);
            // now find cells that belong to this column based on
            // starting row index and delete them too
            deletedCells.AddRange(DeleteCells(column, undelete));
            return deletedCells;
        }

        /// <summary>
        /// The column's Children, not the column's own entries, are what get deleted here.
        /// </summary>
        public List<FieldInfoHierarchy> DeleteTableColumnCells(in FieldInfoHierarchy col, bool undelete = false)
        {
            var cells = col.Children;
            return DeleteTableColumnCells(cells, undelete);
        }
        public List<FieldInfoHierarchy> DeleteTableColumnCells(in List<FieldInfoHierarchy> cells, bool undelete = false)
        {
            return DeleteCells(cells, undelete);
        }
        public List<FieldInfoHierarchy> DeleteCells(in List<FieldInfoHierarchy> cells,
            bool undelete = false)
        {
            var deletedCells = new List<FieldInfoHierarchy>();
            // The loop walks a copy because RemoveFieldFromHierarchy may remove entries from the
            // list that was passed in.
            var cls = new List<FieldInfoHierarchy>(cells);
            foreach (var c in cls)
            {
                if (c.Rec?.Parameter != null)
                {
                    // Unsaved cells are dropped from the hierarchy and from the canvas. They are
                    // reported whether the call deletes or undeletes.
                    if (c.Rec?.Parameter.Id <= 0)
                    {
                        VM.RemoveFieldFromHierarchy(c);
                        if (c.Adorner != null)
                            VerificationSurface.RemoveField(c.Adorner.GetCanvas(), c);
                        deletedCells.Add(c);
                        continue;
                    }
                }

                // A saved cell already in the requested state is skipped and not reported. So
                // undeleting a live cell leaves it out of the result.
                if (!c.Rec.IsDeleted && !undelete)
                {
                    c.Rec.ToggleDeleteVerificationTraining();
                    deletedCells.Add(c);
                }
                else if (c.Rec.IsDeleted && undelete)
                {
                    c.Rec.ToggleDeleteVerificationTraining();
                    deletedCells.Add(c);
                }
            }

            return deletedCells;
        }
        public List<FieldInfoHierarchy> DeleteTable(in FieldInfoHierarchy table,
            bool undelete = false)
        {
            var deletedCells = new List<FieldInfoHierarchy>();

            if (table.Rec?.Parameter != null && table.Rec?.Parameter.Id <= 0)
            {
                table.Rec.ToggleDeleteVerificationTraining();

                if (!table.IsVirtual)
                {
                    VM.RemoveFieldFromHierarchy(table);
                }
            }
            else
            {
                // Unlike a column, a saved table is toggled without checking undelete, so a second
                // call flips it back.
                table.Rec.ToggleDeleteVerificationTraining();
            }
            deletedCells.Add(table);
            try
            {
                // The loop walks a copy because unsaved columns are removed from the table while
                // iterating.
                foreach (var column in table.ToList())
                {
                    deletedCells.AddRange(DeleteTableColumn(column, undelete));
                }
            }
            catch { 
            }
            return deletedCells;
        }

        public async Task<FieldInfoHierarchy> CreateTableColumnAsync(FieldInfoHierarchy table, ParameterDefViewModel tablepd, ParameterDefViewModel existingdef, int docId,
            BasicPoly columnrect, string initialvalue, bool isVirtual,
            bool drawRows=true, FieldInfoHierarchy column=null, bool drawColumn = true, Point? newPoint = null,
            bool newColumn = false)
        {
            // When no column is passed, a saved definition is matched by ParamDefId and an unsaved
            // one (id zero or less) by name. The same rule finds the counterpart field in the
            // table's TransformParent.
            if (column ==null)
                column = existingdef.Id > 0 ? table.FirstOrDefault(c => c.Rec.Parameter.ParamDefId == existingdef.Id) : 
                    table.FirstOrDefault(c => string.Equals(c.Rec.Name, existingdef.Name));
            var transformedFieldExists = existingdef.Id <=0?
                table.TransformParent?.FirstOrDefault(c => string.Equals(c.Rec.Name, existingdef.Name)): 
                table.TransformParent?.FirstOrDefault(c => c.Rec.Parameter.ParamDefId == existingdef.Id);

            
            if (column == null)
            {
                // The new record hangs off the table's parameter id, or 0 if there is none. It
                // sits on the table's page inside columnrect and carries the parameter id of the
                // transformed counterpart when one exists.
                var rec = Models.FieldInfoRec.CreateNew(VM.UserId ?? VM.CurrentUserId, docId, table.Rec?.Parameter?.Id ?? 0,
                    existingdef.Index ?? 0, existingdef, existingdef.Name,
                    new BlockInfo(table.Rec.PageIndex, columnrect), 
                    VM.FieldDefinitions, 1f, true, Layout.TableColumn, null,
                    existingdef.Index ?? 0, null,
                    transformedFieldExists?.Rec?.Parameter?.Id);
                column = new Models.FieldInfoHierarchy(rec, table,
                    VM.FieldDefinitions, false);
                column.IsVirtual = isVirtual;
                column.Index = existingdef.Index ?? 0;
            }
            else
            {
                // refresh block info and verification ID
                column.Rec.BlockInfo = new BlockInfo(table.Rec.PageIndex, columnrect);
                column.Rec.AddVerificationTraining();
            }

            // Find matches by record and Contains by the node itself. So a column is also added
            // when a different node with the same record is already present.
            var f = FieldInfoHierarchy.Find(table, column.Rec);
            if (f == null)
            {
                table.Add(column);
            }

            if (!table.Contains(column))
            {
                table.Add(column);
            }
            if (column.IsVirtual)
            {
                // A virtual column takes the table's transform parent, or the table itself when
                // the table has none.
                column.TransformParent = table.TransformParent??table;
            }
            if (drawColumn)
            {
                DrawField(column, false, false, true);
            }
            // Returning here also skips growing the table's bounds to cover the column.
            if (!drawRows)
                return column;
            var startingIndex = await GetFirstRowIndexAsync(table);
            var rows = FillColumnRows(table, tablepd, column, startingIndex: startingIndex);
            FieldInfoHierarchy firstRow = null;
            // A null first row is passed on to DrawNewCells.
            DrawNewCells(rows, table, firstRow);

            // Widens the table block so it encloses the new column's rectangle.
            table.Rec.BlockInfo.Union(column.Rec.BlockInfo);
            return column;
        }

        public void ClearEmptyTableCells(in FieldInfoHierarchy table)
        {
            foreach (var c in table)
            {
                ClearEmptyColumnCells(c);
            }
        }
        public void ClearEmptyColumnCells(in FieldInfoHierarchy column)
        {
            // The loop walks a copy so that removing cells with empty blocks does not disturb the
            // loop.
            foreach (var c in column.ToList())
            {
                if (c.Rec.IsBlockInfoEmpty)
                {
                    column.Remove(c);
                }
            }
        }
        public List<FieldInfoHierarchy> FillTableCells(in FieldInfoHierarchy table,
            in ParameterDefViewModel tablerowpd, int startingIndex = 0)
        {
            var fields = new List<FieldInfoHierarchy>();
            // get the row sizes, using them to match any existing cells
            var rows = FieldInfoHierarchy.GetRowSizes(table, true);
            if (rows == null || rows.Count < 0)
            {
                // A null row list gives an empty result.
                return new List<FieldInfoHierarchy>();
            }

            var columns = FieldInfoHierarchy.GetColumns(table);
            foreach (var column in columns)
            {
                // Columns that are unplaced or placed at the zero origin get no cells. The rest
                // are filled from the same starting row index, and their cells are joined in
                // column order.
                if (!column.Rec.IsBlockInfoEmpty && !column.Rec.BlockInfo.IsZeroOrigin())
                {
                    var columnrows = FillColumnRows(table, tablerowpd, column, rows, startingIndex: startingIndex);
                    fields.AddRange(columnrows);
                }
            }
            return fields;
        }

    }
}
