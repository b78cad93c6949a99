/*
 * Pins the SCROLLINFO passed by ref and forwards it with the window and bar selector to the
 * pointer-level GetScrollInfo. The native call can read and write the struct in place, and the
 * BOOL is returned.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows6.0.6000")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL GetScrollInfo(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.UI.WindowsAndMessaging.SCROLLBAR_CONSTANTS nBar, scoped ref global::Windows.Win32.UI.WindowsAndMessaging.SCROLLINFO lpsi)
    {
        fixed (global::Windows.Win32.UI.WindowsAndMessaging.SCROLLINFO* plpsiLocal = &lpsi)
        {
            global::Windows.Win32.Foundation.BOOL __result = GetScrollInfo(hwnd, nBar, plpsiLocal);
            return __result;
        }
    }
}
