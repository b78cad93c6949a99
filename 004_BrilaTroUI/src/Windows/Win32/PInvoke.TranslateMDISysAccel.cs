/*
 * Pins a MSG taken by readonly reference and passes its address with the MDI client window to the
 * pointer-level TranslateMDISysAccel. The BOOL result is returned unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL TranslateMDISysAccel(global::Windows.Win32.Foundation.HWND hWndClient, in global::Windows.Win32.UI.WindowsAndMessaging.MSG lpMsg)
    {
        fixed (global::Windows.Win32.UI.WindowsAndMessaging.MSG* plpMsgLocal = &lpMsg)
        {
            global::Windows.Win32.Foundation.BOOL __result = TranslateMDISysAccel(hWndClient, plpMsgLocal);
            return __result;
        }
    }
}
