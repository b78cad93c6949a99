namespace DorsaFen;

/// <summary>
/// Where a value was found: its block id, page and box (or rectangle), as stored in JSON.
/// </summary>
public class BlockInfo
{
    public string Id { get; set; }

    public string PageIndex { get; set; }

    public BoundedBox Box { get; set; }

    public Rectangle Rect { get; set; }
}
