/*
 * Queries the display configuration, pinning the two element counters passed by ref. The path
 * array, mode array and topology pointers are passed through as given. The counters go in as the
 * array capacities, and the native call can update them in place.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows6.1")]
    [OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.WIN32_ERROR QueryDisplayConfig(global::Windows.Win32.Devices.Display.QUERY_DISPLAY_CONFIG_FLAGS flags, scoped ref uint numPathArrayElements, global::Windows.Win32.Devices.Display.DISPLAYCONFIG_PATH_INFO* pathArray, scoped ref uint numModeInfoArrayElements, global::Windows.Win32.Devices.Display.DISPLAYCONFIG_MODE_INFO* modeInfoArray, global::Windows.Win32.Devices.Display.DISPLAYCONFIG_TOPOLOGY_ID* currentTopologyId)
    {
        fixed (uint* pnumModeInfoArrayElementsLocal = &numModeInfoArrayElements)
        fixed (uint* pnumPathArrayElementsLocal = &numPathArrayElements)
        {
            // The path counter's pointer comes before the mode counter's, matching the native
            // parameter order.
            global::Windows.Win32.Foundation.WIN32_ERROR __result = QueryDisplayConfig(flags, pnumPathArrayElementsLocal, pathArray, pnumModeInfoArrayElementsLocal, modeInfoArray, currentTopologyId);
            return __result;
        }
    }
}
