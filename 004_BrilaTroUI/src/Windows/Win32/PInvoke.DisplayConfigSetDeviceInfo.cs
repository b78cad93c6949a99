/*
 * Sends a DISPLAYCONFIG_DEVICE_INFO_HEADER taken by readonly reference to the pointer overload.
 * The struct is pinned only for the call, and the native int result is returned as is.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows6.0.6000")]
    [OverloadResolutionPriority(1)]
    internal static unsafe int DisplayConfigSetDeviceInfo(in global::Windows.Win32.Devices.Display.DISPLAYCONFIG_DEVICE_INFO_HEADER setPacket)
    {
        fixed (global::Windows.Win32.Devices.Display.DISPLAYCONFIG_DEVICE_INFO_HEADER* psetPacketLocal = &setPacket)
        {
            int __result = DisplayConfigSetDeviceInfo(psetPacketLocal);
            return __result;
        }
    }
}
