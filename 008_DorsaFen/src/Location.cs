/*
 * Holds a 2D point whose ToString rounds each coordinate to two decimals, as in (1.23, 4.57).
 */
using System;

namespace DorsaFen;

public class Location
{
    public double X { get; set; }
    public double Y { get; set; }

    public Location()
    {
    }

    public Location(double x, double y)
    {
        X = x;
        Y = y;
    }

    public override string ToString()
    {
        return $"({Math.Round(X, 2)}, {Math.Round(Y, 2)})";
    }
}
