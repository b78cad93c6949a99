// Written beside the CsWin32 0.3.183 snapshot of this folder, in its generated form: the Win32 types its overloads name.
#pragma warning disable CS1591, CS0649

namespace Windows.Win32.System.DataExchange
{
    /// <summary>
    /// A DDEML handle. It does not own the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HCONV : global::System.IEquatable<HCONV>
    {
        /// <summary>
        /// The whole state is one raw pointer. Default construction gives a null pointer, which is
        /// what Null and IsNull rely on.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HCONV(void* value)
        {
            Value = value;
        }

        /// <summary>
        /// Converts the integer bit pattern straight to a pointer. new HCONV(0) therefore equals
        /// HCONV.Null.
        /// </summary>
        internal unsafe HCONV(nint value) : this((void*)value)
        {
        }

        internal static HCONV Null => default;

        internal unsafe bool IsNull => Value == null;

        /// <summary>
        /// The implicit exits let the handle be passed wherever a void* or nint is expected. Entry
        /// from either form needs an explicit cast, so a stray integer never silently becomes a
        /// handle.
        /// </summary>
        public static unsafe implicit operator void*(HCONV value) => value.Value;

        public static unsafe explicit operator HCONV(void* value) => new HCONV(value);

        /// <summary>
        /// Equality compares only the pointer value, so two wrappers of the same native
        /// conversation are equal. Equals(object) returns false for null or for any other handle
        /// type, even one holding the same pointer.
        /// </summary>
        public static unsafe bool operator ==(HCONV left, HCONV right) => left.Value == right.Value;

        public static bool operator !=(HCONV left, HCONV right) => !(left == right);

        public unsafe bool Equals(HCONV other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HCONV other && Equals(other);

        /// <summary>
        /// The cast keeps only the low 32 bits on a 64-bit process, so 0x1_0000_0005 and 0x5 hash
        /// alike. Equals still compares the full pointer, so they are never treated as equal.
        /// </summary>
        public override unsafe int GetHashCode() => (int)Value;

        /// <summary>
        /// Formats the pointer as unsigned lowercase hex with a 0x prefix and no padding: a value
        /// of 0x1A2B prints as 0x1a2b, and Null prints as 0x0.
        /// </summary>
        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HCONV value) => (nint)value.Value;

        public static unsafe explicit operator HCONV(nint value) => new HCONV(value.ToPointer());
    }

    /// <summary>
    /// A DDEML handle. It does not own the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HDDEDATA : global::System.IEquatable<HDDEDATA>
    {
        /// <summary>
        /// Same one-pointer layout and the same equality, hash and formatting rules as HCONV. The
        /// type exists so a data handle cannot be passed where a conversation or string handle is
        /// expected without an explicit cast.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HDDEDATA(void* value)
        {
            Value = value;
        }

        internal unsafe HDDEDATA(nint value) : this((void*)value)
        {
        }

        /// <summary>
        /// default for this type, so an uninitialised field of type HDDEDATA already compares equal
        /// to Null.
        /// </summary>
        internal static HDDEDATA Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HDDEDATA value) => value.Value;

        public static unsafe explicit operator HDDEDATA(void* value) => new HDDEDATA(value);

        public static unsafe bool operator ==(HDDEDATA left, HDDEDATA right) => left.Value == right.Value;

        public static bool operator !=(HDDEDATA left, HDDEDATA right) => !(left == right);

        public unsafe bool Equals(HDDEDATA other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HDDEDATA other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HDDEDATA value) => (nint)value.Value;

