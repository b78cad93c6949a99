/*
 * Hosts the user group members view with the group management view model and its navigation type.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public class UserGroupMembersManagementPageX : GenericPage<UserGroupMembersManagementView, UserGroupManagementViewModel, UserGroupsNavigation>
{
}

public sealed partial class UserGroupMembersManagementPage : UserGroupMembersManagementPageX
{
    public UserGroupMembersManagementPage()
    {
        // InitializeComponent is passed as a delegate, so the base class decides when the XAML
        // setup runs.
        Initialize(InitializeComponent);
        Icon = new FontIconSource { Glyph = "\uE902" };
    }

}
