/*
 * Forwards GrayString with the brush given as an optional SafeHandle. A supplied brush has its
 * reference count raised before its raw value is read and released in the finally block. This
 * keeps the brush open while the native call runs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static global::Windows.Win32.Foundation.BOOL GrayString(global::Windows.Win32.Graphics.Gdi.HDC hDC, global::System.Runtime.InteropServices.SafeHandle? hBrush, global::Windows.Win32.Graphics.Gdi.GRAYSTRINGPROC lpOutputFunc, global::Windows.Win32.Foundation.LPARAM lpData, int nCount, int X, int Y, int nWidth, int nHeight)
    {
        // DangerousAddRef sets this only when it succeeds, and the flag guards the release in the
        // finally block.
        bool hBrushAddRef = false;

        try
        {
            if (hBrush is not null)
            {
                hBrush.DangerousAddRef(ref hBrushAddRef);
            }
            // Without a brush, a zero HBRUSH is passed.
            global::Windows.Win32.Graphics.Gdi.HBRUSH hBrushLocal = hBrush is null ? (global::Windows.Win32.Graphics.Gdi.HBRUSH)global::System.IntPtr.Zero : (global::Windows.Win32.Graphics.Gdi.HBRUSH)hBrush.DangerousGetHandle();
            global::Windows.Win32.Foundation.BOOL __result = GrayString(hDC, hBrushLocal, lpOutputFunc, lpData, nCount, X, Y, nWidth, nHeight);
            return __result;
        }
        finally
        {
            if (hBrushAddRef)
            {
                hBrush!.DangerousRelease();
            }
        }
    }
}
