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
    public sealed partial class DocumentVerificationView : DocumentVerificationViewX, IComponentConnector
    {
        /// <summary>
        /// Shifts row indexes of other pages' instances of this table after rows were added to a
        /// continued table. Returns without action if the table, its record, its parameter or its
        /// definition is missing; when no field tree is given, the view model's fields are
        /// searched.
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
            var existingTables = await GetExistingTablesAsync(tablePd, fields);
            // Earlier pages and later pages are split by page index, so an instance on the same
            // page as the table lands in neither list and is left unchanged.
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
                    // Each earlier-page table is shifted up from its own last row index.
                    ShiftRowsUp(prevTable, tablePd, lastRow.Index);
                }
            }

            // Each later-page table is shifted down from its own first row, by rowCount rounded to
            // an int, so a fractional count such as 2.5 becomes 2 (Convert.ToInt32 rounds halves
            // to even).
            foreach (var prevTable in nextTables)
            {
                // delete first row
                var firstRow = await GetFirstRowAsync(prevTable);
                if (firstRow != null)
                {
                    int totalRows = Convert.ToInt32(rowCount);
                    ShiftRowsDown(prevTable, tablePd, firstRow.Index, null,false,false, totalRows);
                }
            }
            await Task.FromResult(true);
        }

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
        
        

        /// <summary>
        /// Returns the live table instances of a definition, sorted by page: those that are not
        /// deleted, have block info and use table layout. The result is null when FindAll returns
        /// null.
        /// </summary>
        public async Task<List<FieldInfoHierarchy>> GetExistingTablesAsync(ParameterDefViewModel tableDefinition, FieldInfoHierarchy fields = null)
        {

            if (fields == null)
            {
               fields = VM.Fields;
            }
            var existingTableCells = FieldInfoHierarchy.FindAll(fields, tableDefinition);
            var tables = existingTableCells?.Where(w => w?.Rec != null)
                .Where(w => !w.Rec.IsDeleted 
                            && !w.Rec.IsBlockInfoEmpty).Where(w => w.Rec.Layout == Layout.Table)?.OrderBy(o =>
                    o.Rec.PageIndex)?.ToList();
            return await Task.FromResult(tables);
        }
        public List<FieldInfoHierarchy> DeleteTableRow(in FieldInfoHierarchy table, int index,
            bool undelete = false)
        {
            var cells = FieldInfoHierarchy.GetRowCells(table, index, true);
            return DeleteCells(cells, undelete);
        }
        public List<FieldInfoHierarchy> DeleteTableColumn(in FieldInfoHierarchy column, bool undelete = false)
        {
            var deletedCells = new List<FieldInfoHierarchy>();
            // Columns whose parameter id is zero or less have never been saved. These are toggled
            // whatever undelete says and, unless virtual, removed from the hierarchy. Saved
            // columns are toggled only when their state differs from the one requested.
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
            deletedCells.Add(column);
            // now find cells that belong to this column based on
            // starting row index and delete them too
            deletedCells.AddRange(DeleteCells(column, undelete));
            return deletedCells;
        }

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
            // The loop walks a copy because removing unsaved cells from the hierarchy can change
            // the source list.
            var cls = new List<FieldInfoHierarchy>(cells);
            foreach (var c in cls)
            {
                if (c.Rec?.Parameter != null)
                {
                    // Unsaved cells are removed outright, together with their canvas adorner,
                    // instead of being marked deleted, so undelete cannot bring them back.
                    if (c.Rec?.Parameter.Id <= 0)
                    {
                        VM.RemoveFieldFromHierarchy(c);
                        if (c.Adorner != null)
                            VerificationSurface.RemoveField(c.Adorner.GetCanvas(), c);
                        deletedCells.Add(c);
                        continue;
                    }
                }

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
        /// <summary>
        /// Unlike DeleteTableColumn, the table's own flag is toggled on every call whatever
        /// undelete says, while its columns follow the undelete rule.
        /// </summary>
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
                table.Rec.ToggleDeleteVerificationTraining();
            }
            deletedCells.Add(table);
            try
            {
                foreach (var column in table)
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
            // An existing column is matched by definition id when the id is positive, and by name
            // otherwise; the transform parent is searched the same way.
            if (column ==null)
                column = existingdef.Id > 0 ? table.FirstOrDefault(c => c.Rec.Parameter.ParamDefId == existingdef.Id) : 
                    table.FirstOrDefault(c => string.Equals(c.Rec.Name, existingdef.Name));
            var transformedFieldExists = existingdef.Id <=0?
                table.TransformParent?.FirstOrDefault(c => string.Equals(c.Rec.Name, existingdef.Name)): 
                table.TransformParent?.FirstOrDefault(c => c.Rec.Parameter.ParamDefId == existingdef.Id);

            
            if (column == null)
            {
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
                // A reused column gets new block info on the table's page and a fresh verification
                // entry.
                column.Rec.AddVerificationTraining();
            }

            var f = FieldInfoHierarchy.Find(table, column.Rec);
            if (f == null)
            {
                table.Add(column);
            }

            // This second membership check adds the column when Find located a matching record but
            // not this instance.
            if (!table.Contains(column))
            {
                table.Add(column);
            }
            if (column.IsVirtual)
            {
                column.TransformParent = table.TransformParent??table;
            }
            if (drawColumn)
            {
                DrawField(column, false, false, true);
            }
            if (!drawRows)
                return column;
            // New cells start at the table's first row index so they line up with the existing
            // rows.
            var startingIndex = await GetFirstRowIndexAsync(table);
            var rows = FillColumnRows(table, tablepd, column, startingIndex: startingIndex);
            FieldInfoHierarchy firstRow = null;
            DrawNewCells(rows, table, firstRow);

            // The table bounds grow to cover the column only when rows are drawn; the early return
            // above skips this step.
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
            // The loop walks a copy because cells are removed from the column while iterating.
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
            // Count is never negative, so only a null result returns early; an empty list yields
            // no cells.
            if (rows == null || rows.Count < 0)
            {
                return new List<FieldInfoHierarchy>();
            }

            var columns = FieldInfoHierarchy.GetColumns(table);
            foreach (var column in columns)
            {
                // Columns without block info, or with block info at the origin, are skipped
                // because they have no position to fill rows against.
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
