/*
 * Pins the GUITHREADINFO passed by ref and forwards it with the thread id to the pointer-level
 * GetGUIThreadInfo, which reads and fills the struct in place. The BOOL result is returned
 * unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL GetGUIThreadInfo(uint idThread, scoped ref global::Windows.Win32.UI.WindowsAndMessaging.GUITHREADINFO pgui)
    {
        fixed (global::Windows.Win32.UI.WindowsAndMessaging.GUITHREADINFO* ppguiLocal = &pgui)
        {
            global::Windows.Win32.Foundation.BOOL __result = GetGUIThreadInfo(idThread, ppguiLocal);
            return __result;
        }
    }
}
