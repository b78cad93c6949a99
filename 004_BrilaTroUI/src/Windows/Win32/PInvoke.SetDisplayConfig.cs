/*
 * Applies a display configuration from spans of paths and modes. Both spans are pinned, and each
 * span's length is passed as its element count.
 */
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows6.1")]
    internal static unsafe int SetDisplayConfig(global::System.ReadOnlySpan<global::Windows.Win32.Devices.Display.DISPLAYCONFIG_PATH_INFO> pathArray, global::System.ReadOnlySpan<global::Windows.Win32.Devices.Display.DISPLAYCONFIG_MODE_INFO> modeInfoArray, global::Windows.Win32.Devices.Display.SET_DISPLAY_CONFIG_FLAGS flags)
    {
        // An empty span pins to a null pointer, so either array can be sent as null with a count
        // of zero.
        fixed (global::Windows.Win32.Devices.Display.DISPLAYCONFIG_MODE_INFO* ppmodeInfoArrayLocal = &modeInfoArray.GetPinnableReference())
        fixed (global::Windows.Win32.Devices.Display.DISPLAYCONFIG_PATH_INFO* ppathArrayLocal = &pathArray.GetPinnableReference())
        {
            int __result = SetDisplayConfig((uint)pathArray.Length, ppathArrayLocal, (uint)modeInfoArray.Length, ppmodeInfoArrayLocal, flags);
            return __result;
        }
    }
}
