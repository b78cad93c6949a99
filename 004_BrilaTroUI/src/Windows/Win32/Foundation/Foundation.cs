// Written beside the CsWin32 0.3.183 snapshot of this folder, in its generated form: the Win32 types its overloads name.
#pragma warning disable CS1591, CS0649

namespace Windows.Win32.Foundation
{
    /// <summary>
    /// A window handle. It does not own the window.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HWND : global::System.IEquatable<HWND>
    {
        /// <summary>
        /// The only field, so an HWND is exactly one pointer wide and passes to native code by
        /// value just like the raw handle.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HWND(void* value)
        {
            Value = value;
        }

        /// <summary>
        /// Wraps a handle held as nint with no pointer cast at the call site; it gives the same
        /// result as the explicit nint conversion below.
        /// </summary>
        internal unsafe HWND(nint value) : this((void*)value)
        {
        }

        /// <summary>
        /// Null is the default struct, whose pointer is null. An uninitialized HWND field therefore
        /// already equals HWND.Null and reports IsNull as true.
        /// </summary>
        internal static HWND Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HWND value) => value.Value;

        public static unsafe explicit operator HWND(void* value) => new HWND(value);

        /// <summary>
        /// Equality compares only the pointer value. Nothing here checks that the window still
        /// exists, so a handle to a destroyed window still equals any copy of itself.
        /// </summary>
        public static unsafe bool operator ==(HWND left, HWND right) => left.Value == right.Value;

        public static bool operator !=(HWND left, HWND right) => !(left == right);

        public unsafe bool Equals(HWND other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HWND other && Equals(other);

        /// <summary>
        /// Casts the pointer to int, so equal handles always hash alike. In the default unchecked
        /// context, a 64-bit process keeps only the low 32 bits of the pointer.
        /// </summary>
        public override unsafe int GetHashCode() => (int)Value;

        /// <summary>
        /// Casts to nuint first so the hex is unsigned: a handle of 0x1A2B prints as "0x1a2b", and
        /// the null handle prints as "0x0".
        /// </summary>
        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        /// <summary>
        /// Lets an HWND go straight to an API parameter typed nint; (HWND)(nint)h gives back a
        /// value equal to h.
        /// </summary>
        public static unsafe implicit operator nint(HWND value) => (nint)value.Value;

        public static unsafe explicit operator HWND(nint value) => new HWND(value.ToPointer());
    }

    /// <summary>
    /// A kernel or user object handle. It does not close the handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HANDLE : global::System.IEquatable<HANDLE>
    {
        /// <summary>
        /// Same one-pointer layout and members as HWND. Equality is by address, Null is the default
        /// struct, and ToString prints lowercase hex after "0x".
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HANDLE(void* value)
        {
            Value = value;
        }

        internal unsafe HANDLE(nint value) : this((void*)value)
        {
        }

        /// <summary>
        /// IsNull tests only for the zero pointer. Some native calls report failure with a
        /// different non-zero value, so IsNull alone does not prove a call succeeded.
        /// </summary>
        internal static HANDLE Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HANDLE value) => value.Value;

        public static unsafe explicit operator HANDLE(void* value) => new HANDLE(value);

        public static unsafe bool operator ==(HANDLE left, HANDLE right) => left.Value == right.Value;

        public static bool operator !=(HANDLE left, HANDLE right) => !(left == right);

        public unsafe bool Equals(HANDLE other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HANDLE other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        /// <summary>
        /// The implicit nint conversion lets a HANDLE pass where an nint is expected without a
        /// cast; going back needs the explicit conversion below.
        /// </summary>
        public static unsafe implicit operator nint(HANDLE value) => (nint)value.Value;

        public static unsafe explicit operator HANDLE(nint value) => new HANDLE(value.ToPointer());
    }

    /// <summary>
    /// A module instance handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HINSTANCE : global::System.IEquatable<HINSTANCE>
    {
        /// <summary>
        /// Kept as a type apart from HMODULE; moving a value between the two goes through nint or
        /// void*, e.g. (HMODULE)(nint)instance.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HINSTANCE(void* value)
        {
            Value = value;
        }

        internal unsafe HINSTANCE(nint value) : this((void*)value)
        {
        }

        /// <summary>
        /// The default struct, with a null pointer, so an unset HINSTANCE field equals Null.
        /// </summary>
        internal static HINSTANCE Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HINSTANCE value) => value.Value;

