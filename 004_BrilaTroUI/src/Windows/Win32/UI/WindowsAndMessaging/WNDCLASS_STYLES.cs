using System;
using System.CodeDom.Compiler;

namespace Windows.Win32.UI.WindowsAndMessaging;

[Flags]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal enum WNDCLASS_STYLES : uint
{
    CS_VREDRAW = 0x00000001u,

    CS_HREDRAW = 0x00000002u,

    CS_DBLCLKS = 0x00000008u,

    CS_OWNDC = 0x00000020u,

    CS_CLASSDC = 0x00000040u,

    CS_PARENTDC = 0x00000080u,

    CS_NOCLOSE = 0x00000200u,

    CS_SAVEBITS = 0x00000800u,

    CS_BYTEALIGNCLIENT = 0x00001000u,

    CS_BYTEALIGNWINDOW = 0x00002000u,

    CS_GLOBALCLASS = 0x00004000u,

    CS_IME = 0x00010000u,

    CS_DROPSHADOW = 0x00020000u,
}
