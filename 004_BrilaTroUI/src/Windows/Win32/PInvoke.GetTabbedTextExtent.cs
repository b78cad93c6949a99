/*
 * Measures tabbed text by pinning the string and the tab-stop span, passing the span's length as
 * the tab-stop count.
 */
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    internal static unsafe uint GetTabbedTextExtent(global::Windows.Win32.Graphics.Gdi.HDC hdc, string lpString, int chCount, global::System.ReadOnlySpan<int> lpnTabStopPositions)
    {
        // An empty tab-stop span pins to a null pointer and is sent with a count of zero.
        fixed (int* plpnTabStopPositionsLocal = &lpnTabStopPositions.GetPinnableReference())
        fixed (char* plpStringLocal = lpString)
        {
            uint __result = GetTabbedTextExtent(hdc, plpStringLocal, chCount, lpnTabStopPositions.Length, plpnTabStopPositionsLocal);
            return __result;
        }
    }
}
