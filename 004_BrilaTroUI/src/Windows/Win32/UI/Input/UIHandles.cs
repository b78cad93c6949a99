/*
 * Typed wrappers for Win32 input and windowing handles, plus three native structs, for use in
 * interop calls. Each handle struct holds one raw pointer and compares and hashes by that address.
 * It converts to void* and nint implicitly but back only explicitly, so a raw value must be cast
 * on purpose before it becomes a typed handle. HCURSOR can also convert to HICON by reusing its
 * pointer. RAWHID ends in a variable-length byte array whose full size SizeOf computes, and
 * MENUBARINFO packs two flags and a 30-bit field into one int.
 */
namespace Windows.Win32.UI.Input
{
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly struct HRAWINPUT : global::System.IEquatable<HRAWINPUT>
    {
        /// <summary>
        /// This raw handle address is the only field, so the struct is exactly pointer-sized and
        /// copying it copies nothing but the address.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HRAWINPUT(void* value)
        {
            Value = value;
        }

        /// <summary>
        /// Casts the integer straight to a pointer with no check; the wrapper never validates or
        /// frees the handle.
        /// </summary>
        internal unsafe HRAWINPUT(nint value) : this((void*)value)
        {
        }

        /// <summary>
        /// default leaves Value as a null pointer, so Null and a fresh default(HRAWINPUT) compare
        /// equal and both report IsNull.
        /// </summary>
        internal static HRAWINPUT Null => default;

        internal unsafe bool IsNull => Value == null;

        /// <summary>
        /// Unwrapping is implicit because it loses nothing. Wrapping a raw pointer is explicit, so
        /// an arbitrary address never silently becomes a handle.
        /// </summary>
        public static unsafe implicit operator void*(HRAWINPUT value) => value.Value;

        public static unsafe explicit operator HRAWINPUT(void* value) => new HRAWINPUT(value);

        /// <summary>
        /// Equality compares addresses only, so two wrappers of the same handle are equal however
        /// they were built.
        /// </summary>
        public static unsafe bool operator ==(HRAWINPUT left, HRAWINPUT right) => left.Value == right.Value;

        public static bool operator !=(HRAWINPUT left, HRAWINPUT right) => !(left == right);

        public unsafe bool Equals(HRAWINPUT other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HRAWINPUT other && Equals(other);

        /// <summary>
        /// Casting the pointer to int keeps only its low 32 bits in a 64-bit process, so
        /// 0x1_0000_0010 and 0x10 hash alike. Equal handles still always hash the same.
        /// </summary>
        public override unsafe int GetHashCode() => (int)Value;

        /// <summary>
        /// Formats the address as lowercase hex; a handle at 4660 prints as 0x1234, and Null prints
        /// as 0x0.
        /// </summary>
        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HRAWINPUT value) => (nint)value.Value;

        /// <summary>
        /// The nint and nuint paths both go through ToPointer, so a signed or unsigned source with
        /// the same bits yields the same handle.
        /// </summary>
        public static unsafe explicit operator HRAWINPUT(nint value) => new HRAWINPUT(value.ToPointer());

        public static unsafe explicit operator HRAWINPUT(nuint value) => new HRAWINPUT(value.ToPointer());
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal struct RAWHID
    {
        /// <summary>
        /// dwSizeHid is the size of one report and dwCount the number of reports, following the
        /// Win32 RAWHID layout. Together they give the length of the data that starts at bRawData.
        /// </summary>
        internal uint dwSizeHid;
        internal uint dwCount;
        /// <summary>
        /// Only the first data byte lies inside the struct. The rest continues in memory right
        /// after it, which is why buffers for this type are sized with SizeOf rather than sizeof.
        /// </summary>
        internal VariableLengthInlineArray<byte> bRawData;

        /// <summary>
        /// Returns the byte size of a RAWHID whose trailing array holds count bytes. sizeof already
        /// counts one element, so only count - 1 more are added: count 5 gives sizeof(RAWHID) + 4,
        /// while 0 and 1 both give sizeof(RAWHID).
        /// </summary>
        internal static unsafe int SizeOf(int count)
        {
            int size = sizeof(RAWHID);
            if (count > 1)
            {
                size += checked(count - 1);
            }
            else if (count < 0)
            {
                // A negative length is rejected instead of shrinking the result below the fixed
                // header.
                throw new global::System.ArgumentOutOfRangeException();
            }
            return size;
        }
    }
}

namespace Windows.Win32.UI.Input.Touch
{
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly struct HGESTUREINFO : global::System.IEquatable<HGESTUREINFO>
    {
        /// <summary>
        /// This has the same single-pointer layout as the other handle wrappers. An HGESTUREINFO
        /// and an HTOUCHINPUT holding the same address are still different types, and neither
        /// type's operators accept the other.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HGESTUREINFO(void* value)
        {
            Value = value;
        }

        internal unsafe HGESTUREINFO(nint value) : this((void*)value)
        {
        }

        internal static HGESTUREINFO Null => default;

        /// <summary>
        /// IsNull tests only for address zero; it cannot tell whether a non-zero handle is still
        /// open.
        /// </summary>
        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HGESTUREINFO value) => value.Value;

