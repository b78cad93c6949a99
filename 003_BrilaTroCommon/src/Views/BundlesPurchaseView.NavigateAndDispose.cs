/*
 * Sets the bundle purchase page's title from the navigation parameter and shuts down its embedded
 * web view when the page is disposed.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;

namespace BrilaTro.Common.Views;

public sealed partial class BundlesPurchaseView : BundlesPurchaseViewX
{
    public BundlesPurchaseView()
    {
        Initialize(InitializeComponent);
    }

    public override Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, BundlesNavigationParameter n)
    {
        // A null title in the parameter keeps the current one.
        VM.Title = n.Title ?? VM.Title;

        return base.DoNavigateToAsync(p, e, n);
    }


    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        // Stops loading before closing; clearing the field lets the null checks skip this on a
        // repeat dispose.
        webMain?.CoreWebView2?.Stop();
        webMain?.Close();
        webMain = null;

        await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }
}
