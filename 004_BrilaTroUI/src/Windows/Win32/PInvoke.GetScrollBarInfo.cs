/*
 * Pins the SCROLLBARINFO passed by ref and forwards its address with the window and object
 * identifier to the pointer-level GetScrollBarInfo. The struct is filled in the caller's variable,
 * and the BOOL is returned.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows6.0.6000")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL GetScrollBarInfo(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.UI.WindowsAndMessaging.OBJECT_IDENTIFIER idObject, scoped ref global::Windows.Win32.UI.WindowsAndMessaging.SCROLLBARINFO psbi)
    {
        fixed (global::Windows.Win32.UI.WindowsAndMessaging.SCROLLBARINFO* ppsbiLocal = &psbi)
        {
            global::Windows.Win32.Foundation.BOOL __result = GetScrollBarInfo(hwnd, idObject, ppsbiLocal);
            return __result;
        }
    }
}
