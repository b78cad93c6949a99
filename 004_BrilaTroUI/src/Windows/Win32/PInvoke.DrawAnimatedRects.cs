/*
 * Forwards two RECTs taken by readonly reference to the pointer-level DrawAnimatedRects, pinning
 * both for the call and returning its BOOL unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL DrawAnimatedRects(global::Windows.Win32.Foundation.HWND hwnd, int idAni, in global::Windows.Win32.Foundation.RECT lprcFrom, in global::Windows.Win32.Foundation.RECT lprcTo)
    {
        // Both fixed statements must enclose the call, because each pointer is valid only inside
        // its own scope.
        fixed (global::Windows.Win32.Foundation.RECT* plprcFromLocal = &lprcFrom)
        fixed (global::Windows.Win32.Foundation.RECT* plprcToLocal = &lprcTo)
        {
            global::Windows.Win32.Foundation.BOOL __result = DrawAnimatedRects(hwnd, idAni, plprcFromLocal, plprcToLocal);
            return __result;
        }
    }
}
