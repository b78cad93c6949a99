/*
 * Closes the generic EnumSelectionControl over GroupType, despite the
 * UserGroupTypeSelectionControl class name.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class UserGroupTypeSelectionControl : EnumSelectionControl<GroupType>
    {
        public UserGroupTypeSelectionControl()
        {
        }
    }
}
