// Written beside the CsWin32 0.3.183 snapshot of this folder, in its generated form: the Win32 types its overloads name.
#pragma warning disable CS1591, CS0649

namespace Windows.Win32.Graphics.Gdi
{
    /// <summary>
    /// A GDI dc handle. It does not own the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HDC : global::System.IEquatable<HDC>
    {
        /// <summary>
        /// The raw pointer is the struct's only state, so copying an HDC copies just the address,
        /// and equality, hashing, text and conversions all derive from this one field.
        /// </summary>
        internal readonly unsafe void* Value;

        /// <summary>
        /// Stores the pointer as given, with no validation, so passing null yields a value equal to
        /// Null and to default(HDC).
        /// </summary>
        internal unsafe HDC(void* value)
        {
            Value = value;
        }

        /// <summary>
        /// Casts the integer to a pointer and chains to the pointer constructor, so new HDC(0) and
        /// new HDC(null) produce equal values.
        /// </summary>
        internal unsafe HDC(nint value) : this((void*)value)
        {
        }

        /// <summary>
        /// default leaves Value as a null pointer, which is why Null, default(HDC) and new HDC(0)
        /// all compare equal and all report IsNull as true.
        /// </summary>
        internal static HDC Null => default;

        internal unsafe bool IsNull => Value == null;

        /// <summary>
        /// Implicit in this direction so an HDC can go wherever a void* is expected; the reverse on
        /// the next line is explicit, so an arbitrary pointer never silently becomes an HDC.
        /// </summary>
        public static unsafe implicit operator void*(HDC value) => value.Value;

        public static unsafe explicit operator HDC(void* value) => new HDC(value);

        /// <summary>
        /// Compares addresses only, so two separately constructed HDC values wrapping the same
        /// pointer are equal, whatever state the underlying object is in.
        /// </summary>
        public static unsafe bool operator ==(HDC left, HDC right) => left.Value == right.Value;

        public static bool operator !=(HDC left, HDC right) => !(left == right);

        public unsafe bool Equals(HDC other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HDC other && Equals(other);

        /// <summary>
        /// The hash comes from the same pointer that Equals compares, so equal handles always hash
        /// alike and can serve as dictionary keys.
        /// </summary>
        public override unsafe int GetHashCode() => (int)Value;

        /// <summary>
        /// Formats the address as lowercase hex through nuint, so a pointer value of 4096 prints as
        /// 0x1000 and Null prints as 0x0.
        /// </summary>
        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        /// <summary>
        /// Widening to nint is implicit because no information is lost; going back requires the
        /// explicit conversion below, which goes through ToPointer.
        /// </summary>
        public static unsafe implicit operator nint(HDC value) => (nint)value.Value;

        public static unsafe explicit operator HDC(nint value) => new HDC(value.ToPointer());
    }

    /// <summary>
    /// A GDI brush handle. It does not own the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HBRUSH : global::System.IEquatable<HBRUSH>
    {
        /// <summary>
        /// HBRUSH repeats the HDC pattern exactly: the pointer is the only state, and every member
        /// below derives from it.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HBRUSH(void* value)
        {
            Value = value;
        }

        internal unsafe HBRUSH(nint value) : this((void*)value)
        {
        }

        internal static HBRUSH Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HBRUSH value) => value.Value;

        public static unsafe explicit operator HBRUSH(void* value) => new HBRUSH(value);

        /// <summary>
        /// As with HDC, brushes compare by address alone, so equality says nothing about whether
        /// the brush still exists.
        /// </summary>
        public static unsafe bool operator ==(HBRUSH left, HBRUSH right) => left.Value == right.Value;

        public static bool operator !=(HBRUSH left, HBRUSH right) => !(left == right);

        public unsafe bool Equals(HBRUSH other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HBRUSH other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HBRUSH value) => (nint)value.Value;

        public static unsafe explicit operator HBRUSH(nint value) => new HBRUSH(value.ToPointer());
    }

    /// <summary>
    /// A GDI rgn handle. It does not own the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HRGN : global::System.IEquatable<HRGN>
    {
        /// <summary>
        /// HRGN follows the same single-pointer pattern, with Null, IsNull, conversions and
        /// equality all based on this field.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HRGN(void* value)
        {
            Value = value;
        }

        internal unsafe HRGN(nint value) : this((void*)value)
        {
        }

        internal static HRGN Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HRGN value) => value.Value;

