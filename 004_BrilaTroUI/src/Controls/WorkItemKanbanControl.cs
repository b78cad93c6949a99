/*
 * Fixes the generic board's item type to the work-item view model.
 */
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Controls
{
    public class WorkItemKanbanControl : KanbanControl<WorkItemsKanbanViewModel>
    {
    }
}
