/*
 * Closes the generic EnumSelectionControl over WorkItemMethod; every bit of behaviour is inherited
 * from the base.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class WorkItemMethodSelectionControl : EnumSelectionControl<WorkItemMethod>
    {
        public WorkItemMethodSelectionControl()
        {
        }
    }
}