        public static unsafe explicit operator HDDEDATA(nint value) => new HDDEDATA(value.ToPointer());
    }

    /// <summary>
    /// A DDEML handle. It does not own the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HSZ : global::System.IEquatable<HSZ>
    {
        /// <summary>
        /// Again a bare pointer with the rules shown for HCONV. HSZ is kept distinct so string
        /// handles stay separate from data and conversation handles at compile time.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HSZ(void* value)
        {
            Value = value;
        }

        internal unsafe HSZ(nint value) : this((void*)value)
        {
        }

        internal static HSZ Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HSZ value) => value.Value;

        public static unsafe explicit operator HSZ(void* value) => new HSZ(value);

        public static unsafe bool operator ==(HSZ left, HSZ right) => left.Value == right.Value;

        public static bool operator !=(HSZ left, HSZ right) => !(left == right);

        public unsafe bool Equals(HSZ other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HSZ other && Equals(other);

        /// <summary>
        /// Truncating hash as in HCONV: distinct HSZ values may share a hash, but never compare
        /// equal unless the full pointers match.
        /// </summary>
        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HSZ value) => (nint)value.Value;

        public static unsafe explicit operator HSZ(nint value) => new HSZ(value.ToPointer());
    }

    /// <summary>
    /// A DDEML handle. It does not own the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HCONVLIST : global::System.IEquatable<HCONVLIST>
    {
        /// <summary>
        /// A distinct pointer wrapper for a conversation list, with the same null, equality and
        /// formatting rules as the other handle types here.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HCONVLIST(void* value)
        {
            Value = value;
        }

        internal unsafe HCONVLIST(nint value) : this((void*)value)
        {
        }

        internal static HCONVLIST Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HCONVLIST value) => value.Value;

        public static unsafe explicit operator HCONVLIST(void* value) => new HCONVLIST(value);

        public static unsafe bool operator ==(HCONVLIST left, HCONVLIST right) => left.Value == right.Value;

        public static bool operator !=(HCONVLIST left, HCONVLIST right) => !(left == right);

        public unsafe bool Equals(HCONVLIST other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HCONVLIST other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HCONVLIST value) => (nint)value.Value;

        public static unsafe explicit operator HCONVLIST(nint value) => new HCONVLIST(value.ToPointer());
    }

    /// <summary>
    /// Matches the native callback signature with Winapi calling convention. While native code can
    /// still call a delegate instance of this type, it must be kept referenced, or the garbage
    /// collector may reclaim it while native code still holds its function pointer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    internal unsafe delegate global::Windows.Win32.System.DataExchange.HDDEDATA PFNCALLBACK(uint wType, uint wFmt, global::Windows.Win32.System.DataExchange.HCONV hConv, global::Windows.Win32.System.DataExchange.HSZ hsz1, global::Windows.Win32.System.DataExchange.HSZ hsz2, global::Windows.Win32.System.DataExchange.HDDEDATA hData, nuint dwData1, nuint dwData2);

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct CONVCONTEXT
    {
        /// <summary>
        /// cb is the structure's byte count, set by the caller before the struct is handed to the
        /// native API; qos is embedded by value, so cb includes its size.
        /// </summary>
        internal uint cb;
        internal uint wFlags;
        internal uint wCountryID;
        internal int iCodePage;
        internal uint dwLangID;
        /// <summary>
        /// Stored as the enum declared below in Windows.Win32.Security, so values outside its four
        /// members can still be held and passed through.
        /// </summary>
        internal global::Windows.Win32.Security.SECURITY_IMPERSONATION_LEVEL dwSecurity;
        internal global::Windows.Win32.Security.SECURITY_QUALITY_OF_SERVICE qos;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct CONVINFO
    {
        /// <summary>
        /// As in CONVCONTEXT, cb carries the byte size of this whole struct, which includes the
        /// embedded ConvCtxt and the two HWND fields that follow it.
        /// </summary>
        internal uint cb;
        /// <summary>
        /// A pointer-sized integer, so it can carry either a number or an address on both 32- and
        /// 64-bit processes.
        /// </summary>
        internal nuint hUser;
        internal HCONV hConvPartner;
        internal HSZ hszSvcPartner;
        internal HSZ hszServiceReq;
        internal HSZ hszTopic;
        internal HSZ hszItem;
        internal uint wFmt;
        internal uint wType;
        internal uint wStatus;
        internal uint wConvst;
        internal uint wLastError;
        /// <summary>
        /// The list handle and the conversation, string and window handles here are non-owning
        /// wrappers: copying CONVINFO copies the handle values and releases nothing.
        /// </summary>
        internal HCONVLIST hConvList;
        internal CONVCONTEXT ConvCtxt;
        internal global::Windows.Win32.Foundation.HWND hwnd;
        internal global::Windows.Win32.Foundation.HWND hwndPartner;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct COPYDATASTRUCT
    {
        /// <summary>
        /// cbData is the number of bytes at lpData; the struct holds only the pointer, so the
        /// memory it points to must stay valid for as long as the struct is in use.
        /// </summary>
        internal nuint dwData;
        internal uint cbData;
        internal unsafe void* lpData;
    }

    /// <summary>
    /// Each member is a single distinct bit (1, 2, 4, 8), but the enum is not marked Flags, so
    /// ToString prints a combined value as a plain number rather than a list of names.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DDE_NAME_SERVICE_CMD : uint
    {
        DNS_REGISTER = 1U,
        DNS_UNREGISTER = 2U,
        DNS_FILTERON = 4U,
        DNS_FILTEROFF = 8U,
    }

    /// <summary>
    /// Marked Flags, so members combine with |. APPCLASS_STANDARD is 0: HasFlag(APPCLASS_STANDARD)
    /// is true for every value, and it is what remains when no class bit is set.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DDE_INITIALIZE_COMMAND : uint
    {
        APPCLASS_MONITOR = 1U,
        APPCLASS_STANDARD = 0U,
        APPCMD_CLIENTONLY = 16U,
        APPCMD_FILTERINITS = 32U,
        /// <summary>
        /// Equals the OR of the six single CBF_FAIL_* bits below: 4096 + 8192 + 16384 + 32768 +
        /// 65536 + 131072 = 258048.
        /// </summary>
        CBF_FAIL_ALLSVRXACTIONS = 258048U,
        CBF_FAIL_ADVISES = 16384U,
        CBF_FAIL_CONNECTIONS = 8192U,
        CBF_FAIL_EXECUTES = 32768U,
        CBF_FAIL_POKES = 65536U,
        CBF_FAIL_REQUESTS = 131072U,
        CBF_FAIL_SELFCONNECTIONS = 4096U,
        /// <summary>
        /// Equals the OR of the four CBF_SKIP_* bits: 262144 + 524288 + 1048576 + 2097152 =
        /// 3932160.
        /// </summary>
        CBF_SKIP_ALLNOTIFICATIONS = 3932160U,
        CBF_SKIP_CONNECT_CONFIRMS = 262144U,
        CBF_SKIP_DISCONNECTS = 2097152U,
        CBF_SKIP_REGISTRATIONS = 524288U,
        CBF_SKIP_UNREGISTRATIONS = 1048576U,
        /// <summary>
        /// The MF_* members occupy the seven bits from 16777216 (bit 24) to 1073741824 (bit 30),
        /// clear of both CBF groups, so they can be ORed with them without overlap.
        /// </summary>
        MF_CALLBACKS = 134217728U,
        MF_CONV = 1073741824U,
        MF_ERRORS = 268435456U,
        MF_HSZ_INFO = 16777216U,
        MF_LINKS = 536870912U,
        MF_POSTMSGS = 67108864U,
        MF_SENDMSGS = 33554432U,
    }

    /// <summary>
    /// Not a Flags enum; EC_ENABLEALL is 0, so default(DDE_ENABLE_CALLBACK_CMD) is EC_ENABLEALL.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DDE_ENABLE_CALLBACK_CMD : uint
    {
        EC_ENABLEALL = 0U,
        EC_ENABLEONE = 128U,
        EC_DISABLE = 8U,
        EC_QUERYWAITING = 2U,
    }
}

namespace Windows.Win32.System.StationsAndDesktops
{
    /// <summary>
    /// A window-station or desktop handle. It does not close the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HDESK : global::System.IEquatable<HDESK>
    {
        /// <summary>
        /// Same one-pointer wrapper as the DDE handles, with the same null, equality, hash and hex
        /// rules. It does not close anything itself; CloseDesktopSafeHandle is the owning form.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HDESK(void* value)
        {
            Value = value;
        }

        internal unsafe HDESK(nint value) : this((void*)value)
        {
        }

        internal static HDESK Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HDESK value) => value.Value;

        public static unsafe explicit operator HDESK(void* value) => new HDESK(value);

        public static unsafe bool operator ==(HDESK left, HDESK right) => left.Value == right.Value;

        public static bool operator !=(HDESK left, HDESK right) => !(left == right);

        public unsafe bool Equals(HDESK other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HDESK other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HDESK value) => (nint)value.Value;

        public static unsafe explicit operator HDESK(nint value) => new HDESK(value.ToPointer());
    }

    /// <summary>
    /// A window-station or desktop handle. It does not close the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HWINSTA : global::System.IEquatable<HWINSTA>
    {
        /// <summary>
        /// Non-owning pointer wrapper for a window station, kept distinct from HDESK so the two
        /// cannot be swapped without a cast. CloseWindowStationSafeHandle is the owning form.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HWINSTA(void* value)
        {
            Value = value;
        }

        internal unsafe HWINSTA(nint value) : this((void*)value)
        {
        }

        internal static HWINSTA Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HWINSTA value) => value.Value;

        public static unsafe explicit operator HWINSTA(void* value) => new HWINSTA(value);

        public static unsafe bool operator ==(HWINSTA left, HWINSTA right) => left.Value == right.Value;

        public static bool operator !=(HWINSTA left, HWINSTA right) => !(left == right);

        public unsafe bool Equals(HWINSTA other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HWINSTA other && Equals(other);

        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HWINSTA value) => (nint)value.Value;

        public static unsafe explicit operator HWINSTA(nint value) => new HWINSTA(value.ToPointer());
    }

    /// <summary>
    /// Winapi-convention callback taking a PWSTR and an LPARAM and returning BOOL. As with
    /// PFNCALLBACK, the delegate instance must stay referenced while native code may still call it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    internal unsafe delegate global::Windows.Win32.Foundation.BOOL DESKTOPENUMPROCW(global::Windows.Win32.Foundation.PWSTR param0, global::Windows.Win32.Foundation.LPARAM param1);

    /// <summary>
    /// A single-bit Flags enum, so 0 means no flags and DF_ALLOWOTHERACCOUNTHOOK is the only named
    /// bit.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DESKTOP_CONTROL_FLAGS : uint
    {
        DF_ALLOWOTHERACCOUNTHOOK = 1U,
    }

    /// <summary>
    /// Members are listed out of numeric order; the explicit values, not their positions, are what
    /// get passed, so reordering the lines changes nothing but adding a member without a value
    /// would.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum USER_OBJECT_INFORMATION_INDEX : int
    {
        UOI_FLAGS = 1,
        UOI_HEAPSIZE = 5,
        UOI_IO = 6,
        UOI_NAME = 2,
        UOI_TYPE = 3,
        UOI_USER_SID = 4,
    }

    /// <summary>
    /// Bits 16 to 20 hold the five general rights (DESKTOP_DELETE through DESKTOP_SYNCHRONIZE), and
    /// bits 0 to 8 hold the desktop-specific ones. A request combines them with |:
    /// DESKTOP_READOBJECTS | DESKTOP_ENUMERATE is 1 | 64 = 65.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DESKTOP_ACCESS_FLAGS : uint
    {
        DESKTOP_DELETE = 65536U,
        DESKTOP_READ_CONTROL = 131072U,
        DESKTOP_WRITE_DAC = 262144U,
        DESKTOP_WRITE_OWNER = 524288U,
        DESKTOP_SYNCHRONIZE = 1048576U,
        DESKTOP_READOBJECTS = 1U,
        DESKTOP_CREATEWINDOW = 2U,
        DESKTOP_CREATEMENU = 4U,
        DESKTOP_HOOKCONTROL = 8U,
        DESKTOP_JOURNALRECORD = 16U,
        DESKTOP_JOURNALPLAYBACK = 32U,
        DESKTOP_ENUMERATE = 64U,
        DESKTOP_WRITEOBJECTS = 128U,
        DESKTOP_SWITCHDESKTOP = 256U,
    }
}

