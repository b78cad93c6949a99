/*
 * Specializes EnumFlagsControl for GroupRoleType flags; the empty constructor adds no behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Helpers;

namespace BrilaTro.Common.Views
{
    public class UserGroupRoleTypeFlagsControl : EnumFlagsControl<GroupRoleType>
    {
		public UserGroupRoleTypeFlagsControl()
		{
		}
	}
}
