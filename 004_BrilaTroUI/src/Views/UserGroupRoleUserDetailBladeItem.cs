/*
 * Hosts the edit screen for a user's roles inside a user group as a blade item. It fixes the
 * generic base to this view model, view and navigation types, and passes the completion and
 * cancellation callbacks on to the view model, both when the blade initialises and whenever they
 * are replaced later.
 */
using System;
using BrilaTro.Core.Views;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.Grid;

namespace BrilaTro.UI.Views;

public class UserGroupRoleUserDetailBladeItem : CoreBladeItem<UserGroupUserRolesViewModel,
    UserGroupRoleUserDetailsView,
    UserGroupRoleEditUserViewModel,
    UserGroupsNavigation>
{
    public UserGroupRoleUserDetailBladeItem()
    {
    }

    public UserGroupRoleUserDetailBladeItem(UserGroupsNavigation nav) : base(nav)
    {
    }

    public UserGroupRoleUserDetailBladeItem(UserGroupsNavigation nav,
        Action<UserGroupUserRolesViewModel> onCompleted,
        Action<UserGroupUserRolesViewModel> onCancelled) : base(nav, onCompleted, onCancelled)
    {
    }

    protected override void Init()
    {
        base.Init();
        // Runs after base.Init so the handlers held by the base are put on the view model the
        // blade uses.
        VM.Completed = OnCompleted;
        VM.Cancelled = OnCancelled;
    }

    protected override void OnCompletedSet(Action<UserGroupUserRolesViewModel> onCompleted)
    {
        // A setter called before Init has no view model yet, so it is skipped here and Init
        // applies the handler later.
        if (VM == null) return;
        VM.Completed = onCompleted;
    }

    protected override void OnCancelledSet(Action<UserGroupUserRolesViewModel> onCancelled)
    {
        if (VM == null) return;
        VM.Cancelled = onCancelled;
    }

    public override void Dispose()
    {
        base.Dispose();
    }
}
