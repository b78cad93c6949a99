/*
 * Copies a window's text into the caller's char span. The span is pinned and its length passed as
 * an int capacity; the native int result is returned.
 */
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    internal static unsafe int InternalGetWindowText(global::Windows.Win32.Foundation.HWND hWnd, global::System.Span<char> pString)
    {
        fixed (char* ppStringLocal = &pString.GetPinnableReference())
        {
            int __result = InternalGetWindowText(hWnd, ppStringLocal, pString.Length);
            return __result;
        }
    }
}
