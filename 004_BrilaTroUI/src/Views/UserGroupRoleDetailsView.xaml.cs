/*
 * Code-behind for the group-role details page: the constructor hands InitializeComponent to the
 * base Initialize, and navigation loads the edit view model.
 */
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;

public class UserGroupRoleDetailsViewX : BaseContentView<UserGroupRoleEditViewModel, UserGroupsNavigation>
{
}

public sealed partial class UserGroupRoleDetailsView : UserGroupRoleDetailsViewX
{
	public UserGroupRoleDetailsView()
	{
		Initialize(InitializeComponent);
	}
	
	public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, UserGroupsNavigation n)
	{
		// Navigation completes only after loading from n finishes.
		await VM.LoadAsync(n);
	}
}
