using System;
using System.Numerics;
using Windows.Foundation;

namespace BrilaTro.Common;

/// <summary>
/// The four corners of a field's region on a page (BlockInfo.Shape, the adorners' shapes), a value:
/// a copy moves on its own. The corners may be rotated (the adorner's lever); the size operations
/// work on the bounding rectangle through the Rect helpers of BrilaTro.Common.Tools.
/// </summary>
public struct BasicPoly : IEquatable<BasicPoly>
{
    public BasicPoly(Point topLeft, Point topRight, Point bottomLeft, Point bottomRight)
    {
        TopLeft = topLeft;
        TopRight = topRight;
        BottomLeft = bottomLeft;
        BottomRight = bottomRight;
    }

    public BasicPoly(Rect rect)
        : this(new Point(rect.Left, rect.Top), new Point(rect.Right, rect.Top), new Point(rect.Left, rect.Bottom), new Point(rect.Right, rect.Bottom))
    {
        if (rect.IsEmpty)
            this = default;
    }

    /// <summary>
    /// The corners in the order of Points: top-left, top-right, bottom-right, bottom-left.
    /// </summary>
    public BasicPoly(Point[] points)
        : this(points[0], points[1], points[3], points[2])
    {
    }

    public BasicPoly(BasicPoly s)
        : this(s.TopLeft, s.TopRight, s.BottomLeft, s.BottomRight)
    {
        EnableManipulationY = s.EnableManipulationY;
    }

    public Point TopLeft { get; set; }

    public Point TopRight { get; set; }

    public Point BottomLeft { get; set; }

    public Point BottomRight { get; set; }

    /// <summary>
    /// Set false on a shape that must keep its vertical place when manipulated.
    /// </summary>
    public bool EnableManipulationY { get; set; }

    /// <summary>
    /// The corners clockwise from the top-left, as a polygon draws them.
    /// </summary>
    public Point[] Points => [TopLeft, TopRight, BottomRight, BottomLeft];

    public double Left => Math.Min(Math.Min(TopLeft.X, TopRight.X), Math.Min(BottomLeft.X, BottomRight.X));

    public double Top => Math.Min(Math.Min(TopLeft.Y, TopRight.Y), Math.Min(BottomLeft.Y, BottomRight.Y));

    public double Right => Math.Max(Math.Max(TopLeft.X, TopRight.X), Math.Max(BottomLeft.X, BottomRight.X));

    public double Bottom => Math.Max(Math.Max(TopLeft.Y, TopRight.Y), Math.Max(BottomLeft.Y, BottomRight.Y));

    /// <summary>
    /// The width of the bounding rectangle; setting it moves the right edge.
    /// </summary>
    public double Width
    {
        get => Right - Left;
        set => MoveRight(Left + value - Right);
    }

    /// <summary>
    /// The height of the bounding rectangle; setting it moves the bottom edge.
    /// </summary>
    public double Height
    {
        get => Bottom - Top;
        set => MoveBottom(Top + value - Bottom);
    }

    /// <summary>
    /// The top-left of the bounding rectangle; setting it moves the whole shape there.
    /// </summary>
    public Vector2 Location
    {
        get => new((float)Left, (float)Top);
        set => TranslateInPlace(value.X - Left, value.Y - Top);
    }

    /// <summary>
    /// The bounding rectangle.
    /// </summary>
    public Rect Rect => new(Left, Top, Width, Height);

    public Point Center => new((TopLeft.X + TopRight.X + BottomLeft.X + BottomRight.X) / 4,
                               (TopLeft.Y + TopRight.Y + BottomLeft.Y + BottomRight.Y) / 4);

    /// <summary>
    /// The rotation of the top edge in degrees (0 when it runs level to the right).
    /// </summary>
    public double Angle => Math.Atan2(TopRight.Y - TopLeft.Y, TopRight.X - TopLeft.X) * (180.0 / Math.PI);

    public bool IsZero => Tools.IsZero(Rect);

    public bool IsZeroOrigin => Tools.IsZeroOrigin(Rect);

    public bool IsNoWidth => Tools.IsNoWidth(Rect);

    public bool IsNoHeight => Tools.IsNoHeight(Rect);

    public void MoveTop(double delta)
    {
        TopLeft = new Point(TopLeft.X, TopLeft.Y + delta);
        TopRight = new Point(TopRight.X, TopRight.Y + delta);
    }

    public void MoveBottom(double delta)
    {
        BottomLeft = new Point(BottomLeft.X, BottomLeft.Y + delta);
        BottomRight = new Point(BottomRight.X, BottomRight.Y + delta);
    }

