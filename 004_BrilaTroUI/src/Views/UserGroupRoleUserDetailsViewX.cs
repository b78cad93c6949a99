/*
 * Content view that ties the edit-user view model to the user-groups navigation through
 * BaseContentView. It declares no members of its own, so all of its behaviour comes from the base
 * class.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Windows.ApplicationModel.Resources;
using WinUIEx;
using Syncfusion.UI.Xaml.Grid;
using BrilaTro.Common.Models;
using BrilaTro.Core.Views;
using Microsoft.UI;
using BrilaTro.Common.Views;
using CommunityToolkit.WinUI.Controls;
using Windows.Storage;
using Windows.Storage.FileProperties;
using Windows.Storage.Pickers;

namespace BrilaTro.UI.Views;

public class UserGroupRoleUserDetailsViewX :
    BaseContentView<UserGroupRoleEditUserViewModel, UserGroupsNavigation>
{
    /// <summary>
    /// Keeps a parameterless constructor, so the view can be created without arguments.
    /// </summary>
    public UserGroupRoleUserDetailsViewX()
    {
    }
}
