using System.Collections.Generic;

namespace DorsaFen;

/// <summary>
/// Corner points of a block. Two points are the top-left corner and the size; four points are the
/// corners.
/// </summary>
public class BoundedBox
{
    public List<Location> Values { get; set; } = [];
}
