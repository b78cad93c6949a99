/*
 * Fetches Alt+Tab item information into the caller's ALTTABINFO and a caller-supplied character
 * buffer. Both are pinned, and the span's length is passed as the buffer size.
 */
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    internal static unsafe global::Windows.Win32.Foundation.BOOL GetAltTabInfo(global::Windows.Win32.Foundation.HWND hwnd, int iItem, scoped ref global::Windows.Win32.UI.WindowsAndMessaging.ALTTABINFO pati, global::System.Span<char> pszItemText)
    {
        // An empty span pins to a null pointer, which is then sent with a size of zero.
        fixed (char* ppszItemTextLocal = &pszItemText.GetPinnableReference())
        fixed (global::Windows.Win32.UI.WindowsAndMessaging.ALTTABINFO* ppatiLocal = &pati)
        {
            global::Windows.Win32.Foundation.BOOL __result = GetAltTabInfo(hwnd, iItem, ppatiLocal, ppszItemTextLocal, (uint)pszItemText.Length);
            return __result;
        }
    }
}
