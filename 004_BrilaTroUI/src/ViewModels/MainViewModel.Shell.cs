using System;
using System.Globalization;
using System.Threading.Tasks;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Helpers.Common;

namespace BrilaTro.UI.ViewModels;

/// <summary>
/// The views the start and the links open, each a top-level page of NavigationRootView, which
/// sets OpenPage.
/// </summary>
public partial class MainViewModel : BaseViewModel<BaseNavigationParameter>
{
    /// <summary>
    /// Opens the page of a menu tag in its tab; the link, when given, goes to the page.
    /// </summary>
    public Action<string, LaunchUri?>? OpenPage { get; set; }

    public void CreateAboutView() => OpenPage?.Invoke("About", null);

    public void CreateProjectsView() => OpenPage?.Invoke("Projects", null);

    public void CreateWorkItemView() => OpenPage?.Invoke("WorkFlowItems", null);

    public void ShowView(string p, LaunchUri? uri = null)
    {
        switch (p)
        {
            case "ShowLogs":
                OpenPage?.Invoke("Logs", uri);
                break;
            case "ShowErrors":
                OpenPage?.Invoke("Errors", uri);
                break;
            default:
                OpenPage?.Invoke(p, uri);
                break;
        }
    }

    public async Task NavigateUriAsync(LaunchUri uri)
    {
        if (uri == null)
            return;

        // A link that needs a signed-in user asks for the sign-in first, with the link's user name
        // filled in; without a sign-in the page stays closed.
        if (!IsLoggedIn && IsLoginRequired(uri))
        {
            var popup = new LoginPopup("Login", "Cancel");
            popup.SubscribeEvents();
            if (!string.IsNullOrEmpty(uri.UserInfo) && popup.VM?.SelectedItem is { } user)
                user.UserName = uri.UserInfo.Split(':')[0];
            await popup.ShowAsync();

            if (!IsLoggedIn)
            {
                SendToast("Launch", $"Login is required to open {uri.Host}.");
                return;
            }
        }

        ShowView(uri);
    }

    private static bool IsLoginRequired(Uri uri)
    {
        return uri.Host.ToLower(CultureInfo.InvariantCulture) switch
        {
            "activate" => false,
            "reset" => false,
            _ => true,
        };
    }

    public void ShowView(LaunchUri uri)
    {
        LaunchUri = uri;
        switch (uri.Host.ToLower(CultureInfo.InvariantCulture))
        {
            case "activate": ShowView("Activate", uri); LaunchUri = null; break;
            case "reset": ShowView("ChangePassword", uri); LaunchUri = null; break;
            case "projects": ShowView("Projects", uri); break;
            case "service": ShowView("Service", uri); break;
            case "verify": ShowView("Verification", uri); break;
            case "groupinvitationaccept": ShowView("AcceptGroupInvite", uri); break;
            case "manageusers": ShowView("AdminUsers", uri); break;
            case "documentqueue": ShowView("DocumentQueue", uri); break;
            case "workflow":
            case "workitem": ShowView("WorkFlowItems", uri); break;
            default:
                SendToast("Launch", $"{uri.Host} cannot be opened from a link.");
                break;
        }
    }
}
