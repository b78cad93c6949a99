/*
 * Code-behind for a view that, once navigated to, has its UserGroupManagementViewModel load with
 * the UserGroupsNavigation data.
 */
using System.Threading.Tasks;
using BrilaTro.Common;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;

/// <summary>
/// Closes the generic base over concrete types, so the XAML partial class derives from a plain
/// type.
/// </summary>
public class UserGroupRoleManagementViewX : BaseContentView<UserGroupManagementViewModel, UserGroupsNavigation>
{
}

public sealed partial class UserGroupRoleManagementView : UserGroupRoleManagementViewX
{
    public UserGroupRoleManagementView()
    {
        Initialize(InitializeComponent);
    }
    
    


    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, UserGroupsNavigation n)
    {
        await base.DoNavigateToAsync(p, e, n);
        // Runs after base navigation handling; a null VM gives a completed task, so nothing loads.
        await (VM?.LoadAsync(n) ?? Task.CompletedTask);
    }


    private void NavigationView_ItemInvoked(NavigationView sender, NavigationViewItemInvokedEventArgs args)
    {

    }
}
