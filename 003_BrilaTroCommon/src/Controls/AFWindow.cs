using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Controls;

/// <summary>
/// Base of the app's own windows (the splash screen): a window that hands out its AppWindow for sizing and placing.
/// </summary>
public class AFWindow : Window
{
    public AppWindow GetAppWindow() => BrilaTro.Helpers.Tools.GetAppWindow(this);
}
