// Stand-in for WinUIEx.WindowEx and WinUIEx.WindowExtensions: a Microsoft.UI.Xaml.Window that hands
// its work on to the Windows App SDK's AppWindow. Only the members the BrilaTro parts use.
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;

namespace WinUIEx;

public class WindowEx : Window
{
    /// <summary>The key under which the window's placement is remembered; kept, not yet acted on.</summary>
    public string PersistenceId { get; set; }
}

public static class WindowExtensions
{
    /// <summary>The Win32 handle behind the window's AppWindow.</summary>
    public static nint GetWindowHandle(this Window window) => Win32Interop.GetWindowFromWindowId(window.AppWindow.Id);

    /// <summary>Maximizes the window through its AppWindow's overlapped presenter.</summary>
    public static void Maximize(this Window window)
    {
        if (window.AppWindow.Presenter is OverlappedPresenter presenter)
            presenter.Maximize();
    }

    /// <summary>Moves and sizes the window (screen pixels) through its AppWindow.</summary>
    public static void MoveAndResize(this Window window, int x, int y, int width, int height)
        => window.AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(x, y, width, height));
}
