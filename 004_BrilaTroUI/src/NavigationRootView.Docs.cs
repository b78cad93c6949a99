using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers.Common;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;

namespace BrilaTro.UI;

// Held out until the docs area's pages compile; the lead folds it back into NavigationRootView.xaml.cs.
public sealed partial class NavigationRootView
{
    partial void OpenDocsPage(string tag, LaunchUri? uri)
    {
        switch (tag)
        {
            case "DocumentQueue": Open<DocumentQueuePage, DocumentQueueNavigation>(tag, "Document Queue", uri); break;
        }
    }
}
