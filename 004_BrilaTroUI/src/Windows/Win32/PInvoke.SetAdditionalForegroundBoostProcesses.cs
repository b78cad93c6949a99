/*
 * Pins a span of process handles and passes its length, cast to uint, and the address of its first
 * element to the pointer-level call. An empty span yields a null pointer and a count of zero.
 */
namespace Windows.Win32;

internal static partial class PInvoke
{
    internal static unsafe global::Windows.Win32.Foundation.BOOL SetAdditionalForegroundBoostProcesses(global::Windows.Win32.Foundation.HWND topLevelWindow, global::System.ReadOnlySpan<global::Windows.Win32.Foundation.HANDLE> processHandleArray)
    {
        fixed (global::Windows.Win32.Foundation.HANDLE* pprocessHandleArrayLocal = &processHandleArray.GetPinnableReference())
        {
            global::Windows.Win32.Foundation.BOOL __result = SetAdditionalForegroundBoostProcesses(topLevelWindow, (uint)processHandleArray.Length, pprocessHandleArrayLocal);
            return __result;
        }
    }
}
