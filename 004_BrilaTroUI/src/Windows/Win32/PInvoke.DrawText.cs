/*
 * Pins the RECT passed by ref and forwards it with the PCWSTR text and cchText to the
 * pointer-level DrawText. A rectangle updated by the native call is seen by the caller, and the
 * int result is returned unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe int DrawText(global::Windows.Win32.Graphics.Gdi.HDC hdc, global::Windows.Win32.Foundation.PCWSTR lpchText, int cchText, scoped ref global::Windows.Win32.Foundation.RECT lprc, global::Windows.Win32.Graphics.Gdi.DRAW_TEXT_FORMAT format)
    {
        fixed (global::Windows.Win32.Foundation.RECT* plprcLocal = &lprc)
        {
            int __result = DrawText(hdc, lpchText, cchText, plprcLocal, format);
            return __result;
        }
    }
}
