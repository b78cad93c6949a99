/*
 * Connects the invite view model's Completed and Cancelled callbacks to the handlers held by the
 * core blade base. Init copies OnCompleted and OnCancelled onto the view model. The OnCompletedSet
 * and OnCancelledSet overrides pass on handlers that change later.
 */
using System;
using BrilaTro.API;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;

namespace BrilaTro.UI.Views;

public class UserGroupAcceptBladeItem : CoreBladeItem<GroupViewModel, UserGroupAcceptInviteView, UserGroupAcceptInviteViewModel, UserGroupsNavigation>
{
    public UserGroupAcceptBladeItem()
    {
    }

    public UserGroupAcceptBladeItem( UserGroupsNavigation nav )
        : base( nav )
    {
    }

    public UserGroupAcceptBladeItem( UserGroupsNavigation nav, Action<GroupViewModel> onCompleted, Action<GroupViewModel> onCancelled )
        : base( nav, onCompleted, onCancelled )
    {
    }

    protected override void Init()
    {
        base.Init();

        VM.Completed = OnCompleted;
        VM.Cancelled = OnCancelled;
    }

    protected override void OnCompletedSet( Action<GroupViewModel> onCompleted )
    {
        // With no view model yet, the handler is not applied here; Init copies it across later
        // from OnCompleted.
        if ( VM == null )
            return;

        VM.Completed = onCompleted;
    }

    protected override void OnCancelledSet( Action<GroupViewModel> onCancelled )
    {
        // The same rule as for Completed: Init assigns it later from OnCancelled.
        if ( VM == null )
            return;

        VM.Cancelled = onCancelled;
    }

    public override void Dispose()
    {
        base.Dispose();
    }
}
