/*
 * Content view typed to the group-edit view model and its navigation, adding nothing to its base.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
	public class UserGroupsEditViewX : BaseContentView<UserGroupEditViewModel, UserGroupsNavigation>
	{
		public UserGroupsEditViewX() : base()
		{
		}
	}
}
