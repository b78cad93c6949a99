/*
 * Sort keys, bounding-box repair, per-page scaling, renumbering and row geometry for a field tree
 * in which a table enumerates its columns and each column enumerates its cells, with every cell
 * tied to a row node through TransformParent. Cell shapes live in Rec.BlockInfo and indices in
 * Rec.Parameter, and the methods here read or rewrite those objects in place. The table bounding
 * box, the scaling passes and UpdateIndex mutate nodes and return the same root rather than a
 * copy. The row helpers filter out nodes with empty block info or ShownButHidden availability
 * before measuring, so the rectangles they return describe visible, placed cells only.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Windows.Foundation;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.Models;

public partial class FieldInfoHierarchy : Hierarchy<FieldInfoHierarchy, FieldInfoRec>, IAsyncDisposable
{
    /// <summary>
    /// Maps a grouping type to a sort key spaced a million apart, so smaller per-item offsets can
    /// be added without crossing into the next group. The ranking is not declaration order:
    /// Horizontal (7000000) sorts before VerticalNested (8000000). Null or unlisted types get
    /// 999000000 and sort last, after GeneratedFooter.
    /// </summary>
    public static int LayoutOrder(GroupingType? grp) =>
        grp switch
        {
            GroupingType.Transform => 0000000,
            GroupingType.Form => 1000000,
            GroupingType.MasterRecordSet => 2000000,
            GroupingType.RecordSet => 3000000,
            GroupingType.None => 4000000,
            GroupingType.Block => 5000000,
            GroupingType.Vertical => 6000000,
            GroupingType.VerticalNested => 8000000,
            GroupingType.Horizontal => 7000000,
            GroupingType.HorizontalNested => 9000000,
            GroupingType.Table => 10000000,
            GroupingType.TransformNested => 11000000,
            GroupingType.TableNested => 12000000,
            GroupingType.GeneratedFooter => 99000000,
            _ => 999000000
        };
    
    /// <summary>
    /// Only Block groups fold the name in: a name hash of 7 with index 3 gives 7003. Every other
    /// group, and a null name, uses the index alone, and a null index counts as 0.
    /// </summary>
    public static int OrderNameIndex(GroupingType? grp, string name, int? index) => grp == GroupingType.Block ? 1000 * (name?.GetHashCode() ?? 0) + (index ?? 0) : (index ?? 0);

    /// <summary>
    /// The layout ranking runs from CELL at 0 to FORM at 13, with 1 and 9 unused. Unlisted layouts
    /// get 999.
    /// </summary>
    public static int LayoutOrder(Layout layout) =>
        layout switch
        {
            Layout.CELL => 0,
            Layout.LOCATION => 2,
            Layout.TABLE => 3,
            Layout.COLUMN => 4,
            Layout.ROW => 5,
            Layout.UNSET => 6,
            Layout.PAGE => 7,
            Layout.PARAGRAPH => 8,
            Layout.DOCUMENT => 10,
            Layout.MASTER_RECORD_SET => 11,
            Layout.RECORD_SET => 12,
            Layout.FORM => 13,
            _ => 999
        };

    /// <summary>
    /// Visits every node Recurse reaches and gives a table a derived bounding box where it has
    /// none. A null root is returned as null.
    /// </summary>
    public static async Task<FieldInfoHierarchy> GenerateVirtualTablesAsync(FieldInfoHierarchy field)
    {
        if (field == null) return await Task.FromResult(field);
        field.Recurse(async (f, d, i) =>
        {
            await UpdateTableBlockInfoAsync(f);
        });
        return await Task.FromResult(field);
    }

    /// <summary>
    /// A node qualifies only when it is a Table layout with at least one parameter child and its
    /// block info is empty, zero or at the origin. Tables that already have a placed box are left
    /// untouched.
    /// </summary>
    private static async Task UpdateTableBlockInfoAsync(FieldInfoHierarchy table)
    {
        if (table is
            {
                Rec:
                {
                    Layout: Layout.Table,
                    Parameter.Children.Count: > 0
                }
            } &&
            (table.Rec.IsBlockInfoEmpty || table.Rec.BlockInfo.IsZero() || table.Rec.BlockInfo.IsZeroOrigin()))
        {
            // Nullable Min and Max skip columns without block info. They yield null only when no
            // column has a shape, and the range check below then rejects the result.
            var bbleft = table.Min(t => t.Rec.BlockInfo?.Shape.Left);
            var bbtop = table.Min(t => t.Rec.BlockInfo?.Shape.Top);

            var bbright = table.Max(t => t.Rec.BlockInfo?.Shape.Right);

            var bbwidth = bbright - bbleft;

            // Columns are ranked by the largest Left among their own cells, and the height runs
            // from the top to the Bottom of the last cell in the highest-ranked column. Example:
            // left 100, top 50, right 400 and that bottom 250 give the rect (100, 50, 300, 200).
            var tBC = table.OrderByDescending(o => o.Max(t => t.Rec.BlockInfo?.Shape.Left));
            var bbheight = tBC.FirstOrDefault()?.LastOrDefault()?.Rec?.BlockInfo?.Shape.Bottom - bbtop;

            // The `is >= 0` patterns fail on null as well as on negative values, so a partial or
            // inverted box leaves the table unchanged.
            if (bbleft is >= 0 && bbtop is >= 0 && bbwidth is >= 0 && bbheight is >= 0)
            {
                var bbox = new BasicPoly(new Windows.Foundation.Rect(Convert.ToSingle(bbleft.Value),
                    Convert.ToSingle(bbtop.Value), Convert.ToSingle(bbwidth.Value),
                    Convert.ToSingle(bbheight.Value)));
                // The new box keeps the table's own page index and is passed through Grow(15, 15)
                // before it replaces the table's BlockInfo.
                table.Rec.BlockInfo = new BlockInfo(table.Rec.PageIndex, bbox.Grow(15, 15));

                await Task.FromResult(true);
            }
        }
    }

    /// <summary>
    /// Scales each node's shape by the factor for its page. With scales [1.0, 0.5], a node on page
    /// 1 is scaled by 0.5, while a node on page 2 or with no page index keeps its shape.
    /// </summary>
    public static async Task<FieldInfoHierarchy> ScaleBlockInfoRecursivelyAsync(FieldInfoHierarchy field, IList<double> scales, IList<DocumentDataViewModel> pages, int? stId)
    {
        if (field == null) return await Task.FromResult(field);
        field.Recurse(async (f, d, i) =>
        {
            if (f.Rec.PageIndex != null && f.Rec.PageIndex < scales.Count)
            {
                await ScaleBlockInfoAsync(f, scales[(int)f.Rec.PageIndex]);
            }
        });
        return await Task.FromResult(field);
    }

    private static async Task ScaleBlockInfoAsync(FieldInfoHierarchy field, double scale)
    {
        if (field?.Rec?.BlockInfo?.Shape == null) return;
        // Scale returns the new shape, so the result is assigned back onto the shared BlockInfo.
        // Nodes without a shape are skipped.
        field.Rec.BlockInfo.Shape = field.Rec.BlockInfo.Shape.Scale(scale);
        await Task.FromResult(true);
    }

    /// <summary>
    /// The synchronous twin of the method above. It uses the same page lookup and skip rules and
    /// returns the same mutated root.
    /// </summary>
    public static FieldInfoHierarchy ScaleBlockInfoRecursively(FieldInfoHierarchy field, IList<double> scales, IList<DocumentDataViewModel> pages, int? stId)
    {
        if (field == null) return field;
        field.Recurse((f, d, i) =>
        {
            if (f.Rec.PageIndex != null && f.Rec.PageIndex < scales.Count)
            {
                ScaleBlockInfo(f, scales[(int)f.Rec.PageIndex]);
            }
        });
        return field;
    }

    private static void ScaleBlockInfo(FieldInfoHierarchy field, double scale)
    {
        if (field?.Rec?.BlockInfo?.Shape == null) return;
        field.Rec.BlockInfo.Shape = field.Rec.BlockInfo.Shape.Scale(scale);
    }

    /// <summary>
    /// Uses the same page lookup as the scaling methods but applies ScaleDown instead. Each node is
    /// handled through the synchronous helper.
    /// </summary>
    public static async Task<FieldInfoHierarchy> ScaleDownBlockInfoRecursivelyAsync(FieldInfoHierarchy field, IList<double> scales, IList<DocumentDataViewModel> pages, int? stId)
    {
        if (field == null) return field;
        field.Recurse((f, d, i) =>
        {
            if (f.Rec.PageIndex != null && f.Rec.PageIndex < scales.Count)
            {
                ScaleDownBlockInfo(f, scales[(int)f.Rec.PageIndex]);
            }
        });
        await Task.FromResult(true);
        return field;
    }

    private static async Task ScaleDownBlockInfoAsync(FieldInfoHierarchy field, double scale)
    {
        if (field?.Rec?.BlockInfo?.Shape == null) return;
        field.Rec.BlockInfo.Shape = field.Rec.BlockInfo.Shape.ScaleDown(scale);
        await Task.FromResult(true);
    }

    public static FieldInfoHierarchy ScaleDownBlockInfoRecursively(FieldInfoHierarchy field, IList<double> scales, IList<DocumentDataViewModel> pages, int? stId)
    {
        if (field == null) return field;
        field.Recurse((f, d, i) =>
        {
            if (f.Rec.PageIndex != null && f.Rec.PageIndex < scales.Count)
            {
                ScaleDownBlockInfo(f, scales[(int)f.Rec.PageIndex]);
            }
        });
        return field;
    }

    private static void ScaleDownBlockInfo(FieldInfoHierarchy field, double scale)
    {
        if (field?.Rec?.BlockInfo?.Shape == null) return;
        field.Rec.BlockInfo.Shape = field.Rec.BlockInfo.Shape.ScaleDown(scale);
    }


    /// <summary>
    /// Returns null for a null root, which callers can tell apart from a count of 0. Otherwise it
    /// counts each visited node on the given page whose definition's grouping type is in the
    /// filter.
    /// </summary>
    public static int? FieldCountByPage(FieldInfoHierarchy field, int pageIndex, ICollection<GroupingType> filter)
    {
        if (field == null) return null;
        var count = 0;
        field.Recurse((f, d, i) =>
        {
            if (f.Rec.PageIndex == pageIndex && filter.Contains(f.Rec.Parameter.ParamDef.GrpType))
            {
                count++;
            }
        });
        return count;
    }

    /// <summary>
    /// Renumbers this node and its parameter. Column and row indices change only when a value is
    /// passed, so null keeps the existing ones.
    /// </summary>
    public void UpdateIndex(int index, int? colIndex = null, int? rowIndex = null, bool updateVerification = true, ParameterDefViewModel pd = null, bool updateTransformParent = false)
    {
        Index = index;
        Rec.Parameter.Index = index;
        if (colIndex != null) Rec.Parameter.ColIndex = colIndex;
        if (rowIndex != null) Rec.Parameter.RowIndex = rowIndex;
        if (updateVerification) Rec.AddVerificationTraining();

        // The transform parent is touched only on request. Its node Index is synced before the
        // parameter checks, so it changes even when the parent has no parameter.
        if (TransformParent == null || !updateTransformParent) return;
        if (TransformParent.Index != index) TransformParent.Index = index;
        if (TransformParent.Rec?.Parameter == null) return;
        // When the parent's parameter already carries this index, the label and its verification
        // training are not redone.
        if (TransformParent.Rec.Parameter.Index == index) return;
        TransformParent.Rec.Parameter.Index = index;
        // Relabels the parent as a name and index. Example: with no pd, a definition named Item
        // and index 3 give "Item 3".
        TransformParent.Rec.Parameter.Value = $"{(pd?.Name ?? TransformParent.Rec.Parameter.ParamDef.Name)} {index}";
        TransformParent.Rec.AddVerificationTraining();
    }

    
    /// <summary>
    /// A bare variant of the method above that sets only the index fields. It adds no verification
    /// training and never touches the transform parent.
    /// </summary>
    public static void UpdateIndex(FieldInfoHierarchy field, int index, int? colIndex = null, int? rowIndex = null)
    {
        field.Index = index;
        field.Rec.Parameter.Index = index;
        if (colIndex != null) field.Rec.Parameter.ColIndex = colIndex;
        if (rowIndex != null) field.Rec.Parameter.RowIndex = rowIndex;
    }
    
    public static FieldInfoHierarchy CreateTransformationField(ParameterDefViewModel pd, int docId, int? pageIndex, int? rowIndex, int fieldIndex, BasicPoly shape, IList<ParameterDefViewModel> paramDefs)
    {
        var rec = FieldInfoRec.CreateNew(string.Empty, docId, 0, rowIndex, pd, $"{pd.Name} {rowIndex}", new BlockInfo(pageIndex, shape), paramDefs, 1f, true, Layout.UNSET);
        return new FieldInfoHierarchy(rec, null, paramDefs) { Index = fieldIndex };
    }

    /// <summary>
    /// Collects the visible cells that belong to one row and pairs them with their measured bounds.
    /// </summary>
    public static (List<FieldInfoHierarchy> Row, Rect Bounds) GetRow(FieldInfoHierarchy table, int index)
    {
        var row = GetRowCells(table, index);
        var bounds = GetRegionAvg(row);
        return (row, bounds);
    }

    public static (int, Rect) GetLastRow(FieldInfoHierarchy table)
    {
        // Groups visible cells by their own Index and builds each group's box. Left and Right are
        // the extremes, while Top and Bottom are averages: lefts 10 and 120 with rights 100 and
        // 300 give x 10 and width 290. With no qualifying cells, the result is the default tuple,
        // index 0 with a zero rect.
        return  table
            .Where(r => !r.Rec.IsBlockInfoEmpty && !r.Rec.BlockInfo.IsZeroOrigin() && r.Rec.Parameter.Availability != Availability.ShownButHidden)
            .SelectMany(r => r.Children)
            .Where(r => !r.Rec.IsBlockInfoEmpty && r.Rec.Parameter.Availability != Availability.ShownButHidden)
            .GroupBy(r => r.Index)
            .Select(g => new { Index = g.Key, 
                Left = g.Min(r => r.Rec.BlockInfo.Shape.Left), 
                Right = g.Max(r => r.Rec.BlockInfo.Shape.Right),
                Top= g.Average(r => r.Rec.BlockInfo.Shape.Top),
                Bottom= g.Average(r => r.Rec.BlockInfo.Shape.Bottom)})
            .Select(r => (r.Index, new Rect(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top)))
            .OrderBy(r => r.Index).LastOrDefault();
    }
    
    /// <summary>
    /// A table's enumerated children are its columns.
    /// </summary>
    public static List<FieldInfoHierarchy> GetColumns(FieldInfoHierarchy table)
    {
        return table.ToList();
    }

    public static List<FieldInfoHierarchy> GetRowCells(FieldInfoHierarchy table, int index, bool includeEmpty = false)
    {
        // A cell belongs to the row when its TransformParent has that Index. This test holds even
        // when includeEmpty is set, which drops only the visibility and block-info filters. Cells
        // come out in column order.
        return table
            .Where(c => includeEmpty || (!c.Rec.IsBlockInfoEmpty && c.Rec.Parameter.Availability != Availability.ShownButHidden))
            .SelectMany(c => c.Children.Where(r => (includeEmpty || (!r.Rec.IsBlockInfoEmpty && r.Rec.Parameter.Availability != Availability.ShownButHidden)) && r.TransformParent != null && r.TransformParent.Index == index))
            .ToList();
    }

    public static Rect GetRegionAvg(List<FieldInfoHierarchy> cells)
    {
        // Null or empty input gives Rect.Empty. If no cell passes the filters below, the result is
        // instead a default, all-zero Rect.
        if (cells == null || cells.Count == 0) return Rect.Empty;
        // The first cell decides whether rows are keyed by TransformParent or by Parent. Only the
        // first group, in order of first appearance, is measured, using extreme left and right
        // edges and averaged top and bottom.
        return cells.FirstOrDefault().TransformParent != null ? cells
            .Where(r => !r.Rec.IsBlockInfoEmpty && !r.Rec.BlockInfo.IsZeroOrigin() && r.TransformParent is { Index: >= 0 })
            .GroupBy(r => r.TransformParent.Rec.Parameter.Index.Value)
            .Select(g => new
            {
                Index = g.Key,
                Left = g.Min(r => r.Rec.BlockInfo.Shape.Left),
                Right = g.Max(r => r.Rec.BlockInfo.Shape.Right),
                Top = g.Average(r => r.Rec.BlockInfo.Shape.Top),
                Bottom = g.Average(r => r.Rec.BlockInfo.Shape.Bottom)
            })
            .Select(r => new Rect(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top)).FirstOrDefault() : 
        cells
            .Where(r => !r.Rec.IsBlockInfoEmpty && !r.Rec.BlockInfo.IsZeroOrigin() && r.Parent is { Index: >= 0 })
            .GroupBy(r => r.Parent.Rec.Parameter.Index.Value)
            .Select(g => new
            {
                Index = g.Key,
                Left = g.Min(r => r.Rec.BlockInfo.Shape.Left),
                Right = g.Max(r => r.Rec.BlockInfo.Shape.Right),
                Top = g.Average(r => r.Rec.BlockInfo.Shape.Top),
                Bottom = g.Average(r => r.Rec.BlockInfo.Shape.Bottom)
            })
            .Select(r => new Rect(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top)).FirstOrDefault();
    }

    public static FieldInfoHierarchy GetTransformationParent(FieldInfoHierarchy table, int? transformPdId, int? index)
    {
        try
        {
            if (table == null) return null;
            // Finds a placed cell whose transform parent has the given definition id and index,
            // and returns that parent. Columns and cells with empty or origin-placed block info
            // are skipped.
            return table
                .Where(c => !c.Rec.IsBlockInfoEmpty)
                .SelectMany(c => c.Children).Where(r => !r.Rec.IsBlockInfoEmpty)
                .Where(r => r.Rec.BlockInfo != null)
                .Where(r => !r.Rec.BlockInfo.IsZeroOrigin())
                .Where(r => r.TransformParent != null && r.TransformParent.Rec.Parameter.ParamDef.Id == transformPdId &&
                            r.TransformParent.Index == index)
                .Select(r => r.TransformParent)
                .FirstOrDefault();
        }
        catch {}
        // Reached when nothing matches or when any step throws, since the empty catch swallows the
        // exception.
        return null;
    }
}
