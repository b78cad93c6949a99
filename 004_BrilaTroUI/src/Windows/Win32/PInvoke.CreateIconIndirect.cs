/*
 * Builds an icon from an ICONINFO passed by readonly reference. The struct is pinned, its address
 * goes to the pointer overload, and the new icon comes back in a DestroyIconSafeHandle that owns
 * it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.DestroyIconSafeHandle CreateIconIndirect(in global::Windows.Win32.UI.WindowsAndMessaging.ICONINFO piconinfo)
    {
        fixed (global::Windows.Win32.UI.WindowsAndMessaging.ICONINFO* pcpiconinfo = &piconinfo)
        {
            global::Windows.Win32.UI.WindowsAndMessaging.HICON __result = CreateIconIndirect(pcpiconinfo);
            return new global::Windows.Win32.DestroyIconSafeHandle(__result, true);
        }
    }
}
