/*
 * Wraps a quadrilateral shape (BasicPoly) with an optional id and page index, and converts it to
 * and from the DorsaFen BlockInfo record, which holds a string page index plus either a point list
 * or a rectangle. Constructors build the shape from such records, boxes, rectangles or raw
 * coordinates. Each geometry method assigns the BasicPoly result back to Shape. ToBlockInfo and
 * ToBox write the record out, while FromBoxString, FromBox and Parse read shapes back in.
 */
using BrilaTro.Common;
using BrilaTro.Helpers;
using DorsaFen;
using System.Text.Json;
using Windows.Foundation;
using BlockInfoPlateRA = DorsaFen.BlockInfo;

namespace BrilaTro.UI.Models;
public class BlockInfo : IAsyncDisposable {
    public string? Id { get; set; } = null;
    public int? PageIndex { get; set; } = null;
    public BasicPoly Shape { get; set; }

    /// <summary>
    /// Unlike the other constructors, this one never assigns Shape.
    /// </summary>
    public BlockInfo() { }
    public BlockInfo(string? id = null, int? pageIndex = null) {
        Id = id;
        PageIndex = pageIndex;
        Shape = new();
    }
    public BlockInfo(BlockInfo b) {
        Id = b.Id;
        PageIndex = b.PageIndex;
        // A zero source shape is not copied, so the copy's Shape keeps its default. The BasicPoly
        // constructor takes corners as top-left, top-right, bottom-left, bottom-right.
        if(!b.Shape.IsZero)
            Shape = new (b.Shape.TopLeft, b.Shape.TopRight, b.Shape.BottomLeft, b.Shape.BottomRight);
    }
    public BlockInfo(BlockInfoPlateRA b) {
        Id = b.Id;
        // int.Parse throws on text that is not a whole number, so a malformed page index aborts
        // construction.
        if(!string.IsNullOrEmpty(b.PageIndex))
            PageIndex = int.Parse(b.PageIndex);
        if (b.Box?.Values != null && b.Box.Values.Count > 0) {
            // A single value is read as a size anchored at (0,0): (100, 50) gives corners (0,0),
            // (100,0), (0,50) and (100,50).
            if (b.Box.Values.Count == 1)
                Shape = new(new(0, 0), new(b.Box.Values[0].X, 0), new(0, b.Box.Values[0].Y), new(b.Box.Values[0].X, b.Box.Values[0].Y));
            else
                Shape = GetFromBox(b.Box);
        }
        else if(b.Rect != null)
            Shape = new(new Rect(b.Rect.Left, b.Rect.Top, b.Rect.Width, b.Rect.Height));
    }
    public BlockInfo(int? pageIndex, BoundedBox? b) {
        PageIndex = pageIndex;
        // A null box gives an empty shape; otherwise GetFromBox reads Values from it directly.
        Shape = b is null ? new() : GetFromBox(b);
    }
    public BlockInfo(int? pageIndex, Rect rect) {
        PageIndex = pageIndex;
        Shape = new (new Point(rect.Left, rect.Top), new Point(rect.Left + rect.Width, rect.Top), new Point(rect.Left, rect.Top + rect.Height), new Point(rect.Left + rect.Width, rect.Top + rect.Height));
    }
    public BlockInfo(int? pageIndex, BasicPoly shape) {
        PageIndex = pageIndex;
        Shape = shape;
    }
    public BlockInfo(int? pageIndex, double left, double top, double width, double height) {
        PageIndex = pageIndex;
        Shape = new (new Point(left, top), new Point(left + width, top), new Point(left, top + height), new Point(left + width, top + height));
    }

    /// <summary>
    /// A null page index becomes 0 here, whereas the int? overloads keep it null.
    /// </summary>
    public BlockInfo(long? pageIndex, BoundedBox? b) : this((int)(pageIndex ?? 0), b) { }
    public static BlockInfo? FromBoxString(string? box) {
        if (box is null)
            return null;
        // The text must be JSON for one record; a null result from deserializing gives a null
        // block.
        BlockInfoPlateRA? b = BrilaTro.Helpers.Tools.DeserializeObject<BlockInfoPlateRA>(box);
        return FromBox(b);
    }
    public static BlockInfo? FromBox(BlockInfoPlateRA? b) {
        return b is null ? null : new BlockInfo(b);
    }
    public static BasicPoly GetFromBox(BoundedBox b) {
        BasicPoly ret = new ();
        // With two values the second is a width and height, not a corner: (10,20),(30,40) spans x
        // 10 to 40 and y 20 to 60. Counts of one or three leave the shape empty.
        if (b.Values.Count == 2)
            ret = new(new Rect(b.Values[0].X, b.Values[0].Y, b.Values[1].X, b.Values[1].Y));
        else if (b.Values.Count >= 4)
            ret = new(new Point(b.Values[0].X, b.Values[0].Y), new Point(b.Values[1].X, b.Values[1].Y), new Point(b.Values[3].X, b.Values[3].Y), new Point(b.Values[2].X, b.Values[2].Y));
        return ret;
    }
    /// <summary>
    /// Copies only id, page index and corner points through the copy constructor.
    /// </summary>
    public BlockInfo Clone() => new BlockInfo(this);

