using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Controls;

/// <summary>
/// Represents a Kanban board item.
/// </summary>
public class KanbanCardItem : ContentControl
{
    /// <summary>
    /// Represents if this item is a palceholder or not.
    /// </summary>
    public bool IsPlaceHolder { get; set; }

    /// <summary>
    /// Gets a reference to the column that holds this item.
    /// </summary>
    public KanbanColumn Column { get; }

    /// <summary>
    /// Creates a new instance of <see cref="KanbanCardItem"/>.
    /// </summary>
    public KanbanCardItem()
    { }

    /// <summary>
    /// Creates a new instance of <see cref="KanbanCardItem"/>.
    /// </summary>
    /// <param name="column">the column that holds this item.</param>
    public KanbanCardItem(KanbanColumn column)
    {
        // Column stays null when the parameterless constructor is used; drag handlers that read
        // Column need a card built with a column.
        Column = column;
    }

    /// <summary>
    /// Creates a new instance of <see cref="KanbanCardItem"/>.
    /// </summary>
    /// <param name="column">the column that holds this item.</param>
    /// <param name="content">The content that will be represented by this item.</param>
    public KanbanCardItem(KanbanColumn column, object content)
    {
        Column = column;
        Content = content;
        // DataContext is set to the content so that bindings in the card template resolve against
        // the item.
        DataContext = content;
    }
}
