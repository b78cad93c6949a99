namespace DorsaFen;

/// <summary>
/// A node of a tree of records: its record, parent and place in the tree.
/// </summary>
public interface IHierarchy<T, R>
{
    R Rec { get; set; }

    T Parent { get; }

    bool IsRoot { get; }

    bool IsLeaf { get; }

    int Depth { get; set; }

    int Index { get; set; }
}
