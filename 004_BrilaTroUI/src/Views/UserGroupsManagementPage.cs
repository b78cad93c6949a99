/*
 * Builds the user-group management page by closing the generic page base over its view, view model
 * and navigation types, then setting the page icon.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public sealed partial class UserGroupsManagementPage : UserGroupsManagementPageX
{
    public UserGroupsManagementPage()
    {
        // InitializeComponent is passed as a delegate, so the base class decides when it runs.
        Initialize(InitializeComponent);
        Icon = new FontIconSource { Glyph = "\uE902" }; 
    }
}

public class UserGroupsManagementPageX : GenericPage<UserGroupsManagementView, UserGroupManagementViewModel, UserGroupsNavigation>
{
    public UserGroupsManagementPageX()
    {
    }
}
