/*
 * Supplies the OIDC client's browser step by showing a sign-in popup that hosts a web view,
 * loading the start URL and watching each navigation until one begins with the end URL. The result
 * begins as user-cancel. Catching the redirect swaps in a success result that carries that
 * address, then hides the popup. Closing the popup by any route stops and closes the web view and
 * disposes the popup. The web view is created only after the popup is shown, and only then does it
 * navigate.
 */
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Threading;
using System.Threading.Tasks;


namespace BrilaTro.Common.Controls;


public sealed class AuthenticationBrowser : Duende.IdentityModel.OidcClient.Browser.IBrowser
{

    Duende.IdentityModel.OidcClient.Browser.BrowserOptions _options;
    public async Task<Duende.IdentityModel.OidcClient.Browser.BrowserResult> InvokeAsync(Duende.IdentityModel.OidcClient.Browser.BrowserOptions options, System.Threading.CancellationToken cancellationToken = default)
    {
        var signinWindow = new BrilaTro.Common.Views.GenericPopup { Title = "Sign In", CloseButtonText = "Cancel"};
        var result = await BrilaTro.Helpers.Tools.RunInUIThreadAsync(signinWindow, async () =>
        {
            var root = new Grid();

            root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });


            // The options are kept in an instance field because the initialization handler and the
            // redirect check both read them, so a later call replaces them for this instance.
            _options = options;
            var closed = false;
            var semaphoreSlim = new SemaphoreSlim(0, 1);
            // Cancelling the popup before any redirect returns this default, so the caller sees
            // UserCancel.
            var browserResult = new Duende.IdentityModel.OidcClient.Browser.BrowserResult
            {
                ResultType = Duende.IdentityModel.OidcClient.Browser.BrowserResultType.UserCancel
            };

            var webView = new AFWebView
            {
                DefaultBackgroundColor = Colors.Transparent,
                MinHeight = 570,
                MinWidth = 1000
            };

            Microsoft.UI.Xaml.Automation.AutomationProperties.SetAutomationId(webView, "vwSignIn");


            webView.NavigationStarting += (s, e) =>
            {

                // Cancelling here keeps the web view from loading the callback address; the closed
                // flag stops a repeated redirect event from overwriting the result.
                if (IsBrowserNavigatingToRedirectUri(new Uri(e.Uri)))
                {
                    e.Cancel = true;
                    if (closed)
                        return;

                    closed = true;

                    webView?.CoreWebView2?.Stop();
                    webView?.Close();

                    // AbsoluteUri keeps the query string, so the OIDC client can read the response
                    // parameters from it.
                    browserResult = new Duende.IdentityModel.OidcClient.Browser.BrowserResult { ResultType = Duende.IdentityModel.OidcClient.Browser.BrowserResultType.Success, Response = new Uri(e.Uri).AbsoluteUri };

                    signinWindow?.Hide(true);


                }

            };

            signinWindow.PopupShown += async (s) =>
            {
                // The core web view is created only after the popup is on screen, and its
                // initialization event starts navigation.
                await webView.EnsureCoreWebView2Async();
            };

            webView.CoreWebView2Initialized += (s, e) =>
            {
                // If creation failed, nothing navigates, and the popup can only be cancelled,
                // leaving UserCancel.
                if (e.Exception is not null)
                    return;

                // Clearing cookies means no earlier session is reused, so each sign-in starts
                // fresh.
                webView.CoreWebView2.CookieManager.DeleteAllCookies();
                webView.CoreWebView2.Settings.UserAgent = GetCurrentUserAgent();
                webView.CoreWebView2.Navigate(_options.StartUrl);
            };


            signinWindow.PopupClosed += (s) =>
            {
                closed = true;

                webView?.CoreWebView2?.Stop();
                webView?.Close();
                semaphoreSlim?.Release();

                signinWindow.Dispose();
            };

            Grid.SetColumn(webView, 0);
            Grid.SetRow(webView, 0);

            root.Children.Add(webView);
            signinWindow.PopupContent = root;
            await signinWindow.ShowAsync();

            return browserResult;
        });


        return result;
    }

    bool IsBrowserNavigatingToRedirectUri(Uri uri) => uri.AbsoluteUri.StartsWith(_options.EndUrl, StringComparison.OrdinalIgnoreCase);


    string GetCurrentUserAgent() => "Chrome";
}
