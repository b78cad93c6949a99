/*
 * Code-behind for the change-password view. A launch link fills the view model with its user and
 * token, navigation skips the login check, and refresh is always refused.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Helpers;
using BrilaTro.Services;
using CommunityToolkit.WinUI.Controls;
using CommunityToolkit.WinUI.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Policy;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Storage;
using Windows.UI.Core;
using WinUIEx;

namespace BrilaTro.Common.Views;
public sealed partial class ChangePasswordView : ChangePasswordViewX {

    public ChangePasswordView () {
        Initialize(InitializeComponent);
    }
    /// <summary>
    /// Only a launch link carries user and token; other navigation leaves the view model unchanged.
    /// </summary>
    public override Task DoNavigateToAsync (IGenericPage p, NavigationEventArgs e, BaseNavigationParameter n) {
        if (n.IsLaunchUri()) {
            // The user comes from the link's user-info part and the token from its second path
            // segment (a path /abc gives "abc"). The token is empty when there is no such segment.
            VM.SetUserToken(n.LaunchUri.UserInfo, n.LaunchUri.Segments.Length > 1 ? n.LaunchUri.Segments[1] : string.Empty);
        }
        return Task.CompletedTask;
    }

    public override (bool, string) CanNavigate (NavigationEventArgs e, BaseNavigationParameter n, bool checkLogin = true) {
        // Login check is skipped whatever the caller passes.
        return base.CanNavigate (e, n, false);
    }
    public override bool CanRefresh (NavigationEventArgs e, BaseNavigationParameter n) {
        return false;
    }

}
