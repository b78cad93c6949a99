/*
 * Reads a user token from a launch URI when the view is navigated to, and passes the URI's user
 * info and first path segment to the view model's SetUserToken. Other navigation parameters are
 * ignored. The constructor hands InitializeComponent to Initialize, and OnInitialize gives the
 * view a contact symbol icon after the base setup.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinUIEx;

namespace BrilaTro.Common.Views;

public sealed partial class ActivateView : ActivateViewX
{
    public ActivateView()
    {
        Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, BaseNavigationParameter n)
    {
        if (n.IsLaunchUri())
        {
            // The awaited task is already complete, so execution continues here without yielding.
            await Task.FromResult(true);
            // Segments[0] is the root "/", so the token is the first path segment; a URI without
            // one gives an empty token.
            this.VM.SetUserToken(n.LaunchUri.UserInfo, n.LaunchUri.Segments.Length > 1 ? n.LaunchUri.Segments[1] : string.Empty);
        }
    }

    protected override void OnInitialize()
    {
        base.OnInitialize();
        this.Icon = new SymbolIconSource { Symbol = Symbol.Contact };
    }
}
