/*
 * Pins the MENUBARINFO passed by ref and forwards it, with the window, object identifier and item
 * index, to the pointer-level GetMenuBarInfo. That call fills the struct in place, and the BOOL
 * result is returned unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL GetMenuBarInfo(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.UI.WindowsAndMessaging.OBJECT_IDENTIFIER idObject, int idItem, scoped ref global::Windows.Win32.UI.WindowsAndMessaging.MENUBARINFO pmbi)
    {
        fixed (global::Windows.Win32.UI.WindowsAndMessaging.MENUBARINFO* ppmbiLocal = &pmbi)
        {
            global::Windows.Win32.Foundation.BOOL __result = GetMenuBarInfo(hwnd, idObject, idItem, ppmbiLocal);
            return __result;
        }
    }
}
