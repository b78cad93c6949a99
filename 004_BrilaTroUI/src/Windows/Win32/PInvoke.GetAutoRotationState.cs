/*
 * Pins the out AR_STATE and passes its address to the pointer overload, so the native call writes
 * the state straight into the caller's variable.
 */
using System.Runtime.CompilerServices;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.BOOL GetAutoRotationState(out global::Windows.Win32.Devices.Display.AR_STATE pState)
    {
        fixed (global::Windows.Win32.Devices.Display.AR_STATE* ppStateLocal = &pState)
        {
            global::Windows.Win32.Foundation.BOOL __result = GetAutoRotationState(ppStateLocal);
            return __result;
        }
    }
}
