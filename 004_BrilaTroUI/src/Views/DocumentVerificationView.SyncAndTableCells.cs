/*
 * Copies table columns and their cells into a table and keeps multi-selected field adorners in
 * step with the field the user acts on. SyncAdornerSelectionsAsync replays each other selected
 * field's stored adorner rectangle through OnAdornerInfoChangeAsync and then stores it again.
 * CreateTableCellsAsync builds one new column per usable source column and one cell per row. It
 * grows the table and column bounds from each cell and redraws the table once at the end.
 */
namespace BrilaTro.UI.Views
{
    using BrilaTro.API;
    using BrilaTro.Common;
    using BrilaTro.UI.Models;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Input;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Windows.Foundation;

    public sealed partial class DocumentVerificationView : DocumentVerificationViewX
    {
        /// <summary>
        /// Errors from any field stop the loop for the remaining fields and are swallowed, so a
        /// partial sync is possible.
        /// </summary>
        private async Task SyncAdornerSelectionsAsync(FieldInfoHierarchy selectedField, double scale)
        {
            try
            {
                if (VM.SelectedFields != null)
                {
                    foreach (var field in VM.SelectedFields)
                    {
                        if (field != selectedField && field.Adorner != null)
                        {
                            // A table-layout child of the selected table is not pushed separately
                            // here.
                            if (field.Rec?.Layout == Common.Layout.Table &&
                                field.Parent?.Rec?.Layout == Common.Layout.Table && field.Parent == selectedField)
                                continue;

                            // Table changes are applied only when both the field and the selected
                            // field are tables with children; every other pairing passes
                            // skipTableChanges true.
                            if (field.Count > 0 && field.Rec?.Layout == Common.Layout.Table && selectedField.Count > 0 && selectedField.Rec?.Layout == Common.Layout.Table)
                            {
                                await OnAdornerInfoChangeAsync(field, field.Adorner.OffsetShape, field.Adorner.GetOriginalRect(), skipToggleFields: true, skipTableChanges: false, scale: scale);
                                field?.Adorner?.StoreOriginalRect();
                            }
                            else
                            {
                                await OnAdornerInfoChangeAsync(field, field.Adorner.OffsetShape, field.Adorner.GetOriginalRect(), skipToggleFields: true, skipTableChanges: true, scale: scale);
                                field?.Adorner?.StoreOriginalRect();
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// When rowLimit is zero or less, each source column copies as many rows as it has
        /// children; the default copies one row.
        /// </summary>
        private async Task CreateTableCellsAsync(Point? newPoint, FieldInfoHierarchy table, ParameterDefViewModel tableparamdef, IEnumerable<FieldInfoHierarchy> existingColumns, double? scaleW = null, double? scaleH = null, int rowLimit = 1, int? startIndex = null)
        {
            if (table != null)
            {
                if (tableparamdef == null)
                    tableparamdef = VM.GetParameterDefinition(in table);
                double offsetX = 0;
                double offsetY = 0;
                // Shift that moves the first column's scaled top-left onto newPoint, e.g. origin
                // (50,80) and point (200,300) give (150,220). Every copied shape gets this shift.
                // A non-null newPoint needs at least one column.
                if (newPoint != null)
                {
                    var origin = existingColumns.FirstOrDefault()!.Rec.BlockInfo.Shape.Scale(scaleW ?? 1, scaleH ?? 1);
                    offsetX = newPoint.Value.X - origin.TopLeft.X;
                    offsetY = newPoint.Value.Y - origin.TopLeft.Y;
                }

                foreach (var column in existingColumns)
                {
                    // Skips columns with no parameter, an empty or zero-origin block or a deleted
                    // record.
                    if (column.Rec != null && column.Rec.Parameter != null && !column.Rec.IsBlockInfoEmpty && !column.Rec.BlockInfo.IsZeroOrigin() && !column.Rec!.IsDeleted)
                    {
                        List<FieldInfoHierarchy> sessionCells = new List<FieldInfoHierarchy>();
                        var columnShape = column.Rec.BlockInfo.Shape;
                        var pos = columnShape.Scale(scaleW ?? 1, scaleH ?? 1);
                        pos = pos.Translate(offsetX, offsetY);

                        var newColumnField = await CreateTableColumnAsync(table, tableparamdef, VM.GetParameterDefinition(in column), VM.NavigationParameter.VerificationDoc.Id, pos, string.Empty, table.IsVirtual, newPoint: newPoint);
                        newColumnField.Rec.Parameter.Index = column.Rec.Parameter.Index;
                        // Only the first processed column fetches the index, so row i of every
                        // column gets the same cell index.
                        startIndex ??= await GetNextIndexAsync(table);

                        // sessionCells gains one cell per pass, so sessionCells[i - 1] is always
                        // the previous row's cell.
                        for (int i = 0; i < (rowLimit > 0 ? rowLimit : column.Count); i++)
                        {
                            var lastField = column?.FirstOrDefault(c => c.Index == i);
                            var size = new BasicPoly();
                            if (lastField != null && !lastField.Rec.IsBlockInfoEmpty)
                            {
                                // A source cell with the same row index is copied with the same
                                // scale and shift.
                                size = lastField.Rec.BlockInfo.Shape.Scale(scaleW ?? 1, scaleH ?? 1).Translate(offsetX, offsetY);
                            }
                            else if (sessionCells.Count > 0)
                            {
                                // Stacks the cell under the previous one with the same size,
                                // reusing the gap between the last two cells. For example, a top
                                // of 120 after a bottom of 100 gives a gap of 20, and with one
                                // cell the gap is 10.
                                size = new BasicPoly(new Rect(sessionCells[i - 1].Rec.BlockInfo.Shape.Left, sessionCells[i - 1].Rec.BlockInfo.Shape.Bottom + (sessionCells.Count > 1 ? (sessionCells[i - 1].Rec.BlockInfo.Shape.Top - sessionCells[i - 2].Rec.BlockInfo.Shape.Bottom) : 10), (float)sessionCells[i - 1].Rec.BlockInfo.Shape.Width, (float)sessionCells[i - 1].Rec.BlockInfo.Shape.Height));
                            }
                            else if (table.Any(c => c.Children.Count > 0))
                            {
                                // Reached only with no session cells yet, so the added gap here is
                                // always 10. This shape is scaled but not shifted.
                                var vrowsizes = FieldInfoHierarchy.GetRowSizes(table, true);
                                var vrow = vrowsizes.FirstOrDefault(c => c.Index == i);
                                if (vrow.MinSize.Top > 0 || vrow.MinSize.Left > 0 || vrow.MinSize.Bottom > 0 || vrow.MinSize.Right > 0)
                                    size = new BasicPoly(new Rect(vrow.MinSize.Left, vrow.MinSize.Top + (sessionCells.Count > 1 ? (sessionCells[i - 1].Rec.BlockInfo.Shape.Top - sessionCells[i - 2].Rec.BlockInfo.Shape.Bottom) : 10), vrow.MinSize.Width, vrow.MinSize.Height)).Scale(scaleW ?? 1, scaleH ?? 1);
                            }

                            // Covers a zero-size copied cell or a row with no recorded size.
                            if (size.Height == 0 && size.Width == 0)
                            {
                                // Despite the name, this takes the column child with the smallest
                                // Top, the highest one.
                                var lowerField = column.OrderBy(r => r.Rec.BlockInfo.Shape.Top).FirstOrDefault();
                                if (lowerField != null)
                                size = new BasicPoly(new Rect(lowerField.Rec.BlockInfo.Shape.Left, lowerField.Rec.BlockInfo.Shape.Top + (sessionCells.Count > 1 ? (sessionCells[i - 1].Rec.BlockInfo.Shape.Top - sessionCells[i - 2].Rec.BlockInfo.Shape.Bottom) : 10), lowerField.Rec.BlockInfo.Shape.Width, lowerField.Rec.BlockInfo.Shape.Height)).Scale(scaleW ?? 1, scaleH ?? 1).Translate(offsetX, offsetY);
                            }

                            // `+` binds before `??`, so the index is startIndex + i, e.g. 5, 6, 7
                            // for startIndex 5 and three rows.
                            var cell = CreateCell(in newColumnField, VM.NavigationParameter.VerificationDoc.Id, table.Rec.PageIndex, newColumnField.Index, i + startIndex ?? 0, string.Empty, in size, in newColumnField);
                            // Grows the table and new column bounds to enclose each cell.
                            table.Rec.BlockInfo.Union(cell.Rec.BlockInfo);
                            newColumnField.Rec.BlockInfo.Union(cell.Rec.BlockInfo);
                            sessionCells.Add(cell);
                        }
                    }
                }
                // Redrawn once after all columns, without raising change notifications.
                DrawField(table, triggerChanges: false);
            }
            return;
        }
    }
}
