/*
 * Writes a window's module file name into the caller's char span. The span is pinned and its
 * length passed as the buffer size; the native uint result is returned.
 */
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    internal static unsafe uint GetWindowModuleFileName(global::Windows.Win32.Foundation.HWND hwnd, global::System.Span<char> pszFileName)
    {
        fixed (char* ppszFileNameLocal = &pszFileName.GetPinnableReference())
        {
            uint __result = GetWindowModuleFileName(hwnd, ppszFileNameLocal, (uint)pszFileName.Length);
            return __result;
        }
    }
}
