/*
 * Gets a device context for a window, taking the clip region as an optional SafeHandle. A supplied
 * region has its reference count raised before its raw value is read and released in the finally
 * block. This keeps the region open during the native call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static global::Windows.Win32.Graphics.Gdi.HDC GetDCEx(global::Windows.Win32.Foundation.HWND hWnd, global::System.Runtime.InteropServices.SafeHandle? hrgnClip, global::Windows.Win32.Graphics.Gdi.GET_DCX_FLAGS flags)
    {
        bool hrgnClipAddRef = false;

        try
        {
            if (hrgnClip is not null)
            {
                hrgnClip.DangerousAddRef(ref hrgnClipAddRef);
            }
            // No region means a zero HRGN.
            global::Windows.Win32.Graphics.Gdi.HRGN hrgnClipLocal = hrgnClip is null ? (global::Windows.Win32.Graphics.Gdi.HRGN)global::System.IntPtr.Zero : (global::Windows.Win32.Graphics.Gdi.HRGN)hrgnClip.DangerousGetHandle();
            global::Windows.Win32.Graphics.Gdi.HDC __result = GetDCEx(hWnd, hrgnClipLocal, flags);
            // The HDC comes back raw, without a wrapper.
            return __result;
        }
        finally
        {
            if (hrgnClipAddRef)
            {
                hrgnClip!.DangerousRelease();
            }
        }
    }
}
