/*
 * Table-row handling for the document verification view: it places, reshapes, inserts or creates
 * the cells of table columns, finds parameter definitions for tables and their unused columns, and
 * moves or stretches rows and columns. FillColumnRows walks one column against the table's row
 * sizes and returns the cells it touched, a list of the kind DrawNewCells takes to render them and
 * raise change notifications. ShiftRowsUp and ShiftRowsDown move non-built-in row cells by a
 * height and grow the table. For Matrix and Vertical grouping they read row order from the shared
 * transformation parents that GetUniqueTransformationParents collects. The instance methods depend
 * on the view's VM and isVirtualTable state.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Windows.Foundation;
using BlockInfo = BrilaTro.UI.Models.BlockInfo;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView : DocumentVerificationViewX
{
    /// <summary>
    /// Rebuilds one column's cells row by row from startingIndex to the highest RowIndex, and
    /// returns them in row order. Existing cells are reshaped, cells without geometry get a box
    /// from the row area, and missing cells are inserted as rows (real tables) or created (virtual
    /// tables). A cell that looks merged with its neighbour is skipped.
    /// </summary>
    public List<FieldInfoHierarchy> FillColumnRows(in FieldInfoHierarchy table, in ParameterDefViewModel tablerowpd, in FieldInfoHierarchy column, List<(int RowIndex, int RowVirtualIndex, Rect RowAreaRect, Rect RowWorkingArea)> rowsizes = null, int startingIndex = 0)
    {
        var result = new List<FieldInfoHierarchy>();
        // Despite its name this holds the column's rectangle; every rebuilt cell is inset 10 from
        // it on each side, so Left 100 and Width 300 give cells spanning 110 to 390.
        var tableRect = column.Rec.BlockInfo.Shape.Rect;

        if (rowsizes == null)
            rowsizes = FieldInfoHierarchy.GetRowSizes(table, isVirtualTable);

        if (rowsizes == null || rowsizes?.Count == 0)
            return new List<FieldInfoHierarchy>();

        // Sorted so the loop below can run up to the largest RowIndex. Indices with no entry are
        // still visited; FirstOrDefault then yields a default tuple whose rectangles are all zero.
        rowsizes = rowsizes.OrderBy(r => r.RowIndex).ToList();
       
        for (int i = startingIndex; i < rowsizes.Max(r => r.RowIndex) + 1; i++)
        {
            var rowsize = rowsizes.FirstOrDefault(r => r.RowIndex == i);
            // Cells are matched by their Index, but the merge checks below read column by position
            // i - startingIndex.
            var cell = column.FirstOrDefault(r => r.Index == i && !r.Rec.IsDeleted);

            if (cell?.Rec?.IsDeleted == true)
                continue;


            // The cell already has geometry: keep its own top and height and only snap it
            // horizontally to the column.
            if (cell != null && !cell.Rec.IsBlockInfoEmpty)
            {
                //verify table cell happens here
                BasicPoly cellRect = new BasicPoly(new Rect(tableRect.Left + 10, cell.GetShape().Top, tableRect.Width - 20, cell.GetShape().Height));

                //Segment the cell if it's merged with a neighbor
                if (i - startingIndex > 0 && column.Count() > i - startingIndex + 1 && !column[i - startingIndex - 1].Rec.IsBlockInfoEmpty && !column[i - startingIndex + 1].Rec.IsBlockInfoEmpty)
                {
                    // Skips the cell when it is taller than the gap between the current position's
                    // top and the previous position's bottom, e.g. previous bottom 200, current
                    // top 215, height 20 > 15.
                    if (cellRect.Height > column[i - startingIndex].Rec.BlockInfo.Shape.Top - column[i - startingIndex - 1].Rec.BlockInfo.Shape.Bottom)
                        continue;
                }

                cell.Rec.BlockInfo.Shape = new BasicPoly(cellRect);
                // The null argument is passed on every path in this loop that marks a cell for
                // verification.
                cell.Rec.AddVerificationTraining(null);
                result.Add(cell);
            }
            else if (cell != null && cell.Rec.IsBlockInfoEmpty)
            {
                // The cell exists but has no geometry, so it borrows the row area's top and
                // height.
                var colrect = new BasicPoly(new Rect(tableRect.Left + 10, rowsize.RowAreaRect.Top, tableRect.Width - 20, rowsize.RowAreaRect.Height));

                //Segment the cell if it's merged with a neighbor
                if (i - startingIndex > 0 && column.Count() > i - startingIndex + 1 && !column[i - startingIndex].Rec.IsBlockInfoEmpty && !column[i - startingIndex - 1].Rec.IsBlockInfoEmpty)
                {
                    if (colrect.Height > column[i - startingIndex].Rec.BlockInfo.Shape.Top - column[i - startingIndex - 1].Rec.BlockInfo.Shape.Bottom)
                        continue;
                }

                // A fresh BlockInfo is built on the table's page, replacing the empty one rather
                // than editing it.
                cell.Rec.BlockInfo = new BlockInfo(table?.Rec?.PageIndex, colrect);
                cell.Rec.AddVerificationTraining(null);
                result.Add(cell);
            }
            else if (BrilaTro.Common.Tools.IsZeroOrigin(rowsize.RowAreaRect) && cell == null && !isVirtualTable)
            {
                // Real table with no cell for this index and a zero-origin row area. The merge
                // test uses the mean row area height, and the row is then inserted at i - 1
                // through InsertRow for the verification document. In a real table, a missing cell
                // whose row area is not zero-origin is left out of the result.
                if (i - startingIndex > 0 && column.Count() > i - startingIndex + 1 && !column[i - startingIndex - 1].Rec.IsBlockInfoEmpty && !column[i - startingIndex + 1].Rec.IsBlockInfoEmpty)
                {
                    if (rowsizes.Average(r => r.RowAreaRect.Height) > column[i - startingIndex].Rec.BlockInfo.Shape.Top - column[i - startingIndex - 1].Rec.BlockInfo.Shape.Bottom)
                        continue;
                }

                //col row is not aligned so shit it and insert it
                var insertedrows = InsertRow(in table, in tablerowpd, VM.NavigationParameter.VerificationDoc.Id, i - 1, false);
                // InsertRow may return null, in which case nothing is added for this index.
                if (insertedrows != null)
                    result.AddRange(insertedrows);
            }
            else if (isVirtualTable && cell == null)
            {
                // Virtual table with no cell: a cell is created under a transformation parent. The
                // lookup is skipped when the row area is zero-origin and grouping is not Vertical.
                // It passes the row index only for Horizontal or Matrix grouping.
                if (i - startingIndex > 0 && column.Count() > i - startingIndex + 1 && !column[i - startingIndex - 1].Rec.IsBlockInfoEmpty && !column[i - startingIndex + 1].Rec.IsBlockInfoEmpty)
                {
                    if (rowsizes.Average(r => r.RowWorkingArea.Height) > column[i - startingIndex].Rec.BlockInfo.Shape.Top - column[i - startingIndex - 1].Rec.BlockInfo.Shape.Bottom)
                        continue;
                }

                var colrect = new BasicPoly(new Rect(tableRect.Left + 10, rowsize.RowAreaRect.Top, tableRect.Width - 20, rowsize.RowAreaRect.Height));

                //col row is not aligned so shit it and insert it
                //Check to see if we need transformation paren
                var transformationParent = BrilaTro.Common.Tools.IsZeroOrigin(rowsize.RowAreaRect) && tablerowpd.Grouping != GroupingType.Vertical ? null : FieldInfoHierarchy.GetTransformationParent(table, column.Rec?.Parameter?.ParamDef?.Id ?? column.Rec?.Parameter?.ParamDefId, tablerowpd.Grouping == GroupingType.Horizontal || tablerowpd.Grouping == GroupingType.Matrix ? rowsize.RowIndex : null);

                // The top is clamped to at least 10 below the column's top, e.g. row top 40 and
                // column top 50 give 60.
                colrect = new BasicPoly(new Rect(tableRect.Left + 10, Math.Max(rowsize.RowAreaRect.Top, column.GetShape().Top + 10), tableRect.Width - 20, rowsize.RowAreaRect.Height));

                //Segment the cell if it's merged with a neighbor
                if (i - startingIndex > 0 && column.Count() > i - startingIndex + 1 && !column[i - startingIndex - 1].Rec.IsBlockInfoEmpty && !column[i - startingIndex + 1].Rec.IsBlockInfoEmpty)
                {
                    if (colrect.Height > column[i - startingIndex].Rec.BlockInfo.Shape.Top - column[i - startingIndex - 1].Rec.BlockInfo.Shape.Bottom)
                        continue;
                }


                // No existing parent was found, so a transformation field is created for this row,
                // spanning just this row index.
                if (isVirtualTable && transformationParent == null)
                {
                    transformationParent = FieldInfoHierarchy.CreateTransformationField(tablerowpd, VM.NavigationParameter.VerificationDoc.Id, table.Rec.PageIndex, rowsize.RowIndex, rowsize.RowIndex, colrect, VM.FieldDefinitions);
                }

                // The new cell gets empty text and hangs under the transformation parent, or
                // directly under the column when there is none.
                var row = CreateCell(in column,VM.NavigationParameter.VerificationDoc.Id, table.Rec.PageIndex, column.Index, rowsize.RowIndex, string.Empty, colrect,transformationParent ?? column);
                result.Add(row);


            }
        }

        return result;
    }
    /// <summary>
    /// Draws each cell unless its layout is among the navigation's selectable-for-intersecting
    /// layouts. It raises change notifications on table and column once, after all cells are drawn.
    /// </summary>
    private void DrawNewCells(in List<FieldInfoHierarchy> cells, in FieldInfoHierarchy table, in FieldInfoHierarchy column)
    {
        if (cells == null) return;
        if (cells.Count == 0) return;

        foreach (var cell in cells)
        {
            if(!FieldInfoHierarchy.ContainsLayout(VM.NavigationParameter.SelectableForIntersectingLayouts, cell.Rec.Layout))
                DrawField(cell);
        }
        table?.Rec.RaiseChanges(true);
        column?.Rec.RaiseChanges(true);
    }
    /// <summary>
    /// Resolves the table for a field (the field itself or its nearest Table-layout ancestor) and
    /// returns the definition in paramDefs whose Id equals the table parameter's ParamDefId. It
    /// returns null when the field is null, no table is found or nothing matches.
    /// </summary>
    private ParameterDefViewModel GetTableParamDef(in FieldInfoHierarchy field, in IEnumerable<ParameterDefViewModel> customTrainingDefinitions, int serviceTypeId, in IList<ParameterDefViewModel> paramDefs)
    {
        ParameterDefViewModel paramDefViewModel = null;
        FieldInfoHierarchy table = null;

        if (field == null) return paramDefViewModel;

        if (field.Rec.Layout == Layout.Table)
            table = field;
        else
            table = FieldInfoHierarchy.FindParentByLayoutRecursively(field, Layout.Table);

        if (table == null) return paramDefViewModel;

        paramDefViewModel = paramDefs.FirstOrDefault(f => f.Id == table?.Rec?.Parameter?.ParamDefId);

        return paramDefViewModel;
    }

    public static ObservableCollection<ParameterDefViewModel> GetUnusedColumns(in FieldInfoHierarchy table, in IEnumerable<ParameterDefViewModel> paramDefs, int tableParamDefId)
    {
        if (paramDefs == null)
            return null;

        // A column counts as used only when it has block info that is not zero-origin; columns
        // that exist but are unplaced stay offered.
        var usedcolumsparamdefids = table.Where(r => r.Rec.BlockInfo != null && !r.Rec.BlockInfo.IsZeroOrigin())
            .Select(r => r.Rec.Parameter.ParamDefId)
            .Distinct()
            .ToList();

        // Candidates come from the table definition's Children. If the table definition is
        // missing, the list starts empty.
        var availablecolumns = paramDefs.FirstOrDefault(f => f.Id == tableParamDefId)?.Children?.Where(pd => !usedcolumsparamdefids.Contains(pd.Id))?.ToList() ?? new List<ParameterDefViewModel>();

        //Check Additional Columns 

        availablecolumns.AddRange(paramDefs.Where(pd => pd.ParentId == tableParamDefId).Where(pd => !usedcolumsparamdefids.Contains(pd.Id)).ToList());

        // A definition can be both a child and have ParentId equal to the table id, so duplicates
        // are removed by Id. E.g. children {5, 6} plus ParentId matches {6, 7} with 5 used yield
        // {6, 7}.
        return availablecolumns.DistinctBy(pd => pd.Id).ToObservableCollection();
    }

    /// <summary>
    /// Collects, in first-seen order and without repeats, the transformation parents of placed,
    /// non-built-in rows in placed, non-built-in columns.
    /// </summary>
    public static List<FieldInfoHierarchy> GetUniqueTransformationParents(FieldInfoHierarchy table)
    {
        var result = new List<FieldInfoHierarchy>();

        var columns = FieldInfoHierarchy.GetColumns(table);

        foreach (var column in columns)
        {
            if (column.Rec.BlockInfo != null && !column.Rec.IsBlockInfoEmpty && !column.Rec.BlockInfo.IsZeroOrigin())
            {
                //If the column is not a builtin column add the transformation parents of its rows to the result
                if (column.Rec.Parameter.Availability != Availability.BuiltIn)
                    foreach (var column_row in column)
                    {
                        if (column_row.TransformParent != null && !column_row.Rec.IsBlockInfoEmpty && !column_row.Rec.BlockInfo.IsZeroOrigin())
                        {
                            if (column_row.Rec.Parameter.Availability != Availability.BuiltIn && !result.Contains(column_row.TransformParent))
                                result.Add(column_row.TransformParent);
                        }
                    }
            }
        }

        return result;
    }

    public static void ShiftRowsUp(in FieldInfoHierarchy table, in ParameterDefViewModel tablePd, int toIndex, double? height = null, bool growTable = true, bool anchorTop = true)
    {
        if (table == null)
            return;

        //It is sufficent to flatten the columns only. That's why I wrote FieldInfo.GetColumn

        //We need to shift transparents up or down depending on the grouping
        var allcolumns = FieldInfoHierarchy.GetColumns(table);

        // For Matrix and Vertical grouping, rows are ordered by their parent, so parents at or
        // before toIndex get their Index synced to their parameter's Index. Parameter indices are
        // not changed here.
        if (tablePd?.Grouping == GroupingType.Matrix || tablePd?.Grouping == GroupingType.Vertical)
        {
            var tparents = GetUniqueTransformationParents(table);

            foreach (var tparent in tparents)
            {
                if (tparent != null && tparent.Rec.Parameter.Index <= toIndex)
                {
                    tparent.Index = tparent.Rec.Parameter.Index.Value;
                }
            }
        }

        foreach (var currcol in allcolumns)
        {
            foreach (var column in currcol)
            {
                if (column.Rec.Parameter.Availability == Availability.BuiltIn)
                    continue;

                // The row index comes from the transformation parent for Matrix and Vertical
                // grouping and from the row's own parameter otherwise, falling back to the row's
                // Index.
                var rowIndex = (tablePd?.Grouping == GroupingType.Matrix || tablePd?.Grouping == GroupingType.Vertical)
                        ? column.TransformParent?.Rec?.Parameter?.Index ?? column.Index
                        : column.Rec?.Parameter?.Index ?? column.Index;




                // Only rows before toIndex are touched.
                if (rowIndex < toIndex)
                {

                    column.Rec.BeginEdit();

                    if (growTable && !column.Rec.IsBlockInfoEmpty && !column.Rec.BlockInfo.IsZeroOrigin())
                    {
                        // Rows move up by height (default 10) and are snapped to their column's
                        // inset, but only when growTable is set.
                        column.Rec.BlockInfo.Shape = new BasicPoly(new Rect(currcol.Rec.BlockInfo.Shape.Rect.Left + 10, column.Rec.BlockInfo.Shape.Rect.Top - (height ?? 10), currcol.Rec.BlockInfo.Shape.Rect.Width - 20, column.Rec.BlockInfo.Shape.Rect.Height));
                    }

                    column.Rec.EndEdit();
                    column.Rec.AddVerificationTraining(null);
                }
            }

        }

        // The table grows by the same height, so the rows moved above stay inside it.
        if (growTable)
        {
            table.Rec.BlockInfo.IncreaseHeight((height ?? 10), anchorTop);
        }

        table.Rec.RaiseChanges(true);
    }
    /// <summary>
    /// Moves rows at or after fromIndex down and renumbers them by indexStep. For Matrix and
    /// Vertical grouping, the shared transformation parents are renumbered first.
    /// </summary>
    public static void ShiftRowsDown(in FieldInfoHierarchy table, in ParameterDefViewModel tablePd, int fromIndex, double? height = null, bool growTable = true, bool anchorTop = true, int indexStep = 1)
    {
        var allcolumns = FieldInfoHierarchy.GetColumns(table);

        if (tablePd?.Grouping == GroupingType.Matrix || tablePd?.Grouping == GroupingType.Vertical)
        {
            var tparents = GetUniqueTransformationParents(table);

            foreach (var tparent in tparents)
            {
                if (tparent != null && tparent.Rec.Parameter.Index >= fromIndex)
                {
                    // Parents are shifted before the row loop, so the row indices read below
                    // already carry the step.
                    tparent.Rec.Parameter.Index = tparent.Rec.Parameter.Index + indexStep;
                    tparent.Index = tparent.Rec.Parameter.Index.Value;
                }
            }
        }

        foreach (var currcol in allcolumns)
        {
            foreach (var column in currcol)
            {
                if (column.Rec.Parameter.Availability == Availability.BuiltIn)
                    continue;

                var rowIndex = (tablePd?.Grouping == GroupingType.Matrix || tablePd?.Grouping == GroupingType.Vertical)
                          ? column.TransformParent?.Rec?.Parameter?.Index ?? column.Index
                          : column.Rec?.Parameter?.Index ?? column.Index;

                // For Matrix and Vertical grouping the index read from the parent is already
                // shifted; otherwise the step is added here.
                var rowVirtualIndex = (tablePd?.Grouping == GroupingType.Matrix || tablePd?.Grouping == GroupingType.Vertical)
                          ? rowIndex 
                          : rowIndex + indexStep;

                // With indexStep 1 both tests pick the same rows: for fromIndex 3, row 3 becomes 4
                // and qualifies either way. With indexStep 2 and anchorTop false, row 2 becomes 4
                // and also qualifies.
                if ((anchorTop && rowIndex >= fromIndex) || (!anchorTop && rowVirtualIndex >= fromIndex + 1))
                {

                    column.Rec.BeginEdit();

                    // Geometry moves down only when anchored at the top; renumbering below happens
                    // either way.
                    if (anchorTop && !column.Rec.IsBlockInfoEmpty && !column.Rec.BlockInfo.IsZeroOrigin())
                    {
                        column.Rec.BlockInfo.Shape = new BasicPoly(new Rect(currcol.Rec.BlockInfo.Shape.Rect.Left + 10, column.Rec.BlockInfo.Shape.Rect.Top + (height ?? 10), currcol.Rec.BlockInfo.Shape.Rect.Width - 20, column.Rec.BlockInfo.Shape.Rect.Height));
                    }

                    // The row gets its new index together with its column's index.
                    column.UpdateIndex(rowVirtualIndex, currcol.Index, rowVirtualIndex, true, tablePd, false);

                    column.Rec.EndEdit();
                }
            }
        }

        // Without growTable the table keeps its size even though rows moved down.
        if (growTable)
        {
            table.Rec.BlockInfo.IncreaseHeight((height ?? 10), anchorTop);

        }

        table.Rec.RaiseChanges(true);
    }

    /// <summary>
    /// Stretches every column with geometry by height, keeping the top or the bottom fixed per
    /// anchorTop. The table's own block is not resized.
    /// </summary>
    public static void GrowColumHeight(in FieldInfoHierarchy table, double height, bool anchorTop = true)
    {
        var allcolumns = FieldInfoHierarchy.GetColumns(table);

        foreach (var column in allcolumns)
        {
            if (!column.Rec.IsBlockInfoEmpty)
            {
                column.Rec.BlockInfo.IncreaseHeight(height, anchorTop);
                column.Rec.RaiseChanges(true);
            }
        }
    }

}
