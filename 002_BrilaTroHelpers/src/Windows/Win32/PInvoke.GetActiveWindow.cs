// This part's own copy of the CsWin32 output it calls (CsWin32 generates one internal copy per project).
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Windows.Win32;

internal static partial class PInvoke
{
    /// <summary>Retrieves the window handle to the active window attached to the calling thread's message queue.</summary>
    [DllImport("USER32.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    [SupportedOSPlatform("windows5.0")]
    internal static extern global::Windows.Win32.Foundation.HWND GetActiveWindow();
}
