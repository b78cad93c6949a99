/*
 * Copies an icon held in a SafeHandle by passing its raw handle to the HICON-level CopyIcon
 * overload. The copy comes back wrapped in a DestroyIconSafeHandle that owns it. The source's
 * reference count is raised for the duration of the native call, so the source cannot be released
 * while the call uses it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static global::Windows.Win32.DestroyIconSafeHandle CopyIcon(global::System.Runtime.InteropServices.SafeHandle hIcon)
    {
        bool hIconAddRef = false;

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
                throw new global::System.ArgumentNullException(nameof(hIcon));
            }
            global::Windows.Win32.UI.WindowsAndMessaging.HICON __result = CopyIcon(hIconLocal);
            // ownsHandle is true, so disposing the returned wrapper destroys the copy; the caller
            // must dispose it.
            return new global::Windows.Win32.DestroyIconSafeHandle(__result, true);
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