    public void MoveLeft(double delta)
    {
        TopLeft = new Point(TopLeft.X + delta, TopLeft.Y);
        BottomLeft = new Point(BottomLeft.X + delta, BottomLeft.Y);
    }

    public void MoveRight(double delta)
    {
        TopRight = new Point(TopRight.X + delta, TopRight.Y);
        BottomRight = new Point(BottomRight.X + delta, BottomRight.Y);
    }

    public void TranslateInPlace(double x, double y)
    {
        TopLeft = new Point(TopLeft.X + x, TopLeft.Y + y);
        TopRight = new Point(TopRight.X + x, TopRight.Y + y);
        BottomLeft = new Point(BottomLeft.X + x, BottomLeft.Y + y);
        BottomRight = new Point(BottomRight.X + x, BottomRight.Y + y);
    }

    public BasicPoly Translate(double x, double y)
    {
        var ret = this;
        ret.TranslateInPlace(x, y);
        return ret;
    }

    /// <summary>
    /// Turns the corners about center by the angle in degrees (clockwise on the screen).
    /// </summary>
    public void RotateByDegrees(Point center, double degrees)
    {
        var rad = degrees * (Math.PI / 180.0);
        var cos = Math.Cos(rad);
        var sin = Math.Sin(rad);
        Point Rotate(Point p) => new(center.X + (p.X - center.X) * cos - (p.Y - center.Y) * sin,
                                     center.Y + (p.X - center.X) * sin + (p.Y - center.Y) * cos);
        TopLeft = Rotate(TopLeft);
        TopRight = Rotate(TopRight);
        BottomLeft = Rotate(BottomLeft);
        BottomRight = Rotate(BottomRight);
    }

    public BasicPoly Scale(double scale) => Scale(scale, scale);

    public BasicPoly Scale(double scaleX, double scaleY)
    {
        static Point S(Point p, double sx, double sy) => new(p.X * sx, p.Y * sy);
        return new BasicPoly(S(TopLeft, scaleX, scaleY), S(TopRight, scaleX, scaleY), S(BottomLeft, scaleX, scaleY), S(BottomRight, scaleX, scaleY))
        {
            EnableManipulationY = EnableManipulationY
        };
    }

    /// <summary>
    /// Undoes Scale(scale); a zero scale leaves the shape as it is.
    /// </summary>
    public BasicPoly ScaleDown(double scale) => scale == 0 ? this : Scale(1 / scale);

    public BasicPoly Grow(double width, double height) => new(Tools.Grow(Rect, width, height));

    public BasicPoly GrowTopLeft(double width, double height) => new(Tools.GrowTopLeft(Rect, width, height));

    public BasicPoly ShiftDown(double height) => Translate(0, height);

    public BasicPoly IncreaseHeight(double height, bool anchorTop = true) => new(Tools.IncreaseHeight(Rect, height, anchorTop));

    public BasicPoly IncreaseWidth(double width) => new(Tools.IncreaseWidth(Rect, width));

    public BasicPoly Shrink(double s) => new(Tools.Shrink(Rect, s));

    public BasicPoly Shrink(double w, double h) => new(Tools.Shrink(Rect, w, h));

    public BasicPoly Union(BasicPoly s) => new(Tools.Union(Rect, s.Rect));

    public BasicPoly UnionVertical(BasicPoly s) => new(Tools.UnionVertical(Rect, s.Rect));

    /// <summary>
    /// True when the bounding rectangles overlap.
    /// </summary>
    public bool Intersects(ref BasicPoly s)
        => Left < s.Right && s.Left < Right && Top < s.Bottom && s.Top < Bottom;

    /// <summary>
    /// True when this shape lies fully inside s.
    /// </summary>
    public bool PolyInPoly(BasicPoly s)
        => Left >= s.Left && Right <= s.Right && Top >= s.Top && Bottom <= s.Bottom;

    public bool Equals(BasicPoly other)
        => TopLeft == other.TopLeft && TopRight == other.TopRight && BottomLeft == other.BottomLeft && BottomRight == other.BottomRight;

    public override bool Equals(object? obj) => obj is BasicPoly other && Equals(other);

    public override int GetHashCode() => HashCode.Combine(TopLeft, TopRight, BottomLeft, BottomRight);

    public static bool operator ==(BasicPoly a, BasicPoly b) => a.Equals(b);

    public static bool operator !=(BasicPoly a, BasicPoly b) => !a.Equals(b);

    public override string ToString() => $"[{TopLeft}, {TopRight}, {BottomRight}, {BottomLeft}]";
}
