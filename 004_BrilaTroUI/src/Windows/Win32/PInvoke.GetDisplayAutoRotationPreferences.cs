/*
 * Pins the out ORIENTATION_PREFERENCE and passes its address to the pointer-level overload. The
 * native call stores the preference directly in the caller's variable, and its BOOL result is
 * returned.
 */
using System.Runtime.CompilerServices;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL GetDisplayAutoRotationPreferences(out global::Windows.Win32.Devices.Display.ORIENTATION_PREFERENCE pOrientation)
    {
        fixed (global::Windows.Win32.Devices.Display.ORIENTATION_PREFERENCE* ppOrientationLocal = &pOrientation)
        {
            global::Windows.Win32.Foundation.BOOL __result = GetDisplayAutoRotationPreferences(ppOrientationLocal);
            return __result;
        }
    }
}