        public static unsafe explicit operator HGESTUREINFO(void* value) => new HGESTUREINFO(value);

        public static unsafe bool operator ==(HGESTUREINFO left, HGESTUREINFO right) => left.Value == right.Value;

        public static bool operator !=(HGESTUREINFO left, HGESTUREINFO right) => !(left == right);

        public unsafe bool Equals(HGESTUREINFO other) => Value == other.Value;

        /// <summary>
        /// A boxed comparison succeeds only when obj is an HGESTUREINFO; a different handle type
        /// carrying the same address returns false.
        /// </summary>
        public override bool Equals(object obj) => obj is HGESTUREINFO other && Equals(other);

        /// <summary>
        /// As in every wrapper here, the hash is the truncated address, so it is stable for as long
        /// as the handle value is.
        /// </summary>
        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HGESTUREINFO value) => (nint)value.Value;

        public static unsafe explicit operator HGESTUREINFO(nint value) => new HGESTUREINFO(value.ToPointer());

        public static unsafe explicit operator HGESTUREINFO(nuint value) => new HGESTUREINFO(value.ToPointer());
    }

    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly struct HTOUCHINPUT : global::System.IEquatable<HTOUCHINPUT>
    {
        /// <summary>
        /// The touch-input handle is kept as an opaque address; nothing in this struct reads
        /// through it.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HTOUCHINPUT(void* value)
        {
            Value = value;
        }

        /// <summary>
        /// An integer handle is reinterpreted as a pointer bit for bit; the struct does not take
        /// ownership, so releasing the handle is left to the caller.
        /// </summary>
        internal unsafe HTOUCHINPUT(nint value) : this((void*)value)
        {
        }

        internal static HTOUCHINPUT Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HTOUCHINPUT value) => value.Value;

        public static unsafe explicit operator HTOUCHINPUT(void* value) => new HTOUCHINPUT(value);

        /// <summary>
        /// == and != compare the stored address only, so a copied HTOUCHINPUT is equal to its
        /// source.
        /// </summary>
        public static unsafe bool operator ==(HTOUCHINPUT left, HTOUCHINPUT right) => left.Value == right.Value;

        public static bool operator !=(HTOUCHINPUT left, HTOUCHINPUT right) => !(left == right);

        public unsafe bool Equals(HTOUCHINPUT other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HTOUCHINPUT other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        /// <summary>
        /// The implicit nint conversion allows the handle to be passed where an integer-sized
        /// parameter is expected without an explicit cast.
        /// </summary>
        public static unsafe implicit operator nint(HTOUCHINPUT value) => (nint)value.Value;

        public static unsafe explicit operator HTOUCHINPUT(nint value) => new HTOUCHINPUT(value.ToPointer());

        public static unsafe explicit operator HTOUCHINPUT(nuint value) => new HTOUCHINPUT(value.ToPointer());
    }
}

