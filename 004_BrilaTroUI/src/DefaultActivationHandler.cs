using System.Threading.Tasks;
using BrilaTro.UI;
using Microsoft.UI.Xaml;

namespace BrilaTro.Common;

/// <summary>
/// The launch handler Tools.StartBuildHost registers. The first launch finds no main window:
/// Tools.LoadMainWindow then makes it and hands the arguments to the root page. A launch while
/// the main window shows its root page hands the arguments to that page.
/// </summary>
public class DefaultActivationHandler : ActivationHandler<LaunchActivatedEventArgs>
{
    protected override bool CanHandleInternal(LaunchActivatedEventArgs args)
        => (global::BrilaTro.Helpers.Tools.MainWindow as Window)?.Content is NavigationRootPage;

    protected override async Task HandleInternalAsync(LaunchActivatedEventArgs args)
    {
        if ((global::BrilaTro.Helpers.Tools.MainWindow as Window)?.Content is NavigationRootPage root)
        {
            root.NavigateLaunchArgs(args?.UWPLaunchActivatedEventArgs);
        }

        await Task.CompletedTask;
    }
}
