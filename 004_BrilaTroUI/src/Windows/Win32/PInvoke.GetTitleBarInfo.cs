/*
 * Pins the TITLEBARINFO passed by ref and forwards its address with the window to the
 * pointer-level GetTitleBarInfo, which fills it in place. The BOOL result is returned unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL GetTitleBarInfo(global::Windows.Win32.Foundation.HWND hwnd, scoped ref global::Windows.Win32.UI.WindowsAndMessaging.TITLEBARINFO pti)
    {
        fixed (global::Windows.Win32.UI.WindowsAndMessaging.TITLEBARINFO* ppti_Local = &pti)
        {
            global::Windows.Win32.Foundation.BOOL __result = GetTitleBarInfo(hwnd, ppti_Local);
            return __result;
        }
    }
}
