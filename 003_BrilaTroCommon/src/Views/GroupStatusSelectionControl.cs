/*
 * Closes the generic EnumSelectionControl over GroupStatus; all behaviour is inherited from the
 * base picker.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class GroupStatusSelectionControl : EnumSelectionControl<GroupStatus>
    {
        public GroupStatusSelectionControl()
        {
        }
    }
}
