/*
 * Closes the generic EnumSelectionControl over WorkItemType; all behaviour is inherited from the
 * base picker.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class WorkItemTypeSelectionControl : EnumSelectionControl<WorkItemType>
    {
        public WorkItemTypeSelectionControl()
        {
        }
    }
}
