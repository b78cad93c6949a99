/*
 * Copies a window's class name into the caller's char span. The span is pinned and its length
 * passed as the uint buffer size; the native result is returned.
 */
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    internal static unsafe uint RealGetWindowClass(global::Windows.Win32.Foundation.HWND hwnd, global::System.Span<char> ptszClassName)
    {
        fixed (char* pptszClassNameLocal = &ptszClassName.GetPinnableReference())
        {
            uint __result = RealGetWindowClass(hwnd, pptszClassNameLocal, (uint)ptszClassName.Length);
            return __result;
        }
    }
}
