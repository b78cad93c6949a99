namespace BrilaTro.Controls;

/// <summary>
/// Where an adorner thumb sits on the adorned shape: a corner, the middle of a side, or the centre.
/// </summary>
public enum AdornerPosition
{
    None,
    TopLeft,
    Top,
    TopRight,
    Right,
    BottomRight,
    Bottom,
    BottomLeft,
    Left,
    Center
}
