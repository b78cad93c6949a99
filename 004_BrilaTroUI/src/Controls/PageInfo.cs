namespace BrilaTro.UI.Controls;

/// <summary>
/// The page a viewer shows and how many pages its document has; PageNumber is one-based.
/// </summary>
public class PageInfo
{
    public int PageNumber { get; set; }

    public int PageCount { get; set; }
}
