using Microsoft.UI.Xaml.Navigation;
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml;
using BrilaTro.Core;
using System.Threading.Tasks;

namespace BrilaTro.Common.Views;

/// <summary>
/// Unified log viewer.
/// </summary>
public sealed partial class LogsView : LogsViewX
{
    public LogsView()
    {
        // InitializeComponent is handed to the base rather than called here, so the base controls
        // when the XAML loads.
        Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, LogsNavigation n)
    {
        // Each navigation reloads entries using the passed filter parameter.
        await VM.LoadAsync(n);
    }

    // Skips the base login check, so the page can be opened without signing in.
    public override (bool, string) CanNavigate(NavigationEventArgs e, LogsNavigation n, bool checkLogin = true)
        => base.CanNavigate(e, n, checkLogin: false);
}
