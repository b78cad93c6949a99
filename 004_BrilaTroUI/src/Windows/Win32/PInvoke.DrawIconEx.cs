/*
 * Draws an icon given as a SafeHandle, with an optional brush SafeHandle, through the
 * pointer-level DrawIconEx. Each non-null handle gets DangerousAddRef before its raw value is read
 * and DangerousRelease in the finally block. This keeps both handles from being closed while the
 * native call uses them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static global::Windows.Win32.Foundation.BOOL DrawIconEx(global::Windows.Win32.Graphics.Gdi.HDC hdc, int xLeft, int yTop, global::System.Runtime.InteropServices.SafeHandle hIcon, int cxWidth, int cyWidth, uint istepIfAniCur, global::System.Runtime.InteropServices.SafeHandle? hbrFlickerFreeDraw, global::Windows.Win32.UI.WindowsAndMessaging.DI_FLAGS diFlags)
    {
        // Each handle has its own flag recording whether its reference was taken; the finally
        // block releases only those.
        bool hIconAddRef = false;
        bool hbrFlickerFreeDrawAddRef = false;

        try
        {
            global::Windows.Win32.UI.WindowsAndMessaging.HICON hIconLocal;
            if (hIcon is not null)
            {
                hIcon.DangerousAddRef(ref hIconAddRef);
                hIconLocal = (global::Windows.Win32.UI.WindowsAndMessaging.HICON)hIcon.DangerousGetHandle();
            }
            else
            {
                // A null icon throws before the brush is touched. The finally block still runs,
                // finds both flags false, and releases nothing.
                throw new global::System.ArgumentNullException(nameof(hIcon));
            }
            if (hbrFlickerFreeDraw is not null)
            {
                hbrFlickerFreeDraw.DangerousAddRef(ref hbrFlickerFreeDrawAddRef);
            }
            // A null brush becomes a zero HBRUSH.
            global::Windows.Win32.Graphics.Gdi.HBRUSH hbrFlickerFreeDrawLocal = hbrFlickerFreeDraw is null ? (global::Windows.Win32.Graphics.Gdi.HBRUSH)global::System.IntPtr.Zero : (global::Windows.Win32.Graphics.Gdi.HBRUSH)hbrFlickerFreeDraw.DangerousGetHandle();
            global::Windows.Win32.Foundation.BOOL __result = DrawIconEx(hdc, xLeft, yTop, hIconLocal, cxWidth, cyWidth, istepIfAniCur, hbrFlickerFreeDrawLocal, diFlags);
            return __result;
        }
        finally
        {
            if (hIconAddRef)
            {
                hIcon.DangerousRelease();
            }
            if (hbrFlickerFreeDrawAddRef)
            {
                hbrFlickerFreeDraw!.DangerousRelease();
            }
        }
    }
}
