/*
 * Creates an MDI child window from managed strings and an optional module SafeHandle, forwarding
 * to the pointer-level CreateMDIWindow. Both strings stay pinned for the call. If a module handle
 * is given, its reference count is held until the finally block.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HWND CreateMDIWindow(string lpClassName, string? lpWindowName, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_STYLE dwStyle, int X, int Y, int nWidth, int nHeight, global::Windows.Win32.Foundation.HWND hWndParent, global::System.Runtime.InteropServices.SafeHandle? hInstance, global::Windows.Win32.Foundation.LPARAM lParam)
    {
        bool hInstanceAddRef = false;

        try
        {
            // Fixing a null lpWindowName yields a null pointer, so a missing title reaches the
            // native call as null.
            fixed (char* plpWindowNameLocal = lpWindowName)
            fixed (char* plpClassNameLocal = lpClassName)
            {
                if (hInstance is not null)
                {
                    hInstance.DangerousAddRef(ref hInstanceAddRef);
                }
                // A null hInstance is passed as a zero HINSTANCE.
                global::Windows.Win32.Foundation.HINSTANCE hInstanceLocal = hInstance is null ? (global::Windows.Win32.Foundation.HINSTANCE)global::System.IntPtr.Zero : (global::Windows.Win32.Foundation.HINSTANCE)hInstance.DangerousGetHandle();
                global::Windows.Win32.Foundation.HWND __result = CreateMDIWindow(plpClassNameLocal, plpWindowNameLocal, dwStyle, X, Y, nWidth, nHeight, hWndParent, hInstanceLocal, lParam);
                // The HWND is returned unwrapped; nothing here takes ownership of the window.
                return __result;
            }
        }
        finally
        {
            if (hInstanceAddRef)
            {
                hInstance!.DangerousRelease();
            }
        }
    }
}
