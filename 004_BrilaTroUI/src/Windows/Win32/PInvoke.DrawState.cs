/*
 * Forwards DrawState with the foreground brush given as an optional SafeHandle. When a brush is
 * supplied, its reference count is raised before the raw handle is read and lowered in the finally
 * block. This keeps the handle open for the whole native call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static global::Windows.Win32.Foundation.BOOL DrawState(global::Windows.Win32.Graphics.Gdi.HDC hdc, global::System.Runtime.InteropServices.SafeHandle? hbrFore, global::Windows.Win32.Graphics.Gdi.DRAWSTATEPROC qfnCallBack, global::Windows.Win32.Foundation.LPARAM lData, global::Windows.Win32.Foundation.WPARAM wData, int x, int y, int cx, int cy, global::Windows.Win32.Graphics.Gdi.DRAWSTATE_FLAGS uFlags)
    {
        bool hbrForeAddRef = false;

        try
        {
            if (hbrFore is not null)
            {
                hbrFore.DangerousAddRef(ref hbrForeAddRef);
            }
            // A null brush is passed as a zero HBRUSH.
            global::Windows.Win32.Graphics.Gdi.HBRUSH hbrForeLocal = hbrFore is null ? (global::Windows.Win32.Graphics.Gdi.HBRUSH)global::System.IntPtr.Zero : (global::Windows.Win32.Graphics.Gdi.HBRUSH)hbrFore.DangerousGetHandle();
            global::Windows.Win32.Foundation.BOOL __result = DrawState(hdc, hbrForeLocal, qfnCallBack, lData, wData, x, y, cx, cy, uFlags);
            return __result;
        }
        finally
        {
            if (hbrForeAddRef)
            {
                // The null-forgiving operator holds here, because the flag can only be true when
                // hbrFore was not null.
                hbrFore!.DangerousRelease();
            }
        }
    }
}
