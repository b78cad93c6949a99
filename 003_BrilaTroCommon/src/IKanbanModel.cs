/*
 * Kanban item with title, description and untyped category, raising property changes.
 */
using System.ComponentModel;

namespace BrilaTro.Common;

public interface IKanbanModel : INotifyPropertyChanged
{
    string Title { get; set; }

    string Description { get; set; }

    object Category { get; set; }
}
