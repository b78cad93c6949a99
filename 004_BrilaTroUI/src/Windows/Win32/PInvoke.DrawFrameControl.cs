/*
 * Pins the RECT passed by ref in param1 and forwards it with the device context, control type and
 * state to the pointer-level DrawFrameControl. Native writes to the rectangle reach the caller's
 * variable.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL DrawFrameControl(global::Windows.Win32.Graphics.Gdi.HDC param0, ref global::Windows.Win32.Foundation.RECT param1, global::Windows.Win32.Graphics.Gdi.DFC_TYPE param2, global::Windows.Win32.Graphics.Gdi.DFCS_STATE param3)
    {
        fixed (global::Windows.Win32.Foundation.RECT* ppIn_param1_Local = &param1)
        {
            global::Windows.Win32.Foundation.BOOL __result = DrawFrameControl(param0, ppIn_param1_Local, param2, param3);
            return __result;
        }
    }
}
