using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Windows.Foundation;

namespace BrilaTro.Common;

/// <summary>
/// A four-cornered shape on a document page, in page coordinates. Points holds the corners in
/// drawing order: top-left, top-right, bottom-right, bottom-left, so a Polygon can take them as
/// they are. The default value has no points and counts as zero.
/// Left, Top, Right, Bottom, Width, Height and Rect are those of the bounding rectangle; the
/// rectangle operations (Grow, Shrink, Union ...) work on that rectangle through the Rect helpers
/// of Tools and give an upright shape back.
/// </summary>
public struct BasicPoly : IEquatable<BasicPoly>
{
    private Point[]? _points;

    public BasicPoly()
    {
    }

    public BasicPoly(Point topLeft, Point topRight, Point bottomLeft, Point bottomRight)
    {
        _points = [topLeft, topRight, bottomRight, bottomLeft];
    }

    public BasicPoly(Rect r)
        : this(new Point(r.Left, r.Top), new Point(r.Right, r.Top), new Point(r.Left, r.Bottom), new Point(r.Right, r.Bottom))
    {
    }

    /// <summary>
    /// Takes the points in drawing order, as Points gives them back.
    /// </summary>
    public BasicPoly(IEnumerable<Point>? points)
    {
        _points = points?.ToArray();
    }

    public BasicPoly(BasicPoly s)
    {
        _points = s._points?.ToArray();
    }

    public bool EnableManipulationY { get; set; } = true;

    public Point[] Points
    {
        get => _points ??= new Point[4];
        set => _points = value;
    }

    public Point TopLeft => Corner(0);
    public Point TopRight => Corner(1);
    public Point BottomRight => Corner(2);
    public Point BottomLeft => Corner(3);

    public double Left => _points is { Length: > 0 } ? _points.Min(p => p.X) : 0;
    public double Top => _points is { Length: > 0 } ? _points.Min(p => p.Y) : 0;
    public double Right => _points is { Length: > 0 } ? _points.Max(p => p.X) : 0;
    public double Bottom => _points is { Length: > 0 } ? _points.Max(p => p.Y) : 0;

    /// <summary>
    /// Setting the width moves the right edge; the left edge stays.
    /// </summary>
    public double Width
    {
        get => Right - Left;
        set => MoveRight(value - Width);
    }

    /// <summary>
    /// Setting the height moves the bottom edge; the top edge stays.
    /// </summary>
    public double Height
    {
        get => Bottom - Top;
        set => MoveBottom(value - Height);
    }

    /// <summary>
    /// The top-left of the bounding rectangle. Setting it moves the whole shape there.
    /// </summary>
    public Vector2 Location
    {
        get => new((float)Left, (float)Top);
        set => TranslateInPlace(value.X - Left, value.Y - Top);
    }

    public Rect Rect => new(Left, Top, Width, Height);

    public Point Center
    {
        get
        {
            var pts = Points;
            return new Point(pts.Average(p => p.X), pts.Average(p => p.Y));
        }
    }

    /// <summary>
    /// The angle of the top edge, from top-left to top-right, in degrees. An upright shape gives 0.
    /// </summary>
    public double Angle => Math.Atan2(TopRight.Y - TopLeft.Y, TopRight.X - TopLeft.X) * 180 / Math.PI;

    public bool IsZero => _points is null || Tools.IsZero(Rect);
    public bool IsZeroOrigin => IsZero || Tools.IsZeroOrigin(Rect);
    public bool IsNoWidth => Tools.IsNoWidth(Rect);
    public bool IsNoHeight => Tools.IsNoHeight(Rect);

    private Point Corner(int i) => _points is { } p && p.Length > i ? p[i] : default;

    private static Point[] Map(Point[] pts, Func<Point, Point> f) => pts.Select(f).ToArray();

    public void TranslateInPlace(double x, double y)
    {
        // A new array, so a copy of this value made before the move keeps its own place.
        _points = Map(Points, p => new Point(p.X + x, p.Y + y));
    }

