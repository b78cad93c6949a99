// Written beside the CsWin32 0.3.183 snapshot of this folder, in its generated form: the GDI32 entry points that its
// safe handles call (CsWin32 emits them as Windows.Win32.PInvoke.GDI32.dll.g.cs).
#pragma warning disable CS1591

namespace Windows.Win32
{
    internal static partial class PInvoke
    {
        [global::System.Runtime.InteropServices.DllImport("GDI32.dll", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DeleteObject(global::Windows.Win32.Graphics.Gdi.HGDIOBJ ho);
    }
}
