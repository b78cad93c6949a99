/*
 * Closes the generic EnumSelectionControl over GroupRoleType; all behaviour is inherited from the
 * base picker.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class GroupRoleTypeSelectionControl : EnumSelectionControl<GroupRoleType>
    {
        public GroupRoleTypeSelectionControl()
        {
        }
    }
}
