/*
 * Opens a group-editing blade when the view model raises the "CreateGroup" action, and passes
 * every other action to the base view. At most one blade is open at a time, tracked by a field.
 * Completing the edit selects the resulting group in the view model; completing or cancelling
 * hides, disposes and clears the blade.
 */
using BrilaTro.API;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public sealed partial class ProjectCreateView : ProjectCreateViewX
{
	/// <summary>
	/// Non-null only while a blade is shown.
	/// </summary>
	private UserGroupEditBladeItem _userGroupEditBladeItem;

	public ProjectCreateView()
	{
		this.Initialize(InitializeComponent);
	}

    public override void OnVMOnCommandAction(object sender, string action)
    {
        if (action == "CreateGroup")
        {
			ShowCreateGroupBladeItem(null);
            return;
        }

        base.OnVMOnCommandAction(sender, action);
    }


	public void ShowCreateGroupBladeItem(GroupViewModel group) {

        // A request while a blade is already open is ignored.
        if (this._userGroupEditBladeItem is not null)
			return;

        this._userGroupEditBladeItem = new UserGroupEditBladeItem(new UserGroupsNavigation
		{
            Group = group
        }, OnEditCompleted, OnEditCancel)
		{
			Margin = new Microsoft.UI.Xaml.Thickness(10, 5, 10, 10),
			Width = 320
        };
		this.ShowBladeItem(this._userGroupEditBladeItem);
    }

    private void OnEditCompleted(GroupViewModel group)
    {
		this.VM.SelectUserGroup(group);
        this.HideBladeItem(this._userGroupEditBladeItem);
		this._userGroupEditBladeItem?.Dispose();
		// Clearing the field lets a later request open a new blade.
		this._userGroupEditBladeItem = null;
    }

	private void OnEditCancel(GroupViewModel group)
    {
		this.HideBladeItem(this._userGroupEditBladeItem);
		this._userGroupEditBladeItem?.Dispose();
		// Cancelling tears down the blade like completion does, but selects no group.
		this._userGroupEditBladeItem = null;
    }
}
