/*
 * Declares a WebView2 subclass whose only member is an empty constructor.
 */
namespace BrilaTro.Common.Controls;

public class BrowserTab : Microsoft.UI.Xaml.Controls.WebView2
{
    public BrowserTab() { }
}
