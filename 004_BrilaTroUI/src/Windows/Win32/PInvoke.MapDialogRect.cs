/*
 * Pins the RECT passed by ref and forwards its address with the dialog handle to the pointer-level
 * MapDialogRect. The converted rectangle is written back into the caller's variable.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL MapDialogRect(global::Windows.Win32.Foundation.HWND hDlg, scoped ref global::Windows.Win32.Foundation.RECT lpRect)
    {
        fixed (global::Windows.Win32.Foundation.RECT* plpRectLocal = &lpRect)
        {
            global::Windows.Win32.Foundation.BOOL __result = MapDialogRect(hDlg, plpRectLocal);
            return __result;
        }
    }
}
