namespace BrilaTro.UI.Controls;
/// <summary>  
/// Interface for Kanban controls.  
/// </summary>  
public interface IKanbanControl
{
    /// <summary>  
    /// Gets or sets the card being dragged.  
    /// </summary>  
    KanbanCardItem DragCard { get; set; }
}