namespace Windows.Win32.System.Power
{
    /// <summary>
    /// A power-setting notification registration handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HPOWERNOTIFY : global::System.IEquatable<HPOWERNOTIFY>
    {
        /// <summary>
        /// Non-owning pointer wrapper for a power-setting registration, with the same rules as the
        /// other handle types here. UnregisterPowerSettingNotificationSafeHandle is the owning
        /// form.
        /// </summary>
        internal readonly unsafe void* Value;

        internal unsafe HPOWERNOTIFY(void* value)
        {
            Value = value;
        }

        internal unsafe HPOWERNOTIFY(nint value) : this((void*)value)
        {
        }

        internal static HPOWERNOTIFY Null => default;

        internal unsafe bool IsNull => Value == null;

        public static unsafe implicit operator void*(HPOWERNOTIFY value) => value.Value;

        public static unsafe explicit operator HPOWERNOTIFY(void* value) => new HPOWERNOTIFY(value);

        public static unsafe bool operator ==(HPOWERNOTIFY left, HPOWERNOTIFY right) => left.Value == right.Value;

        public static bool operator !=(HPOWERNOTIFY left, HPOWERNOTIFY right) => !(left == right);

        public unsafe bool Equals(HPOWERNOTIFY other) => Value == other.Value;

        public override bool Equals(object obj) => obj is HPOWERNOTIFY other && Equals(other);

        /// <summary>
        /// Truncating hash as in the other handle types: only the low 32 bits feed the hash, while
        /// equality still uses the full pointer.
        /// </summary>
        public override unsafe int GetHashCode() => (int)Value;

        public override unsafe string ToString() => $"0x{(nuint)Value:x}";

        public static unsafe implicit operator nint(HPOWERNOTIFY value) => (nint)value.Value;

        public static unsafe explicit operator HPOWERNOTIFY(nint value) => new HPOWERNOTIFY(value.ToPointer());
    }
}

