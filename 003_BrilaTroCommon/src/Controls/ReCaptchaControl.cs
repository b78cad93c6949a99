/*
 * Hosts a WebView2 that shows a captcha page served from a local asset folder, resizes the control
 * to the page's preferred size and reads the captcha token back out of the page. Assigning the
 * WebView property starts SetWebView, which sets up the browser core, hooks the page events and
 * shows the view as Content. After each DOMContentLoaded, a script call positions the element
 * named by FloatElementName. The page then posts "WxH" size messages, and callers ask for the
 * token through GetCaptchaToken.
 */
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.Web.WebView2.Core;
using System;
using System.Text.Json;
using System.Threading.Tasks;

namespace BrilaTro.Common.Controls;

public class ReCaptchaControl : BaseControl, IAsyncDisposable
{
    public ReCaptchaControl()
    {
        // WebView2 reads this variable when its environment is created, so it has to be set before
        // the WebView2 below is built.
        Environment.SetEnvironmentVariable("WEBVIEW2_DEFAULT_BACKGROUND_COLOR", "00000000");
        // Setting this dependency property calls OnWebViewPropertyChanged, which runs SetWebView
        // with the new instance.
        WebView = new WebView2();
        // Passing true makes the handler run even after the WebView marks wheel events handled.
        // Clearing Handled there lets parent scroll viewers still scroll.
        WebView.AddHandler(PointerWheelChangedEvent, new PointerEventHandler(OnVerticalScrollEventHandled), true);
    }

    private WebView2 WebView
    {
        get => (WebView2)GetValue(WebViewProperty);
        set => SetValue(WebViewProperty, value);
    }

    public Uri Source
    {
        get => (Uri)GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }

    public string FloatElementName
    {
        get => (string)GetValue(FloatElementNameProperty);
        set => SetValue(FloatElementNameProperty, value);
    }

    public FloatDirection FloatElementDirection
    {
        get => (FloatDirection)GetValue(FloatElementDirectionProperty);
        set => SetValue(FloatElementDirectionProperty, value);
    }

    public bool FloatElementOnLoad
    {
        get => (bool)GetValue(FloatElementOnLoadProperty);
        set => SetValue(FloatElementOnLoadProperty, value);
    }

