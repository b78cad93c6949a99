/*
 * Page hosting UserGroupRolesManagementView with the shared view model and navigation types, and
 * setting a font-glyph icon.
 */
using BrilaTro.Common;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class UserGroupRolesManagementPageX : GenericPage<UserGroupRolesManagementView, UserGroupManagementViewModel, UserGroupsNavigation>
{
    
}


public sealed partial class UserGroupRolesManagementPage : UserGroupRolesManagementPageX
{
    public UserGroupRolesManagementPage()
    {
        // InitializeComponent is passed as a delegate, so the base class decides when the XAML
        // tree is built; the icon is set afterwards.
        Initialize(InitializeComponent);
        Icon = new Microsoft.UI.Xaml.Controls.FontIconSource
        {
            Glyph = "\uE902"
        };
    }
}
