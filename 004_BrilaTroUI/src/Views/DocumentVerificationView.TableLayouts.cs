/*
 * Edits the rows, columns and cell geometry of a table that is held as a FieldInfoHierarchy of
 * columns and their cells. Inserting a row first measures the existing rows. It then picks a top
 * edge and a row index, shifts the neighbouring rows, and builds one cell per column through
 * CreateRow. CreateRow reuses a cell already at that row index, or makes a new one through
 * CreateCell. Appending to the bottom goes through the same CreateRow path. Resizing a column
 * rewrites each cell's horizontal extent from a new shape, and the shift methods recompute adorner
 * page indexes for columns and their cells.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using Windows.Foundation;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView
{
    public List<FieldInfoHierarchy> InsertRow(in FieldInfoHierarchy table, in ParameterDefViewModel tablePd, int docId, int rowIndex, bool insertAbove = false)
    {
        // Each measured row becomes a tuple of its index, its AvgSize rect (used as the row's
        // content area) and its MinSize rect (used as its frame when the new row is placed).
        var cellRowSizes = FieldInfoHierarchy.GetRowSizes(table, true)?.Select(r => (row: r.Index, padding: r.AvgSize, frame: r.MinSize)).ToList();
        int firstRowIndex = (cellRowSizes?.Count > 0) ? cellRowSizes.Min(r => r.row) : 0;
        int lastRowIndex = (cellRowSizes?.Count > 0) ? cellRowSizes.Max(r => r.row) : 0;
        int newRowIndex = insertAbove ? rowIndex : rowIndex + 1;
        var avgSpacing = FieldInfoHierarchy.GetAverageSpacing(FieldInfoHierarchy.GetRowSizes(table, true));
        // With no measured rows, the height defaults to 50 and newTop falls back to the table's
        // top edge plus one average spacing.
        double avgHeight = (cellRowSizes?.Count > 0) ? cellRowSizes.Average(r => r.padding.Height) : 50;
        double newTop = (cellRowSizes?.Count > 0) ? cellRowSizes.Min(r => r.padding.Top) : (table.Rec.BlockInfo.Shape.Rect.Top + avgSpacing);
        // The neighbour is the row before the insertion point when inserting above, or the row
        // itself when it is already the first row; otherwise it is the row after. Because the list
        // holds value tuples, FirstOrDefault gives a default tuple rather than null when no index
        // matches. So rowInfo and insertRowInfo are null only when the table has no measured rows.
        var rowInfo = (cellRowSizes?.Count > 0) ? cellRowSizes?.FirstOrDefault(r => r.row == (insertAbove ? (rowIndex > firstRowIndex ? rowIndex - 1 : rowIndex) : rowIndex + 1)) : null;
        var insertRowInfo = (cellRowSizes?.Count > 0) ? cellRowSizes?.FirstOrDefault(r => r.row == rowIndex) : null;
        // indexOnly is true for virtual or non-header tables; it is passed to the row shifts and
        // becomes the new row's columnAutoHeight.
        bool indexOnly = table.IsVirtual || !isHeaderTable;

        if (insertRowInfo != null)
        {
            // A zero-origin rect means the target row has no geometry. The new top is then
            // extrapolated from the first or last measured row, using one pitch (height plus
            // spacing) per row of distance.
            if (BrilaTro.Common.Tools.IsZeroOrigin(insertRowInfo.Value.padding))
            {
                double rowHeight = avgSpacing + avgHeight;
                if (rowIndex <= firstRowIndex)
                {
                    insertRowInfo = cellRowSizes?.FirstOrDefault(r => r.row == firstRowIndex);
                    // Example: first measured row 2, rowIndex 0, avgHeight 40, avgSpacing 10 gives
                    // a pitch of 50 times 2, which is 100, so newTop lies 100 above row 2's frame
                    // top. When rowIndex equals firstRowIndex, the multiplier is 0.
                    rowHeight *= (firstRowIndex - rowIndex);
                    newTop = insertRowInfo.Value.frame.Top - rowHeight;
                }
                else
                {
                    insertRowInfo = cellRowSizes?.FirstOrDefault(r => r.row == lastRowIndex);
                    rowHeight *= (lastRowIndex - rowIndex);
                    if (rowIndex <= lastRowIndex)
                        newTop = insertRowInfo.Value.frame.Top - rowHeight;
                    else
                        newTop = insertRowInfo.Value.frame.Bottom + (rowHeight - avgHeight);
                }
            }
            else
            {
                // With real geometry, the new row sits one full pitch above the target frame, or
                // one spacing below its bottom.
                newTop = insertAbove
                  ? insertRowInfo.Value.frame.Top - avgHeight - avgSpacing
                  : insertRowInfo.Value.frame.Bottom + avgSpacing;
            }
        }

        if (rowInfo != null)
        {
            // If the neighbour above has no geometry, the new row takes the index just below
            // rowIndex instead of rowIndex.
            if (insertAbove && BrilaTro.Common.Tools.IsZeroOrigin(rowInfo.Value.padding))
                newRowIndex--;

            // check if this row in in a different row group as the inserted row would be
            // if so then the row size is defined by the max bottom of the previous row group cells vs top of the inserted rect top
            if (rowInfo.Value.row != insertRowInfo.Value.row)
            {
                // overhang is the vertical gap between the target row and its neighbour. When it
                // exceeds one pitch, the new row fits into the gap: it is placed against the
                // target and indexOnly is cleared. Example: target top 400, neighbour bottom 300,
                // pitch 50 gives a gap of 100, so newTop becomes the frame top minus 50.
                double overhang = insertAbove ? insertRowInfo.Value.padding.Top - rowInfo.Value.padding.Bottom : rowInfo.Value.padding.Top - insertRowInfo.Value.padding.Bottom;
                if (overhang > avgHeight + avgSpacing)
                {
                    indexOnly = false;
                    newTop = insertAbove ? insertRowInfo.Value.frame.Top - (avgHeight + avgSpacing) : insertRowInfo.Value.frame.Bottom + avgSpacing;
                }
            }
        }

        // Rows are only moved when the neighbour has geometry. Inserting above moves rows up from
        // rowIndex, then down from newRowIndex.
        if (!insertAbove && !BrilaTro.Common.Tools.IsZeroOrigin(rowInfo.Value.padding))
            ShiftRowsDown(in table, in tablePd, newRowIndex, avgHeight + avgSpacing, indexOnly, indexOnly);
        else if (insertAbove && !BrilaTro.Common.Tools.IsZeroOrigin(rowInfo.Value.padding))
        {
            ShiftRowsUp(in table, in tablePd, rowIndex, avgHeight + avgSpacing, indexOnly, !insertAbove);
            ShiftRowsDown(in table, in tablePd, newRowIndex, avgHeight + avgSpacing, indexOnly, false);
        }

        // After the cells exist, the table's row indexes are adjusted for the one added row.
        var cells = CreateRow(in table, in tablePd, newRowIndex, docId, newTop, avgHeight, string.Empty, columnAutoHeight: indexOnly);
        ShiftExistingTableRowIndexesAsync(table, rowCount: 1);

        return cells;
    }
    public List<FieldInfoHierarchy> AppendRowToBottom(in FieldInfoHierarchy table, in ParameterDefViewModel tablerowpd, int docId, double spacing, double height, string initialvalue, bool tableAutoHeight = true, bool columnAutoHeight = true, double topOffset = 0, int? rowStartIndex = null, bool snapToLastRow = true)
    {
        List<FieldInfoHierarchy> retval = [];
        // Without snapping, lastRow pairs rowStartIndex (or 0) with a default Rect, so the index
        // and top choices below see an empty rect.
        var lastRow = snapToLastRow ? FieldInfoHierarchy.GetLastRow(table) : (rowStartIndex.GetValueOrDefault(), default(Rect));

        spacing = double.IsNaN(spacing) ? 10 : spacing;

        // Example: a last row with index 4, bottom 600 and spacing 10 gives row 5 at top 610. With
        // no last-row rect, the row goes at rowStartIndex (or 0), at the table's top plus
        // topOffset.
        retval = CreateRow(in table, in tablerowpd,
                           BrilaTro.Common.Tools.IsZeroOrigin(lastRow.Item2) ? rowStartIndex.GetValueOrDefault() : lastRow.Item1 + 1,
                           docId,
                           !BrilaTro.Common.Tools.IsZeroOrigin(lastRow.Item2) ? lastRow.Item2.Bottom + spacing : table.Rec.BlockInfo.Shape.Top + topOffset,
                           height, initialvalue, tableAutoHeight, columnAutoHeight);

        return retval;
    }
    public (List<FieldInfoHierarchy> overlayfields, List<FieldInfoHierarchy> deletedCells) ResizeColumn(in FieldInfoHierarchy column, in BasicPoly shape)
    {
        List<FieldInfoHierarchy> retval = [];
        List<FieldInfoHierarchy> deletedCells = [];

        var row = column.Parent;        
        // Row sizes come from the column's parent, and each cell is matched to its row by its own
        // Index.
        var rowInfo = FieldInfoHierarchy.GetRowSizes(row, true)?.Select(r => (row: r.Index, padding: r.AvgSize, frame: r.MinSize)).ToList();
        if (rowInfo is null)
            return (retval, deletedCells);

        foreach (var cell in column)
        {
            if (cell.Rec.BlockInfo != null)
            {
                var cellRowInfo = rowInfo.FirstOrDefault(s => s.row == cell.Index);
                // A default tuple (row 0) marks a cell whose index is not among the measured rows.
                // Such cells, and by the same test any cell of row 0, are left untouched.
                if (cellRowInfo.row != 0)
                {
                    // prepoly combines the new shape's left and width with the row frame's top and
                    // height.
                    var prepoly = new BasicPoly(new Rect(shape.Left, cellRowInfo.frame.Top, shape.Width, cellRowInfo.frame.Height));
                    // A cell without height or width gets prepoly shrunk by 20 only when the new
                    // shape intersects it, and only those cells are returned. Other cells keep
                    // their own top and bottom and take the new left and width, shrunk by 20
                    // except in header tables.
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
                        cell.Rec.BlockInfo.Shape = postpoly.Shrink(isHeaderTable ? 0 : 20);
                        cell.Rec.AddVerificationTraining();
                    }
                }
            }
        }

        return (retval, deletedCells);
    }
    public async Task ShiftColumn(FieldInfoHierarchy column, double deltaTop, double deltaLeft)
    {
        // Each cell outside the intersecting-layout selection whose block info is non-empty and
        // non-zero has its adorner page index recomputed, with its children ignored.
        await foreach (var cell in column.ToAsyncEnumerable())
        {
            if (!FieldInfoHierarchy.ContainsLayout(VM.NavigationParameter.SelectableForIntersectingLayouts, cell.Rec.Layout) && !cell.Rec.IsBlockInfoEmpty && !cell.Rec.BlockInfo.IsZeroOrigin())
                await DetermineAdornerPageIndexAsync(cell, ignoreChildren: true);
        }
    }
    /// <summary>
    /// Columns with no block info or a zero-origin shape are skipped. Every other column has its
    /// own page index recomputed before its cells go through ShiftColumn.
    /// </summary>
    public async Task ShiftTable(FieldInfoHierarchy table, double deltaTop, double deltaLeft)
    {
        await foreach (var column in table.ToAsyncEnumerable())
        {
            if (column.Rec.IsBlockInfoEmpty)
                continue;

            if (!column.Rec.BlockInfo.Shape.IsZeroOrigin)
            {
                await DetermineAdornerPageIndexAsync(column, ignoreChildren: true);
                await ShiftColumn(column, deltaTop, deltaLeft);
            }
        }
    }
    /// <summary>
    /// Walks two levels of the table and assigns the table's BlockInfo to the transform parent of
    /// every cell that has one.
    /// </summary>
    public void UpdateTableCellsTPBlockInfo(in FieldInfoHierarchy table)
    {
        foreach (var row in table)
        {
            foreach (var cell in row)
            {
                if (cell.TransformParent != null)
                    cell.TransformParent.Rec.BlockInfo = table.Rec.BlockInfo;
            }
        }
    }
    public List<FieldInfoHierarchy> CreateRow(in FieldInfoHierarchy table, in ParameterDefViewModel tablerowpd, int rowIndex, int docId, double top, double height, string initialvalue, bool tableAutoHeight = true, bool columnAutoHeight = true)
    {
        List<FieldInfoHierarchy> retval = [];

        FieldInfoHierarchy? transformParent = null;

        // Are we creating a new virtual table and do we have groupings by row or column
        if (table.IsVirtual)                            
        {
            if (tablerowpd.Grouping == GroupingType.Rows || tablerowpd.Grouping == GroupingType.RowColumns)
            {
                // find parent row record
                transformParent = FieldInfoHierarchy.GetTransformationParent(table, null, tablerowpd.Grouping == GroupingType.Rows || tablerowpd.Grouping == GroupingType.RowColumns ? rowIndex : null);

                // if none exists then create a new record
                transformParent ??= FieldInfoHierarchy.CreateTransformationField(tablerowpd, docId, table.Rec.PageIndex, rowIndex, rowIndex, new BasicPoly(new Rect(table.Rec.BlockInfo.Shape.Left, top, table.Rec.BlockInfo.Shape.Width, height)), VM.FieldDefinitions);
            }
        }

        foreach (var column in table)
        {
            if (!FieldInfoHierarchy.ContainsLayout(VM.NavigationParameter.SelectableForIntersectingLayouts, column.Rec.Layout) && column.Rec != null && !column.Rec.IsDeleted)
            {
                // A non-empty column whose cells all have Availability None gets no cell; an empty
                // column still gets one.
                if (column.Count > 0 && column.All(c => { return c.Rec.Parameter.Availability == Availability.None; })) { continue; }

                // The horizontal extent spans the column's selectable cells that have block info.
                // Example: lefts 100 and 120 with rights 280 and 300 give left 100 and width 200.
                // Without such cells, the column's own shape is used; with neither, the poly is
                // empty and the cell gets no block info.
                var fieldCell = column.Where(r => !r.Rec.IsBlockInfoEmpty && VM.IsSelectableField(in r)).Min(r => (double?)r.Rec.BlockInfo.Shape.Left);                
                var rightCell = column.Where(r => !r.Rec.IsBlockInfoEmpty && VM.IsSelectableField(in r)).Max(r => (double?)r.Rec.BlockInfo.Shape.Right);

                // if no selectable cells found in the current column, then we default to the column shape left and right
                double? leftCell = fieldCell;
                double? rightPosition = rightCell;
                leftCell ??= column.Rec.BlockInfo?.Shape.Left;
                rightPosition ??= column.Rec.BlockInfo?.Shape.Right;

                var delta = rightPosition - leftCell;
                var pos = !delta.HasValue ? new BasicPoly() : new BasicPoly(new Rect(leftCell.Value, top, delta.Value, height));
                // A cell already matching rowIndex by RowIndex or Index is reused, with its
                // indexes, block info and value overwritten, instead of a duplicate being added.
                var cell = column.FirstOrDefault(c => { return c.Rec.Parameter.RowIndex == rowIndex || c.Rec.Parameter.Index == rowIndex; });
                if (cell != null)
                {
                    cell.Rec.Parameter.Index = rowIndex;
                    cell.Rec.Parameter.RowIndex = rowIndex;
                    cell.Rec.BlockInfo = pos.Height is 0 && pos.Width is 0 ? null : new BlockInfo(table.Rec.PageIndex, pos);
                    cell.Rec.Value = initialvalue;
                    cell.Rec.CheckCreateVerificationTraining();
                }
                else 
                    cell = CreateCell(in column, docId, table.Rec.PageIndex, column.Index, rowIndex, initialvalue, in pos, in column, columnAutoHeight);

                // With tableAutoHeight, the table's block info is unioned with each cell's block
                // info, so the table takes in the new row.
                if (tableAutoHeight)
                {
                    table.Rec?.BlockInfo.Union(cell.Rec?.BlockInfo);
                }

                table.Rec?.RaiseChanges();
                retval.Add(cell);
            }
        }

        return retval;
    }
    public FieldInfoHierarchy CreateCell(in FieldInfoHierarchy colfield, int docId, int? pageIndex, int colIndex, int rowIndex, string initialvalue, in BasicPoly rect, in FieldInfoHierarchy trxparent, bool columnAutoHeight = true)
    {
        // The parameter definition is cloned from the column's. In a virtual table the record gets
        // parameter id 0 and the Virtual layout; otherwise it gets the column's parameter id and
        // the Base layout.
        var pd = FieldInfoRec.CloneParamDef(VM.GetParameterDefinition(in colfield), false);
        var rec = FieldInfoRec.CreateNew(VM.UserId ?? VM.CurrentUserId, docId, isVirtualTable ? 0 : colfield.Rec.Parameter.Id, rowIndex, pd, initialvalue, rect.Height is 0 && rect.Width is 0 ? null : new BlockInfo(pageIndex, rect), VM.FieldDefinitions, 1, true, isVirtualTable ? Layout.Virtual : Layout.Base, colIndex: colIndex, rowIndex: rowIndex);
        var hydcell = new FieldInfoHierarchy(rec, colfield, VM.FieldDefinitions);
        hydcell.Index = rowIndex;
        // TransformParent is set only for virtual columns.
        if (colfield.IsVirtual) hydcell.TransformParent = trxparent;
        colfield.Add(hydcell);

        // The column's block takes in the cell only when both have block info and columnAutoHeight
        // is set.
        if (columnAutoHeight && !colfield.Rec.IsBlockInfoEmpty && !hydcell.Rec.IsBlockInfoEmpty)
            colfield.Rec.BlockInfo.Union(hydcell.Rec.BlockInfo);

        colfield.Rec.RaiseLayoutChanges();
        return hydcell;
    }
}
