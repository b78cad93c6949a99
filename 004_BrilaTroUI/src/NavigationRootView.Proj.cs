using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers.Common;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;

namespace BrilaTro.UI;

// Held out until the proj area's pages compile; the lead folds it back into NavigationRootView.xaml.cs.
public sealed partial class NavigationRootView
{
    partial void OpenProjPage(string tag, LaunchUri? uri)
    {
        switch (tag)
        {
            case "Projects": Open<ProjectsPage, BaseNavigationParameter>(tag, "Projects", uri); break;
            case "Service": Open<ServicePage, ProjectServiceNavigation>(tag, "Service", uri); break;
        }
    }
}
