/*
 * Reads an icon's details into an out ICONINFO, with the icon given as a SafeHandle. The struct is
 * pinned for the native call. The icon's reference count is raised before its raw value is read
 * and dropped in the finally block.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL GetIconInfo(global::System.Runtime.InteropServices.SafeHandle hIcon, out global::Windows.Win32.UI.WindowsAndMessaging.ICONINFO piconinfo)
    {
        bool hIconAddRef = false;

        try
        {
            fixed (global::Windows.Win32.UI.WindowsAndMessaging.ICONINFO* ppiconinfoLocal = &piconinfo)
            {
                global::Windows.Win32.UI.WindowsAndMessaging.HICON hIconLocal;
                if (hIcon is not null)
                {
                    hIcon.DangerousAddRef(ref hIconAddRef);
                    hIconLocal = (global::Windows.Win32.UI.WindowsAndMessaging.HICON)hIcon.DangerousGetHandle();
                }
                else
                {
                    // Throwing from inside the fixed and try blocks still runs the finally block,
                    // which finds the flag false and releases nothing.
                    throw new global::System.ArgumentNullException(nameof(hIcon));
                }
                global::Windows.Win32.Foundation.BOOL __result = GetIconInfo(hIconLocal, ppiconinfoLocal);
                return __result;
            }
        }
        finally
        {
            if (hIconAddRef)
            {
                hIcon.DangerousRelease();
            }
        }
    }
}
