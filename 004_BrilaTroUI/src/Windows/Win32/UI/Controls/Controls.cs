// Written beside the CsWin32 0.3.183 snapshot of this folder, in its generated form: the Win32 types its overloads name.
#pragma warning disable CS1591, CS0649

namespace Windows.Win32.UI.Controls
{
    /// <summary>
    /// A synthetic pointer device handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HSYNTHETICPOINTERDEVICE : global::System.IEquatable<HSYNTHETICPOINTERDEVICE>
    {
        /// <summary>
        /// Raw native pointer the handle wraps. The struct holds no ownership, so copying it copies
        /// only the address, and nothing here releases the device it refers to.
        /// </summary>
        internal readonly unsafe void* Value;

        /// <summary>
        /// Stores the pointer as given: no validation, so a null or stale address produces a handle
        /// that still compares and hashes normally.
        /// </summary>
        internal unsafe HSYNTHETICPOINTERDEVICE(void* value)
        {
            Value = value;
        }

        /// <summary>
        /// Reinterprets the integer's bits as a pointer and defers to the pointer constructor, so
        /// both overloads give equal handles for the same address.
        /// </summary>
        internal unsafe HSYNTHETICPOINTERDEVICE(nint value) : this((void*)value)
        {
        }

        /// <summary>
        /// default leaves Value null, so Null, new HSYNTHETICPOINTERDEVICE() and an unassigned
        /// field all compare equal and all report IsNull.
        /// </summary>
        internal static HSYNTHETICPOINTERDEVICE Null => default;

        internal unsafe bool IsNull => Value == null;

        /// <summary>
        /// Unwrapping to void* or nint is implicit, while wrapping a raw pointer or integer needs
        /// an explicit cast, so a bare address only becomes this handle type through a written
        /// conversion.
        /// </summary>
        public static unsafe implicit operator void*(HSYNTHETICPOINTERDEVICE value) => value.Value;

        public static unsafe explicit operator HSYNTHETICPOINTERDEVICE(void* value) => new HSYNTHETICPOINTERDEVICE(value);

        /// <summary>
        /// Equality compares addresses only. Two handles are equal exactly when their pointer bits
        /// match, regardless of how each was created.
        /// </summary>
        public static unsafe bool operator ==(HSYNTHETICPOINTERDEVICE left, HSYNTHETICPOINTERDEVICE right) => left.Value == right.Value;

        public static bool operator !=(HSYNTHETICPOINTERDEVICE left, HSYNTHETICPOINTERDEVICE right) => !(left == right);

        public unsafe bool Equals(HSYNTHETICPOINTERDEVICE other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HSYNTHETICPOINTERDEVICE other && Equals(other);

        /// <summary>
        /// Casting the pointer to int keeps only its low 32 bits in a 64-bit process, so handles
        /// that differ only above bit 31 share a hash code; equal handles always hash equal.
        /// </summary>
        public override unsafe int GetHashCode() => (int)Value;

        /// <summary>
        /// Formats the address as lowercase hex without padding: a Value of 0x1A0 prints "0x1a0",
        /// and Null prints "0x0".
        /// </summary>
        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HSYNTHETICPOINTERDEVICE value) => (nint)value.Value;

        public static unsafe explicit operator HSYNTHETICPOINTERDEVICE(nint value) => new HSYNTHETICPOINTERDEVICE(value.ToPointer());
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct TOUCH_HIT_TESTING_PROXIMITY_EVALUATION
    {
        /// <summary>
        /// adjustedPoint is a System.Drawing.Point, whose two int fields line up with the native
        /// POINT, so the struct can be passed to native code as is.
        /// </summary>
        internal ushort score;
        internal global::System.Drawing.Point adjustedPoint;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct TOUCH_HIT_TESTING_INPUT
    {
        internal uint pointerId;
        internal global::System.Drawing.Point point;
        internal global::Windows.Win32.Foundation.RECT boundingBox;
        internal global::Windows.Win32.Foundation.RECT nonOccludedBoundingBox;
        internal uint orientation;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct POINTER_DEVICE_PROPERTY
    {
        /// <summary>
        /// Together with the logical range, the physical range maps raw HID reports linearly: with
        /// logical 0..1023 and physical 0..2000, a report of 512 maps to 512 * 2000 / 1023 ≈ 1001.
        /// When logicalMax equals logicalMin, that mapping divides by zero.
        /// </summary>
        internal int logicalMin;
        internal int logicalMax;
        internal int physicalMin;
        internal int physicalMax;
        internal uint unit;
        internal uint unitExponent;
        /// <summary>
        /// usagePageId and usageId together form the HID usage pair that identifies what this
        /// property measures; neither field means much without the other.
        /// </summary>
        internal ushort usagePageId;
        internal ushort usageId;
    }

    /// <summary>
    /// Numbering starts at 1, so a zero-initialized pointerDeviceType holds no named member, and
    /// ToString prints "0".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum POINTER_DEVICE_TYPE : int
    {
        POINTER_DEVICE_TYPE_INTEGRATED_PEN = 1,
        POINTER_DEVICE_TYPE_EXTERNAL_PEN = 2,
        POINTER_DEVICE_TYPE_TOUCH = 3,
        POINTER_DEVICE_TYPE_TOUCH_PAD = 4,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct POINTER_DEVICE_INFO
    {
        internal uint displayOrientation;
        /// <summary>
        /// device has the same HANDLE type as POINTER_INFO.sourceDevice, which lets a pointer's
        /// source be looked up among the entries returned for each device.
        /// </summary>
        internal global::Windows.Win32.Foundation.HANDLE device;
        internal POINTER_DEVICE_TYPE pointerDeviceType;
        internal global::Windows.Win32.Graphics.Gdi.HMONITOR monitor;
        internal uint startingCursorId;
        internal ushort maxActiveContacts;
        internal global::Windows.Win32.__char_520 productString;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct POINTER_TYPE_INFO
    {
        /// <summary>
        /// type decides which union member holds valid data: PT_TOUCH means touchInfo, PT_PEN means
        /// penInfo. Reading the other member returns reinterpreted bytes.
        /// </summary>
        internal global::Windows.Win32.UI.WindowsAndMessaging.POINTER_INPUT_TYPE type;
        internal _Anonymous_e__Union Anonymous;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal partial struct _Anonymous_e__Union
        {
            /// <summary>
            /// Both members sit at offset 0, so the union is as large as the bigger one, and
            /// writing one overwrites the other. Each member begins with a POINTER_INFO, so
            /// pointerInfo reads the same through either.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO touchInfo;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.UI.Input.Pointer.POINTER_PEN_INFO penInfo;
        }
    }

    /// <summary>
    /// DDL_READWRITE is zero, so HasFlag(DDL_READWRITE) is true for every value; test the other
    /// bits directly. Bits combine by OR: DDL_DIRECTORY | DDL_DRIVES gives 16400.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DLG_DIR_LIST_FILE_TYPE : uint
    {
        DDL_ARCHIVE = 32U,
        DDL_DIRECTORY = 16U,
        DDL_DRIVES = 16384U,
        DDL_EXCLUSIVE = 32768U,
        DDL_HIDDEN = 2U,
        DDL_READONLY = 1U,
        DDL_READWRITE = 0U,
        DDL_SYSTEM = 4U,
        DDL_POSTMSGS = 8192U,
    }

    /// <summary>
    /// The three modes are alternatives, not bits (3 is not 1 | 2 in meaning), which is why the
    /// enum lacks [Flags].
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum POINTER_FEEDBACK_MODE : int
    {
        POINTER_FEEDBACK_DEFAULT = 1,
        POINTER_FEEDBACK_INDIRECT = 2,
        POINTER_FEEDBACK_NONE = 3,
    }

    /// <summary>
    /// UNKNOWN is 0, so a zero-initialized POINTER_DEVICE_CURSOR_INFO reads as an unknown cursor
    /// until it is filled in.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum POINTER_DEVICE_CURSOR_TYPE : int
    {
        POINTER_DEVICE_CURSOR_TYPE_UNKNOWN = 0,
        POINTER_DEVICE_CURSOR_TYPE_TIP = 1,
        POINTER_DEVICE_CURSOR_TYPE_ERASER = 2,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct POINTER_DEVICE_CURSOR_INFO
    {
        internal uint cursorId;
        internal POINTER_DEVICE_CURSOR_TYPE cursor;
    }

    /// <summary>
    /// Sequential codes rather than bits: one feedback kind is named per use, and ORing two of them
    /// gives an unrelated member (TAP 7 | PRESSANDHOLD 5 is 7).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum FEEDBACK_TYPE : int
    {
        FEEDBACK_TOUCH_CONTACTVISUALIZATION = 1,
        FEEDBACK_PEN_BARRELVISUALIZATION = 2,
        FEEDBACK_PEN_TAP = 3,
        FEEDBACK_PEN_DOUBLETAP = 4,
        FEEDBACK_PEN_PRESSANDHOLD = 5,
        FEEDBACK_PEN_RIGHTTAP = 6,
        FEEDBACK_TOUCH_TAP = 7,
        FEEDBACK_TOUCH_DOUBLETAP = 8,
        FEEDBACK_TOUCH_PRESSANDHOLD = 9,
        FEEDBACK_TOUCH_RIGHTTAP = 10,
        FEEDBACK_GESTURE_PRESSANDTAP = 11,
    }

    /// <summary>
    /// The values are single bits, but there is no [Flags], so a combination such as PRESSED |
    /// FOCUSABLE (1048584) prints as a number. A zero stateButton means no state bit is set.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum COMBOBOXINFO_BUTTON_STATE : uint
    {
        STATE_SYSTEM_INVISIBLE = 32768U,
        STATE_SYSTEM_PRESSED = 8U,
        STATE_SYSTEM_FOCUSABLE = 1048576U,
        STATE_SYSTEM_OFFSCREEN = 65536U,
        STATE_SYSTEM_UNAVAILABLE = 1U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct COMBOBOXINFO
    {
        /// <summary>
        /// Win32 reads cbSize to tell which structure size the caller has, so set it to
        /// sizeof(COMBOBOXINFO) before each call.
        /// </summary>
        internal uint cbSize;
        internal global::Windows.Win32.Foundation.RECT rcItem;
        internal global::Windows.Win32.Foundation.RECT rcButton;
        internal COMBOBOXINFO_BUTTON_STATE stateButton;
        internal global::Windows.Win32.Foundation.HWND hwndCombo;
        internal global::Windows.Win32.Foundation.HWND hwndItem;
        internal global::Windows.Win32.Foundation.HWND hwndList;
    }
}

namespace Windows.Win32.UI.HiDpi
{
    /// <summary>
    /// A DPI awareness context handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct DPI_AWARENESS_CONTEXT : global::System.IEquatable<DPI_AWARENESS_CONTEXT>
    {
        /// <summary>
        /// Same raw-pointer wrapper as the other handles; comparison, hashing and conversions
        /// behave identically.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe DPI_AWARENESS_CONTEXT(void* value)
        {
            Value = value;
        }

        internal unsafe DPI_AWARENESS_CONTEXT(nint value) : this((void*)value)
        {
        }

        internal static DPI_AWARENESS_CONTEXT Null => default;

        /// <summary>
        /// Only the exact null pointer counts as null. Any nonzero value, including a negative one
        /// cast from nint, reports false.
        /// </summary>
        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(DPI_AWARENESS_CONTEXT value) => value.Value;

        public static unsafe explicit operator DPI_AWARENESS_CONTEXT(void* value) => new DPI_AWARENESS_CONTEXT(value);

        public static unsafe bool operator ==(DPI_AWARENESS_CONTEXT left, DPI_AWARENESS_CONTEXT right) => left.Value == right.Value;

        public static bool operator !=(DPI_AWARENESS_CONTEXT left, DPI_AWARENESS_CONTEXT right) => !(left == right);

        public unsafe bool Equals(DPI_AWARENESS_CONTEXT other) => Value == other.Value;

        public override bool Equals(object obj) => obj is DPI_AWARENESS_CONTEXT other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        /// <summary>
        /// The cast to nuint prints negative addresses as large hex: (void*)(-1) in a 64-bit
        /// process prints "0xffffffffffffffff", and the same value hashes to -1.
        /// </summary>
        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(DPI_AWARENESS_CONTEXT value) => (nint)value.Value;

        public static unsafe explicit operator DPI_AWARENESS_CONTEXT(nint value) => new DPI_AWARENESS_CONTEXT(value.ToPointer());
    }
}

namespace Windows.Win32.UI.Accessibility
{
    /// <summary>
    /// A WinEvent hook handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HWINEVENTHOOK : global::System.IEquatable<HWINEVENTHOOK>
    {
        /// <summary>
        /// The hook's native registration has no tie to this struct's lifetime: dropping the value
        /// neither unhooks nor frees anything.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HWINEVENTHOOK(void* value)
        {
            Value = value;
        }

        internal unsafe HWINEVENTHOOK(nint value) : this((void*)value)
        {
        }

        /// <summary>
        /// Callers can test for failure by comparing against Null or by checking IsNull; both read
        /// the same null pointer.
        /// </summary>
        internal static HWINEVENTHOOK Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HWINEVENTHOOK value) => value.Value;

        public static unsafe explicit operator HWINEVENTHOOK(void* value) => new HWINEVENTHOOK(value);

        public static unsafe bool operator ==(HWINEVENTHOOK left, HWINEVENTHOOK right) => left.Value == right.Value;

        public static bool operator !=(HWINEVENTHOOK left, HWINEVENTHOOK right) => !(left == right);

        public unsafe bool Equals(HWINEVENTHOOK other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HWINEVENTHOOK other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HWINEVENTHOOK value) => (nint)value.Value;

        public static unsafe explicit operator HWINEVENTHOOK(nint value) => new HWINEVENTHOOK(value.ToPointer());
    }

    /// <summary>
    /// When a WINEVENTPROC is handed to native code, the delegate instance must stay reachable from
    /// managed code for as long as the hook can fire; otherwise the collector may free the thunk
    /// that native code still calls. idObject is an int because object IDs such as OBJID_CLIENT are
    /// negative.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    internal unsafe delegate void WINEVENTPROC(HWINEVENTHOOK hWinEventHook, uint @event, global::Windows.Win32.Foundation.HWND hwnd, int idObject, int idChild, uint idEventThread, uint dwmsEventTime);
}