    public async Task<BlockInfo> CloneAsync() {
        BlockInfo ret = await BrilaTro.Helpers.Tools.DeepCloneAsync<BlockInfo>(this);
        return ret;
    }

    public bool IsZeroOrigin() => Shape.IsZeroOrigin;
    public bool IsEmpty() => Shape.IsZero;
    public bool IsZero() => Shape.IsZero;
    public bool IsNoHeight() => Shape.IsNoHeight;
    public bool IsNoWidth() => Shape.IsNoWidth;

    public void GrowTopLeft(double width, double height) {
        Shape = Shape.GrowTopLeft(width, height);
    }
    public void Grow(double width, double height) {
        Shape = Shape.Grow(width, height);
    }
    public void ShiftDown(double height) {
        Shape = Shape.ShiftDown(height);
    }
    public void IncreaseHeight(double height, bool anchorTop = true) {
        Shape = Shape.IncreaseHeight(height, anchorTop);
    }
    public void IncreaseWidth(double width) {
        Shape = Shape.IncreaseWidth(width);
    }
    /// <summary>
    /// A null block leaves the shape unchanged.
    /// </summary>
    public void Union(BlockInfo? b) {
        if (b is null)
            return;
        Union(b.Shape);
    }
    public void Union(BasicPoly s) {
        Shape = Shape.Union(s);
    }
    public void UnionVertical(BlockInfo? b) {
        if (b is null)
            return;
        UnionVertical(b.Shape);
    }
    public void UnionVertical(BasicPoly s) {
        Shape = Shape.UnionVertical(s);
    }

    public BlockInfoPlateRA ToBlockInfo() {
        BlockInfoPlateRA ret;
        // A zero shape gives a blank record, dropping Id and PageIndex.
        if (Shape.IsZero) {
            ret = new();
        }
        else {
            ret = new BlockInfoPlateRA {
                Id = Id,
                PageIndex = $"{PageIndex}",
                Rect = new Rectangle {
                    Top = Shape.Top,
                    Left = Shape.Left,
                    Bottom = Shape.Bottom,
                    Right = Shape.Right
                },
                Box = new BoundedBox { // order: topleft, topright, bottomright, bottomleft
                    Values = [
                    new Location(Shape.TopLeft.X, Shape.TopLeft.Y),
                        new Location(Shape.TopRight.X, Shape.TopRight.Y),
                        new Location(Shape.BottomRight.X, Shape.BottomRight.Y),
                        new Location(Shape.BottomLeft.X, Shape.BottomLeft.Y)
                        ]
                }
            };
        }
        return ret;
    }
    public string ToBox() {
        // The record is wrapped in a one-element list before serializing.
        List<BlockInfoPlateRA> b = [ToBlockInfo()];
        return BrilaTro.Helpers.Tools.SerializeObject(b, new JsonSerializerOptions());
    }

    public override string ToString() {
        if (Shape.IsZero) {
            return "<null>";
        }
        // Corners print rounded in top-left, top-right, bottom-right, bottom-left order, the
        // eight-number layout Parse accepts.
        return $"[({double.Round(Shape.TopLeft.X)}, {double.Round(Shape.TopLeft.Y)}), " +
                $"({double.Round(Shape.TopRight.X)}, {double.Round(Shape.TopRight.Y)}), " +
                $"({double.Round(Shape.BottomRight.X)}, {double.Round(Shape.BottomRight.Y)}), " +
                $"({double.Round(Shape.BottomLeft.X)}, {double.Round(Shape.BottomLeft.Y)})]";
    }

    public void Parse(string? value) {
        if (string.IsNullOrEmpty(value))
            return;

        // Split values along , ( and ) characters
        ReadOnlySpan<char> source = value.AsSpan();
        // At most eight numbers are collected; scanning stops once all eight are filled.
        Span<double> values = stackalloc double[8];
        int numValues = 0;

        for (int start = 0; start < source.Length && numValues < values.Length;) {
            int index = source[start..].IndexOfAny(',', '(', ')');

            ReadOnlySpan<char> slice;
            if (index == -1) {
                slice = source[start..];
                start = source.Length;
            }
            else {
                slice = source.Slice(start, index);
                start = start + index + 1;
            }

            // Empty pieces between adjacent delimiters and pieces that do not parse are skipped
            // without error.
            if (!slice.IsEmpty && double.TryParse(slice, out double result))
                values[numValues++] = result;
        }

        // Four numbers mean top, left, bottom, right: "10,20,60,80" gives left 20, top 10, width
        // 60, height 50. Any count other than four or eight leaves Shape unchanged.
        if (numValues == 4) {
            double top = values[0];
            double left = values[1];
            double bottom = values[2];
            double right = values[3];
            Shape = new(new Rect(left, top, right - left, bottom - top));
        }
        else if (numValues == 8) {
            Point topLeft = new Point(values[0], values[1]);
            Point topRight = new Point(values[2], values[3]);
            Point bottomRight = new Point(values[4], values[5]);
            Point bottomLeft = new Point(values[6], values[7]);
            // The bottom corners are passed bottom-left first, the reverse of the text order.
            Shape = new(topLeft, topRight, bottomLeft, bottomRight);
        }
    }

    /// <summary>
    /// No resources are held; this only awaits an already completed task.
    /// </summary>
    public async ValueTask DisposeAsync() {
        await Task.FromResult(true);
    }
}
