/*
 * Closes the generic EnumSelectionControl over WorkItemAction; every bit of behaviour is inherited
 * from the base.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class WorkItemActionSelectionControl : EnumSelectionControl<WorkItemAction>
    {
        public WorkItemActionSelectionControl()
        {
        }
    }
}