namespace Windows.Win32.UI.Input.KeyboardAndMouse
{
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly struct HKL : global::System.IEquatable<HKL>
    {
        /// <summary>
        /// A keyboard-layout handle is carried as a plain pointer-sized value, with no lifetime
        /// tracking.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HKL(void* value)
        {
            Value = value;
        }

        internal unsafe HKL(nint value) : this((void*)value)
        {
        }

        /// <summary>
        /// Null is the zero address, and comparing any HKL with it is the same as checking IsNull.
        /// </summary>
        internal static HKL Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HKL value) => value.Value;

        public static unsafe explicit operator HKL(void* value) => new HKL(value);

        public static unsafe bool operator ==(HKL left, HKL right) => left.Value == right.Value;

        public static bool operator !=(HKL left, HKL right) => !(left == right);

        public unsafe bool Equals(HKL other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HKL other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HKL value) => (nint)value.Value;

        /// <summary>
        /// nint input is explicit, like the void* and nuint paths, so every way into the type
        /// requires a cast.
        /// </summary>
        public static unsafe explicit operator HKL(nint value) => new HKL(value.ToPointer());

        public static unsafe explicit operator HKL(nuint value) => new HKL(value.ToPointer());
    }
}

namespace Windows.Win32.UI.WindowsAndMessaging
{
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly struct HACCEL : global::System.IEquatable<HACCEL>
    {
        /// <summary>
        /// The accelerator-table handle is wrapped without any ownership; copies share the same
        /// address.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HACCEL(void* value)
        {
            Value = value;
        }

        internal unsafe HACCEL(nint value) : this((void*)value)
        {
        }

        /// <summary>
        /// default(HACCEL) and HACCEL.Null are identical, so an uninitialised field of this type
        /// reads as null.
        /// </summary>
        internal static HACCEL Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HACCEL value) => value.Value;

        public static unsafe explicit operator HACCEL(void* value) => new HACCEL(value);

        public static unsafe bool operator ==(HACCEL left, HACCEL right) => left.Value == right.Value;

        public static bool operator !=(HACCEL left, HACCEL right) => !(left == right);

        public unsafe bool Equals(HACCEL other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HACCEL other && Equals(other);

        /// <summary>
        /// Truncation to int means distinct accelerator handles can collide in a hash table;
        /// lookups still work through Equals.
        /// </summary>
        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HACCEL value) => (nint)value.Value;

        public static unsafe explicit operator HACCEL(nint value) => new HACCEL(value.ToPointer());

