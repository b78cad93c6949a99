using System;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Controls;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels;

public partial class MainViewModel : BaseViewModel<BaseNavigationParameter>
{
    private async Task VersionCheckAsync()
    {
        try
        {
            // The check runs only while no newer version is known yet and only after navigation
            // has supplied a parameter, so it is not repeated once an update has been found.
            if (!Common.Tools.NewVersionAvailable && NavigationParameter != null)
            {
                Common.Tools.UpdateURL = @"https://updates.example/install";
                var newVersionAvailable = await Common.Tools.CheckForUpdateAsync(Context);
                if (Helpers.Tools.IsPackaged)
                {
                    if (newVersionAvailable)
                        SetBusySticky("New version available");
                }
                else
                {
                    // Unpackaged builds clear leftover downloads only when the latest published
                    // version is not newer than the running one, so an installer still pending is
                    // kept.
                    if (Common.Tools.LatestVersion != null && Common.Tools.LatestVersion.CompareTo(Common.Tools.AppVersion) <= 0 && System.IO.Directory.Exists(Common.Tools.UpdatePath))
                    {

                        System.IO.Directory.GetFiles(Common.Tools.UpdatePath).ToList().ForEach(f => System.IO.File.Delete(f));

                    }
                    if (newVersionAvailable)
                    {
                        // The popup is marshalled to the UI thread because this check may resume
                        // off it after the awaited update request.
                        await Helpers.Tools.RunInUIThreadAsync(DispatcherQueue, async () =>
                         {
                             await Popup.ShowPopupAsync($"A new version ([{Common.Tools.LatestVersion.Major}.{Common.Tools.LatestVersion.Minor}.{Common.Tools.LatestVersion.Build}]({new Uri(Common.Tools.UpdateURL)})) is available for download.", $"Please download the latest installer from our website.", "Later", false).ConfigureAwait(true);
                         });
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Failures are logged and recorded rather than rethrown, so a failed check never
            // blocks the main view.
            Debug($"Version Exception: {ex}");
            AddError(ex);
        }
    }
}
