using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    /// <summary>
    /// Loads a named image from the module in hInst, or with a zero module when hInst is null. The
    /// returned wrapper releases the new handle as type requires (DeleteObject, DestroyCursor or
    /// DestroyIcon), unless fuLoad holds LR_SHARED: a shared image is the system's to keep.
    /// </summary>
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::System.Runtime.InteropServices.SafeHandle LoadImage(global::System.Runtime.InteropServices.SafeHandle hInst, string name, global::Windows.Win32.UI.WindowsAndMessaging.GDI_IMAGE_TYPE type, int cx, int cy, global::Windows.Win32.UI.WindowsAndMessaging.IMAGE_FLAGS fuLoad)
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
                bool ownsHandle = (fuLoad & global::Windows.Win32.UI.WindowsAndMessaging.IMAGE_FLAGS.LR_SHARED) == 0;
                return type switch
                {
                    global::Windows.Win32.UI.WindowsAndMessaging.GDI_IMAGE_TYPE.IMAGE_ICON => new global::Windows.Win32.DestroyIconSafeHandle(__result, ownsHandle),
                    global::Windows.Win32.UI.WindowsAndMessaging.GDI_IMAGE_TYPE.IMAGE_CURSOR => new global::Windows.Win32.DestroyCursorSafeHandle(__result, ownsHandle),
                    _ => new global::Windows.Win32.DeleteObjectSafeHandle(__result, ownsHandle),
                };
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