    private static void OnWebViewPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ReCaptchaControl control && e.NewValue is WebView2 webView)
        {
            // Utilities.Await runs the async setup from this synchronous callback. Setting WebView
            // to null during disposal fails the type test, so no setup runs then.
            Utilities.Await(control.SetWebView(webView));
        }
    }

    private static void OnSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ReCaptchaControl control && e.NewValue is Uri source)
        {
            control.SetWebViewSource(source);
        }
    }

    private static void OnFloatElementNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ReCaptchaControl control && e.NewValue is string html)
        {

        }
    }

    private static void OnFloatElementDirectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ReCaptchaControl control && e.NewValue is FloatDirection direction)
        {

        }
    }

    private static void OnFloatElementOnLoadPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ReCaptchaControl control && e.NewValue is bool onLoad)
        {

        }
    }

    public async Task FloatElementAsync()
    {
        if (FloatElementOnLoad)
            await InvokeScriptAsync($"floatElementDirection('{FloatElementName}', '{FloatElementDirection.ToString().ToLowerInvariant()}')");
    }

    public async Task InvokeScriptAsync(string script)
    {
        try
        {
            await WebView.ExecuteScriptAsync(script);
        }
        catch
        {

        }
    }

    private async Task SetWebView(WebView2 webView)
    {
        try
        {
            if (webView == null)
                return;

            WebView = webView;

            // CoreWebView2 is null until this completes, so every step below depends on it.
            await WebView.EnsureCoreWebView2Async();

            webView.CoreWebView2.CookieManager.DeleteAllCookies();

            // Maps the host name used by the default Source to the local captcha asset folder, so
            // that page loads from disk.
            WebView.CoreWebView2.SetVirtualHostNameToFolderMapping("brilatro.example", "Assets//Captcha", CoreWebView2HostResourceAccessKind.Allow);

            if (Source != null)
                WebView.Source = Source;

            WebView.CoreWebView2.WebMessageReceived += CoreWebView2_WebMessageReceived;
            WebView.CoreWebView2.DOMContentLoaded += CoreWebView2_DOMContentLoaded;

            // The view only appears once setup has succeeded, because any exception skips this
            // line.
            Content = WebView;
        }
        catch
        {

        }
    }

    private void CoreWebView2_DOMContentLoaded(CoreWebView2 sender, CoreWebView2DOMContentLoadedEventArgs args)
    {
        Utilities.Await(FloatElementAsync());
    }

    private void CoreWebView2_WebMessageReceived(CoreWebView2 sender, CoreWebView2WebMessageReceivedEventArgs args)
    {
        // The page posts a JSON string such as "302x78". Trimming the quotes leaves 302x78.
        string preferredSize = args.WebMessageAsJson.Trim('"');
        var span = preferredSize.AsSpan();
        // A message without 'x' leaves the size unchanged.
        int indexOfX = span.IndexOf('x');
        if (indexOfX != -1)
        {
            var widthSpan = span.Slice(0, indexOfX);
            var heightSpan = span.Slice(indexOfX + 1);
            if (int.TryParse(widthSpan, out var width))
                Width = width + 34;
            if (int.TryParse(heightSpan, out var height) && height > 0)
                Height = height + 4;
        }
    }

    private void SetWebViewSource(Uri source)
    {
        // WebView is null after DisposeAsync, and later Source changes are then ignored.
        if (WebView == null)
            return;

        if (source == null)
            return;

        WebView.Source = source;
    }

    public async Task<string> GetCaptchaToken()
    {
        try
        {
            // ExecuteScriptAsync returns the script's result encoded as JSON, so the string is
            // deserialized before it is returned. Any exception makes the method return null.
            var returnedData = await WebView.ExecuteScriptAsync("getcaptchatoken()");

            return Tools.DeserializeObject<string>(ref returnedData);
        }
        catch
        {

        }
        return null;
    }

    private void OnVerticalScrollEventHandled(object sender, PointerRoutedEventArgs e)
    {
        e.Handled = false;
    }

    public override async ValueTask DisposeAsync()
    {
        // Stops any navigation in progress before the view is closed. Nulling WebView then makes
        // later script calls throw, and those exceptions are caught.
        WebView?.CoreWebView2?.Stop();

        WebView?.Close();
        WebView = null;

        await base.DisposeAsync();
    }

    public static readonly DependencyProperty WebViewProperty =
        DependencyProperty.Register(nameof(WebView), typeof(WebView2), typeof(ReCaptchaControl), new PropertyMetadata(null, OnWebViewPropertyChanged));

    public static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register(nameof(Source), typeof(Uri), typeof(ReCaptchaControl), new PropertyMetadata(new Uri("http://brilatro.example/captcha.html"), OnSourcePropertyChanged));

    public static readonly DependencyProperty FloatElementNameProperty =
        DependencyProperty.Register(nameof(FloatElementName), typeof(string), typeof(ReCaptchaControl), new PropertyMetadata("html_element", OnFloatElementNameChanged));

    public static readonly DependencyProperty FloatElementDirectionProperty =
        DependencyProperty.Register(nameof(FloatElementDirection), typeof(FloatDirection), typeof(ReCaptchaControl),
            new PropertyMetadata(FloatDirection.None, OnFloatElementDirectionPropertyChanged));

    public static readonly DependencyProperty FloatElementOnLoadProperty =
        DependencyProperty.Register(nameof(FloatElementOnLoad), typeof(bool), typeof(ReCaptchaControl),
            new PropertyMetadata(true, OnFloatElementOnLoadPropertyChanged));

    /// <summary>
    /// Each value's lowercased name is passed as the direction argument, and the names match the
    /// CSS float keywords.
    /// </summary>
    public enum FloatDirection
    {
        None,
        Left,
        Right,
        Initial,
        Inherit
    }
}
