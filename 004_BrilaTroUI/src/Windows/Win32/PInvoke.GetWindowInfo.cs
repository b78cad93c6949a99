/*
 * Pins the WINDOWINFO passed by ref and forwards its address with the window handle to the
 * pointer-level GetWindowInfo. The struct is filled in the caller's variable, and the BOOL is
 * returned as is.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL GetWindowInfo(global::Windows.Win32.Foundation.HWND hwnd, ref global::Windows.Win32.UI.WindowsAndMessaging.WINDOWINFO pwi)
    {
        fixed (global::Windows.Win32.UI.WindowsAndMessaging.WINDOWINFO* ppwiLocal = &pwi)
        {
            global::Windows.Win32.Foundation.BOOL __result = GetWindowInfo(hwnd, ppwiLocal);
            return __result;
        }
    }
}
