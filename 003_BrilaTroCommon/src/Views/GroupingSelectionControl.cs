/*
 * Closes the generic EnumSelectionControl over GroupingType, despite the shorter
 * GroupingSelectionControl class name.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class GroupingSelectionControl : EnumSelectionControl<GroupingType>
    {
        public GroupingSelectionControl()
        {
        }
    }
}
