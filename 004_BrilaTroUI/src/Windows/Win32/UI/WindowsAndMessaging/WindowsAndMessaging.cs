// Written beside the CsWin32 0.3.183 snapshot of this folder, in its generated form: the Win32 types its overloads name.
#pragma warning disable CS1591, CS0649

namespace Windows.Win32.UI.WindowsAndMessaging
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct MSG
    {
        /// <summary>
        /// hwnd is null for messages posted to the thread rather than to a window.
        /// </summary>
        internal global::Windows.Win32.Foundation.HWND hwnd;
        internal uint message;
        internal global::Windows.Win32.Foundation.WPARAM wParam;
        internal global::Windows.Win32.Foundation.LPARAM lParam;
        /// <summary>
        /// time is the millisecond tick when the message was posted, and pt the cursor position in
        /// screen coordinates at that moment.
        /// </summary>
        internal uint time;
        internal global::System.Drawing.Point pt;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct ICONINFO
    {
        /// <summary>
        /// fIcon true means an icon, in which case the hotspot fields are ignored; false means a
        /// cursor.
        /// </summary>
        internal global::Windows.Win32.Foundation.BOOL fIcon;
        internal uint xHotspot;
        internal uint yHotspot;
        /// <summary>
        /// GetIconInfo creates new bitmaps for hbmMask and hbmColor, and the caller must delete
        /// both. hbmColor is null for monochrome images, whose mask holds both halves.
        /// </summary>
        internal global::Windows.Win32.Graphics.Gdi.HBITMAP hbmMask;
        internal global::Windows.Win32.Graphics.Gdi.HBITMAP hbmColor;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct ICONINFOEXW
    {
        /// <summary>
        /// Set cbSize to sizeof(ICONINFOEXW) before the call.
        /// </summary>
        internal uint cbSize;
        internal global::Windows.Win32.Foundation.BOOL fIcon;
        internal uint xHotspot;
        internal uint yHotspot;
        internal global::Windows.Win32.Graphics.Gdi.HBITMAP hbmMask;
        internal global::Windows.Win32.Graphics.Gdi.HBITMAP hbmColor;
        /// <summary>
        /// wResID carries a numeric resource ID; otherwise the names in szModName and szResName
        /// identify the source.
        /// </summary>
        internal ushort wResID;
        internal global::Windows.Win32.__char_260 szModName;
        internal global::Windows.Win32.__char_260 szResName;
    }

    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum SCROLLINFO_MASK : uint
    {
        /// <summary>
        /// SIF_ALL (23) is SIF_RANGE 1 | SIF_PAGE 2 | SIF_POS 4 | SIF_TRACKPOS 16, and it leaves
        /// out SIF_DISABLENOSCROLL (8), which must be ORed in when wanted.
        /// </summary>
        SIF_ALL = 23U,
        SIF_DISABLENOSCROLL = 8U,
        SIF_PAGE = 2U,
        SIF_POS = 4U,
        SIF_RANGE = 1U,
        SIF_TRACKPOS = 16U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct SCROLLINFO
    {
        /// <summary>
        /// Set cbSize to sizeof(SCROLLINFO); fMask then says which of the remaining fields are read
        /// or filled.
        /// </summary>
        internal uint cbSize;
        internal SCROLLINFO_MASK fMask;
        internal int nMin;
        internal int nMax;
        internal uint nPage;
        /// <summary>
        /// The highest reachable nPos is nMax - max(nPage - 1, 0): with nMin 0, nMax 99 and nPage
        /// 10, the thumb stops at 90.
        /// </summary>
        internal int nPos;
        internal int nTrackPos;
    }

    /// <summary>
    /// The types start at 1, so a zero-filled pointerType names no type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum POINTER_INPUT_TYPE : int
    {
        PT_POINTER = 1,
        PT_TOUCH = 2,
        PT_PEN = 3,
        PT_MOUSE = 4,
        PT_TOUCHPAD = 5,
    }

    /// <summary>
    /// WS_OVERLAPPED and WS_TILED are zero, so HasFlag on them is always true. WS_GROUP and
    /// WS_MINIMIZEBOX share 131072, and WS_TABSTOP and WS_MAXIMIZEBOX share 65536, so the same bit
    /// means different things for controls and top-level windows.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum WINDOW_STYLE : uint
    {
        WS_OVERLAPPED = 0U,
        WS_POPUP = 2147483648U,
        WS_CHILD = 1073741824U,
        WS_MINIMIZE = 536870912U,
        WS_VISIBLE = 268435456U,
        WS_DISABLED = 134217728U,
        WS_CLIPSIBLINGS = 67108864U,
        WS_CLIPCHILDREN = 33554432U,
        WS_MAXIMIZE = 16777216U,
        /// <summary>
        /// WS_CAPTION (12582912) is WS_BORDER 8388608 | WS_DLGFRAME 4194304, so HasFlag(WS_CAPTION)
        /// needs both bits set.
        /// </summary>
        WS_CAPTION = 12582912U,
        WS_BORDER = 8388608U,
        WS_DLGFRAME = 4194304U,
        WS_VSCROLL = 2097152U,
        WS_HSCROLL = 1048576U,
        WS_SYSMENU = 524288U,
        WS_THICKFRAME = 262144U,
        WS_GROUP = 131072U,
        WS_TABSTOP = 65536U,
        WS_MINIMIZEBOX = 131072U,
        WS_MAXIMIZEBOX = 65536U,
        WS_TILED = 0U,
        WS_ICONIC = 536870912U,
        WS_SIZEBOX = 262144U,
        /// <summary>
        /// WS_OVERLAPPEDWINDOW is CAPTION 12582912 + SYSMENU 524288 + THICKFRAME 262144 +
        /// MINIMIZEBOX 131072 + MAXIMIZEBOX 65536 = 13565952; WS_TILEDWINDOW is the same value.
        /// </summary>
        WS_OVERLAPPEDWINDOW = 13565952U,
        WS_TILEDWINDOW = 13565952U,
        /// <summary>
        /// WS_POPUPWINDOW is WS_POPUP 2147483648 | WS_BORDER 8388608 | WS_SYSMENU 524288 =
        /// 2156396544; it needs WS_CAPTION added before the system menu shows.
        /// </summary>
        WS_POPUPWINDOW = 2156396544U,
        WS_CHILDWINDOW = 1073741824U,
    }

    /// <summary>
    /// WS_EX_LEFT, WS_EX_LTRREADING and WS_EX_RIGHTSCROLLBAR are zero defaults, so HasFlag on them
    /// is always true.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum WINDOW_EX_STYLE : uint
    {
        WS_EX_DLGMODALFRAME = 1U,
        WS_EX_NOPARENTNOTIFY = 4U,
        WS_EX_TOPMOST = 8U,
        WS_EX_ACCEPTFILES = 16U,
        WS_EX_TRANSPARENT = 32U,
        WS_EX_MDICHILD = 64U,
        WS_EX_TOOLWINDOW = 128U,
        WS_EX_WINDOWEDGE = 256U,
        WS_EX_CLIENTEDGE = 512U,
        WS_EX_CONTEXTHELP = 1024U,
        WS_EX_RIGHT = 4096U,
        WS_EX_LEFT = 0U,
        WS_EX_RTLREADING = 8192U,
        WS_EX_LTRREADING = 0U,
        WS_EX_LEFTSCROLLBAR = 16384U,
        WS_EX_RIGHTSCROLLBAR = 0U,
        WS_EX_CONTROLPARENT = 65536U,
        WS_EX_STATICEDGE = 131072U,
        WS_EX_APPWINDOW = 262144U,
        /// <summary>
        /// WS_EX_OVERLAPPEDWINDOW is WINDOWEDGE 256 | CLIENTEDGE 512 = 768.
        /// </summary>
        WS_EX_OVERLAPPEDWINDOW = 768U,
        /// <summary>
        /// WS_EX_PALETTEWINDOW is WINDOWEDGE 256 | TOOLWINDOW 128 | TOPMOST 8 = 392.
        /// </summary>
        WS_EX_PALETTEWINDOW = 392U,
        WS_EX_LAYERED = 524288U,
        WS_EX_NOINHERITLAYOUT = 1048576U,
        WS_EX_NOREDIRECTIONBITMAP = 2097152U,
        WS_EX_LAYOUTRTL = 4194304U,
        WS_EX_COMPOSITED = 33554432U,
        WS_EX_NOACTIVATE = 134217728U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct WINDOWINFO
    {
        /// <summary>
        /// Set cbSize to sizeof(WINDOWINFO) before the call; the two RECTs are in screen
        /// coordinates.
        /// </summary>
        internal uint cbSize;
        internal global::Windows.Win32.Foundation.RECT rcWindow;
        internal global::Windows.Win32.Foundation.RECT rcClient;
        internal WINDOW_STYLE dwStyle;
        internal WINDOW_EX_STYLE dwExStyle;
        /// <summary>
        /// dwWindowStatus is a plain uint, nonzero when the window is active.
        /// </summary>
        internal uint dwWindowStatus;
        internal uint cxWindowBorders;
        internal uint cyWindowBorders;
        internal ushort atomWindowType;
        internal ushort wCreatorVersion;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct __uint_6
    {
        /// <summary>
        /// A fixed block of six uints held inline, so the enclosing struct keeps the native layout
        /// with no separate array.
        /// </summary>
        internal Buffer Value;

        /// <summary>
        /// Always 6, matching the InlineArray length below and the span length in AsSpan.
        /// </summary>
        internal readonly int Length => 6;

        /// <summary>
        /// MemoryMarshal.CreateSpan gives a span over the six slots in place, and UnscopedRef lets
        /// it point into this struct. The span is valid only while this instance lives, and calling
        /// it on a copy views the copy.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
        internal global::System.Span<uint> AsSpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref Value.e0, 6);

        /// <summary>
        /// InlineArray(6) makes the runtime repeat e0 six times in a row; that is why a single
        /// declared field backs all six elements.
        /// </summary>
        [global::System.Runtime.CompilerServices.InlineArray(6)]
        internal struct Buffer
        {
            internal uint e0;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct TITLEBARINFO
    {
        /// <summary>
        /// Set cbSize to sizeof(TITLEBARINFO). rgstate gives one state word per title-bar element:
        /// the bar itself, a reserved slot, then the minimize, maximize, help and close buttons.
        /// </summary>
        internal uint cbSize;
        internal global::Windows.Win32.Foundation.RECT rcTitleBar;
        internal __uint_6 rgstate;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct SCROLLBARINFO
    {
        /// <summary>
        /// Set cbSize to sizeof(SCROLLBARINFO); rgstate gives one state word for the bar and one
        /// for each of its five parts.
        /// </summary>
        internal uint cbSize;
        internal global::Windows.Win32.Foundation.RECT rcScrollBar;
        internal int dxyLineButton;
        internal int xyThumbTop;
        internal int xyThumbBottom;
        internal int reserved;
        internal __uint_6 rgstate;
    }

    /// <summary>
    /// Bar selectors (SB_HORZ, SB_VERT, SB_CTL, SB_BOTH) and scroll request codes share values 0 to
    /// 3, so a switch on this enum cannot tell SB_HORZ from SB_LINEUP, and ToString may print any
    /// alias.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum SCROLLBAR_CONSTANTS : int
    {
        SB_CTL = 2,
        SB_HORZ = 0,
        SB_VERT = 1,
        SB_BOTH = 3,
        SB_LINEUP = 0,
        SB_LINELEFT = 0,
        SB_LINEDOWN = 1,
        SB_LINERIGHT = 1,
        SB_PAGEUP = 2,
        SB_PAGELEFT = 2,
        SB_PAGEDOWN = 3,
        SB_PAGERIGHT = 3,
        SB_THUMBPOSITION = 4,
        SB_THUMBTRACK = 5,
        SB_TOP = 6,
        SB_LEFT = 6,
        SB_BOTTOM = 7,
        SB_RIGHT = 7,
        SB_ENDSCROLL = 8,
    }

    /// <summary>
    /// Without [Flags], DEVICE_NOTIFY_SERVICE_HANDLE | DEVICE_NOTIFY_ALL_INTERFACE_CLASSES (5)
    /// prints as "5". The low values pick the kind of recipient, and the 4 bit is ORed on top.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum REGISTER_NOTIFICATION_FLAGS : uint
    {
        DEVICE_NOTIFY_SERVICE_HANDLE = 1U,
        DEVICE_NOTIFY_CALLBACK = 2U,
        DEVICE_NOTIFY_WINDOW_HANDLE = 0U,
        DEVICE_NOTIFY_ALL_INTERFACE_CLASSES = 4U,
    }

    /// <summary>
    /// The IDs are zero or negative, with no members between -12 and -16; idObject in WINEVENTPROC
    /// receives these values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum OBJECT_IDENTIFIER : int
    {
        OBJID_WINDOW = 0,
        OBJID_SYSMENU = -1,
        OBJID_TITLEBAR = -2,
        OBJID_MENU = -3,
        OBJID_CLIENT = -4,
        OBJID_VSCROLL = -5,
        OBJID_HSCROLL = -6,
        OBJID_SIZEGRIP = -7,
        OBJID_CARET = -8,
        OBJID_CURSOR = -9,
        OBJID_ALERT = -10,
        OBJID_SOUND = -11,
        OBJID_QUERYCLASSNAMEIDX = -12,
        OBJID_NATIVEOM = -16,
    }

    /// <summary>
    /// LR_DEFAULTCOLOR is zero, so HasFlag on it is always true. LR_COPYDELETEORG, LR_COPYRETURNORG
    /// and LR_COPYFROMRESOURCE apply to image copies, not loads.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum IMAGE_FLAGS : uint
    {
        LR_CREATEDIBSECTION = 8192U,
        LR_DEFAULTCOLOR = 0U,
        LR_DEFAULTSIZE = 64U,
        LR_LOADFROMFILE = 16U,
        LR_LOADMAP3DCOLORS = 4096U,
        LR_LOADTRANSPARENT = 32U,
        LR_MONOCHROME = 1U,
        LR_SHARED = 32768U,
        LR_VGACOLOR = 128U,
        LR_COPYDELETEORG = 8U,
        LR_COPYFROMRESOURCE = 16384U,
        LR_COPYRETURNORG = 4U,
    }

    /// <summary>
    /// Independent bits describing the thread's UI mode: menu-mode values can appear together with
    /// GUI_CARETBLINKING.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum GUITHREADINFO_FLAGS : uint
    {
        GUI_CARETBLINKING = 1U,
        GUI_INMENUMODE = 4U,
        GUI_INMOVESIZE = 2U,
        GUI_POPUPMENUMODE = 16U,
        GUI_SYSTEMMENUMODE = 8U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct GUITHREADINFO
    {
        /// <summary>
        /// Set cbSize to sizeof(GUITHREADINFO). rcCaret is in the client coordinates of hwndCaret.
        /// </summary>
        internal uint cbSize;
        internal GUITHREADINFO_FLAGS flags;
        internal global::Windows.Win32.Foundation.HWND hwndActive;
        internal global::Windows.Win32.Foundation.HWND hwndFocus;
        internal global::Windows.Win32.Foundation.HWND hwndCapture;
        internal global::Windows.Win32.Foundation.HWND hwndMenuOwner;
        internal global::Windows.Win32.Foundation.HWND hwndMoveSize;
        internal global::Windows.Win32.Foundation.HWND hwndCaret;
        internal global::Windows.Win32.Foundation.RECT rcCaret;
    }

    /// <summary>
    /// Image kinds, not bits: IMAGE_ICON is 1 and IMAGE_CURSOR 2, which is why the icon member
    /// precedes the cursor one in value despite its listing order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum GDI_IMAGE_TYPE : uint
    {
        IMAGE_BITMAP = 0U,
        IMAGE_CURSOR = 2U,
        IMAGE_ICON = 1U,
    }

    /// <summary>
    /// A flags value of zero, with no named member, means the cursor is hidden.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum CURSORINFO_FLAGS : uint
    {
        CURSOR_SHOWING = 1U,
        CURSOR_SUPPRESSED = 2U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct CURSORINFO
    {
        /// <summary>
        /// Set cbSize to sizeof(CURSORINFO) before the call; ptScreenPos is in screen coordinates.
        /// </summary>
        internal uint cbSize;
        internal CURSORINFO_FLAGS flags;
        internal HCURSOR hCursor;
        internal global::System.Drawing.Point ptScreenPos;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct ALTTABINFO
    {
        /// <summary>
        /// Set cbSize to sizeof(ALTTABINFO). The column and row counts multiply to the grid size,
        /// and iColFocus and iRowFocus locate the selected item in it.
        /// </summary>
        internal uint cbSize;
        internal int cItems;
        internal int cColumns;
        internal int cRows;
        internal int iColFocus;
        internal int iRowFocus;
        internal int cxItem;
        internal int cyItem;
        internal global::System.Drawing.Point ptStart;
    }

    /// <summary>
    /// DI_NORMAL (3) is DI_MASK 1 | DI_IMAGE 2, so drawing normally means drawing both parts.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum DI_FLAGS : uint
    {
        DI_MASK = 1U,
        DI_IMAGE = 2U,
        DI_NORMAL = 3U,
        DI_COMPAT = 4U,
        DI_DEFAULTSIZE = 8U,
        DI_NOMIRROR = 16U,
    }

    /// <summary>
    /// Many members alias: MF_BYCOMMAND, MF_ENABLED, MF_STRING, MF_UNCHECKED, MF_INSERT and
    /// MF_UNHILITE are all 0; MF_APPEND equals MF_OWNERDRAW (256); MF_DELETE equals
    /// MF_USECHECKBITMAPS (512); and MF_CHANGE, MF_HILITE and MF_END share 128. Which name applies
    /// depends on the call that receives the value.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum MENU_ITEM_FLAGS : uint
    {
        MF_BYCOMMAND = 0U,
        MF_BYPOSITION = 1024U,
        MF_BITMAP = 4U,
        MF_CHECKED = 8U,
        MF_DISABLED = 2U,
        MF_ENABLED = 0U,
        MF_GRAYED = 1U,
        MF_MENUBARBREAK = 32U,
        MF_MENUBREAK = 64U,
        MF_OWNERDRAW = 256U,
        MF_POPUP = 16U,
        MF_SEPARATOR = 2048U,
        MF_STRING = 0U,
        MF_UNCHECKED = 0U,
        MF_INSERT = 0U,
        MF_CHANGE = 128U,
        MF_APPEND = 256U,
        MF_DELETE = 512U,
        MF_REMOVE = 4096U,
        MF_USECHECKBITMAPS = 512U,
        MF_UNHILITE = 0U,
        MF_HILITE = 128U,
        MF_DEFAULT = 4096U,
        MF_SYSMENU = 8192U,
        MF_HELP = 16384U,
        MF_RIGHTJUSTIFY = 16384U,
        MF_MOUSESELECT = 32768U,
        MF_END = 128U,
    }

    /// <summary>
    /// Each bit names a MENUITEMINFOW field to read or write. MIIM_TYPE (16) stands for type and
    /// string together, while MIIM_FTYPE and MIIM_STRING split them.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum MENU_ITEM_MASK : uint
    {
        MIIM_BITMAP = 128U,
        MIIM_CHECKMARKS = 8U,
        MIIM_DATA = 32U,
        MIIM_FTYPE = 256U,
        MIIM_ID = 2U,
        MIIM_STATE = 1U,
        MIIM_STRING = 64U,
        MIIM_SUBMENU = 4U,
        MIIM_TYPE = 16U,
    }

    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum MENU_ITEM_TYPE : uint
    {
        MFT_BITMAP = 4U,
        MFT_MENUBARBREAK = 32U,
        MFT_MENUBREAK = 64U,
        MFT_OWNERDRAW = 256U,
        MFT_RADIOCHECK = 512U,
        MFT_RIGHTJUSTIFY = 16384U,
        MFT_RIGHTORDER = 8192U,
        MFT_SEPARATOR = 2048U,
        MFT_STRING = 0U,
    }

    /// <summary>
    /// MFS_GRAYED and MFS_DISABLED are both 3, covering two bits, so HasFlag(MFS_GRAYED) is true
    /// only when both bits are set.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum MENU_ITEM_STATE : uint
    {
        MFS_GRAYED = 3U,
        MFS_DISABLED = 3U,
        MFS_CHECKED = 8U,
        MFS_HILITE = 128U,
        MFS_ENABLED = 0U,
        MFS_UNCHECKED = 0U,
        MFS_UNHILITE = 0U,
        MFS_DEFAULT = 4096U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct MENUITEMINFOW
    {
        /// <summary>
        /// Set cbSize to sizeof(MENUITEMINFOW); only the fields named in fMask are read or filled.
        /// </summary>
        internal uint cbSize;
        internal MENU_ITEM_MASK fMask;
        internal MENU_ITEM_TYPE fType;
        internal MENU_ITEM_STATE fState;
        internal uint wID;
        internal HMENU hSubMenu;
        internal global::Windows.Win32.Graphics.Gdi.HBITMAP hbmpChecked;
        internal global::Windows.Win32.Graphics.Gdi.HBITMAP hbmpUnchecked;
        internal nuint dwItemData;
        /// <summary>
        /// When fetching text, cch gives the buffer size in characters and comes back as the text
        /// length without the terminator. A null dwTypeData returns just the length, so the caller
        /// can size the buffer before a second call.
        /// </summary>
        internal global::Windows.Win32.Foundation.PWSTR dwTypeData;
        internal uint cch;
        internal global::Windows.Win32.Graphics.Gdi.HBITMAP hbmpItem;
    }

    /// <summary>
    /// MIM_APPLYTOSUBMENUS is the top bit and carries the other settings down to every submenu.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum MENUINFO_MASK : uint
    {
        MIM_APPLYTOSUBMENUS = 2147483648U,
        MIM_BACKGROUND = 2U,
        MIM_HELPID = 4U,
        MIM_MAXHEIGHT = 1U,
        MIM_MENUDATA = 8U,
        MIM_STYLE = 16U,
    }

    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum MENUINFO_STYLE : uint
    {
        MNS_AUTODISMISS = 268435456U,
        MNS_CHECKORBMP = 67108864U,
        MNS_DRAGDROP = 536870912U,
        MNS_MODELESS = 1073741824U,
        MNS_NOCHECK = 2147483648U,
        MNS_NOTIFYBYPOS = 134217728U,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct MENUINFO
    {
        /// <summary>
        /// Set cbSize to sizeof(MENUINFO); fMask picks the fields that apply.
        /// </summary>
        internal uint cbSize;
        internal MENUINFO_MASK fMask;
        internal MENUINFO_STYLE dwStyle;
        internal uint cyMax;
        internal global::Windows.Win32.Graphics.Gdi.HBRUSH hbrBack;
        internal uint dwContextHelpID;
        internal nuint dwMenuData;
    }

    /// <summary>
    /// SW_NORMAL aliases SW_SHOWNORMAL (1), SW_MAXIMIZE aliases SW_SHOWMAXIMIZED (3), and SW_MAX
    /// equals SW_FORCEMINIMIZE (11), the highest command.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum SHOW_WINDOW_CMD : int
    {
        SW_HIDE = 0,
        SW_SHOWNORMAL = 1,
        SW_NORMAL = 1,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMAXIMIZED = 3,
        SW_MAXIMIZE = 3,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOW = 5,
        SW_MINIMIZE = 6,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_RESTORE = 9,
        SW_SHOWDEFAULT = 10,
        SW_FORCEMINIMIZE = 11,
        SW_MAX = 11,
    }

    /// <summary>
    /// Despite [Flags], the button sets 0 to 6 are small codes, not bits: MB_OKCANCEL 1 |
    /// MB_ABORTRETRYIGNORE 2 yields MB_YESNOCANCEL 3. Likewise MB_ICONEXCLAMATION 48 is 16 | 32.
    /// Choose one value from each group.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum MESSAGEBOX_STYLE : uint
    {
        MB_ABORTRETRYIGNORE = 2U,
        MB_CANCELTRYCONTINUE = 6U,
        MB_HELP = 16384U,
        MB_OK = 0U,
        MB_OKCANCEL = 1U,
        MB_RETRYCANCEL = 5U,
        MB_YESNO = 4U,
        MB_YESNOCANCEL = 3U,
        MB_ICONHAND = 16U,
        MB_ICONQUESTION = 32U,
        MB_ICONEXCLAMATION = 48U,
        MB_ICONASTERISK = 64U,
        MB_ICONWARNING = 48U,
        MB_ICONERROR = 16U,
        MB_ICONINFORMATION = 64U,
        MB_ICONSTOP = 16U,
        MB_DEFBUTTON1 = 0U,
        MB_DEFBUTTON2 = 256U,
        MB_DEFBUTTON3 = 512U,
        MB_DEFBUTTON4 = 768U,
        MB_APPLMODAL = 0U,
        MB_SYSTEMMODAL = 4096U,
        MB_TASKMODAL = 8192U,
        MB_SETFOREGROUND = 65536U,
        MB_TOPMOST = 262144U,
        MB_RIGHT = 524288U,
        MB_RTLREADING = 1048576U,
    }

    /// <summary>
    /// IDTIMEOUT and IDASYNC sit far above the button results, so code that expects 1 to 11 must
    /// handle them separately.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum MESSAGEBOX_RESULT : int
    {
        IDOK = 1,
        IDCANCEL = 2,
        IDABORT = 3,
        IDRETRY = 4,
        IDIGNORE = 5,
        IDYES = 6,
        IDNO = 7,
        IDCLOSE = 8,
        IDHELP = 9,
        IDTRYAGAIN = 10,
        IDCONTINUE = 11,
        IDASYNC = 32001,
        IDTIMEOUT = 32000,
    }

    /// <summary>
    /// When code is negative, the hook must pass the call straight to CallNextHookEx and return its
    /// result. As with any native callback, the delegate must stay referenced while the hook is
    /// installed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    internal unsafe delegate global::Windows.Win32.Foundation.LRESULT HOOKPROC(int code, global::Windows.Win32.Foundation.WPARAM wParam, global::Windows.Win32.Foundation.LPARAM lParam);

    /// <summary>
    /// WH_MSGFILTER is -1, the only negative ID, so code that expects unsigned hook IDs must handle
    /// it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum WINDOWS_HOOK_ID : int
    {
        WH_CALLWNDPROC = 4,
        WH_CALLWNDPROCRET = 12,
        WH_CBT = 5,
        WH_DEBUG = 9,
        WH_FOREGROUNDIDLE = 11,
        WH_GETMESSAGE = 3,
        WH_JOURNALPLAYBACK = 1,
        WH_JOURNALRECORD = 0,
        WH_KEYBOARD = 2,
        WH_KEYBOARD_LL = 13,
        WH_MOUSE = 7,
        WH_MOUSE_LL = 14,
        WH_MSGFILTER = -1,
        WH_SHELL = 10,
        WH_SYSMSGFILTER = 6,
    }

    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum WINDOWPLACEMENT_FLAGS : uint
    {
        WPF_ASYNCWINDOWPLACEMENT = 4U,
        WPF_RESTORETOMAXIMIZED = 2U,
        WPF_SETMINPOSITION = 1U,
    }

    /// <summary>
    /// Each ID names one system cursor slot; the values are identifiers, not bits.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum SYSTEM_CURSOR_ID : uint
    {
        OCR_APPSTARTING = 32650U,
        OCR_NORMAL = 32512U,
        OCR_CROSS = 32515U,
        OCR_HAND = 32649U,
        OCR_HELP = 32651U,
        OCR_IBEAM = 32513U,
        OCR_NO = 32648U,
        OCR_SIZEALL = 32646U,
        OCR_SIZENESW = 32643U,
        OCR_SIZENS = 32645U,
        OCR_SIZENWSE = 32642U,
        OCR_SIZEWE = 32644U,
        OCR_UP = 32516U,
        OCR_WAIT = 32514U,
    }

    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum GET_MENU_DEFAULT_ITEM_FLAGS : uint
    {
        GMDI_GOINTOPOPUPS = 2U,
        GMDI_USEDISABLED = 1U,
    }

    /// <summary>
    /// The enum is byte-sized so that fVirt takes one byte in ACCEL ahead of the two ushort fields.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum ACCEL_VIRT_FLAGS : byte
    {
        FVIRTKEY = 1,
        FNOINVERT = 2,
        FSHIFT = 4,
        FCONTROL = 8,
        FALT = 16,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct ACCEL
    {
        internal ACCEL_VIRT_FLAGS fVirt;
        /// <summary>
        /// key is a virtual-key code when fVirt has FVIRTKEY, and a character code otherwise; cmd
        /// is the command ID the accelerator reports.
        /// </summary>
        internal ushort key;
        internal ushort cmd;
    }
}
