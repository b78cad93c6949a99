/*
 * Closes the generic EnumSelectionControl over WorkItemStatus; every bit of behaviour is inherited
 * from the base.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class WorkItemStatusSelectionControl : EnumSelectionControl<WorkItemStatus>
    {
        public WorkItemStatusSelectionControl()
        {
        }
    }
}
