/*
 * Passes a DISPLAYCONFIG_DEVICE_INFO_HEADER by reference to the pointer overload. The header is
 * pinned so the native call can read the request and write results back into the caller's
 * variable.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows6.0.6000")]
    [OverloadResolutionPriority(1)]
    internal static unsafe int DisplayConfigGetDeviceInfo(scoped ref global::Windows.Win32.Devices.Display.DISPLAYCONFIG_DEVICE_INFO_HEADER requestPacket)
    {
        fixed (global::Windows.Win32.Devices.Display.DISPLAYCONFIG_DEVICE_INFO_HEADER* ppacketLocal = &requestPacket)
        {
            int __result = DisplayConfigGetDeviceInfo(ppacketLocal);
            return __result;
        }
    }
}
