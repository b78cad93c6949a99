/*
 * Uses the same callback wiring as the details blade item but hosts the edit view; both use
 * UserGroupRoleEditViewModel and UserGroupsNavigation.
 */
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class UserGroupRoleEditBladeItem : CoreBladeItem<API.GroupRoleViewModel, UserGroupRoleEditView,
    UserGroupRoleEditViewModel, UserGroupsNavigation>
{
    public UserGroupRoleEditBladeItem()
    {
    }

    public UserGroupRoleEditBladeItem(UserGroupsNavigation nav) : base(nav)
    {
    }

    public UserGroupRoleEditBladeItem(UserGroupsNavigation nav, Action<API.GroupRoleViewModel>? onCompleted,
        Action<API.GroupRoleViewModel>? onCancelled) : base(nav, onCompleted, onCancelled)
    {
    }

    protected override void Init()
    {
        base.Init();
		
        // base.Init runs first because VM is only dereferenced after it, and the ! operator
        // assumes VM is non-null by then.
        VM!.Completed = OnCompleted;
        VM!.Cancelled = OnCancelled;
    }

    protected override void OnCompletedSet(Action<API.GroupRoleViewModel>? onCompleted)
    {
        // Before Init the view model is missing, so the callback is only kept and applied in Init.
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
