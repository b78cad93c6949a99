/*
 * Specializes EnumMultiSelectionListControl for GroupRoleType values, shown as a list; the
 * constructor adds nothing.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class UserGroupRoleMultiSelectionListControl : EnumMultiSelectionListControl<GroupRoleType>
    {
		public UserGroupRoleMultiSelectionListControl()
		{
		}
	}
}
