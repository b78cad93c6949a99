namespace BrilaTro.Controls;

/// <summary>
/// Where a thumb or border line of an adorner sits on the shape it frames: the four corners, the
/// four sides, the centre, or nowhere (None, the default).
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
