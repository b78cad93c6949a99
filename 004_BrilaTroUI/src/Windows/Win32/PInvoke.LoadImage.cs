using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    /// <summary>
    /// Loads a named image from the module in hInst, or with a zero module when hInst is null. The
    /// returned wrapper owns the new handle.
    /// </summary>
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Microsoft.Win32.SafeHandles.SafeFileHandle LoadImage(global::System.Runtime.InteropServices.SafeHandle hInst, string name, global::Windows.Win32.UI.WindowsAndMessaging.GDI_IMAGE_TYPE type, int cx, int cy, global::Windows.Win32.UI.WindowsAndMessaging.IMAGE_FLAGS fuLoad)
    {
        // Set only when the count was really raised, so the finally block releases exactly what
        // was taken.
        bool hInstAddRef = false;

        try
        {
            fixed (char* pname = name)
            {
                if (hInst is not null)
                {
                    // Holding a reference keeps hInst open for the whole native call, even if
                    // another thread disposes it.
                    hInst.DangerousAddRef(ref hInstAddRef);
                }
                global::Windows.Win32.Foundation.HINSTANCE hInstLocal = hInst is null ? (global::Windows.Win32.Foundation.HINSTANCE)global::System.IntPtr.Zero : (global::Windows.Win32.Foundation.HINSTANCE)hInst.DangerousGetHandle();
                global::Windows.Win32.Foundation.HANDLE __result = LoadImage(hInstLocal, pname, type, cx, cy, fuLoad);
                return new global::Microsoft.Win32.SafeHandles.SafeFileHandle(__result, true);
            }
        }
        finally
        {
            if (hInstAddRef)
            {
                hInst.DangerousRelease();
            }
        }
    }
}
