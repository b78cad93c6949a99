/*
 * Pins the caller's RECT, passed by ref, and hands its address to the pointer-level DrawEdge. Any
 * change the native call makes to the rectangle therefore lands in the caller's variable; the BOOL
 * result is returned as is.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL DrawEdge(global::Windows.Win32.Graphics.Gdi.HDC hdc, ref global::Windows.Win32.Foundation.RECT qrc, global::Windows.Win32.Graphics.Gdi.DRAWEDGE_FLAGS edge, global::Windows.Win32.Graphics.Gdi.DRAW_EDGE_FLAGS grfFlags)
    {
        fixed (global::Windows.Win32.Foundation.RECT* pqrcLocal = &qrc)
        {
            global::Windows.Win32.Foundation.BOOL __result = DrawEdge(hdc, pqrcLocal, edge, grfFlags);
            return __result;
        }
    }
}
