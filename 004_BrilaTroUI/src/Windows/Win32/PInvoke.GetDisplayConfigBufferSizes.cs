/*
 * Asks for the path and mode array sizes for a display query. Both out counters are pinned, so the
 * native call writes them straight into the caller's variables.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows6.0.6000")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.WIN32_ERROR GetDisplayConfigBufferSizes(global::Windows.Win32.Devices.Display.QUERY_DISPLAY_CONFIG_FLAGS flags, out uint numPathArrayElements, out uint numModeInfoArrayElements)
    {
        fixed (uint* pnumModeInfoArrayElementsLocal = &numModeInfoArrayElements)
        fixed (uint* pnumPathArrayElementsLocal = &numPathArrayElements)
        {
            // The path count pointer goes before the mode count pointer, whatever order they were
            // pinned in.
            global::Windows.Win32.Foundation.WIN32_ERROR __result = GetDisplayConfigBufferSizes(flags, pnumPathArrayElementsLocal, pnumModeInfoArrayElementsLocal);
            return __result;
        }
    }
}