        public static unsafe explicit operator HRGN(void* value) => new HRGN(value);

        public static unsafe bool operator ==(HRGN left, HRGN right) => left.Value == right.Value;

        public static bool operator !=(HRGN left, HRGN right) => !(left == right);

        public unsafe bool Equals(HRGN other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HRGN other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HRGN value) => (nint)value.Value;

        public static unsafe explicit operator HRGN(nint value) => new HRGN(value.ToPointer());
    }

    /// <summary>
    /// A GDI bitmap handle. It does not own the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HBITMAP : global::System.IEquatable<HBITMAP>
    {
        /// <summary>
        /// HBITMAP follows the same single-pointer pattern as the other handle structs in this
        /// file.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HBITMAP(void* value)
        {
            Value = value;
        }

        internal unsafe HBITMAP(nint value) : this((void*)value)
        {
        }

        internal static HBITMAP Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HBITMAP value) => value.Value;

        public static unsafe explicit operator HBITMAP(void* value) => new HBITMAP(value);

        public static unsafe bool operator ==(HBITMAP left, HBITMAP right) => left.Value == right.Value;

        public static bool operator !=(HBITMAP left, HBITMAP right) => !(left == right);

        public unsafe bool Equals(HBITMAP other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HBITMAP other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HBITMAP value) => (nint)value.Value;

        public static unsafe explicit operator HBITMAP(nint value) => new HBITMAP(value.ToPointer());
    }

    /// <summary>
    /// A GDI object handle. It does not own the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HGDIOBJ : global::System.IEquatable<HGDIOBJ>
    {
        /// <summary>
        /// HGDIOBJ is the general object handle that DeleteObject takes; in this file the specific
        /// handle types convert only through void* and nint, so an HBITMAP or HBRUSH reaches an
        /// HGDIOBJ parameter by way of one of those.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HGDIOBJ(void* value)
        {
            Value = value;
        }

        internal unsafe HGDIOBJ(nint value) : this((void*)value)
        {
        }

        internal static HGDIOBJ Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HGDIOBJ value) => value.Value;

        public static unsafe explicit operator HGDIOBJ(void* value) => new HGDIOBJ(value);

        public static unsafe bool operator ==(HGDIOBJ left, HGDIOBJ right) => left.Value == right.Value;

        public static bool operator !=(HGDIOBJ left, HGDIOBJ right) => !(left == right);

        public unsafe bool Equals(HGDIOBJ other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HGDIOBJ other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HGDIOBJ value) => (nint)value.Value;

        public static unsafe explicit operator HGDIOBJ(nint value) => new HGDIOBJ(value.ToPointer());
    }

    /// <summary>
    /// A GDI monitor handle. It does not own the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HMONITOR : global::System.IEquatable<HMONITOR>
    {
        /// <summary>
        /// HMONITOR uses the same single-pointer layout, so a null pointer and default(HMONITOR)
        /// are the same value.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HMONITOR(void* value)
        {
            Value = value;
        }

        internal unsafe HMONITOR(nint value) : this((void*)value)
        {
        }

        internal static HMONITOR Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HMONITOR value) => value.Value;

        public static unsafe explicit operator HMONITOR(void* value) => new HMONITOR(value);

        public static unsafe bool operator ==(HMONITOR left, HMONITOR right) => left.Value == right.Value;

        public static bool operator !=(HMONITOR left, HMONITOR right) => !(left == right);

        public unsafe bool Equals(HMONITOR other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HMONITOR other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HMONITOR value) => (nint)value.Value;

        public static unsafe explicit operator HMONITOR(nint value) => new HMONITOR(value.ToPointer());
    }

    /// <summary>
    /// The Winapi calling-convention attribute lets a delegate instance be marshaled as a native
    /// function pointer that native code calls with an HDC, an LPARAM and an int and that returns a
    /// BOOL; the delegate must stay reachable for as long as native code may call it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    internal unsafe delegate global::Windows.Win32.Foundation.BOOL GRAYSTRINGPROC(global::Windows.Win32.Graphics.Gdi.HDC param0, global::Windows.Win32.Foundation.LPARAM param1, int param2);

    /// <summary>
    /// Same callback marshaling as GRAYSTRINGPROC, here receiving a device context, two
    /// pointer-sized data values and a width and height.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    internal unsafe delegate global::Windows.Win32.Foundation.BOOL DRAWSTATEPROC(global::Windows.Win32.Graphics.Gdi.HDC hdc, global::Windows.Win32.Foundation.LPARAM lData, global::Windows.Win32.Foundation.WPARAM wData, int cx, int cy);

    /// <summary>
    /// Flags values combine with bitwise OR, for example DCX_WINDOW | DCX_CACHE = 1 + 2 = 3;
    /// declaration order is not numeric order, since DCX_PARENTCLIP (32) is listed before
    /// DCX_CLIPSIBLINGS (16).
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum GET_DCX_FLAGS : uint
    {
        DCX_WINDOW = 1U,
        DCX_CACHE = 2U,
        DCX_PARENTCLIP = 32U,
        DCX_CLIPSIBLINGS = 16U,
        DCX_CLIPCHILDREN = 8U,
        DCX_NORESETATTRS = 4U,
        DCX_LOCKWINDOWUPDATE = 1024U,
        DCX_EXCLUDERGN = 64U,
        DCX_INTERSECTRGN = 128U,
        DCX_INTERSECTUPDATE = 512U,
        DCX_VALIDATE = 2097152U,
    }

    /// <summary>
    /// DT_LEFT and DT_TOP are 0, so HasFlag(DT_LEFT) is true for every value; left or top alignment
    /// shows only as the absence of DT_CENTER or DT_RIGHT, and of DT_VCENTER or DT_BOTTOM.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DRAW_TEXT_FORMAT : uint
    {
        DT_BOTTOM = 8U,
        DT_CALCRECT = 1024U,
        DT_CENTER = 1U,
        DT_EDITCONTROL = 8192U,
        DT_END_ELLIPSIS = 32768U,
        DT_EXPANDTABS = 64U,
        DT_EXTERNALLEADING = 512U,
        DT_HIDEPREFIX = 1048576U,
        DT_INTERNAL = 4096U,
        DT_LEFT = 0U,
        DT_MODIFYSTRING = 65536U,
        DT_NOCLIP = 256U,
        DT_NOFULLWIDTHCHARBREAK = 524288U,
        DT_NOPREFIX = 2048U,
        DT_PATH_ELLIPSIS = 16384U,
        DT_PREFIXONLY = 2097152U,
        DT_RIGHT = 2U,
        DT_RTLREADING = 131072U,
        /// <summary>
        /// A typical centered one-line label is DT_CENTER | DT_VCENTER | DT_SINGLELINE = 1 + 4 + 32
        /// = 37.
        /// </summary>
        DT_SINGLELINE = 32U,
        DT_TABSTOP = 128U,
        DT_TOP = 0U,
        DT_VCENTER = 4U,
        DT_WORDBREAK = 16U,
        DT_WORD_ELLIPSIS = 262144U,
    }

    /// <summary>
    /// Several names are unions of the four BDR bits: BDR_OUTER 3 = 1|2, BDR_INNER 12 = 4|8,
    /// BDR_RAISED 5 = 1|4 and BDR_SUNKEN 10 = 2|8.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DRAWEDGE_FLAGS : uint
    {
        BDR_RAISEDOUTER = 1U,
        BDR_SUNKENOUTER = 2U,
        BDR_RAISEDINNER = 4U,
        BDR_SUNKENINNER = 8U,
        BDR_OUTER = 3U,
        BDR_INNER = 12U,
        BDR_RAISED = 5U,
        BDR_SUNKEN = 10U,
        /// <summary>
        /// EDGE_RAISED and EDGE_SUNKEN share their values with BDR_RAISED and BDR_SUNKEN, so a
        /// stored 5 cannot tell which name was written; EDGE_ETCHED 6 = SUNKENOUTER 2 | RAISEDINNER
        /// 4 and EDGE_BUMP 9 = RAISEDOUTER 1 | SUNKENINNER 8.
        /// </summary>
        EDGE_RAISED = 5U,
        EDGE_SUNKEN = 10U,
        EDGE_ETCHED = 6U,
        EDGE_BUMP = 9U,
    }

    /// <summary>
    /// The four side bits are 1, 2, 4 and 8; BF_RECT 15 sets all of them, BF_TOPLEFT 3 = LEFT | TOP
    /// and BF_BOTTOMRIGHT 12 = RIGHT | BOTTOM.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DRAW_EDGE_FLAGS : uint
    {
        BF_LEFT = 1U,
        BF_TOP = 2U,
        BF_RIGHT = 4U,
        BF_BOTTOM = 8U,
        BF_TOPLEFT = 3U,
        BF_TOPRIGHT = 6U,
        BF_BOTTOMLEFT = 9U,
        BF_BOTTOMRIGHT = 12U,
        BF_RECT = 15U,
        /// <summary>
        /// BF_DIAGONAL combines with the corner values, for example BF_DIAGONAL | BF_TOPLEFT = 16 +
        /// 3 = 19.
        /// </summary>
        BF_DIAGONAL = 16U,
        BF_MIDDLE = 2048U,
        BF_SOFT = 4096U,
        BF_ADJUST = 8192U,
        BF_FLAT = 16384U,
        BF_MONO = 32768U,
    }

    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DRAW_CAPTION_FLAGS : uint
    {
        /// <summary>
        /// Each value is a single bit, so flags add without overlap, for example DC_ACTIVE |
        /// DC_ICON | DC_TEXT = 1 + 4 + 8 = 13.
        /// </summary>
        DC_ACTIVE = 1U,
        DC_BUTTONS = 4096U,
        DC_GRADIENT = 32U,
        DC_ICON = 4U,
        DC_INBUTTON = 16U,
        DC_SMALLCAP = 2U,
        DC_TEXT = 8U,
    }

    /// <summary>
    /// Values 0 to 4 select one kind of content rather than independent bits, so DST_ICON 3 equals
    /// DST_TEXT | DST_PREFIXTEXT numerically and must be read with a low-bit mask, not HasFlag; DSS
    /// values from 16 up are state bits ORed on top, for example DST_BITMAP | DSS_DISABLED = 4 + 32
    /// = 36.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DRAWSTATE_FLAGS : uint
    {
        DST_COMPLEX = 0U,
        DST_TEXT = 1U,
        DST_PREFIXTEXT = 2U,
        DST_ICON = 3U,
        DST_BITMAP = 4U,
        DSS_NORMAL = 0U,
        DSS_UNION = 16U,
        DSS_DISABLED = 32U,
        DSS_MONO = 128U,
        DSS_HIDEPREFIX = 512U,
        DSS_PREFIXONLY = 1024U,
        DSS_RIGHT = 32768U,
    }

    /// <summary>
    /// Not a flags enum: each value picks exactly one kind of control, and the DFCS_STATE value
    /// passed with it is read relative to that choice.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DFC_TYPE : uint
    {
        DFC_CAPTION = 1U,
        DFC_MENU = 2U,
        DFC_SCROLL = 3U,
        DFC_BUTTON = 4U,
        DFC_POPUPMENU = 5U,
    }

    /// <summary>
    /// Low values repeat across groups, so 0 is DFCS_CAPTIONCLOSE, DFCS_MENUARROW and
    /// DFCS_BUTTONCHECK, and 1 is both DFCS_CAPTIONMIN and DFCS_MENUCHECK; which one applies
    /// depends on the DFC_TYPE value.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DFCS_STATE : uint
    {
        DFCS_CAPTIONCLOSE = 0U,
        DFCS_CAPTIONMIN = 1U,
        DFCS_CAPTIONMAX = 2U,
        DFCS_CAPTIONRESTORE = 3U,
        DFCS_CAPTIONHELP = 4U,
        DFCS_MENUARROW = 0U,
        DFCS_MENUCHECK = 1U,
        DFCS_MENUBULLET = 2U,
        DFCS_BUTTONCHECK = 0U,
        DFCS_BUTTONRADIO = 4U,
        DFCS_BUTTONPUSH = 16U,
        /// <summary>
        /// Values from 256 up are state modifiers that combine with any group, for example
        /// DFCS_BUTTONPUSH | DFCS_PUSHED = 16 + 512 = 528.
        /// </summary>
        DFCS_INACTIVE = 256U,
        DFCS_PUSHED = 512U,
        DFCS_CHECKED = 1024U,
        DFCS_FLAT = 16384U,
        DFCS_MONO = 32768U,
    }
}