        public static unsafe explicit operator HACCEL(nuint value) => new HACCEL(value.ToPointer());
    }

    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly struct HCURSOR : global::System.IEquatable<HCURSOR>
    {
        /// <summary>
        /// A cursor handle is stored the same way as an icon handle, which is what allows the
        /// conversion to HICON below.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HCURSOR(void* value)
        {
            Value = value;
        }

        internal unsafe HCURSOR(nint value) : this((void*)value)
        {
        }

        internal static HCURSOR Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HCURSOR value) => value.Value;

        public static unsafe explicit operator HCURSOR(void* value) => new HCURSOR(value);

        public static unsafe bool operator ==(HCURSOR left, HCURSOR right) => left.Value == right.Value;

        public static bool operator !=(HCURSOR left, HCURSOR right) => !(left == right);

        public unsafe bool Equals(HCURSOR other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HCURSOR other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HCURSOR value) => (nint)value.Value;

        public static unsafe explicit operator HCURSOR(nint value) => new HCURSOR(value.ToPointer());

        public static unsafe explicit operator HCURSOR(nuint value) => new HCURSOR(value.ToPointer());

        /// <summary>
        /// Implicit because the same address is reused unchanged as an HICON, so a cursor can go
        /// wherever an icon handle is expected; HICON has no conversion back to HCURSOR.
        /// </summary>
        public static unsafe implicit operator HICON(HCURSOR value) => new HICON(value.Value);
    }

    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly struct HDEVNOTIFY : global::System.IEquatable<HDEVNOTIFY>
    {
        /// <summary>
        /// A device-notification registration handle is held only as its address; the struct does
        /// not unregister it.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HDEVNOTIFY(void* value)
        {
            Value = value;
        }

        internal unsafe HDEVNOTIFY(nint value) : this((void*)value)
        {
        }

        internal static HDEVNOTIFY Null => default;

        /// <summary>
        /// IsNull is true only for address zero, so a failed registration that returns zero can be
        /// detected through it.
        /// </summary>
        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HDEVNOTIFY value) => value.Value;

        public static unsafe explicit operator HDEVNOTIFY(void* value) => new HDEVNOTIFY(value);

        public static unsafe bool operator ==(HDEVNOTIFY left, HDEVNOTIFY right) => left.Value == right.Value;

        public static bool operator !=(HDEVNOTIFY left, HDEVNOTIFY right) => !(left == right);

        public unsafe bool Equals(HDEVNOTIFY other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HDEVNOTIFY other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        /// <summary>
        /// Converting to nint keeps the full address, unlike GetHashCode, so this round-trips
        /// through the explicit nint operator.
        /// </summary>
        public static unsafe implicit operator nint(HDEVNOTIFY value) => (nint)value.Value;

        public static unsafe explicit operator HDEVNOTIFY(nint value) => new HDEVNOTIFY(value.ToPointer());

        public static unsafe explicit operator HDEVNOTIFY(nuint value) => new HDEVNOTIFY(value.ToPointer());
    }

    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly struct HDWP : global::System.IEquatable<HDWP>
    {
        /// <summary>
        /// The deferred window-position handle is only carried here, and copies of the struct all
        /// refer to the same native handle.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HDWP(void* value)
        {
            Value = value;
        }

        internal unsafe HDWP(nint value) : this((void*)value)
        {
        }

        internal static HDWP Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HDWP value) => value.Value;

        public static unsafe explicit operator HDWP(void* value) => new HDWP(value);

        /// <summary>
        /// Two HDWP values are equal only if they hold the exact same address.
        /// </summary>
        public static unsafe bool operator ==(HDWP left, HDWP right) => left.Value == right.Value;

        public static bool operator !=(HDWP left, HDWP right) => !(left == right);

        public unsafe bool Equals(HDWP other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HDWP other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HDWP value) => (nint)value.Value;

        public static unsafe explicit operator HDWP(nint value) => new HDWP(value.ToPointer());

        public static unsafe explicit operator HDWP(nuint value) => new HDWP(value.ToPointer());
    }

    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly struct HHOOK : global::System.IEquatable<HHOOK>
    {
        /// <summary>
        /// A hook handle is wrapped as an opaque address; removing the hook is outside this struct.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HHOOK(void* value)
        {
            Value = value;
        }

        internal unsafe HHOOK(nint value) : this((void*)value)
        {
        }

        internal static HHOOK Null => default;

        /// <summary>
        /// IsNull reports only whether the stored address is zero.
        /// </summary>
        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HHOOK value) => value.Value;

        public static unsafe explicit operator HHOOK(void* value) => new HHOOK(value);

        public static unsafe bool operator ==(HHOOK left, HHOOK right) => left.Value == right.Value;

        public static bool operator !=(HHOOK left, HHOOK right) => !(left == right);

        public unsafe bool Equals(HHOOK other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HHOOK other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HHOOK value) => (nint)value.Value;

        public static unsafe explicit operator HHOOK(nint value) => new HHOOK(value.ToPointer());

        public static unsafe explicit operator HHOOK(nuint value) => new HHOOK(value.ToPointer());
    }

    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly struct HICON : global::System.IEquatable<HICON>
    {
        /// <summary>
        /// The icon handle has the same layout as HCURSOR, which makes the HCURSOR to HICON
        /// conversion a plain address copy.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HICON(void* value)
        {
            Value = value;
        }

        internal unsafe HICON(nint value) : this((void*)value)
        {
        }

        internal static HICON Null => default;

        /// <summary>
        /// IsNull reports only whether the stored address is zero.
        /// </summary>
        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HICON value) => value.Value;

        public static unsafe explicit operator HICON(void* value) => new HICON(value);

        public static unsafe bool operator ==(HICON left, HICON right) => left.Value == right.Value;

        public static bool operator !=(HICON left, HICON right) => !(left == right);

        public unsafe bool Equals(HICON other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HICON other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HICON value) => (nint)value.Value;

        public static unsafe explicit operator HICON(nint value) => new HICON(value.ToPointer());

        public static unsafe explicit operator HICON(nuint value) => new HICON(value.ToPointer());
    }

    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly struct HMENU : global::System.IEquatable<HMENU>
    {
        /// <summary>
        /// A menu handle is stored as a raw address; MENUBARINFO embeds one of these as a field.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HMENU(void* value)
        {
            Value = value;
        }

        internal unsafe HMENU(nint value) : this((void*)value)
        {
        }

        internal static HMENU Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HMENU value) => value.Value;

        public static unsafe explicit operator HMENU(void* value) => new HMENU(value);

        public static unsafe bool operator ==(HMENU left, HMENU right) => left.Value == right.Value;

        public static bool operator !=(HMENU left, HMENU right) => !(left == right);

        public unsafe bool Equals(HMENU other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HMENU other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        /// <summary>
        /// Hex output gives the same text for equal handles, which helps compare menu handles while
        /// debugging.
        /// </summary>
        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HMENU value) => (nint)value.Value;

        public static unsafe explicit operator HMENU(nint value) => new HMENU(value.ToPointer());

        public static unsafe explicit operator HMENU(nuint value) => new HMENU(value.ToPointer());
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal struct MENUBARINFO
    {
        /// <summary>
        /// The fields follow the Win32 MENUBARINFO order; cbSize is conventionally set to the
        /// struct's size before the struct is passed to the API.
        /// </summary>
        internal uint cbSize;
        internal global::Windows.Win32.Foundation.RECT rcBar;
        internal HMENU hMenu;
        internal global::Windows.Win32.Foundation.HWND hwndMenu;
        /// <summary>
        /// This int packs fBarFocused in bit 0, fFocused in bit 1 and fUnused in bits 2 to 31; the
        /// three properties below read and write slices of it.
        /// </summary>
        internal int _bitfield;

        internal bool fBarFocused
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            readonly get => (_bitfield & 1) != 0;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set => _bitfield = value ? _bitfield | 1 : _bitfield & ~1;
        }

        internal bool fFocused
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            readonly get => (_bitfield & 2) != 0;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set => _bitfield = value ? _bitfield | 2 : _bitfield & ~2;
        }

        internal int fUnused
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            readonly get => _bitfield >> 2;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set => _bitfield = (_bitfield & 3) | ((value & 0x3FFFFFFF) << 2);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal struct WINDOWPLACEMENT
    {
        /// <summary>
        /// length is the struct's byte size in the Win32 WINDOWPLACEMENT convention, and the caller
        /// is expected to fill it in.
        /// </summary>
        internal uint length;
        internal WINDOWPLACEMENT_FLAGS flags;
        /// <summary>
        /// The private field keeps the struct's memory layout, while the showCmd property gives the
        /// same value a public name.
        /// </summary>
        private SHOW_WINDOW_CMD _showCmd;
        /// <summary>
        /// The two Point fields store the minimized and maximized positions as x and y pairs, in
        /// the same order as the native layout.
        /// </summary>
        internal global::System.Drawing.Point ptMinPosition;
        internal global::System.Drawing.Point ptMaxPosition;
        internal global::Windows.Win32.Foundation.RECT rcNormalPosition;

        /// <summary>
        /// showCmd reads and writes _showCmd directly, with no validation of the enum value.
        /// </summary>
        internal SHOW_WINDOW_CMD showCmd
        {
            get => _showCmd;
            set => _showCmd = value;
        }
    }
}