    public BasicPoly Translate(double x, double y)
    {
        var ret = this;
        ret.TranslateInPlace(x, y);
        return ret;
    }

    /// <summary>
    /// Turns the points about center. The points are turned where they are stored, so every copy
    /// of this value that shares them turns too.
    /// </summary>
    public void RotateByDegrees(Point center, double degrees)
    {
        var pts = Points;
        var rad = degrees * Math.PI / 180;
        var cos = Math.Cos(rad);
        var sin = Math.Sin(rad);
        for (int i = 0; i < pts.Length; i++)
        {
            var dx = pts[i].X - center.X;
            var dy = pts[i].Y - center.Y;
            pts[i] = new Point(center.X + dx * cos - dy * sin, center.Y + dx * sin + dy * cos);
        }
    }

    public void MoveTop(double delta) => MoveCorners(delta, 0, 1, dy: true);
    public void MoveBottom(double delta) => MoveCorners(delta, 2, 3, dy: true);
    public void MoveLeft(double delta) => MoveCorners(delta, 0, 3, dy: false);
    public void MoveRight(double delta) => MoveCorners(delta, 1, 2, dy: false);

    private void MoveCorners(double delta, int a, int b, bool dy)
    {
        var pts = Points.ToArray();
        foreach (var i in new[] { a, b })
        {
            if (i < pts.Length)
                pts[i] = dy ? new Point(pts[i].X, pts[i].Y + delta) : new Point(pts[i].X + delta, pts[i].Y);
        }
        _points = pts;
    }

    public BasicPoly Scale(double scale) => Scale(scale, scale);

    public BasicPoly Scale(double scaleX, double scaleY) => new(Map(Points, p => new Point(p.X * scaleX, p.Y * scaleY))) { EnableManipulationY = EnableManipulationY };

    public BasicPoly ScaleDown(double scale) => scale == 0 ? this : Scale(1 / scale);

    public BasicPoly Grow(double width, double height) => FromRect(Rect.Grow(width, height));
    public BasicPoly GrowTopLeft(double width, double height) => FromRect(Tools.GrowTopLeft(Rect, width, height));
    public BasicPoly ShiftDown(double height) => FromRect(Tools.ShiftDown(Rect, height));
    public BasicPoly IncreaseHeight(double height, bool anchorTop = true) => FromRect(Tools.IncreaseHeight(Rect, height, anchorTop));
    public BasicPoly IncreaseWidth(double width) => FromRect(Tools.IncreaseWidth(Rect, width));
    public BasicPoly Shrink(double s) => FromRect(Rect.Shrink(s));
    public BasicPoly Shrink(double w, double h) => FromRect(Rect.Shrink(w, h));
    public BasicPoly Union(BasicPoly s) => s.IsZero ? this : FromRect(IsZero ? s.Rect : Tools.Union(Rect, s.Rect));
    public BasicPoly UnionVertical(BasicPoly s) => s.IsZero ? this : FromRect(IsZero ? s.Rect : Tools.UnionVertical(Rect, s.Rect));

    public bool Intersects(ref BasicPoly s) => !IsZero && !s.IsZero && Tools.Intersect(Rect, s.Rect);

    private BasicPoly FromRect(Rect r) => new(r) { EnableManipulationY = EnableManipulationY };

    public bool Equals(BasicPoly other)
    {
        if (IsZero || other.IsZero)
            return IsZero && other.IsZero;
        return Points.SequenceEqual(other.Points);
    }

    public override bool Equals(object? obj) => obj is BasicPoly p && Equals(p);

    public override int GetHashCode() => IsZero ? 0 : HashCode.Combine(TopLeft, TopRight, BottomRight, BottomLeft);

    public static bool operator ==(BasicPoly a, BasicPoly b) => a.Equals(b);
    public static bool operator !=(BasicPoly a, BasicPoly b) => !a.Equals(b);

    public override string ToString() => IsZero ? "<zero>" : $"[{TopLeft}, {TopRight}, {BottomRight}, {BottomLeft}]";
}
