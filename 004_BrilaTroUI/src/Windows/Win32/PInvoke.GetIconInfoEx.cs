/*
 * Fills the caller's ICONINFOEXW, passed by ref, for an icon held in a SafeHandle. The struct is
 * pinned, and the icon's reference count is held from DangerousAddRef until the finally block, so
 * the handle cannot be closed while the native call reads it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows6.0.6000")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL GetIconInfoEx(global::System.Runtime.InteropServices.SafeHandle hicon, scoped ref global::Windows.Win32.UI.WindowsAndMessaging.ICONINFOEXW piconinfo)
    {
        bool hiconAddRef = false;

        try
        {
            fixed (global::Windows.Win32.UI.WindowsAndMessaging.ICONINFOEXW* ppiconinfoLocal = &piconinfo)
            {
                global::Windows.Win32.UI.WindowsAndMessaging.HICON hiconLocal;
                // A null icon is rejected with ArgumentNullException before any native call. The
                // flag stays false, so the finally block skips the release.
                if (hicon is not null)
                {
                    hicon.DangerousAddRef(ref hiconAddRef);
                    hiconLocal = (global::Windows.Win32.UI.WindowsAndMessaging.HICON)hicon.DangerousGetHandle();
                }
                else
                {
                    throw new global::System.ArgumentNullException(nameof(hicon));
                }
                global::Windows.Win32.Foundation.BOOL __result = GetIconInfoEx(hiconLocal, ppiconinfoLocal);
                return __result;
            }
        }
        finally
        {
            if (hiconAddRef)
            {
                hicon.DangerousRelease();
            }
        }
    }
}