        public static unsafe explicit operator HINSTANCE(void* value) => new HINSTANCE(value);

        public static unsafe bool operator ==(HINSTANCE left, HINSTANCE right) => left.Value == right.Value;

        public static bool operator !=(HINSTANCE left, HINSTANCE right) => !(left == right);

        public unsafe bool Equals(HINSTANCE other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HINSTANCE other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        /// <summary>
        /// Converting to nint and back with the explicit operator below restores an equal
        /// HINSTANCE.
        /// </summary>
        public static unsafe implicit operator nint(HINSTANCE value) => (nint)value.Value;

        public static unsafe explicit operator HINSTANCE(nint value) => new HINSTANCE(value.ToPointer());
    }

    /// <summary>
    /// A loaded module handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HMODULE : global::System.IEquatable<HMODULE>
    {
        /// <summary>
        /// One pointer wide like the other handles; two HMODULEs compare equal only when they hold
        /// the same address.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HMODULE(void* value)
        {
            Value = value;
        }

        internal unsafe HMODULE(nint value) : this((void*)value)
        {
        }

        internal static HMODULE Null => default;

        /// <summary>
        /// Checks the pointer alone; it says nothing about whether the module is still loaded.
        /// </summary>
        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HMODULE value) => value.Value;

        public static unsafe explicit operator HMODULE(void* value) => new HMODULE(value);

        public static unsafe bool operator ==(HMODULE left, HMODULE right) => left.Value == right.Value;

        public static bool operator !=(HMODULE left, HMODULE right) => !(left == right);

        public unsafe bool Equals(HMODULE other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HMODULE other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HMODULE value) => (nint)value.Value;

