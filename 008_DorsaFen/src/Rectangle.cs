/*
 * Holds a box as four edge coordinates and gives it edge-by-edge arithmetic, so boxes can be
 * summed, scaled, averaged and mapped into or out of another box's size. Every operator and helper
 * builds a new Rectangle and leaves its inputs unchanged. Average uses the + operator and division
 * by a count. Scale and UnScale divide or multiply by a reference box's Width and Height, so
 * UnScale(Scale(r, p), p) returns r's edges when p has nonzero size.
 */
using System;
using System.Collections.Generic;

namespace DorsaFen;

public class Rectangle
{
    public double Top { get; set; }

    public double Left { get; set; }

    public double Bottom { get; set; }

    public double Right { get; set; }

    /// <summary>
    /// Abs keeps the size positive even when edges are reversed: Left 5, Right 2 gives Width 3.
    /// </summary>
    public double Width
    {
        get { return Math.Abs(Right - Left); }
    }

    public double Height
    {
        get { return Math.Abs(Bottom - Top); }
    }

    public override string ToString()
    {
        return $"({Math.Round(Top, 2)}, {Math.Round(Left, 2)}, {Math.Round(Bottom, 2)}, {Math.Round(Right, 2)})";
    }

    public static Rectangle operator +(Rectangle a, Rectangle b)
    {
        return new Rectangle() { Top = a.Top + b.Top, Left = a.Left + b.Left, Bottom = a.Bottom + b.Bottom, Right = a.Right + b.Right };
    }

    public static Rectangle operator -(Rectangle a, Rectangle b)
    {
        return new Rectangle() { Top = a.Top - b.Top, Left = a.Left - b.Left, Bottom = a.Bottom - b.Bottom, Right = a.Right - b.Right };
    }

    public static Rectangle operator *(Rectangle a, double b)
    {
        return new Rectangle() { Top = a.Top * b, Left = a.Left * b, Bottom = a.Bottom * b, Right = a.Right * b };
    }

    public static Rectangle operator *(double b, Rectangle a)
    {
        return new Rectangle() { Top = a.Top * b, Left = a.Left * b, Bottom = a.Bottom * b, Right = a.Right * b };
    }

    public static Rectangle operator *(Rectangle a, Rectangle b)
    {
        return new Rectangle() { Top = a.Top * b.Top, Left = a.Left * b.Left, Bottom = a.Bottom * b.Bottom, Right = a.Right * b.Right };
    }

    /// <summary>
    /// A zero edge in b leaves that edge of a unchanged instead of giving infinity or NaN:
    /// (4,6,8,10)/(2,0,4,5) gives (2,6,2,2).
    /// </summary>
    public static Rectangle operator /(Rectangle a, Rectangle b)
    {
        return new Rectangle()
        {
            Top = b.Top != 0 ? a.Top / b.Top : a.Top,
            Left = b.Left != 0 ? a.Left / b.Left : a.Left,
            Bottom = b.Bottom != 0 ? a.Bottom / b.Bottom : a.Bottom,
            Right = b.Right != 0 ? a.Right / b.Right : a.Right,
        };
    }

    /// <summary>
    /// There is no zero guard here, so a divisor of 0 follows double rules.
    /// </summary>
    public static Rectangle operator /(Rectangle a, double b)
    {
        return new Rectangle() { Top = a.Top / b, Left = a.Left / b, Bottom = a.Bottom / b, Right = a.Right / b };
    }

    private static Rectangle Div(Rectangle r, double width, double height)
    {
        return new Rectangle { Top = r.Top / height, Left = r.Left / width, Bottom = r.Bottom / height, Right = r.Right / width };
    }

    private static Rectangle Multiply(Rectangle r, double width, double height)
    {
        return new Rectangle { Top = r.Top * height, Left = r.Left * width, Bottom = r.Bottom * height, Right = r.Right * width };
    }


    /// <summary>
    /// Vertical edges are divided by p.Height and horizontal edges by p.Width; p's position is not
    /// used. With p 100 wide and 50 high, (10,20,30,40) becomes (0.2,0.2,0.6,0.4).
    /// </summary>
    public static Rectangle Scale(Rectangle r, Rectangle p)
    {
        return Div(r, p.Width, p.Height);
    }

    /// <summary>
    /// This gives the smallest box covering both, provided each has Top ≤ Bottom and Left ≤ Right.
    /// </summary>
    public static Rectangle Union(Rectangle a, Rectangle b)
    {
        return new Rectangle { Top = Math.Min(a.Top, b.Top), Left = Math.Min(a.Left, b.Left), Bottom = Math.Max(a.Bottom, b.Bottom), Right = Math.Max(a.Right, b.Right) };
    }

    public static Rectangle UnScale(Rectangle r, Rectangle p)
    {
        return Multiply(r, p.Width, p.Height);
    }

    public static Rectangle Shift(Rectangle r, double width, double height)
    {
        return new Rectangle { Top = r.Top + height, Left = r.Left + width, Bottom = r.Bottom + height, Right = r.Right + width };
    }

    public static Rectangle Average(List<Rectangle> rects)
    {
        var rect = new Rectangle();
        // A null or empty list returns null rather than a zero box.
        if (rects == null || rects.Count == 0)
        {
            return null;
        }
        foreach (var r in rects)
        {
            rect += r;
        }
        // Count is at least 1 here, so the divisor is never zero.
        return rect / rects.Count;
    }
}
