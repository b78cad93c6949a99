/*
 * Hosts the group-role details view in a blade and passes the blade's completion and cancellation
 * callbacks on to its view model. Init copies the callbacks already held once the view model
 * exists, and the setter hooks keep it current afterwards.
 */
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class UserGroupRoleDetailBladeItem : CoreBladeItem<API.GroupRoleViewModel, UserGroupRoleDetailsView,
	UserGroupRoleEditViewModel, UserGroupsNavigation>
{
	public UserGroupRoleDetailBladeItem()
	{
	}

	public UserGroupRoleDetailBladeItem(UserGroupsNavigation nav) : base(nav)
	{
	}

	public UserGroupRoleDetailBladeItem(UserGroupsNavigation nav, Action<API.GroupRoleViewModel>? onCompleted,
		Action<API.GroupRoleViewModel>? onCancelled) : base(nav, onCompleted, onCancelled)
	{
	}

	protected override void Init()
	{
		base.Init();

		VM!.Completed = OnCompleted;
		VM!.Cancelled = OnCancelled;
	}

	protected override void OnCompletedSet(Action<API.GroupRoleViewModel>? onCompleted)
	{
		// Callbacks set before the view model exists stop here; Init applies them later.
		if (VM == null)
			return;

		VM.Completed = onCompleted;
	}

	protected override void OnCancelledSet(Action<API.GroupRoleViewModel>? onCancelled)
	{
		if (VM == null)
			return;

		VM.Cancelled = onCancelled;
	}

	public override void Dispose()
	{
		base.Dispose();
	}
}
