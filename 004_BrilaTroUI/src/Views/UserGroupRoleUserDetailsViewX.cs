using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Common;
using BrilaTro.UI.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Windows.ApplicationModel.Resources;
using WinUIEx;
using BrilaTro.UI.Helpers;
using Syncfusion.UI.Xaml.Grid;
using BrilaTro.Common.Models;
using BrilaTro.Core.Views;
using Microsoft.UI;
using BrilaTro.Common.Views;
using static BrilaTro.UI.Helpers.XamlExtensions;
using CommunityToolkit.WinUI.Controls;
using Windows.Storage;
using Windows.Storage.FileProperties;
using Windows.Storage.Pickers;
using BrilaTro.UI.Extensions;

namespace BrilaTro.UI.Views;

/// <summary>
/// Alternative editing view with no content of its own; it uses the same view model and navigation
/// types as UserGroupRoleUserDetailsView, so either can serve the screen.
/// </summary>
public class UserGroupRoleUserDetailsViewX :
    BaseContentView<UserGroupRoleEditUserViewModel, UserGroupsNavigation>
{
    public UserGroupRoleUserDetailsViewX()
    {
    }
}
