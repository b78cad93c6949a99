using System;
using System.Threading.Tasks;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Helpers.Common;

namespace BrilaTro.UI.ViewModels;

/// <summary>
/// The views the start and the links open (MainViewModel.Links.cs names them), each a top-level page
/// of NavigationRootView, which sets OpenPage.
/// </summary>
public partial class MainViewModel : BaseViewModel<BaseNavigationParameter>
{
    /// <summary>
    /// Opens the page of a menu tag in its tab; the link, when given, goes to the page.
    /// </summary>
    public Action<string, LaunchUri?>? OpenPage { get; set; }

    public void ShowView(string p, LaunchUri? uri = null)
    {
        switch (p)
        {
            case "ShowLogs": OpenPage?.Invoke("Logs", uri); break;
            case "ShowErrors": OpenPage?.Invoke("Errors", uri); break;
            case "MainActivate": OpenPage?.Invoke("Activate", uri); break;
            // The reset link carries the token the Change Password page takes.
            case "MainReset": OpenPage?.Invoke("ChangePassword", uri); break;
            case "MainProjects": OpenPage?.Invoke("Projects", uri); break;
            case "MainService": OpenPage?.Invoke("Service", uri); break;
            case "MainVerify": OpenPage?.Invoke("Verification", uri); break;
            case "MainDataSet": OpenPage?.Invoke("DataSet", uri); break;
            case "MainServiceUsers": OpenPage?.Invoke("AdminUsers", uri); break;
            case "MainDocumentQueue": OpenPage?.Invoke("DocumentQueue", uri); break;
            case "MainWorkFlow":
            case "MainWorkItem": OpenPage?.Invoke("WorkFlowItems", uri); break;
            case "Login": _ = ShowLoginPopupAsync(uri); break;
            case "MainProject":
            case "MainInbox":
            case "MainOutbox":
            case "MainDoc":
            case "MainVerifyDoc":
            case "MarketplaceDetail":
            case "MainWizard":
                SendToast("Launch", $"{uri?.Host ?? p} cannot be opened from a link.");
                break;
            default: OpenPage?.Invoke(p, uri); break;
        }
    }

    /// <summary>
    /// Password sign-in (LoginView), with the link's user name filled in.
    /// </summary>
    private async Task ShowLoginPopupAsync(LaunchUri? uri)
    {
        var popup = new LoginPopup("Login", "Cancel");
        popup.SubscribeEvents();
        if (!string.IsNullOrEmpty(uri?.UserInfo) && popup.VM?.SelectedItem is { } user)
            user.UserName = uri.UserInfo.Split(':')[0];
        await popup.ShowAsync();
    }
}
