using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers.Common;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;

namespace BrilaTro.UI;

// Held out until the verif area's pages compile; the lead folds it back into NavigationRootView.xaml.cs.
public sealed partial class NavigationRootView
{
    partial void OpenVerifPage(string tag, LaunchUri? uri)
    {
        switch (tag)
        {
            case "Verification": Open<VerificationPage, VerificationNavigation>(tag, "Verification", uri); break;
        }
    }
}
