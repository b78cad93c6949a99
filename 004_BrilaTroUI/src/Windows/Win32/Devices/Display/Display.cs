// Written beside the CsWin32 0.3.183 snapshot of this folder, in its generated form: the Win32 types its overloads name.
#pragma warning disable CS1591, CS0649

namespace Windows.Win32.Devices.Display
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct DISPLAYCONFIG_RATIONAL
    {
        /// <summary>
        /// Numerator over Denominator gives the rate as an exact fraction, so 59.94 Hz can be held
        /// as 60000 / 1001 without float rounding; divide only when Denominator is non-zero.
        /// </summary>
        internal uint Numerator;
        internal uint Denominator;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct DISPLAYCONFIG_2DREGION
    {
        /// <summary>
        /// Width and height in pixels, both unsigned, so a value read here can never be negative.
        /// </summary>
        internal uint cx;
        internal uint cy;
    }

    /// <summary>
    /// INTERLACED and INTERLACED_UPPERFIELDFIRST share the value 2, so ToString and a cast from int
    /// cannot tell them apart, and a switch that lists both as separate cases fails to compile.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DISPLAYCONFIG_SCANLINE_ORDERING : int
    {
        DISPLAYCONFIG_SCANLINE_ORDERING_UNSPECIFIED = 0,
        DISPLAYCONFIG_SCANLINE_ORDERING_PROGRESSIVE = 1,
        DISPLAYCONFIG_SCANLINE_ORDERING_INTERLACED = 2,
        DISPLAYCONFIG_SCANLINE_ORDERING_INTERLACED_UPPERFIELDFIRST = 2,
        DISPLAYCONFIG_SCANLINE_ORDERING_INTERLACED_LOWERFIELDFIRST = 3,
    }

    /// <summary>
    /// Each value names one request kind: GET values ask for data and SET values push it. The value
    /// placed in a header's type field decides how the rest of the request buffer is laid out and
    /// read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DISPLAYCONFIG_DEVICE_INFO_TYPE : int
    {
        DISPLAYCONFIG_DEVICE_INFO_GET_SOURCE_NAME = 1,
        DISPLAYCONFIG_DEVICE_INFO_GET_TARGET_NAME = 2,
        DISPLAYCONFIG_DEVICE_INFO_GET_TARGET_PREFERRED_MODE = 3,
        DISPLAYCONFIG_DEVICE_INFO_GET_ADAPTER_NAME = 4,
        DISPLAYCONFIG_DEVICE_INFO_SET_TARGET_PERSISTENCE = 5,
        DISPLAYCONFIG_DEVICE_INFO_GET_TARGET_BASE_TYPE = 6,
        DISPLAYCONFIG_DEVICE_INFO_GET_SUPPORT_VIRTUAL_RESOLUTION = 7,
        DISPLAYCONFIG_DEVICE_INFO_SET_SUPPORT_VIRTUAL_RESOLUTION = 8,
        DISPLAYCONFIG_DEVICE_INFO_GET_ADVANCED_COLOR_INFO = 9,
        DISPLAYCONFIG_DEVICE_INFO_SET_ADVANCED_COLOR_STATE = 10,
        DISPLAYCONFIG_DEVICE_INFO_GET_SDR_WHITE_LEVEL = 11,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct DISPLAYCONFIG_DEVICE_INFO_HEADER
    {
        /// <summary>
        /// Every device-info request starts with this header. size must hold the byte size of the
        /// whole enclosing request struct, not just the header. adapterId with id pick the source
        /// or target, and are commonly copied from a path's sourceInfo or targetInfo.
        /// </summary>
        internal DISPLAYCONFIG_DEVICE_INFO_TYPE type;
        internal uint size;
        internal global::Windows.Win32.Foundation.LUID adapterId;
        internal uint id;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct DISPLAYCONFIG_PATH_SOURCE_INFO
    {
        /// <summary>
        /// adapterId and id identify the source on its adapter. modeInfoIdx is an index into the
        /// mode array returned alongside the paths, whose entry carries this source's sourceMode.
        /// </summary>
        internal global::Windows.Win32.Foundation.LUID adapterId;
        internal uint id;
        internal uint modeInfoIdx;
        internal uint statusFlags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct DISPLAYCONFIG_PATH_TARGET_INFO
    {
        /// <summary>
        /// Addressed the same way as the source side, but for the target. outputTechnology,
        /// rotation and scaling are raw int codes, so any test against them compares numbers.
        /// </summary>
        internal global::Windows.Win32.Foundation.LUID adapterId;
        internal uint id;
        internal uint modeInfoIdx;
        internal int outputTechnology;
        internal int rotation;
        internal int scaling;
        internal DISPLAYCONFIG_RATIONAL refreshRate;
        internal DISPLAYCONFIG_SCANLINE_ORDERING scanLineOrdering;
        /// <summary>
        /// A 32-bit BOOL, so converting it to bool yields true for any non-zero value.
        /// </summary>
        internal global::Windows.Win32.Foundation.BOOL targetAvailable;
        internal uint statusFlags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct DISPLAYCONFIG_PATH_INFO
    {
        /// <summary>
        /// One path joins a source to a target. flags and each side's statusFlags are raw uint bit
        /// masks.
        /// </summary>
        internal DISPLAYCONFIG_PATH_SOURCE_INFO sourceInfo;
        internal DISPLAYCONFIG_PATH_TARGET_INFO targetInfo;
        internal uint flags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct DISPLAYCONFIG_TARGET_MODE
    {
        internal DISPLAYCONFIG_VIDEO_SIGNAL_INFO targetVideoSignalInfo;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct DISPLAYCONFIG_SOURCE_MODE
    {
        /// <summary>
        /// width and height are the source size in pixels. position is where its top-left corner
        /// sits in desktop coordinates, held as a System.Drawing.Point with int X and Y.
        /// </summary>
        internal uint width;
        internal uint height;
        internal int pixelFormat;
        internal global::System.Drawing.Point position;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct DISPLAYCONFIG_DESKTOP_IMAGE_INFO
    {
        internal global::System.Drawing.Point PathSourceSize;
        /// <summary>
        /// Both are RECTs, so their Width and Height helpers apply. PathSourceSize carries a size
        /// in a Point, with X as the width and Y as the height.
        /// </summary>
        internal global::Windows.Win32.Foundation.RECT DesktopImageRegion;
        internal global::Windows.Win32.Foundation.RECT DesktopImageClip;
    }

    /// <summary>
    /// The value stored in DISPLAYCONFIG_MODE_INFO.infoType, which names the union member to read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DISPLAYCONFIG_MODE_INFO_TYPE : int
    {
        DISPLAYCONFIG_MODE_INFO_TYPE_SOURCE = 1,
        DISPLAYCONFIG_MODE_INFO_TYPE_TARGET = 2,
        DISPLAYCONFIG_MODE_INFO_TYPE_DESKTOP_IMAGE = 3,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct DISPLAYCONFIG_MODE_INFO
    {
        /// <summary>
        /// infoType says which union member holds data: SOURCE means sourceMode, TARGET means
        /// targetMode, and DESKTOP_IMAGE means desktopImageInfo. id and adapterId tie the entry
        /// back to the source or target that indexed it.
        /// </summary>
        internal DISPLAYCONFIG_MODE_INFO_TYPE infoType;
        internal uint id;
        internal global::Windows.Win32.Foundation.LUID adapterId;
        internal _Anonymous_e__Union Anonymous;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        internal partial struct _Anonymous_e__Union
        {
            /// <summary>
            /// All three members start at offset 0, so they overlay the same bytes and the union is
            /// as large as its biggest member. Writing one member and reading another reinterprets
            /// those bytes, and only the member named by infoType is meaningful.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal DISPLAYCONFIG_TARGET_MODE targetMode;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal DISPLAYCONFIG_SOURCE_MODE sourceMode;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal DISPLAYCONFIG_DESKTOP_IMAGE_INFO desktopImageInfo;
        }
    }

    /// <summary>
    /// ALL_PATHS, ONLY_ACTIVE_PATHS and DATABASE_CURRENT each choose what to query. The remaining
    /// single bits are added on top with |, e.g. QDC_ONLY_ACTIVE_PATHS | QDC_VIRTUAL_MODE_AWARE is
    /// 18.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum QUERY_DISPLAY_CONFIG_FLAGS : uint
    {
        QDC_ALL_PATHS = 1U,
        QDC_ONLY_ACTIVE_PATHS = 2U,
        QDC_DATABASE_CURRENT = 4U,
        QDC_VIRTUAL_MODE_AWARE = 16U,
        QDC_INCLUDE_HMD = 32U,
        QDC_VIRTUAL_REFRESH_RATE_AWARE = 64U,
    }

    /// <summary>
    /// NONE is 0, so HasFlag(ORIENTATION_PREFERENCE_NONE) is true for every value; test for it with
    /// == instead. The other four are single bits that can be combined.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum ORIENTATION_PREFERENCE : int
    {
        ORIENTATION_PREFERENCE_NONE = 0,
        ORIENTATION_PREFERENCE_LANDSCAPE = 1,
        ORIENTATION_PREFERENCE_PORTRAIT = 2,
        ORIENTATION_PREFERENCE_LANDSCAPE_FLIPPED = 4,
        ORIENTATION_PREFERENCE_PORTRAIT_FLIPPED = 8,
    }

    /// <summary>
    /// AR_ENABLED is 0, meaning no other bit is set, so check it with == because
    /// HasFlag(AR_ENABLED) is always true. Every other value is one bit and several can be set at
    /// once, e.g. AR_MULTIMON | AR_DOCKED is 72.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum AR_STATE : int
    {
        AR_ENABLED = 0,
        AR_DISABLED = 1,
        AR_SUPPRESSED = 2,
        AR_REMOTESESSION = 4,
        AR_MULTIMON = 8,
        AR_NOSENSOR = 16,
        AR_NOT_SUPPORTED = 32,
        AR_DOCKED = 64,
        AR_LAPTOP = 128,
    }

    /// <summary>
    /// SDC_USE_DATABASE_CURRENT is 15, exactly the four topology bits 1 | 2 | 4 | 8 together, so
    /// HasFlag on any SDC_TOPOLOGY_ value is true for it. The rest are single bits, e.g. SDC_APPLY
    /// | SDC_USE_SUPPLIED_DISPLAY_CONFIG is 160.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum SET_DISPLAY_CONFIG_FLAGS : uint
    {
        SDC_TOPOLOGY_INTERNAL = 1U,
        SDC_TOPOLOGY_CLONE = 2U,
        SDC_TOPOLOGY_EXTEND = 4U,
        SDC_TOPOLOGY_EXTERNAL = 8U,
        SDC_TOPOLOGY_SUPPLIED = 16U,
        SDC_USE_DATABASE_CURRENT = 15U,
        SDC_USE_SUPPLIED_DISPLAY_CONFIG = 32U,
        /// <summary>
        /// SDC_VALIDATE checks a configuration without changing the display, while SDC_APPLY
        /// carries it out; a call picks one of the two.
        /// </summary>
        SDC_VALIDATE = 64U,
        SDC_APPLY = 128U,
        SDC_NO_OPTIMIZATION = 256U,
        SDC_SAVE_TO_DATABASE = 512U,
        SDC_ALLOW_CHANGES = 1024U,
        SDC_PATH_PERSIST_IF_REQUIRED = 2048U,
        SDC_FORCE_MODE_ENUMERATION = 4096U,
        SDC_ALLOW_PATH_ORDER_CHANGES = 8192U,
        SDC_VIRTUAL_MODE_AWARE = 32768U,
        SDC_VIRTUAL_REFRESH_RATE_AWARE = 131072U,
    }

    /// <summary>
    /// The four values equal SDC_TOPOLOGY_INTERNAL through SDC_TOPOLOGY_EXTERNAL (1, 2, 4 and 8). A
    /// cast between the two enums therefore keeps the matching topology.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DISPLAYCONFIG_TOPOLOGY_ID : int
    {
        DISPLAYCONFIG_TOPOLOGY_INTERNAL = 1,
        DISPLAYCONFIG_TOPOLOGY_CLONE = 2,
        DISPLAYCONFIG_TOPOLOGY_EXTEND = 4,
        DISPLAYCONFIG_TOPOLOGY_EXTERNAL = 8,
    }
}
