/*
 * Specializes EnumMultiSelectionControl for GroupRoleType values; the empty constructor adds no
 * behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class UserGroupRoleMultiSelectionControl : EnumMultiSelectionControl<GroupRoleType>
    {
		public UserGroupRoleMultiSelectionControl()
		{
		}
	}
}
