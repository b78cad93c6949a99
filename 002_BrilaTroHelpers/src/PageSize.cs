namespace BrilaTro.Helpers;

/// <summary>
/// A page size the paging controls offer: the number of rows and the label shown for it. Two page
/// sizes with the same Size are equal, so a restored selection matches the offered entry.
/// </summary>
public class PageSize
{
    public PageSize()
    {
    }

    public PageSize(int size, string name)
    {
        Size = size;
        Name = name;
    }

    public int Size { get; set; }

    public string Name { get; set; }

    public override string ToString() => Name;

    public override bool Equals(object obj) => obj is PageSize other && other.Size == Size;

    public override int GetHashCode() => Size.GetHashCode();
}