namespace Windows.Win32.System.Threading
{
    /// <summary>
    /// Not a Flags enum and the values are not bit-exclusive: GR_GDIOBJECTS is 0, so
    /// default(GET_GUI_RESOURCES_FLAGS) selects it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum GET_GUI_RESOURCES_FLAGS : uint
    {
        GR_GDIOBJECTS = 0U,
        GR_GDIOBJECTS_PEAK = 2U,
        GR_USEROBJECTS = 1U,
        GR_USEROBJECTS_PEAK = 4U,
    }
}

namespace Windows.Win32.System.WindowsProgramming
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct DATETIME
    {
        /// <summary>
        /// Six independent ushort fields with no validation in the struct, so any value from 0 to
        /// 65535 can be stored in each, whatever the calendar allows.
        /// </summary>
        internal ushort year;
        internal ushort month;
        internal ushort day;
        internal ushort hour;
        internal ushort min;
        internal ushort sec;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct IMEPROW
    {
        /// <summary>
        /// The W form: text fields use char-based buffers, following the Win32 suffix convention of
        /// UTF-16 for W and byte text for A.
        /// </summary>
        internal global::Windows.Win32.Foundation.HWND hWnd;
        internal DATETIME InstDate;
        internal uint wVersion;
        internal global::Windows.Win32.__char_80 szDescription;
        internal global::Windows.Win32.__char_80 szName;
        internal global::Windows.Win32.__char_30 szOptions;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct IMEPROA
    {
        /// <summary>
        /// The A counterpart of IMEPROW: same handle, date and version fields, but byte-based text
        /// buffers. A conversion between the two must therefore transcode the text, not just copy
        /// it.
        /// </summary>
        internal global::Windows.Win32.Foundation.HWND hWnd;
        internal DATETIME InstDate;
        internal uint wVersion;
        internal global::Windows.Win32.__byte_50 szDescription;
        internal global::Windows.Win32.__byte_80 szName;
        internal global::Windows.Win32.__byte_30 szOptions;
    }
}

namespace Windows.Win32.Security
{
    /// <summary>
    /// Values rise with the level of impersonation granted, from 0 to 3; SecurityAnonymous is 0 and
    /// is therefore the default of any uninitialised field of this type, including
    /// CONVCONTEXT.dwSecurity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum SECURITY_IMPERSONATION_LEVEL : int
    {
        SecurityAnonymous = 0,
        SecurityIdentification = 1,
        SecurityImpersonation = 2,
        SecurityDelegation = 3,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct SECURITY_QUALITY_OF_SERVICE
    {
        /// <summary>
        /// Length is the struct's byte size, set by the caller before the struct is passed in, as
        /// with cb in CONVCONTEXT, which embeds this struct.
        /// </summary>
        internal uint Length;
        internal SECURITY_IMPERSONATION_LEVEL ImpersonationLevel;
        /// <summary>
        /// A raw byte rather than an enum, so any value from 0 to 255 is accepted here and the
        /// meaning is left to the receiving API.
        /// </summary>
        internal byte ContextTrackingMode;
        internal global::Windows.Win32.Foundation.BOOLEAN EffectiveOnly;
    }
}
