namespace BrilaTro.UI.Controls;

/// <summary>
/// The page a document viewer shows: its one-based number and the document's page count.
/// </summary>
public class PageInfo
{
    public int PageNumber { get; set; }

    public int PageCount { get; set; }
}
