// Written beside the CsWin32 0.3.183 snapshot of this folder, in its generated form: the Win32 types its overloads name.
#pragma warning disable CS1591, CS0649

namespace Windows.Win32.UI.Input
{
    /// <summary>
    /// RIDEV_NOLEGACY (48) is RIDEV_EXCLUDE (16) | RIDEV_PAGEONLY (32), so HasFlag(RIDEV_EXCLUDE)
    /// is true for a NOLEGACY value. Compare against exact values when telling them apart.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum RAWINPUTDEVICE_FLAGS : uint
    {
        RIDEV_REMOVE = 1U,
        RIDEV_EXCLUDE = 16U,
        RIDEV_PAGEONLY = 32U,
        RIDEV_NOLEGACY = 48U,
        RIDEV_INPUTSINK = 256U,
        /// <summary>
        /// RIDEV_CAPTUREMOUSE and RIDEV_NOHOTKEYS share 512, so ToString may print either name.
        /// Which meaning applies depends on whether the usage pair names a mouse or a keyboard.
        /// </summary>
        RIDEV_CAPTUREMOUSE = 512U,
        RIDEV_NOHOTKEYS = 512U,
        RIDEV_APPKEYS = 1024U,
        RIDEV_EXINPUTSINK = 4096U,
        RIDEV_DEVNOTIFY = 8192U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct RAWINPUTDEVICE
    {
        /// <summary>
        /// The usage page and usage ID pick the top-level HID collection to register for. With
        /// RIDEV_PAGEONLY, only the page is matched, and usUsage must be 0.
        /// </summary>
        internal ushort usUsagePage;
        internal ushort usUsage;
        internal RAWINPUTDEVICE_FLAGS dwFlags;
        /// <summary>
        /// RIDEV_REMOVE requires a null hwndTarget, while RIDEV_INPUTSINK and RIDEV_EXINPUTSINK
        /// require a real window, because sink delivery needs a target.
        /// </summary>
        internal global::Windows.Win32.Foundation.HWND hwndTarget;
    }

    /// <summary>
    /// These values are what RAWINPUTHEADER.dwType and RAWINPUTDEVICELIST.dwType hold: 0, 1 and 2
    /// select the mouse, keyboard and hid members of RAWINPUT's union.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum RID_DEVICE_INFO_TYPE : uint
    {
        RIM_TYPEMOUSE = 0U,
        RIM_TYPEKEYBOARD = 1U,
        RIM_TYPEHID = 2U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct RAWINPUTDEVICELIST
    {
        internal global::Windows.Win32.Foundation.HANDLE hDevice;
        internal RID_DEVICE_INFO_TYPE dwType;
    }

    /// <summary>
    /// The values are distinct bits, but without [Flags] a combination prints as a number.
    /// IMDT_UNAVAILABLE (0) means the source device type is not known.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum INPUT_MESSAGE_DEVICE_TYPE : int
    {
        IMDT_UNAVAILABLE = 0,
        IMDT_KEYBOARD = 1,
        IMDT_MOUSE = 2,
        IMDT_TOUCH = 4,
        IMDT_PEN = 8,
        IMDT_TOUCHPAD = 16,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum INPUT_MESSAGE_ORIGIN_ID : int
    {
        /// <summary>
        /// Like the device type, the origin starts at 0 for unavailable, so a zero-filled
        /// INPUT_MESSAGE_SOURCE reports neither hardware nor injected input.
        /// </summary>
        IMO_UNAVAILABLE = 0,
        IMO_HARDWARE = 1,
        IMO_INJECTED = 2,
        IMO_SYSTEM = 4,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct INPUT_MESSAGE_SOURCE
    {
        internal INPUT_MESSAGE_DEVICE_TYPE deviceType;
        internal INPUT_MESSAGE_ORIGIN_ID originId;
    }

    /// <summary>
    /// Commands, not bits: exactly one is passed per query, and it decides what the output buffer
    /// receives.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum RAW_INPUT_DEVICE_INFO_COMMAND : uint
    {
        RIDI_PREPARSEDDATA = 536870917U,
        RIDI_DEVICENAME = 536870919U,
        RIDI_DEVICEINFO = 536870923U,
    }

    /// <summary>
    /// RID_HEADER copies only the RAWINPUTHEADER, which is enough to read dwSize and dwType;
    /// RID_INPUT copies the whole record.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum RAW_INPUT_DATA_COMMAND_FLAGS : uint
    {
        RID_HEADER = 268435461U,
        RID_INPUT = 268435459U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct RAWINPUTHEADER
    {
        /// <summary>
        /// dwType is a plain uint holding RID_DEVICE_INFO_TYPE values. dwSize counts the whole
        /// record in bytes, header included, and can exceed sizeof(RAWINPUT) when HID data follows.
        /// </summary>
        internal uint dwType;
        internal uint dwSize;
        internal global::Windows.Win32.Foundation.HANDLE hDevice;
        internal global::Windows.Win32.Foundation.WPARAM wParam;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct RAWMOUSE
    {
        internal ushort usFlags;
        /// <summary>
        /// ulButtons carries two 16-bit halves, exposed below as usButtonFlags (low) and
        /// usButtonData (high); writing either property rewrites only its own half.
        /// </summary>
        internal uint ulButtons;
        internal uint ulRawButtons;
        internal int lLastX;
        internal int lLastY;
        internal uint ulExtraInformation;

        internal ushort usButtonFlags
        {
            // Masking keeps bits 0 to 15: ulButtons 0x00780400 gives usButtonFlags 0x0400.
            readonly get => (ushort)(this.ulButtons & 0xFFFF);
            // The setter clears the low half and ORs in the new value while keeping the high half:
            // setting 0x0001 on 0x00780400 yields 0x00780001.
            set => this.ulButtons = (this.ulButtons & 0xFFFF0000u) | value;
        }

        internal ushort usButtonData
        {
            // Shifting right by 16 gives the high half: 0x00780400 gives 0x0078 (120). Wheel
            // deltas are signed, so a reading of 65416 must be cast to short to get -120.
            readonly get => (ushort)(this.ulButtons >> 16);
            // Clears the high half and shifts the new value into it; the low half survives.
            set => this.ulButtons = (this.ulButtons & 0xFFFFu) | ((uint)value << 16);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct RAWKEYBOARD
    {
        /// <summary>
        /// MakeCode is the hardware scan code and VKey the mapped virtual key; Flags tells key-up
        /// and extended-key apart.
        /// </summary>
        internal ushort MakeCode;
        internal ushort Flags;
        internal ushort Reserved;
        internal ushort VKey;
        internal uint Message;
        internal uint ExtraInformation;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct RAWINPUT
    {
        /// <summary>
        /// The header comes first so that a caller can read dwType and dwSize before touching data,
        /// whose valid member dwType selects.
        /// </summary>
        internal RAWINPUTHEADER header;
        internal _data_e__Union data;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal partial struct _data_e__Union
        {
            /// <summary>
            /// All three members start at offset 0: the union takes the size of the largest, and
            /// each read reinterprets the same bytes.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal RAWMOUSE mouse;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal RAWKEYBOARD keyboard;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal RAWHID hid;
        }
    }
}

namespace Windows.Win32.UI.Input.KeyboardAndMouse
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct MOUSEMOVEPOINT
    {
        /// <summary>
        /// x and y are screen coordinates, and time is a millisecond tick. GetMouseMovePointsEx
        /// matches points against these fields, and the resolution argument below selects the
        /// coordinate space.
        /// </summary>
        internal int x;
        internal int y;
        internal uint time;
        internal nuint dwExtraInfo;
    }

    /// <summary>
    /// TME_CANCEL is ORed with TME_HOVER or TME_LEAVE to stop just those requests; TME_QUERY fills
    /// the struct with the active settings instead of changing them.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum TRACKMOUSEEVENT_FLAGS : uint
    {
        TME_CANCEL = 2147483648U,
        TME_HOVER = 1U,
        TME_LEAVE = 2U,
        TME_NONCLIENT = 16U,
        TME_QUERY = 1073741824U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct TRACKMOUSEEVENT
    {
        /// <summary>
        /// Set cbSize to sizeof(TRACKMOUSEEVENT) before the call, or the request is rejected.
        /// </summary>
        internal uint cbSize;
        internal TRACKMOUSEEVENT_FLAGS dwFlags;
        internal global::Windows.Win32.Foundation.HWND hwndTrack;
        /// <summary>
        /// Hover delay in milliseconds, read only when TME_HOVER is set.
        /// </summary>
        internal uint dwHoverTime;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct LASTINPUTINFO
    {
        internal uint cbSize;
        /// <summary>
        /// dwTime is a uint millisecond tick that wraps after 2^32 ms (about 49.7 days); compute
        /// idle time as an unchecked uint subtraction from the current tick so the wrap cancels
        /// out.
        /// </summary>
        internal uint dwTime;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum INPUT_TYPE : uint
    {
        /// <summary>
        /// type chooses the union member SendInput reads: 0 uses mi, 1 ki, 2 hi.
        /// </summary>
        INPUT_MOUSE = 0U,
        INPUT_KEYBOARD = 1U,
        INPUT_HARDWARE = 2U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct MOUSEINPUT
    {
        /// <summary>
        /// dx and dy are relative motion unless dwFlags marks them absolute, in which case they
        /// span 0 to 65535 across the screen. mouseData carries the signed wheel delta or the
        /// X-button number.
        /// </summary>
        internal int dx;
        internal int dy;
        internal int mouseData;
        internal uint dwFlags;
        internal uint time;
        internal nuint dwExtraInfo;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct KEYBDINPUT
    {
        internal ushort wVk;
        /// <summary>
        /// wScan is used instead of wVk when dwFlags requests scan-code or Unicode input.
        /// </summary>
        internal ushort wScan;
        internal uint dwFlags;
        internal uint time;
        internal nuint dwExtraInfo;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct HARDWAREINPUT
    {
        internal uint uMsg;
        /// <summary>
        /// wParamL and wParamH are the two 16-bit halves of the message's parameter.
        /// </summary>
        internal ushort wParamL;
        internal ushort wParamH;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct INPUT
    {
        /// <summary>
        /// SendInput is given sizeof(INPUT) as the element size. That size includes the largest
        /// union member, so every entry of an array has the same stride whichever member it uses.
        /// </summary>
        internal INPUT_TYPE type;
        internal _Anonymous_e__Union Anonymous;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal partial struct _Anonymous_e__Union
        {
            /// <summary>
            /// mi, ki and hi overlap at offset 0, so only the member matching type may be filled.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal MOUSEINPUT mi;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal KEYBDINPUT ki;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal HARDWAREINPUT hi;
        }
    }

    /// <summary>
    /// These are independent bits: KLF_ACTIVATE | KLF_SETFORPROCESS gives 257.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum ACTIVATE_KEYBOARD_LAYOUT_FLAGS : uint
    {
        KLF_REORDER = 8U,
        KLF_RESET = 1073741824U,
        KLF_SETFORPROCESS = 256U,
        KLF_SHIFTLOCK = 65536U,
        KLF_ACTIVATE = 1U,
        KLF_NOTELLSHELL = 128U,
        KLF_REPLACELANG = 16U,
        KLF_SUBSTITUTE_OK = 2U,
    }

    /// <summary>
    /// Translation modes, not bits: one per call, and the _EX variants differ from their base modes
    /// in handling extended keys.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum MAP_VIRTUAL_KEY_TYPE : uint
    {
        MAPVK_VK_TO_VSC = 0U,
        MAPVK_VSC_TO_VK = 1U,
        MAPVK_VK_TO_CHAR = 2U,
        MAPVK_VSC_TO_VK_EX = 3U,
        MAPVK_VK_TO_VSC_EX = 4U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum GET_MOUSE_MOVE_POINTS_EX_RESOLUTION : uint
    {
        /// <summary>
        /// Exactly one resolution is chosen: display points or high-resolution points.
        /// </summary>
        GMMP_USE_DISPLAY_POINTS = 1U,
        GMMP_USE_HIGH_RESOLUTION_POINTS = 2U,
    }
}

namespace Windows.Win32.UI.Input.Touch
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct GESTURECONFIG
    {
        /// <summary>
        /// dwID names a gesture, and dwWant and dwBlock are bit masks of its options to enable or
        /// disable; a bit set in neither keeps the default.
        /// </summary>
        internal uint dwID;
        internal uint dwWant;
        internal uint dwBlock;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct TOUCHINPUT
    {
        /// <summary>
        /// x and y are screen coordinates in hundredths of a pixel: an x of 12345 is pixel 123.45,
        /// so divide by 100 before use.
        /// </summary>
        internal int x;
        internal int y;
        internal global::Windows.Win32.Foundation.HANDLE hSource;
        internal uint dwID;
        internal uint dwFlags;
        internal uint dwMask;
        internal uint dwTime;
        internal nuint dwExtraInfo;
        /// <summary>
        /// The contact size uses the same hundredths unit and holds data only when dwMask marks it
        /// valid.
        /// </summary>
        internal uint cxContact;
        internal uint cyContact;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct POINTS
    {
        /// <summary>
        /// The coordinates are 16-bit signed values, so they range from -32768 to 32767.
        /// </summary>
        internal short x;
        internal short y;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct GESTUREINFO
    {
        /// <summary>
        /// Set cbSize to sizeof(GESTUREINFO) before asking for gesture data.
        /// </summary>
        internal uint cbSize;
        internal uint dwFlags;
        internal uint dwID;
        internal global::Windows.Win32.Foundation.HWND hwndTarget;
        /// <summary>
        /// ptsLocation is a POINTS, so the gesture position is limited to 16-bit screen
        /// coordinates.
        /// </summary>
        internal POINTS ptsLocation;
        internal uint dwInstanceID;
        internal uint dwSequenceID;
        /// <summary>
        /// ullArguments packs gesture-specific values into 64 bits; cbExtraArgs gives the byte
        /// count of any extra arguments beyond them.
        /// </summary>
        internal ulong ullArguments;
        internal uint cbExtraArgs;
    }
}

namespace Windows.Win32.UI.Input.Pointer
{
    /// <summary>
    /// Each button n has a down code 2n - 1 and an up code 2n: the third button gives DOWN 5 and UP
    /// 6. Zero means no button changed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum POINTER_BUTTON_CHANGE_TYPE : int
    {
        POINTER_CHANGE_NONE = 0,
        POINTER_CHANGE_FIRSTBUTTON_DOWN = 1,
        POINTER_CHANGE_FIRSTBUTTON_UP = 2,
        POINTER_CHANGE_SECONDBUTTON_DOWN = 3,
        POINTER_CHANGE_SECONDBUTTON_UP = 4,
        POINTER_CHANGE_THIRDBUTTON_DOWN = 5,
        POINTER_CHANGE_THIRDBUTTON_UP = 6,
        POINTER_CHANGE_FOURTHBUTTON_DOWN = 7,
        POINTER_CHANGE_FOURTHBUTTON_UP = 8,
        POINTER_CHANGE_FIFTHBUTTON_DOWN = 9,
        POINTER_CHANGE_FIFTHBUTTON_UP = 10,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct POINTER_INFO
    {
        /// <summary>
        /// pointerType, pointerId and frameId identify the contact and the input frame it belongs
        /// to; pointerFlags is a raw uint bit set.
        /// </summary>
        internal global::Windows.Win32.UI.WindowsAndMessaging.POINTER_INPUT_TYPE pointerType;
        internal uint pointerId;
        internal uint frameId;
        internal uint pointerFlags;
        internal global::Windows.Win32.Foundation.HANDLE sourceDevice;
        internal global::Windows.Win32.Foundation.HWND hwndTarget;
        /// <summary>
        /// The plain locations are adjusted by the system, while the Raw fields give the
        /// device-reported position in the same units (pixels or HIMETRIC).
        /// </summary>
        internal global::System.Drawing.Point ptPixelLocation;
        internal global::System.Drawing.Point ptHimetricLocation;
        internal global::System.Drawing.Point ptPixelLocationRaw;
        internal global::System.Drawing.Point ptHimetricLocationRaw;
        internal uint dwTime;
        /// <summary>
        /// historyCount is how many earlier frames were folded into this one and can be fetched as
        /// history.
        /// </summary>
        internal uint historyCount;
        internal int InputData;
        internal uint dwKeyStates;
        internal ulong PerformanceCount;
        internal POINTER_BUTTON_CHANGE_TYPE ButtonChangeType;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct POINTER_TOUCH_INFO
    {
        /// <summary>
        /// pointerInfo is the first field, so the touch and pen records share the POINTER_INFO
        /// prefix at the same offset.
        /// </summary>
        internal POINTER_INFO pointerInfo;
        internal uint touchFlags;
        internal uint touchMask;
        internal global::Windows.Win32.Foundation.RECT rcContact;
        internal global::Windows.Win32.Foundation.RECT rcContactRaw;
        /// <summary>
        /// orientation and pressure hold data only when the matching bit in touchMask is set.
        /// </summary>
        internal uint orientation;
        internal uint pressure;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct POINTER_PEN_INFO
    {
        internal POINTER_INFO pointerInfo;
        internal uint penFlags;
        internal uint penMask;
        /// <summary>
        /// pressure, rotation and the tilts, like the touch fields, are meaningful only when
        /// penMask marks them.
        /// </summary>
        internal uint pressure;
        internal uint rotation;
        internal int tiltX;
        internal int tiltY;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct INPUT_TRANSFORM
    {
        /// <summary>
        /// A 4x4 float matrix whose field _rc is row r, column c, stored row by row.
        /// </summary>
        internal float _11;
        internal float _12;
        internal float _13;
        internal float _14;
        internal float _21;
        internal float _22;
        internal float _23;
        internal float _24;
        internal float _31;
        internal float _32;
        internal float _33;
        internal float _34;
        internal float _41;
        internal float _42;
        internal float _43;
        internal float _44;
    }
}
