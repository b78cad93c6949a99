/*
 * Draws tabbed text by pinning the string and the tab-stop span. The span's length is passed as
 * the tab-stop count, alongside chCount and nTabOrigin.
 */
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    [SupportedOSPlatform("windows5.0")]
    internal static unsafe int TabbedTextOut(global::Windows.Win32.Graphics.Gdi.HDC hdc, int x, int y, string lpString, int chCount, global::System.ReadOnlySpan<int> lpnTabStopPositions, int nTabOrigin)
    {
        // An empty tab-stop span becomes a null pointer with a count of zero.
        fixed (int* plpnTabStopPositionsLocal = &lpnTabStopPositions.GetPinnableReference())
        fixed (char* plpStringLocal = lpString)
        {
            int __result = TabbedTextOut(hdc, x, y, plpStringLocal, chCount, lpnTabStopPositions.Length, plpnTabStopPositionsLocal, nTabOrigin);
            return __result;
        }
    }
}
