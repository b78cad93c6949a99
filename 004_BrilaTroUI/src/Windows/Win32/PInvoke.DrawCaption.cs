/*
 * Draws a window caption through the pointer-level overload. The RECT, taken by readonly
 * reference, is pinned so its address can be passed, and the BOOL result is returned unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL DrawCaption(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.Graphics.Gdi.HDC hdc, in global::Windows.Win32.Foundation.RECT lprect, global::Windows.Win32.Graphics.Gdi.DRAW_CAPTION_FLAGS flags)
    {
        fixed (global::Windows.Win32.Foundation.RECT* plprectLocal = &lprect)
        {
            global::Windows.Win32.Foundation.BOOL __result = DrawCaption(hwnd, hdc, plprectLocal, flags);
            return __result;
        }
    }
}
