/*
 * Builds the user-groups page by closing GenericPage over UserGroupsView, the overview view model
 * and the navigation type, then setting a font-glyph icon after initialization.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.UI.Views;

public class UserGroupsPageX : GenericPage<UserGroupsView, UserGroupOverviewViewModel, UserGroupsNavigation>
{
}

public sealed partial class UserGroupsPage : UserGroupsPageX
{
    public UserGroupsPage()
    {
        Initialize(InitializeComponent);
        Icon = new FontIconSource { Glyph = "\uE902" };
    }
}