        public static unsafe explicit operator HMODULE(nint value) => new HMODULE(value.ToPointer());
    }

    /// <summary>
    /// The Win32 BOOL: a 32-bit integer where any non-zero value is true.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct BOOL : global::System.IEquatable<BOOL>
    {
        /// <summary>
        /// Holds the raw 32-bit integer unchanged, so a BOOL built from 2 keeps 2 rather than being
        /// normalized to 1.
        /// </summary>
        internal readonly int Value;

        internal BOOL(int value) => this.Value = value;

        /// <summary>
        /// Stores true as 1 and false as 0, so a BOOL made from a bool always holds one of those
        /// two values.
        /// </summary>
        internal BOOL(bool value) => this.Value = value ? 1 : 0;

        /// <summary>
        /// Any non-zero value reads as true: new BOOL(2) and new BOOL(-1) both convert to true.
        /// </summary>
        public static implicit operator bool(BOOL value) => value.Value != 0;

        public static implicit operator BOOL(bool value) => new BOOL(value);

        public static explicit operator BOOL(int value) => new BOOL(value);

        public static implicit operator int(BOOL value) => value.Value;

        /// <summary>
        /// Compares the raw integers, not truth: new BOOL(1) == new BOOL(2) is false even though
        /// both convert to true. Convert to bool first when only truth matters.
        /// </summary>
        public static bool operator ==(BOOL left, BOOL right) => left.Value == right.Value;

        public static bool operator !=(BOOL left, BOOL right) => !(left == right);

        public bool Equals(BOOL other) => this.Value == other.Value;

        public override bool Equals(object obj) => obj is BOOL other && this.Equals(other);

        public override int GetHashCode() => this.Value.GetHashCode();

        /// <summary>
        /// Prints the raw value in hex: true made from a bool prints "0x1", and -1 prints
        /// "0xffffffff".
        /// </summary>
        public override string ToString() => $"0x{this.Value:x}";
    }

    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct LPARAM : global::System.IEquatable<LPARAM>
    {
        /// <summary>
        /// A pointer-sized signed value that can carry a pointer or packed numbers; the implicit
        /// conversions both ways lose nothing.
        /// </summary>
        internal readonly nint Value;

        internal LPARAM(nint value) => this.Value = value;

        public static implicit operator nint(LPARAM value) => value.Value;

        public static implicit operator LPARAM(nint value) => new LPARAM(value);

        public static bool operator ==(LPARAM left, LPARAM right) => left.Value == right.Value;

        public static bool operator !=(LPARAM left, LPARAM right) => !(left == right);

        public bool Equals(LPARAM other) => this.Value == other.Value;

        public override bool Equals(object obj) => obj is LPARAM other && this.Equals(other);

        public override int GetHashCode() => this.Value.GetHashCode();

        /// <summary>
        /// Hex formatting shows the two's-complement bits, so -1 prints as "0xffffffffffffffff" in
        /// a 64-bit process.
        /// </summary>
        public override string ToString() => $"0x{this.Value:x}";
    }

    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct WPARAM : global::System.IEquatable<WPARAM>
    {
        /// <summary>
        /// Pointer-sized but unsigned, so unlike LPARAM it never reads back as negative.
        /// </summary>
        internal readonly nuint Value;

        internal WPARAM(nuint value) => this.Value = value;

        public static implicit operator nuint(WPARAM value) => value.Value;

        public static implicit operator WPARAM(nuint value) => new WPARAM(value);

        public static bool operator ==(WPARAM left, WPARAM right) => left.Value == right.Value;

        public static bool operator !=(WPARAM left, WPARAM right) => !(left == right);

        public bool Equals(WPARAM other) => this.Value == other.Value;

        public override bool Equals(object obj) => obj is WPARAM other && this.Equals(other);

        public override int GetHashCode() => this.Value.GetHashCode();

        public override string ToString() => $"0x{this.Value:x}";
    }

    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct LRESULT : global::System.IEquatable<LRESULT>
    {
        /// <summary>
        /// Pointer-sized signed result value; equality, hashing and ToString all follow the raw
        /// number.
        /// </summary>
        internal readonly nint Value;

        internal LRESULT(nint value) => this.Value = value;

        public static implicit operator nint(LRESULT value) => value.Value;

        public static implicit operator LRESULT(nint value) => new LRESULT(value);

        public static bool operator ==(LRESULT left, LRESULT right) => left.Value == right.Value;

        public static bool operator !=(LRESULT left, LRESULT right) => !(left == right);

        public bool Equals(LRESULT other) => this.Value == other.Value;

        public override bool Equals(object obj) => obj is LRESULT other && this.Equals(other);

        public override int GetHashCode() => this.Value.GetHashCode();

        public override string ToString() => $"0x{this.Value:x}";
    }

    /// <summary>
    /// A pointer to a null-terminated string of 16-bit Unicode characters.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe readonly partial struct PWSTR : global::System.IEquatable<PWSTR>
    {
        /// <summary>
        /// A borrowed pointer that this struct never allocates or frees. A null pointer is allowed:
        /// Length is 0, ToString returns null, and AsSpan returns an empty span.
        /// </summary>
        internal readonly char* Value;

        internal PWSTR(char* value) => this.Value = value;

        public static explicit operator char*(PWSTR value) => value.Value;

        /// <summary>
        /// The implicit conversion from char* lets a fixed or stackalloc buffer be passed directly.
        /// That buffer must stay pinned and alive for as long as the PWSTR is used.
        /// </summary>
        public static implicit operator PWSTR(char* value) => new PWSTR(value);

        public bool Equals(PWSTR other) => this.Value == other.Value;

        public override bool Equals(object obj) => obj is PWSTR other && this.Equals(other);

        /// <summary>
        /// Both Equals and the hash use the address, not the text, so two PWSTRs over equal strings
        /// at different addresses are unequal.
        /// </summary>
        public override int GetHashCode() => unchecked((int)this.Value);

        /// <summary>
        /// The number of characters up to the first null character, excluding it.
        /// </summary>
        internal int Length
        {
            get
            {
                // Walks from Value to the first '\0' on every read, so each call costs time in
                // proportion to the string length and needs a terminator to stop. For "abc\0" the
                // pointer stops three chars on and Length is 3.
                char* p = this.Value;
                if (p is null)
                    return 0;
                while (*p != '\0')
                    p++;
                // The checked cast throws OverflowException for a run longer than int.MaxValue
                // chars, rather than wrapping to a negative length.
                return checked((int)(p - this.Value));
            }
        }

        /// <summary>
        /// new string(char*) copies chars up to the terminator, so the returned string stays valid
        /// after the native buffer is freed. A null pointer yields null, not an empty string.
        /// </summary>
        public override string ToString() => this.Value is null ? null : new string(this.Value);

        /// <summary>
        /// Keeps the same pointer, giving a PCWSTR view of the same chars.
        /// </summary>
        public static implicit operator PCWSTR(PWSTR value) => new PCWSTR(value.Value);

        /// <summary>
        /// The span covers exactly Length chars and leaves out the terminator; writes through it
        /// change the native buffer. Building it also computes Length, so the string is walked
        /// once.
        /// </summary>
        internal global::System.Span<char> AsSpan() => this.Value is null ? default(global::System.Span<char>) : new global::System.Span<char>(this.Value, this.Length);
    }

    /// <summary>
    /// A pointer to a null-terminated string of 16-bit Unicode characters.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe readonly partial struct PCWSTR : global::System.IEquatable<PCWSTR>
    {
        /// <summary>
        /// Same layout as PWSTR. Value is still a char*, so the type itself does not stop writes
        /// through the pointer.
        /// </summary>
        internal readonly char* Value;

        internal PCWSTR(char* value) => this.Value = value;

        public static explicit operator char*(PCWSTR value) => value.Value;

        public static implicit operator PCWSTR(char* value) => new PCWSTR(value);

        public bool Equals(PCWSTR other) => this.Value == other.Value;

        public override bool Equals(object obj) => obj is PCWSTR other && this.Equals(other);

        public override int GetHashCode() => unchecked((int)this.Value);

        /// <summary>
        /// The number of characters up to the first null character, excluding it.
        /// </summary>
        internal int Length
        {
            get
            {
                // The same terminator walk as PWSTR.Length: a null pointer gives 0 and "abc\0"
                // gives 3.
                char* p = this.Value;
                if (p is null)
                    return 0;
                while (*p != '\0')
                    p++;
                return checked((int)(p - this.Value));
            }
        }

        /// <summary>
        /// Copies into a new managed string, or returns null for a null pointer.
        /// </summary>
        public override string ToString() => this.Value is null ? null : new string(this.Value);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct RECT
    {
        /// <summary>
        /// Fields run left, top, right, bottom in that order, which matches the native field order.
        /// </summary>
        internal int left;
        internal int top;
        internal int right;
        internal int bottom;

        internal RECT(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

        /// <summary>
        /// Width is right - left and Height is bottom - top, e.g. RECT(10, 20, 110, 70) is 100 by
        /// 50. A rect with right &lt; left gives a negative width.
        /// </summary>
        internal readonly int Width => this.right - this.left;

        internal readonly int Height => this.bottom - this.top;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct LUID
    {
        /// <summary>
        /// A 64-bit identifier split into an unsigned low half and a signed high half. Two LUIDs
        /// match only when both parts match, which is how a path's adapterId is paired with a
        /// device-info header.
        /// </summary>
        internal uint LowPart;
        internal int HighPart;
    }

    /// <summary>
    /// ERROR_SUCCESS and NO_ERROR are both 0, so ToString of a zero value shows just one of the two
    /// names. Every member has an explicit value, so their listing order does not matter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum WIN32_ERROR : uint
    {
        ERROR_SUCCESS = 0U,
        NO_ERROR = 0U,
        ERROR_INVALID_FUNCTION = 1U,
        ERROR_FILE_NOT_FOUND = 2U,
        ERROR_ACCESS_DENIED = 5U,
        ERROR_INVALID_HANDLE = 6U,
        ERROR_NOT_ENOUGH_MEMORY = 8U,
        ERROR_INVALID_PARAMETER = 87U,
        ERROR_INSUFFICIENT_BUFFER = 122U,
        ERROR_NOT_SUPPORTED = 50U,
        ERROR_GEN_FAILURE = 31U,
    }
}
