/*
 * Shows reports in a WebView2. Navigating here loads the view model's reports, then opens the
 * navigation's ReportsUri with a bearer token and that URI's cookies attached as request headers.
 * Disposal stops and closes the browser before base cleanup.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Web.WebView2.Core;
using System;
using System.Threading.Tasks;

namespace BrilaTro.Common.Views;

public class ReportsViewX : BaseContentView<ReportsViewModel, ReportsNavigation>
{
    public ReportsViewX()
    {
    }
}
public sealed partial class ReportsView : ReportsViewX
{
    public ReportsView()
    {
        Initialize(InitializeComponent);
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ReportsNavigation n)
    {
        await VM.LoadReportsAsync();
        // Not awaited, so navigation completes once reports are loaded while the browser starts up
        // on its own.
        _ = NavigateWithHeaderAsync(n.ReportsUri);
    }

    async Task NavigateWithHeaderAsync(Uri uri)
    {
        await webMain.EnsureCoreWebView2Async();
        string authHeader = $"Bearer {VM.Context.Config.AccessToken}";
        // The filter matches every request, and the handler below narrows it to the target URI.
        webMain.CoreWebView2.AddWebResourceRequestedFilter("*", CoreWebView2WebResourceContext.All);
        BrilaTro.Common.Tools.ValidateAndCopyCookies(VM.Context);
        webMain.CoreWebView2.WebResourceRequested += (s, e) =>
        {
            // Only the exact absolute URI gets the headers; other requests pass through unchanged.
            if (e.Request.Uri != uri.AbsoluteUri) return;
            e.Request.Headers.SetHeader("Authorization", authHeader);
            foreach (System.Net.Cookie cookie in VM.Context.Config.CookieContainer.GetCookies(uri))
                e.Request.Headers.SetHeader(cookie.Name, cookie.Value);
        };
        webMain.CoreWebView2.Navigate(uri.AbsoluteUri);
    }
    private void NavigationStarting(WebView2 sender, CoreWebView2NavigationStartingEventArgs args)
    {
        sender.NavigationStarting -= NavigationStarting;
        // Cancels the browser's own navigation and replays it through NavigateWithHeaderAsync. The
        // handler detaches first, so this runs once.
        args.Cancel = true;
        _ = NavigateWithHeaderAsync(new Uri(args.Uri));
    }

    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        webMain?.CoreWebView2?.Stop();
        webMain?.Close();
        webMain = null;
        await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }
}
