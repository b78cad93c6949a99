/*
 * Adapts the shared generic page and view bases to the main view model with a plain navigation
 * parameter, and gives the root page members that pass launch arguments and title-bar requests on
 * to its rootView element.
 */
using Microsoft.UI.Xaml;
using Windows.ApplicationModel.Activation;

namespace BrilaTro.UI;

public class NavigationRootPageX : BrilaTro.Common.Views.BaseContentPage<
BrilaTro.UI.ViewModels.MainViewModel, BrilaTro.Common.ViewModels.BaseNavigationParameter>
{ }


public sealed partial class NavigationRootPage :NavigationRootPageX
{
    public NavigationRootPage() : base()
    {
        Initialize(InitializeComponent);
    }

    /// <summary>
    /// Chains to the parameterless constructor first, so the page is initialized before its launch
    /// arguments are passed on to rootView.
    /// </summary>
    public NavigationRootPage(IActivatedEventArgs launchArgs, string protocolArgs) : this()
    {
        Common.Tools.Debug("Navigation Root Page - Set Launch Args");
        rootView.SetLaunchArgs(launchArgs, protocolArgs);
        Common.Tools.Debug("Navigation Root Page - Launch Args Set");
    }

    public FrameworkElement GetTitleBar()
    {
        return rootView?.GetTitleBar();
    }

    public void NavigateLaunchArgs(IActivatedEventArgs args, string protocolArgs = null)
    {
        rootView.NavigateLaunchArgs(args, protocolArgs);
    }
}


public class NavigationRootViewX : BrilaTro.Common.Views.BaseContentView<
BrilaTro.UI.ViewModels.MainViewModel, BrilaTro.Common.ViewModels.BaseNavigationParameter>
{ }
