/*
 * Backs the About page. On load it checks whether the server answers a system-date request, which
 * sets CanConnect, and then picks the web address shown as AboutSource from the server's
 * system-info dictionary. LoadAsync runs the base load first, so NavigationParameter is ready when
 * LoadAboutSourceAsync reads its SearchFilter. A non-blank SearchFilter is used as the dictionary
 * key and also hides the version block and command bar; otherwise the "AboutUrl" entry is used.
 * CommandActionAsync maps command names to share, phone, settings, browser, legal-page and map
 * actions, and passes any other name to the base class.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System.Threading.Tasks;
using Windows.ApplicationModel.Calls;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.System;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public class AboutViewModel : BaseViewModel<BaseNavigationParameter>
{
    #region Constructors
    public AboutViewModel()
    {
        base.Title = "About";
    }
    #endregion

    #region Fields
    /// <summary>
    /// Initial page address; it stays in use when no matching non-blank system-info entry is found.
    /// </summary>
    private Uri _aboutSource = new("https://portal.example/about");
    private bool _CanConnect = true;
    /// <summary>
    /// Both visibility fields start at the enum default, Visible, and only SetSourceAsync sets them
    /// to Collapsed.
    /// </summary>
    private Visibility _verionVisibility;
    private Visibility _commandBarVisibility;
    #endregion
    #region Properties
    public Uri AboutSource
    {
        get => _aboutSource;
        set => SetProperty(ref _aboutSource, value);
    }

    public bool CanConnect
    {
        get => _CanConnect;
        set => SetProperty(ref _CanConnect, value);
    }

    public Visibility VerionVisibility
    {
        get => _verionVisibility;
        set => SetProperty(ref _verionVisibility, value);
    }

    public Visibility CommandBarVisibility
    {
        get => _commandBarVisibility;
        set => SetProperty(ref _commandBarVisibility, value);
    }

    /// <summary>
    /// Fixed build metadata returned as constants for display; nothing in this class changes them.
    /// </summary>
    public string Branch => "master";
    public string Commit => "3b3e4c1f2";
    public string Commits => "2637";
    public string CommitDate => "2025-05-30T14:09:12+02:00";
    public string Tag => "";
    public string Sha => "3b3e4c1f24b2fb11e3b4d01ca1127921a4788580";
    #endregion

    #region LoadAsync
    public override async Task LoadAsync(BaseNavigationParameter n)
    {
        await base.LoadAsync(n);
        try
        {
            var dateandtimeresult = await Context.SystemClient.GetSystemDateAsync();
            Debug($"Get system date {dateandtimeresult?.Result}",
                NotificationArea.App,
                NotificationEvent.Action,
                NotificationLevel.Information);
            // A null response or null Result makes the lifted comparison false, so CanConnect is
            // true only when a date later than DateTime.MinValue comes back; any exception also
            // sets it false.
            CanConnect = dateandtimeresult?.Result > DateTime.MinValue;
        }
        catch
        {
            CanConnect = false;
        }

        // Runs whether or not the date probe succeeded.
        await LoadAboutSourceAsync();
    }
    #endregion

    #region LoadAboutSourceAsync
    public async Task LoadAboutSourceAsync()
    {
        if (!string.IsNullOrWhiteSpace(NavigationParameter.SearchFilter))
        {
            // The filter text is used as a system-info key: a SearchFilter of "X" shows the URL
            // stored under "X".
            DorsaFen.Utilities.Await(SetSourceAsync(NavigationParameter.SearchFilter));
        }
        else
        {
            try
            {
                var sysinfo = await Context.SystemClient.GetSystemInfoAsync();
                // The == true comparison treats a null response, a null Result and a missing key
                // alike as no match. Exceptions, including UriFormatException from a malformed or
                // relative URL, are swallowed, so AboutSource keeps its previous value.
                if (sysinfo?.Result?.ContainsKey("AboutUrl") == true)
                {
                    var url = sysinfo?.Result["AboutUrl"];
                    if (!string.IsNullOrWhiteSpace(url))
                    {
                        AboutSource = new Uri(url);
                    }
                }
            }
            catch { }
        }
    }
    #endregion

    #region SetSourceAsync
    public async Task SetSourceAsync(string key)
    {
        // These are collapsed before the lookup, so the version block and command bar stay hidden
        // even if the key is missing. Unlike the AboutUrl branch, this method has no catch, so
        // client errors and invalid URLs reach its caller.
        VerionVisibility = Visibility.Collapsed;
        CommandBarVisibility = Visibility.Collapsed;
        var sysinfo = await Context.SystemClient.GetSystemInfoAsync();
        if (sysinfo?.Result?.ContainsKey(key) == true)
        {
            var url = sysinfo?.Result[key];
            if (!string.IsNullOrWhiteSpace(url))
            {
                AboutSource = new Uri(url);
            }
        }
    }
    #endregion

    #region IsAuthorization
    public override bool IsAuthorization(string p)
    {
        // Every command name is authorized on this page.
        return true;
    }

    public override bool CanCommandAction(in string p)
    {
        switch (p)
        {
            case "Share":
            case "Call":
            case "Info":
            case "Health":
            case "API":
            case "Map":
            case "OpenWeb":
            case "TC":
            case "PP":
                return true;

            default: return base.CanCommandAction(p);
        }
    }
    #endregion

    #region CommandActionAsync
    public override async Task CommandActionAsync(string p)
    {
        if (p == "Share")
        {
            // The handler removes itself after the first DataRequested event, so pressing Share
            // again does not stack handlers. It must be subscribed before ShowShareUI raises the
            // request.
            var dataTransferManager = DataTransferManager.GetForCurrentView();
            TypedEventHandler<DataTransferManager, DataRequestedEventArgs>? handler = null;
            handler = (sender, e) =>
            {
                var title = "BrilaTro";
                e.Request.Data.Properties.Title = title;
                e.Request.Data.SetText("Check out " + title);
                e.Request.Data.SetWebLink(new Uri(Context.Config.BaseUrl!));
                dataTransferManager.DataRequested -= handler;
            };
            dataTransferManager.DataRequested += handler;
            DataTransferManager.ShowShareUI();
        }
        else if (p == "Call")
        {
            // PhoneCallManager exists only on some device families; where the type is absent, Call
            // does nothing.
            if (Windows.Foundation.Metadata.ApiInformation
                            .IsTypePresent("Windows.ApplicationModel.Calls.PhoneCallManager"))
            {
                PhoneCallManager.ShowPhoneCallUI("+15550100000", String.Empty);
            }
        }
        else if (p == "Info")
        {
            // Opens the Windows Settings page for this app.
            await Launcher.LaunchUriAsync(new Uri("ms-settings:appsfeatures-app"));
        }
        else if (p == "API")
        {
            // The address is built from Config.BaseUrl and a path segment by
            // DorsaFen.Utilities.Uri.
            await Launcher.LaunchUriAsync(new Uri(DorsaFen.Utilities.Uri(Context.Config.BaseUrl, "swagger")));
        }
        else if (p == "Health")
        {
            await Launcher.LaunchUriAsync(new Uri(DorsaFen.Utilities.Uri(Context.Config.BaseUrl, "healthchecks-ui")));
        }
        else if (p == "OpenWeb")
        {
            await Launcher.LaunchUriAsync(new Uri("https://www.portal.example/"));
        }
        else if (p == "TC")
        {
            await ShowLegalTCAsync();
        }
        else if (p == "PP")
        {
            await ShowLegalPPAsync();
        }
        else if (p == "Map")
        {
            // The bingmaps: protocol hands a fixed route to the installed maps app.
            var address = "bingmaps:?rtp=pos.0.000000_0.000000_Example Office, Example City&mode=d";
            await Windows.System.Launcher.LaunchUriAsync(new Uri(address));
        }
        else
        {
            await base.CommandActionAsync(p);
        }
    }
    #endregion
}
