/*
 * Copies an image through the HANDLE-level CopyImage overload and wraps the new handle in a
 * SafeFileHandle that owns it. The SafeHandle argument is held with DangerousAddRef until the call
 * returns.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static global::Microsoft.Win32.SafeHandles.SafeFileHandle CopyImage(global::System.Runtime.InteropServices.SafeHandle h, global::Windows.Win32.UI.WindowsAndMessaging.GDI_IMAGE_TYPE type, int cx, int cy, global::Windows.Win32.UI.WindowsAndMessaging.IMAGE_FLAGS flags)
    {
        // Becomes true only if DangerousAddRef succeeds. The finally block therefore releases only
        // a reference that was actually taken, including when the null check throws.
        bool hAddRef = false;

        try
        {
            global::Windows.Win32.Foundation.HANDLE hLocal;
            if (h is not null)
            {
                h.DangerousAddRef(ref hAddRef);
                hLocal = (global::Windows.Win32.Foundation.HANDLE)h.DangerousGetHandle();
            }
            else
            {
                throw new global::System.ArgumentNullException(nameof(h));
            }
            global::Windows.Win32.Foundation.HANDLE __result_newHandle = CopyImage(hLocal, type, cx, cy, flags);
            return new global::Microsoft.Win32.SafeHandles.SafeFileHandle(__result_newHandle, true);
        }
        finally
        {
            if (hAddRef)
            {
                h.DangerousRelease();
            }
        }
    }
}
