/*
 * Pins the caller's CURSORINFO, passed by ref, and forwards its address to the pointer-level
 * GetCursorInfo, which fills it in place. The BOOL result is returned unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL GetCursorInfo(scoped ref global::Windows.Win32.UI.WindowsAndMessaging.CURSORINFO pci)
    {
        fixed (global::Windows.Win32.UI.WindowsAndMessaging.CURSORINFO* ppciLocal = &pci)
        {
            global::Windows.Win32.Foundation.BOOL __result = GetCursorInfo(ppciLocal);
            return __result;
        }
    }
}
