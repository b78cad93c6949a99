/*
 * Declares another WebView2 subclass with only an empty parameterless constructor.
 */
namespace BrilaTro.Common.Controls;
public class AFWebView2 : Microsoft.UI.Xaml.Controls.WebView2
{
    public AFWebView2() { }
}
