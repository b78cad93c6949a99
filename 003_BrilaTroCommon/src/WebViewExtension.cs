/*
 * Attached properties for AFWebView: setting HtmlSource in XAML or code loads that text as HTML
 * into the control, and NavigatedToString stores an event handler delegate on each object. The
 * HtmlSource change callback starts an asynchronous navigation that first makes sure the WebView2
 * core is ready.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;

namespace BrilaTro.Common;

public class WebViewExtension
{
    /// <summary>
    /// Defaults to null; it is only stored and read back through the accessors below.
    /// </summary>
    public static readonly Microsoft.UI.Xaml.DependencyProperty NavigatedToStringProperty =
        Microsoft.UI.Xaml.DependencyProperty.RegisterAttached("NavigatedToString",
        typeof(NavigatedToStringEventHandler), typeof(WebViewExtension), new Microsoft.UI.Xaml.PropertyMetadata(null));

    public delegate void NavigatedToStringEventHandler(Common.Controls.AFWebView sender, EventArgs args);

    public static NavigatedToStringEventHandler GetNavigatedToString(Microsoft.UI.Xaml.DependencyObject obj)
    {
        return (NavigatedToStringEventHandler)obj.GetValue(NavigatedToStringProperty);
    }

    public static void SetNavigatedToString(Microsoft.UI.Xaml.DependencyObject obj, NavigatedToStringEventHandler value)
    {
        obj.SetValue(NavigatedToStringProperty, value);
    }

    public static readonly Microsoft.UI.Xaml.DependencyProperty HtmlSourceProperty =
        Microsoft.UI.Xaml.DependencyProperty.RegisterAttached("HtmlSource", typeof(string),
        typeof(WebViewExtension), new Microsoft.UI.Xaml.PropertyMetadata(null, OnHtmlSourceChanged));

    public static string GetHtmlSource(Microsoft.UI.Xaml.DependencyObject obj)
    {
        return (string)obj.GetValue(HtmlSourceProperty);
    }

    public static void SetHtmlSource(Microsoft.UI.Xaml.DependencyObject obj, string value)
    {
        obj.SetValue(HtmlSourceProperty, value);
    }

    /// <summary>
    /// Objects that are not AFWebView are ignored; the navigation task is started without being
    /// awaited, so the callback returns before loading finishes.
    /// </summary>
    private static void OnHtmlSourceChanged(Microsoft.UI.Xaml.DependencyObject d, Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs e)
    {
        var webView = d as BrilaTro.Common.Controls.AFWebView;
        if (webView != null)
            NavigateToString(webView, (string)e.NewValue);
    }

    private static async Task NavigateToString(BrilaTro.Common.Controls.AFWebView webView, string uri)
    {
        // CoreWebView2 is available only after this initialization, so it must finish before
        // NavigateToString runs; the uri argument is passed in as HTML content.
        await webView.EnsureCoreWebView2Async();
        webView.CoreWebView2.NavigateToString(uri);
    }
}
