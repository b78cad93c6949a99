using WinUIEx;

namespace BrilaTro.Helpers;

public static class ViewHelpers
{
    /// <summary>
    /// Gives the app's main window (Tools.MainWindow); false while none is set.
    /// </summary>
    public static bool TryGetMainWindow(out WindowEx window)
    {
        window = Tools.MainWindow;
        return window != null;
    }
}
