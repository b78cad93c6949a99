namespace BrilaTro.Common.Controls;

/// <summary>
/// Where a line indicator is drawn: from (X1, Y1) to (X2, Y2). The constructor takes both X values first, then both
/// Y values. AngleEnd is the direction of the line at its end in degrees (0 points right, 90 down), AngleStart the
/// opposite direction at its start; the caps are rotated by them.
/// </summary>
public class LineIndicatorPosition
{
    public LineIndicatorPosition(double x1, double x2, double y1, double y2)
    {
        X1 = x1;
        X2 = x2;
        Y1 = y1;
        Y2 = y2;
    }

    public double X1 { get; }

    public double X2 { get; }

    public double Y1 { get; }

    public double Y2 { get; }

    public double AngleEnd => Math.Atan2(Y2 - Y1, X2 - X1) * 180 / Math.PI;

    public double AngleStart => AngleEnd + 180;

    public override string ToString() => $"({X1},{Y1})-({X2},{Y2})";
}
