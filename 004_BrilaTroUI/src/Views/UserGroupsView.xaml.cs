/*
 * Code-behind for a user-groups page that opens side blades to create or edit a group, view a
 * group's details, or accept a group invitation. Navigation loads the view model and then routes
 * its edit and detail callbacks to the blade methods. The view-model commands "New" and
 * "ApproveGroupInvitation" open the other two blades. Each blade type lives in its own field, one
 * instance at a time. Closing a blade hides it, disposes it and clears the field, and reloading
 * the data closes all three. Selection, reparenting and check-state events are passed on to the
 * view model.
 */
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.TreeGrid;

namespace BrilaTro.UI.Views;

public sealed partial class UserGroupsView
{
    private UserGroupDetailBladeItem groupDetailBladeItem;
    private UserGroupEditBladeItem editGroupBladeItem;
    private UserGroupAcceptBladeItem acceptInviteBladeItem;

    public UserGroupsView()
        => Initialize(InitializeComponent);

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, UserGroupsNavigation n)
    {
        // The callbacks are assigned only after loading finishes.
        await VM.LoadAsync(n);
        VM.OnEditGroup = ShowCreateEditGroupBlade;
        VM.OnUserGroupDetail = ShowViewGroupBlade;
    }

    public override void OnVMOnCommandAction(object sender, string action)
    {
        switch (action)
        {
            case "New":
                ShowCreateEditGroupBlade();
                break;

            case "ApproveGroupInvitation":
                ShowAcceptGroupInviteBlade();
                break;
        }

        // The base handler runs for every action, including ones not matched above, after any
        // blade has been opened.
        base.OnVMOnCommandAction(sender, action);
    }

    public override void OnVMPropertyChanged(object sender, string PropertyName)
    {
        // Replacing the data closes every open blade, so none keeps showing a group from the
        // earlier data.
        if (PropertyName is "Data" or "VisibleData")
        {
            HideBladeItem(groupDetailBladeItem);
            groupDetailBladeItem?.Dispose();
            groupDetailBladeItem = null;

            HideBladeItem(editGroupBladeItem);
            editGroupBladeItem?.Dispose();
            editGroupBladeItem = null;

            HideBladeItem(acceptInviteBladeItem);
            acceptInviteBladeItem?.Dispose();
            acceptInviteBladeItem = null;
        }

        base.OnVMPropertyChanged(sender, PropertyName);
    }

    private void ShowCreateEditGroupBlade(GroupViewModel group = null)
    {
        // A second edit request while a blade is open is ignored rather than replacing it. With no
        // argument, as from "New", the navigation carries a null group.
        if (editGroupBladeItem != null) return;

        editGroupBladeItem = new UserGroupEditBladeItem(new UserGroupsNavigation { Group = group }, OnEditCompleted, OnEditCancel)
        {
            Margin = new Thickness(10, 5, 10, 10),
            Width = 320
        };

        ShowBladeItem(editGroupBladeItem);
    }

    private void OnEditCompleted(GroupViewModel group)
    {
        // The edited group is handed to the view model before the blade is torn down.
        VM.AddUpdateUserGroup(group);
        HideBladeItem(editGroupBladeItem);
        editGroupBladeItem?.Dispose();
        editGroupBladeItem = null;
    }

    private void OnEditCancel(GroupViewModel group)
    {
        HideBladeItem(editGroupBladeItem);
        editGroupBladeItem?.Dispose();
        editGroupBladeItem = null;
    }

    private void ShowAcceptGroupInviteBlade(GroupViewModel group = null)
    {
        // Like the edit blade, a second request while one is open is ignored.
        if (acceptInviteBladeItem != null) return;

        acceptInviteBladeItem = new UserGroupAcceptBladeItem(new UserGroupsNavigation { Group = group }, OnAcceptCompleted, OnAcceptCancel)
        {
            Margin = new Thickness(10, 5, 10, 10),
            Width = 320
        };

        ShowBladeItem(acceptInviteBladeItem);
    }

    private void OnAcceptCompleted(GroupViewModel group)
    {
        // Completing an acceptance tears the blade down exactly as cancelling does and makes no
        // view-model call.
        HideBladeItem(acceptInviteBladeItem);
        acceptInviteBladeItem?.Dispose();
        acceptInviteBladeItem = null;
    }

    private void OnAcceptCancel(GroupViewModel group)
    {
        HideBladeItem(acceptInviteBladeItem);
        acceptInviteBladeItem?.Dispose();
        acceptInviteBladeItem = null;
    }

    private void ShowViewGroupBlade(GroupViewModel group)
    {
        // Unlike the edit and accept blades, an open detail blade is closed and replaced with one
        // for the newly requested group.
        if (groupDetailBladeItem != null) OnViewCancel(null);

        groupDetailBladeItem = new UserGroupDetailBladeItem(new UserGroupsNavigation { Group = group }, null, OnViewCancel)
        {
            Margin = new Thickness(10, 5, 10, 10),
            Width = 320
        };

        ShowBladeItem(groupDetailBladeItem);
    }

    private void Groups_ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Deselection leaves AddedItems empty, so nothing runs. Only the first added item is used,
        // and a non-matching type reaches the command as null.
        if (e.AddedItems == null || e.AddedItems.Count == 0) return;
        var model = e.AddedItems[0] as GroupViewModel;
        VM.ManageUserGroupCommand.Execute(model);
    }

    private void Roles_ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (e.AddedItems == null || e.AddedItems.Count == 0) return;
        var model = e.AddedItems[0] as GroupRoleViewModel;
        VM.ManageUserGroupRoleCommand.Execute(model);
    }

    private void OnViewCancel(GroupViewModel group)
    {
        HideBladeItem(groupDetailBladeItem);
        groupDetailBladeItem?.Dispose();
        groupDetailBladeItem = null;
    }

    private void tgGroups_Loaded(object sender, RoutedEventArgs e)
    {
    }

    private void tgGroups_GroupParentChanged(BrilaTro.Common.Controls.GroupsTreeGrid sender, BrilaTro.Common.Controls.GroupParentChangedEventArgs args)
    {
        // Moving a group to a new parent only flags unsaved changes here.
        VM.SetUnsavedChanges();
    }

    private void TreeGrid_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
    {
        // Marking the double-tap handled stops it from being processed further up the tree.
        e.Handled = true;
    }

    private void TreeGrid_NodeCheckStateChanged(object sender, NodeCheckStateChangedEventArgs e)
    {
        if (e.Node.Item is ParameterDefViewModel me)
        {
            // A null (indeterminate) check state is stored as unchecked.
            me.UX.IsChecked = e.Node.IsChecked ?? false;
        }
    }

    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        await Task.CompletedTask;
        // The only cleanup here is dropping the tree-grid reference.
        tgGroups = null;
    }

}
