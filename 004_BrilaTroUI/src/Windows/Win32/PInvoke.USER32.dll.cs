// Written beside the CsWin32 0.3.183 snapshot of this folder, in its generated form: the USER32 entry points that its
// friendly overloads and safe handles call (CsWin32 emits them as Windows.Win32.PInvoke.USER32.dll.g.cs).
#pragma warning disable CS1591

namespace Windows.Win32
{
    internal static partial class PInvoke
    {
        /// <summary>
        /// Makes a loaded layout the active one and returns the HKL that was active before, or a
        /// null HKL on failure. SetLastError = true on these imports lets Marshal.GetLastWin32Error
        /// report the failure code right after the call. The System32 search path means USER32.dll
        /// is resolved only from the system directory, never from the application folder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL ActivateKeyboardLayout(global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL hkl, global::Windows.Win32.UI.Input.KeyboardAndMouse.ACTIVATE_KEYBOARD_LAYOUT_FLAGS Flags);

        /// <summary>
        /// Grows a client rectangle in place into the window rectangle needed for the given style.
        /// For example, 0,0,800,600 comes back with negative Left and Top and larger Right and
        /// Bottom, by the frame and caption sizes. bMenu adds one menu bar row.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL AdjustWindowRect(global::Windows.Win32.Foundation.RECT* lpRect, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_STYLE dwStyle, global::Windows.Win32.Foundation.BOOL bMenu);

        /// <summary>
        /// Same in-place growth as AdjustWindowRect, with the extended style also taken into
        /// account. Window styles and extended styles are separate flag sets, so passing an
        /// extended flag in dwStyle gives a wrong frame size.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL AdjustWindowRectEx(global::Windows.Win32.Foundation.RECT* lpRect, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_STYLE dwStyle, global::Windows.Win32.Foundation.BOOL bMenu, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_EX_STYLE dwExStyle);

        /// <summary>
        /// DPI-aware form of AdjustWindowRectEx that uses frame metrics for the given dpi instead
        /// of the system DPI. For example, 144 means 150% of the 96 baseline. The result matches a
        /// window on that monitor even when the calling thread is not per-monitor aware.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL AdjustWindowRectExForDpi(global::Windows.Win32.Foundation.RECT* lpRect, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_STYLE dwStyle, global::Windows.Win32.Foundation.BOOL bMenu, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_EX_STYLE dwExStyle, uint dpi);

        /// <summary>
        /// ExactSpelling = true stops the runtime from trying A or W suffixes, so every function
        /// that has both forms names its W export in EntryPoint and takes UTF-16 strings. When
        /// uFlags contains MF_POPUP, uIDNewItem carries a submenu HMENU instead of a command id.
        /// This is why it is pointer-sized.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "AppendMenuW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL AppendMenu(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, global::Windows.Win32.UI.WindowsAndMessaging.MENU_ITEM_FLAGS uFlags, nuint uIDNewItem, global::Windows.Win32.Foundation.PCWSTR lpNewItem);

        /// <summary>
        /// A hook procedure passes the event on through this call and normally returns its result.
        /// Not calling it hides the event from hooks installed later in the chain. hhk is ignored
        /// by current systems but is still passed as the handle from SetWindowsHookEx.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.LRESULT CallNextHookEx(global::Windows.Win32.UI.WindowsAndMessaging.HHOOK hhk, int nCode, global::Windows.Win32.Foundation.WPARAM wParam, global::Windows.Win32.Foundation.LPARAM lParam);

        /// <summary>
        /// Legacy single entry point for menu edits, where flags chooses append, insert, modify,
        /// delete or remove. AppendMenu, InsertMenu, ModifyMenu, DeleteMenu and RemoveMenu below
        /// each do one of these operations explicitly.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "ChangeMenuW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL ChangeMenu(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint cmd, global::Windows.Win32.Foundation.PCWSTR lpszNewItem, uint cmdInsert, uint flags);

        /// <summary>
        /// Returns the item's previous check state, or 0xFFFFFFFF as a uint when the item does not
        /// exist. This is a uint return, not a BOOL. uCheck combines MF_CHECKED or MF_UNCHECKED
        /// with MF_BYCOMMAND or MF_BYPOSITION, so one call can address an item either way.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint CheckMenuItem(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint uIDCheckItem, uint uCheck);

        /// <summary>
        /// Checks one item in the range first..last and clears the check on all the others, drawing
        /// it as a radio bullet. flags decides whether first, last and check are command ids or
        /// zero-based positions. All three must use the same addressing.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL CheckMenuRadioItem(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hmenu, uint first, uint last, uint check, uint flags);

        /// <summary>
        /// Releases an HDESK from OpenDesktop or OpenInputDesktop. Fails if any thread in the
        /// process is still using this desktop, for example after SetThreadDesktop. An HDESK from
        /// GetThreadDesktop must not be passed here.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL CloseDesktop(global::Windows.Win32.System.StationsAndDesktops.HDESK param0);

        /// <summary>
        /// Releases an HWINSTA from OpenWindowStation. The station returned by
        /// GetProcessWindowStation is not owned by the caller and is not closed through this call.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL CloseWindowStation(global::Windows.Win32.System.StationsAndDesktops.HWINSTA param0);

        /// <summary>
        /// With lpAccelDst null, returns the number of entries in the table. The usual pattern
        /// calls once to size a buffer, then again with the buffer and its length in param2. The
        /// second call returns how many ACCEL entries it copied.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "CopyAcceleratorTableW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int CopyAcceleratorTable(global::Windows.Win32.UI.WindowsAndMessaging.HACCEL hAccelSrc, global::Windows.Win32.UI.WindowsAndMessaging.ACCEL* lpAccelDst, int param2);

        /// <summary>
        /// Returns a new HICON that the caller owns and must free with DestroyIcon. Copying is the
        /// usual way to get a private icon from a shared one, for example before handing it to
        /// SetSystemCursor, which consumes its argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HICON CopyIcon(global::Windows.Win32.UI.WindowsAndMessaging.HICON hIcon);

        /// <summary>
        /// Creates a new image from h and returns it as a HANDLE, to be freed according to type:
        /// DeleteObject for bitmaps, DestroyIcon or DestroyCursor otherwise. A cx or cy of 0 keeps
        /// the source size unless flags ask for the default size. With LR_COPYDELETEORG the source
        /// is destroyed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.HANDLE CopyImage(global::Windows.Win32.Foundation.HANDLE h, global::Windows.Win32.UI.WindowsAndMessaging.GDI_IMAGE_TYPE type, int cx, int cy, global::Windows.Win32.UI.WindowsAndMessaging.IMAGE_FLAGS flags);

        /// <summary>
        /// Gives the window a caret owned by the calling thread, replacing any caret it had. With
        /// hBitmap null the caret is a solid block of nWidth by nHeight. A zero width or height
        /// uses the system border size. A new caret is hidden until ShowCaret is called.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL CreateCaret(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Graphics.Gdi.HBITMAP hBitmap, int nWidth, int nHeight);

        /// <summary>
        /// Builds a monochrome cursor from two bit planes, each nWidth by nHeight bits with rows
        /// padded to a WORD boundary. The hot spot must fall inside that size. The result is freed
        /// with DestroyCursor.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR CreateCursor(global::Windows.Win32.Foundation.HINSTANCE hInst, int xHotSpot, int yHotSpot, int nWidth, int nHeight, void* vANDPlane, void* vXORPlane);

        /// <summary>
        /// Builds an icon from an AND mask and an XOR colour plane. cPlanes and cBitsPixel describe
        /// the XOR data, so for example 1 and 32 means a 32-bit colour plane. The caller owns the
        /// result and frees it with DestroyIcon.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HICON CreateIcon(global::Windows.Win32.Foundation.HINSTANCE hInstance, int nWidth, int nHeight, byte cPlanes, byte cBitsPixel, byte* lpbANDbits, byte* lpbXORbits);

        /// <summary>
        /// Builds an icon or cursor from one image resource of size param1 bytes, where fIcon
        /// selects icon or cursor. The resource is usually chosen by LookupIconIdFromDirectory.
        /// dwVer is 0x00030000 for the current resource format.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HICON CreateIconFromResource(byte* resbits, uint param1, global::Windows.Win32.Foundation.BOOL fIcon, uint dwVer);

        /// <summary>
        /// Sized form of CreateIconFromResource. cxDesired and cyDesired scale the image, and 0
        /// together with LR_DEFAULTSIZE in Flags picks the system metric. The same version and
        /// resource rules apply.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HICON CreateIconFromResourceEx(byte* resbits, uint param1, global::Windows.Win32.Foundation.BOOL fIcon, uint dwVer, int cxDesired, int cyDesired, global::Windows.Win32.UI.WindowsAndMessaging.IMAGE_FLAGS Flags);

        /// <summary>
        /// Builds an icon or cursor from an ICONINFO. The function copies the bitmaps, so the
        /// caller still owns hbmMask and hbmColor and must delete them after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HICON CreateIconIndirect(global::Windows.Win32.UI.WindowsAndMessaging.ICONINFO* cpiconinfo);

        /// <summary>
        /// Creates an MDI child of the MDI client window hWndParent and returns its HWND, or null
        /// on failure. lParam reaches the child's creation data. X, Y, nWidth and nHeight accept
        /// CW_USEDEFAULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "CreateMDIWindowW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.HWND CreateMDIWindow(global::Windows.Win32.Foundation.PWSTR lpClassName, global::Windows.Win32.Foundation.PCWSTR lpWindowName, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_STYLE dwStyle, int X, int Y, int nWidth, int nHeight, global::Windows.Win32.Foundation.HWND hWndParent, global::Windows.Win32.Foundation.HINSTANCE hInstance, global::Windows.Win32.Foundation.LPARAM lParam);

        /// <summary>
        /// Returns an empty menu bar HMENU. It must be attached to a window with SetMenu, after
        /// which the window destroys it, or else freed explicitly with DestroyMenu.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HMENU CreateMenu();

        /// <summary>
        /// Returns an empty popup HMENU for submenus and context menus. A popup inserted into
        /// another menu is destroyed with its parent. One used on its own must be freed with
        /// DestroyMenu.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HMENU CreatePopupMenu();

        /// <summary>
        /// Creates a synthetic pointer device of the given type that can inject up to maxCount
        /// simultaneous contacts. The handle feeds InjectSyntheticPointerInput and is released with
        /// DestroySyntheticPointerDevice.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.Controls.HSYNTHETICPOINTERDEVICE CreateSyntheticPointerDevice(global::Windows.Win32.UI.WindowsAndMessaging.POINTER_INPUT_TYPE pointerType, uint maxCount, global::Windows.Win32.UI.Controls.POINTER_FEEDBACK_MODE mode);

        /// <summary>
        /// Cancels an asynchronous transaction on conversation hConv. idTransaction 0 cancels all
        /// of them. idInst must be the instance id from DdeInitialize.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DdeAbandonTransaction(uint idInst, global::Windows.Win32.System.DataExchange.HCONV hConv, uint idTransaction);

        /// <summary>
        /// Locks a DDE data object and returns a pointer to its bytes, writing the size to
        /// cbDataSize when it is not null. The pointer is valid only until the matching
        /// DdeUnaccessData, so every access must be paired with that call.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe byte* DdeAccessData(global::Windows.Win32.System.DataExchange.HDDEDATA hData, uint* cbDataSize);

        /// <summary>
        /// Writes param2 bytes from pSrc at offset cbOff and grows the object when needed. The
        /// returned handle must be used from then on, because growing can replace the old one.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.DataExchange.HDDEDATA DdeAddData(global::Windows.Win32.System.DataExchange.HDDEDATA hData, byte* pSrc, uint param2, uint cbOff);

        /// <summary>
        /// Creates a DDE data object holding param2 bytes copied from pSrc starting at cbOff,
        /// tagged with item hszItem and clipboard format wFmt. afCmd HDATA_APPOWNED keeps ownership
        /// with the caller. Otherwise ownership passes to DDEML once the handle is handed over.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.DataExchange.HDDEDATA DdeCreateDataHandle(uint idInst, byte* pSrc, uint param2, uint cbOff, global::Windows.Win32.System.DataExchange.HSZ hszItem, uint wFmt, uint afCmd);

        /// <summary>
        /// Returns an HSZ for sz in instance idInst. iCodePage 1200 (CP_WINUNICODE) matches the
        /// UTF-16 string. Each handle has a usage count and is released with DdeFreeStringHandle.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "DdeCreateStringHandleW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.DataExchange.HSZ DdeCreateStringHandle(uint idInst, global::Windows.Win32.Foundation.PWSTR sz, int iCodePage);

        /// <summary>
        /// Ends a conversation and makes hConv invalid. Any transactions still in progress on it
        /// are dropped.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DdeDisconnect(global::Windows.Win32.System.DataExchange.HCONV param0);

        /// <summary>
        /// Enables, disables or queues callbacks for one conversation, or for all of them when
        /// hConv is null. wCmd selects which of these happens.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DdeEnableCallback(uint idInst, global::Windows.Win32.System.DataExchange.HCONV hConv, global::Windows.Win32.System.DataExchange.DDE_ENABLE_CALLBACK_CMD wCmd);

        /// <summary>
        /// Frees a data object that the caller still owns. Objects already handed to DDEML, or
        /// created without HDATA_APPOWNED, are freed by the system.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DdeFreeDataHandle(global::Windows.Win32.System.DataExchange.HDDEDATA param0);

        /// <summary>
        /// Copies up to param2 bytes from offset cbOff into pDst and returns the count. With pDst
        /// null it returns the object size, which gives the usual size-then-copy pattern.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint DdeGetData(global::Windows.Win32.System.DataExchange.HDDEDATA hData, byte* pDst, uint param2, uint cbOff);

        /// <summary>
        /// Makes the calling thread impersonate the client of hConv. RevertToSelf ends the
        /// impersonation.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DdeImpersonateClient(global::Windows.Win32.System.DataExchange.HCONV hConv);

        /// <summary>
        /// idInst must be 0 on the first call and receives the new instance id. A non-zero id
        /// re-initializes that instance. The return is a DMLERR code, with 0 for success, not a
        /// BOOL. pfnCallback must stay reachable until DdeUninitialize.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "DdeInitializeW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint DdeInitialize(uint* idInst, global::Windows.Win32.System.DataExchange.PFNCALLBACK pfnCallback, global::Windows.Win32.System.DataExchange.DDE_INITIALIZE_COMMAND afCmd, int param3);

        /// <summary>
        /// Registers or unregisters service hsz1 according to afCmd. hsz2 is reserved and passed as
        /// 0. A null hsz1 with DNS_UNREGISTER removes every service of the instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.DataExchange.HDDEDATA DdeNameService(uint idInst, global::Windows.Win32.System.DataExchange.HSZ hsz1, global::Windows.Win32.System.DataExchange.HSZ hsz2, global::Windows.Win32.System.DataExchange.DDE_NAME_SERVICE_CMD afCmd);

        /// <summary>
        /// Fills a CONVINFO whose cb member must be set first. idTransaction QID_SYNC asks about
        /// the conversation itself rather than a pending asynchronous transaction.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint DdeQueryConvInfo(global::Windows.Win32.System.DataExchange.HCONV hConv, uint idTransaction, global::Windows.Win32.System.DataExchange.CONVINFO* pConvInfo);

        /// <summary>
        /// Walks a conversation list. Passing null for hConvPrev returns the first entry, and a
        /// null result means the end of the list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.DataExchange.HCONV DdeQueryNextServer(global::Windows.Win32.System.DataExchange.HCONVLIST hConvList, global::Windows.Win32.System.DataExchange.HCONV hConvPrev);

        /// <summary>
        /// With sz null, returns the length in characters, excluding the terminator, so a buffer of
        /// length+1 can be sized. Otherwise it copies at most param3 characters. A filled buffer
        /// can be trimmed with SliceAtNull.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "DdeQueryStringW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint DdeQueryString(uint idInst, global::Windows.Win32.System.DataExchange.HSZ hsz, global::Windows.Win32.Foundation.PWSTR sz, uint param3, int iCodePage);

        /// <summary>
        /// Re-establishes a conversation the server ended and returns the new HCONV, or null. The
        /// old hConv is not reused.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.DataExchange.HCONV DdeReconnect(global::Windows.Win32.System.DataExchange.HCONV hConv);

        /// <summary>
        /// Sets the security quality of service for conversations started by hwndClient. When
        /// qosPrev is not null it receives the earlier setting. It must be called before the
        /// conversation begins.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DdeSetQualityOfService(global::Windows.Win32.Foundation.HWND hwndClient, global::Windows.Win32.Security.SECURITY_QUALITY_OF_SERVICE* qosNew, global::Windows.Win32.Security.SECURITY_QUALITY_OF_SERVICE* qosPrev);

        /// <summary>
        /// Attaches hUser to the conversation, or to transaction id when that is not QID_SYNC.
        /// DdeQueryConvInfo returns the value later.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DdeSetUserHandle(global::Windows.Win32.System.DataExchange.HCONV hConv, uint id, nuint hUser);

        /// <summary>
        /// Releases the lock taken by DdeAccessData. The data pointer from that call must not be
        /// used after this call.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DdeUnaccessData(global::Windows.Win32.System.DataExchange.HDDEDATA hData);

        /// <summary>
        /// Removes an item and destroys any submenu it opens, unlike RemoveMenu. A removed command
        /// id does not reappear, and DrawMenuBar is needed to repaint a menu bar.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DeleteMenu(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint uPosition, global::Windows.Win32.UI.WindowsAndMessaging.MENU_ITEM_FLAGS uFlags);

        /// <summary>
        /// Frees a cursor created by this process. Shared cursors from LoadCursor or LoadImage with
        /// LR_SHARED must not be passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DestroyCursor(global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR param0);

        /// <summary>
        /// Frees an icon or cursor that the caller owns, such as results of CopyIcon,
        /// CreateIconIndirect or PrivateExtractIcons. Shared icons from LoadIcon are left alone.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DestroyIcon(global::Windows.Win32.UI.WindowsAndMessaging.HICON param0);

        /// <summary>
        /// Frees a menu and its submenus. A menu attached to a window is freed with that window, so
        /// only unattached menus need this call.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DestroyMenu(global::Windows.Win32.UI.WindowsAndMessaging.HMENU param0);

        /// <summary>
        /// This is the only import without SetLastError, since the function returns void and
        /// reports no error code. The device handle must not be used afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe void DestroySyntheticPointerDevice(global::Windows.Win32.UI.Controls.HSYNTHETICPOINTERDEVICE param0);

        /// <summary>
        /// packet points to the header at the start of a larger request structure, whose type and
        /// size fields tell the function which structure follows. The result is a Win32 error code,
        /// 0 on success, not a BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int DisplayConfigGetDeviceInfo(global::Windows.Win32.Devices.Display.DISPLAYCONFIG_DEVICE_INFO_HEADER* packet);

        /// <summary>
        /// Setter counterpart of DisplayConfigGetDeviceInfo, using the same header-led request
        /// layout and the same error-code return.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int DisplayConfigSetDeviceInfo(global::Windows.Win32.Devices.Display.DISPLAYCONFIG_DEVICE_INFO_HEADER* setPacket);

        /// <summary>
        /// Fills list box nIDListBox with entries matching lpPathSpec and, when nIDStaticPath is
        /// not 0, shows the current directory in that static control. lpPathSpec is written to, so
        /// it must be a writable buffer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "DlgDirListW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int DlgDirList(global::Windows.Win32.Foundation.HWND hDlg, global::Windows.Win32.Foundation.PWSTR lpPathSpec, int nIDListBox, int nIDStaticPath, global::Windows.Win32.UI.Controls.DLG_DIR_LIST_FILE_TYPE uFileType);

        /// <summary>
        /// Combo box form of DlgDirList, with the same writable lpPathSpec and the same uFiletype
        /// filter.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "DlgDirListComboBoxW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int DlgDirListComboBox(global::Windows.Win32.Foundation.HWND hDlg, global::Windows.Win32.Foundation.PWSTR lpPathSpec, int nIDComboBox, int nIDStaticPath, global::Windows.Win32.UI.Controls.DLG_DIR_LIST_FILE_TYPE uFiletype);

        /// <summary>
        /// Copies the current selection of combo box idComboBox into lpString, at most param2
        /// characters. Returns nonzero when the selection is a drive or directory rather than a
        /// file.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "DlgDirSelectComboBoxExW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DlgDirSelectComboBoxEx(global::Windows.Win32.Foundation.HWND hwndDlg, global::Windows.Win32.Foundation.PWSTR lpString, int param2, int idComboBox);

        /// <summary>
        /// List box form of DlgDirSelectComboBoxEx, with the same param2 limit and the same
        /// nonzero-for-directory result.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "DlgDirSelectExW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DlgDirSelectEx(global::Windows.Win32.Foundation.HWND hwndDlg, global::Windows.Win32.Foundation.PWSTR lpString, int param2, int idListBox);

        /// <summary>
        /// Runs the classic drag-and-drop loop from hwndFrom over hwndParent, passing fmt and data
        /// to the drop target. hcur is the cursor shown during the drag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint DragObject(global::Windows.Win32.Foundation.HWND hwndParent, global::Windows.Win32.Foundation.HWND hwndFrom, uint fmt, nuint data, global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR hcur);

        /// <summary>
        /// Animates a rectangle moving from lprcFrom to lprcTo, which is used to suggest opening,
        /// closing or minimizing. idAni selects the animation.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DrawAnimatedRects(global::Windows.Win32.Foundation.HWND hwnd, int idAni, global::Windows.Win32.Foundation.RECT* lprcFrom, global::Windows.Win32.Foundation.RECT* lprcTo);

        /// <summary>
        /// Draws hwnd's caption into hdc within lprect. flags pick the active look, icon, text and
        /// gradient.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DrawCaption(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.Graphics.Gdi.HDC hdc, global::Windows.Win32.Foundation.RECT* lprect, global::Windows.Win32.Graphics.Gdi.DRAW_CAPTION_FLAGS flags);

        /// <summary>
        /// Draws 3-D edges on rectangle qrc. With BF_ADJUST in grfFlags, qrc is shrunk in place to
        /// the interior, so the caller gets back the space left inside the border.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DrawEdge(global::Windows.Win32.Graphics.Gdi.HDC hdc, global::Windows.Win32.Foundation.RECT* qrc, global::Windows.Win32.Graphics.Gdi.DRAWEDGE_FLAGS edge, global::Windows.Win32.Graphics.Gdi.DRAW_EDGE_FLAGS grfFlags);

        /// <summary>
        /// Draws a standard frame control such as a button, caption button or scroll arrow. param2
        /// picks the kind and param3 its state.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DrawFrameControl(global::Windows.Win32.Graphics.Gdi.HDC param0, global::Windows.Win32.Foundation.RECT* param1, global::Windows.Win32.Graphics.Gdi.DFC_TYPE param2, global::Windows.Win32.Graphics.Gdi.DFCS_STATE param3);

        /// <summary>
        /// Draws hIcon at X,Y at the system icon size. DrawIconEx is used when a size or animation
        /// frame must be chosen.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DrawIcon(global::Windows.Win32.Graphics.Gdi.HDC hDC, int X, int Y, global::Windows.Win32.UI.WindowsAndMessaging.HICON hIcon);

        /// <summary>
        /// Draws hIcon at xLeft,yTop scaled to cxWidth by cyWidth. Zero sizes mean the image size,
        /// or the system size with DI_DEFAULTSIZE. istepIfAniCur picks an animated cursor frame. A
        /// non-null hbrFlickerFreeDraw draws through an offscreen bitmap filled with that brush.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DrawIconEx(global::Windows.Win32.Graphics.Gdi.HDC hdc, int xLeft, int yTop, global::Windows.Win32.UI.WindowsAndMessaging.HICON hIcon, int cxWidth, int cyWidth, uint istepIfAniCur, global::Windows.Win32.Graphics.Gdi.HBRUSH hbrFlickerFreeDraw, global::Windows.Win32.UI.WindowsAndMessaging.DI_FLAGS diFlags);

        /// <summary>
        /// Draws text, an icon, a bitmap or custom content through qfnCallBack, with effects such
        /// as disabled or embossed. lData and wData carry the content to qfnCallBack, and uFlags
        /// says how they are read.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL DrawState(global::Windows.Win32.Graphics.Gdi.HDC hdc, global::Windows.Win32.Graphics.Gdi.HBRUSH hbrFore, global::Windows.Win32.Graphics.Gdi.DRAWSTATEPROC qfnCallBack, global::Windows.Win32.Foundation.LPARAM lData, global::Windows.Win32.Foundation.WPARAM wData, int x, int y, int cx, int cy, global::Windows.Win32.Graphics.Gdi.DRAWSTATE_FLAGS uFlags);

        /// <summary>
        /// Draws cchText characters, or up to the terminator when cchText is -1, into lprc and
        /// returns the text height. With DT_CALCRECT nothing is drawn and lprc is widened or
        /// lengthened to fit the text, which gives a measuring pass.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "DrawTextW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int DrawText(global::Windows.Win32.Graphics.Gdi.HDC hdc, global::Windows.Win32.Foundation.PCWSTR lpchText, int cchText, global::Windows.Win32.Foundation.RECT* lprc, global::Windows.Win32.Graphics.Gdi.DRAW_TEXT_FORMAT format);

        /// <summary>
        /// Enables, disables or grays an item addressed by id or position, according to uEnable.
        /// The native function returns the previous state or -1 rather than success or failure.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL EnableMenuItem(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint uIDEnableItem, global::Windows.Win32.UI.WindowsAndMessaging.MENU_ITEM_FLAGS uEnable);

        /// <summary>
        /// Calls lpEnumFunc once per desktop name in hwinsta, passing lParam along. The callback
        /// stops the walk by returning FALSE, which also makes this call return FALSE.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "EnumDesktopsW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL EnumDesktops(global::Windows.Win32.System.StationsAndDesktops.HWINSTA hwinsta, global::Windows.Win32.System.StationsAndDesktops.DESKTOPENUMPROCW lpEnumFunc, global::Windows.Win32.Foundation.LPARAM lParam);

        /// <summary>
        /// Calls lpfn for each top-level window on hDesktop, passing lParam along. A null hDesktop
        /// means the current desktop. As with EnumDesktops, returning FALSE stops the walk.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL EnumDesktopWindows(global::Windows.Win32.System.StationsAndDesktops.HDESK hDesktop, global::Windows.Win32.UI.WindowsAndMessaging.WNDENUMPROC lpfn, global::Windows.Win32.Foundation.LPARAM lParam);

        /// <summary>
        /// Scores how close the touch contact in pHitTestingInput is to a polygon of param0 points
        /// and writes the score and adjusted point to pProximityEval. The result is used when
        /// answering WM_TOUCHHITTESTING.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL EvaluateProximityToPolygon(uint param0, global::System.Drawing.Point* controlPolygon, global::Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_INPUT* pHitTestingInput, global::Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_PROXIMITY_EVALUATION* pProximityEval);

        /// <summary>
        /// Rectangle form of EvaluateProximityToPolygon, using the same input and output
        /// structures.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL EvaluateProximityToRect(global::Windows.Win32.Foundation.RECT* controlBoundingBox, global::Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_INPUT* pHitTestingInput, global::Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_PROXIMITY_EVALUATION* pProximityEval);

        /// <summary>
        /// Returns the first top-level window matching the class and title, where a null argument
        /// matches anything. Child windows are never found. A null result means no match.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "FindWindowW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.HWND FindWindow(global::Windows.Win32.Foundation.PWSTR lpClassName, global::Windows.Win32.Foundation.PCWSTR lpWindowName);

        /// <summary>
        /// Searches children of hWndParent that come after hWndChildAfter, so repeated calls with
        /// the last result walk every match. A null parent searches top-level windows, and
        /// HWND_MESSAGE searches message-only windows.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "FindWindowExW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.HWND FindWindowEx(global::Windows.Win32.Foundation.HWND hWndParent, global::Windows.Win32.Foundation.HWND hWndChildAfter, global::Windows.Win32.Foundation.PCWSTR lpszClass, global::Windows.Win32.Foundation.PCWSTR lpszWindow);

        /// <summary>
        /// Fills an ALTTABINFO whose cbSize must be set first, and copies item iItem's text into
        /// pszItemText up to param4 characters. An iItem of -1 asks for the window information
        /// only.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetAltTabInfoW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetAltTabInfo(global::Windows.Win32.Foundation.HWND hwnd, int iItem, global::Windows.Win32.UI.WindowsAndMessaging.ALTTABINFO* pati, global::Windows.Win32.Foundation.PWSTR pszItemText, uint param4);

        /// <summary>
        /// Writes the current screen auto-rotation state as AR_STATE flags, which can combine
        /// several reasons at once.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetAutoRotationState(global::Windows.Win32.Devices.Display.AR_STATE* pState);

        /// <summary>
        /// Reports the caret position in the client coordinates of the window that owns the caret.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetCaretPos(global::System.Drawing.Point* lpPoint);

        /// <summary>
        /// Older entry point that reports the source of the input message being processed. It
        /// writes the same INPUT_MESSAGE_SOURCE as GetCurrentInputMessageSource.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetCIMSSM(global::Windows.Win32.UI.Input.INPUT_MESSAGE_SOURCE* inputMessageSource);

        /// <summary>
        /// Copies the class name into lpClassName, at most param2 characters including the
        /// terminator. Returns the characters copied without the terminator, or 0 on failure. An
        /// over-long name is cut off.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetClassNameW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int GetClassName(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PWSTR lpClassName, int param2);

        /// <summary>
        /// Writes the client area with Left and Top always 0, so Right and Bottom are its width and
        /// height. GetWindowRect gives screen coordinates with the frame included.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetClientRect(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.RECT* lpRect);

        /// <summary>
        /// Returns the clipboard data for uFormat, or null. The clipboard must already be open with
        /// OpenClipboard. The handle belongs to the clipboard, so it must not be freed, and it
        /// stays valid only until the clipboard is closed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.HANDLE GetClipboardData(uint uFormat);

        /// <summary>
        /// Copies the name of a registered clipboard format into lpszFormatName, up to param2
        /// characters. Standard formats have no name, so the call returns 0 for them.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetClipboardFormatNameW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int GetClipboardFormatName(uint format, global::Windows.Win32.Foundation.PWSTR lpszFormatName, int param2);

        /// <summary>
        /// Writes the screen rectangle the cursor is confined to. When there is no clip, this is
        /// the whole virtual screen.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetClipCursor(global::Windows.Win32.Foundation.RECT* lpRect);

        /// <summary>
        /// Fills a COMBOBOXINFO, with cbSize set first, carrying the handles of the combo's edit
        /// and list parts and the button rectangle.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetComboBoxInfo(global::Windows.Win32.Foundation.HWND hwndCombo, global::Windows.Win32.UI.Controls.COMBOBOXINFO* cbi);

        /// <summary>
        /// Reports whether the message being processed came from hardware, injection or the system.
        /// The answer is only meaningful while handling an input message.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetCurrentInputMessageSource(global::Windows.Win32.UI.Input.INPUT_MESSAGE_SOURCE* inputMessageSource);

        /// <summary>
        /// Returns the current cursor of the calling thread's input, or null when no cursor is
        /// shown.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR GetCursor();

        /// <summary>
        /// Fills a CURSORINFO whose cbSize must be set first. Unlike GetCursor, it reports the
        /// global cursor, its visibility and its screen position.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetCursorInfo(global::Windows.Win32.UI.WindowsAndMessaging.CURSORINFO* pci);

        /// <summary>
        /// Writes the cursor position in screen coordinates as seen by the caller's DPI awareness.
        /// GetPhysicalCursorPos returns raw physical pixels.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetCursorPos(global::System.Drawing.Point* lpPoint);

        /// <summary>
        /// Returns a device context for hWnd that is clipped by hrgnClip and flags. It must be
        /// released with ReleaseDC. When DCX_INTERSECTRGN or DCX_EXCLUDERGN is used, the system
        /// takes ownership of hrgnClip.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Graphics.Gdi.HDC GetDCEx(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Graphics.Gdi.HRGN hrgnClip, global::Windows.Win32.Graphics.Gdi.GET_DCX_FLAGS flags);

        /// <summary>
        /// Writes the orientation preference set for this process, with ORIENTATION_PREFERENCE_NONE
        /// meaning no preference.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetDisplayAutoRotationPreferences(global::Windows.Win32.Devices.Display.ORIENTATION_PREFERENCE* pOrientation);

        /// <summary>
        /// Returns the path and mode array sizes for QueryDisplayConfig with the same flags, as a
        /// WIN32_ERROR. The configuration can change between the two calls, so an
        /// ERROR_INSUFFICIENT_BUFFER from the query means sizing again.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.WIN32_ERROR GetDisplayConfigBufferSizes(global::Windows.Win32.Devices.Display.QUERY_DISPLAY_CONFIG_FLAGS flags, uint* numPathArrayElements, uint* numModeInfoArrayElements);

        /// <summary>
        /// Returns the DPI awareness context of hProcess, which can be compared with known contexts
        /// through AreDpiAwarenessContextsEqual.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.HiDpi.DPI_AWARENESS_CONTEXT GetDpiAwarenessContextForProcess(global::Windows.Win32.Foundation.HANDLE hProcess);

        /// <summary>
        /// Fills pGestureConfig for window hwnd. cIDs is in/out: it gives the array length and
        /// receives the count filled. cbSize is the size of one GESTURECONFIG. dwReserved must be
        /// 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetGestureConfig(global::Windows.Win32.Foundation.HWND hwnd, uint dwReserved, uint dwFlags, uint* cIDs, global::Windows.Win32.UI.Input.Touch.GESTURECONFIG* pGestureConfig, uint cbSize);

        /// <summary>
        /// Copies param1 bytes of extra gesture arguments, with the size taken from
        /// GESTUREINFO.cbExtraArgs, into pExtraArgs.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetGestureExtraArgs(global::Windows.Win32.UI.Input.Touch.HGESTUREINFO hGestureInfo, uint param1, byte* pExtraArgs);

        /// <summary>
        /// Fills a GESTUREINFO, with cbSize set first, from the handle in a WM_GESTURE lParam. The
        /// handle is released with CloseGestureInfoHandle or by passing the message to
        /// DefWindowProc.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetGestureInfo(global::Windows.Win32.UI.Input.Touch.HGESTUREINFO hGestureInfo, global::Windows.Win32.UI.Input.Touch.GESTUREINFO* pGestureInfo);

        /// <summary>
        /// Returns the count of GDI or USER objects held by hProcess, chosen by uiFlags. 0 is
        /// returned both on failure and for a process that holds none.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetGuiResources(global::Windows.Win32.Foundation.HANDLE hProcess, global::Windows.Win32.System.Threading.GET_GUI_RESOURCES_FLAGS uiFlags);

        /// <summary>
        /// Fills a GUITHREADINFO whose cbSize must be set first. idThread 0 means the foreground
        /// thread, and the result includes its active, focus, capture and caret windows.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetGUIThreadInfo(uint idThread, global::Windows.Win32.UI.WindowsAndMessaging.GUITHREADINFO* pgui);

        /// <summary>
        /// Fills piconinfo with new copies of the icon's mask and colour bitmaps. The caller owns
        /// them and must delete both with DeleteObject, or each call leaks two GDI objects.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetIconInfo(global::Windows.Win32.UI.WindowsAndMessaging.HICON hIcon, global::Windows.Win32.UI.WindowsAndMessaging.ICONINFO* piconinfo);

        /// <summary>
        /// Fills an ICONINFOEXW, with cbSize set first, that adds the module and resource name or
        /// id to what GetIconInfo gives. The same bitmap ownership rule applies.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetIconInfoExW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetIconInfoEx(global::Windows.Win32.UI.WindowsAndMessaging.HICON hicon, global::Windows.Win32.UI.WindowsAndMessaging.ICONINFOEXW* piconinfo);

        /// <summary>
        /// Returns the active layout of thread idThread, where 0 means the calling thread. The low
        /// word holds the language id and the high word the device handle.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL GetKeyboardLayout(uint idThread);

        /// <summary>
        /// With nBuff 0, returns how many layouts are loaded, so lpList can be sized. Otherwise it
        /// copies up to nBuff HKLs and returns the count.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int GetKeyboardLayoutList(int nBuff, global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL* lpList);

        /// <summary>
        /// Writes the active layout's name, an 8-hex-digit KLID plus terminator, into a 9-character
        /// buffer. That name is the form LoadKeyboardLayout accepts.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetKeyboardLayoutNameW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetKeyboardLayoutName(global::Windows.Win32.Foundation.PCWSTR wszKLID);

        /// <summary>
        /// Copies the calling thread's key state into a 256-byte array indexed by virtual key. The
        /// high bit means down and the low bit means toggled. The snapshot reflects messages
        /// already taken from the queue.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetKeyboardState(byte* lpKeyState);

        /// <summary>
        /// lParam carries a scan code in bits 16 to 23 and the extended-key flag in bit 24, as in a
        /// WM_KEYDOWN lParam. Copies the key name into lpString, up to param2 characters, and
        /// returns its length.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetKeyNameTextW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int GetKeyNameText(int lParam, global::Windows.Win32.Foundation.PWSTR lpString, int param2);

        /// <summary>
        /// Fills a LASTINPUTINFO whose cbSize must be set first. dwTime is a tick count, so idle
        /// time is the current tick count minus dwTime, computed in unsigned arithmetic so that
        /// wraparound is handled.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetLastInputInfo(global::Windows.Win32.UI.Input.KeyboardAndMouse.LASTINPUTINFO* lii);

        /// <summary>
        /// Returns the menu bar of hWnd, or null when it has none. Child windows cannot have menu
        /// bars.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HMENU GetMenu(global::Windows.Win32.Foundation.HWND hWnd);

        /// <summary>
        /// Fills a MENUBARINFO, with cbSize set first, for the menu bar, system menu or popup
        /// chosen by idObject. idItem 0 describes the whole menu and 1 or more one item.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetMenuBarInfo(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.UI.WindowsAndMessaging.OBJECT_IDENTIFIER idObject, int idItem, global::Windows.Win32.UI.WindowsAndMessaging.MENUBARINFO* pmbi);

        /// <summary>
        /// Returns the help context id assigned with SetMenuContextHelpId, or 0 when none is set.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetMenuContextHelpId(global::Windows.Win32.UI.WindowsAndMessaging.HMENU param0);

        /// <summary>
        /// Returns the default item as a position when fByPos is 1 and as a command id when it is
        /// 0. Returns 0xFFFFFFFF as a uint when there is no default.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetMenuDefaultItem(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint fByPos, global::Windows.Win32.UI.WindowsAndMessaging.GET_MENU_DEFAULT_ITEM_FLAGS gmdiFlags);

        /// <summary>
        /// Fills a MENUINFO, with cbSize and fMask set first, where fMask picks which members are
        /// filled.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetMenuInfo(global::Windows.Win32.UI.WindowsAndMessaging.HMENU param0, global::Windows.Win32.UI.WindowsAndMessaging.MENUINFO* param1);

        /// <summary>
        /// Returns the number of items, or -1 on failure. Positions used elsewhere run from 0 to
        /// count - 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int GetMenuItemCount(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu);

        /// <summary>
        /// Returns the command id at zero-based position nPos. Returns 0xFFFFFFFF as a uint when
        /// that item opens a submenu or does not exist.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetMenuItemID(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, int nPos);

        /// <summary>
        /// Fills a MENUITEMINFOW, with cbSize and fMask set first, for an item by position when
        /// fByPosition is true. To read the text, dwTypeData and cch must describe a buffer. A
        /// first call with dwTypeData null returns the needed length in cch.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetMenuItemInfoW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetMenuItemInfo(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hmenu, uint item, global::Windows.Win32.Foundation.BOOL fByPosition, global::Windows.Win32.UI.WindowsAndMessaging.MENUITEMINFOW* lpmii);

        /// <summary>
        /// Writes the screen rectangle of item uItem, addressed by zero-based position. hWnd is the
        /// window that shows the menu, or null for a popup.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetMenuItemRect(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint uItem, global::Windows.Win32.Foundation.RECT* lprcItem);

        /// <summary>
        /// Returns the item's MF_ flags. For an item that opens a submenu, the high byte holds the
        /// submenu's item count. 0xFFFFFFFF as a uint means the item was not found.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetMenuState(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint uId, global::Windows.Win32.UI.WindowsAndMessaging.MENU_ITEM_FLAGS uFlags);

        /// <summary>
        /// With lpString null, returns the item text length. Otherwise it copies up to param3
        /// characters. flags says whether uIDItem is a command id or a position.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetMenuStringW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int GetMenuString(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint uIDItem, global::Windows.Win32.Foundation.PWSTR lpString, int param3, global::Windows.Win32.UI.WindowsAndMessaging.MENU_ITEM_FLAGS flags);

        /// <summary>
        /// Fills lpptBuf with up to param3 earlier mouse positions, ending at the point given in
        /// lppt. cbSize is the size of one MOUSEMOVEPOINT. Returns the count or -1. Only the last
        /// 64 points are kept.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int GetMouseMovePointsEx(uint cbSize, global::Windows.Win32.UI.Input.KeyboardAndMouse.MOUSEMOVEPOINT* lppt, global::Windows.Win32.UI.Input.KeyboardAndMouse.MOUSEMOVEPOINT* lpptBuf, int param3, global::Windows.Win32.UI.Input.KeyboardAndMouse.GET_MOUSE_MOVE_POINTS_EX_RESOLUTION resolution);

        /// <summary>
        /// Writes the cursor position in physical screen pixels, without adjusting for DPI
        /// awareness.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPhysicalCursorPos(global::System.Drawing.Point* lpPoint);

        /// <summary>
        /// Writes the cursor id of the pointer device that produced pointerId.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerCursorId(uint pointerId, uint* cursorId);

        /// <summary>
        /// Fills one POINTER_DEVICE_INFO for device.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerDevice(global::Windows.Win32.Foundation.HANDLE device, global::Windows.Win32.UI.Controls.POINTER_DEVICE_INFO* ointerDevice);

        /// <summary>
        /// cursorCount is in/out: with deviceCursors null it receives the count, otherwise the
        /// array length goes in and the count filled comes out.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerDeviceCursors(global::Windows.Win32.Foundation.HANDLE device, uint* cursorCount, global::Windows.Win32.UI.Controls.POINTER_DEVICE_CURSOR_INFO* deviceCursors);

        /// <summary>
        /// Same in/out counting as GetPointerDeviceCursors, here for the HID property descriptors
        /// of device.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerDeviceProperties(global::Windows.Win32.Foundation.HANDLE device, uint* ropertyCount, global::Windows.Win32.UI.Controls.POINTER_DEVICE_PROPERTY* ointerProperties);

        /// <summary>
        /// Writes the device's own coordinate range to the first RECT and the matching display area
        /// to the second, which allows scaling raw device points to the screen.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerDeviceRects(global::Windows.Win32.Foundation.HANDLE device, global::Windows.Win32.Foundation.RECT* ointerDeviceRect, global::Windows.Win32.Foundation.RECT* displayRect);

        /// <summary>
        /// Same in/out counting as GetPointerDeviceCursors, over all pointer devices attached to
        /// the session.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerDevices(uint* deviceCount, global::Windows.Win32.UI.Controls.POINTER_DEVICE_INFO* ointerDevices);

        /// <summary>
        /// Fills one POINTER_INFO per pointer in the frame that contains pointerId. The in/out
        /// count says how many fit and then how many were written.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerFrameInfo(uint pointerId, uint* ointerCount, global::Windows.Win32.UI.Input.Pointer.POINTER_INFO* ointerInfo);

        /// <summary>
        /// History form of GetPointerFrameInfo. It fills an entriesCount by pointerCount grid with
        /// the newest entry first, and updates both in/out counts.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerFrameInfoHistory(uint pointerId, uint* entriesCount, uint* ointerCount, global::Windows.Win32.UI.Input.Pointer.POINTER_INFO* ointerInfo);

        /// <summary>
        /// Pen-specific form of GetPointerFrameInfo, using the same in/out count.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerFramePenInfo(uint pointerId, uint* ointerCount, global::Windows.Win32.UI.Input.Pointer.POINTER_PEN_INFO* enInfo);

        /// <summary>
        /// Pen-specific form of GetPointerFrameInfoHistory, using the same two counts and grid
        /// order.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerFramePenInfoHistory(uint pointerId, uint* entriesCount, uint* ointerCount, global::Windows.Win32.UI.Input.Pointer.POINTER_PEN_INFO* enInfo);

        /// <summary>
        /// Touch-specific form of GetPointerFrameInfo, using the same in/out count.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerFrameTouchInfo(uint pointerId, uint* ointerCount, global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO* touchInfo);

        /// <summary>
        /// Touch-specific form of GetPointerFrameInfoHistory, using the same two counts and grid
        /// order.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerFrameTouchInfoHistory(uint pointerId, uint* entriesCount, uint* ointerCount, global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO* touchInfo);

        /// <summary>
        /// Fills the latest POINTER_INFO for pointerId, which is only valid while its pointer
        /// message is being processed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerInfo(uint pointerId, global::Windows.Win32.UI.Input.Pointer.POINTER_INFO* ointerInfo);

        /// <summary>
        /// Fills up to entriesCount past POINTER_INFO entries, newest first. entriesCount is
        /// in/out.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerInfoHistory(uint pointerId, uint* entriesCount, global::Windows.Win32.UI.Input.Pointer.POINTER_INFO* ointerInfo);

        /// <summary>
        /// Writes param1 INPUT_TRANSFORM matrices that map pointerId's input to the window's
        /// coordinate space. The count is 1, or one per entry when history is included.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerInputTransform(uint pointerId, uint param1, global::Windows.Win32.UI.Input.Pointer.INPUT_TRANSFORM* inputTransform);

        /// <summary>
        /// Pen-specific form of GetPointerInfo.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerPenInfo(uint pointerId, global::Windows.Win32.UI.Input.Pointer.POINTER_PEN_INFO* enInfo);

        /// <summary>
        /// Pen-specific form of GetPointerInfoHistory, with the same in/out entriesCount.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerPenInfoHistory(uint pointerId, uint* entriesCount, global::Windows.Win32.UI.Input.Pointer.POINTER_PEN_INFO* enInfo);

        /// <summary>
        /// Touch-specific form of GetPointerInfo.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerTouchInfo(uint pointerId, global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO* touchInfo);

        /// <summary>
        /// Touch-specific form of GetPointerInfoHistory, with the same in/out entriesCount.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerTouchInfoHistory(uint pointerId, uint* entriesCount, global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO* touchInfo);

        /// <summary>
        /// Writes whether pointerId comes from touch, pen, mouse or touchpad.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetPointerType(uint pointerId, global::Windows.Win32.UI.WindowsAndMessaging.POINTER_INPUT_TYPE* ointerType);

        /// <summary>
        /// Returns the first format in the param1-long list that is on the clipboard. Returns 0
        /// when the clipboard is empty and -1 when none of the listed formats is present.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int GetPriorityClipboardFormat(uint* aFormatPriorityList, int param1);

        /// <summary>
        /// Writes the default layout for windows created without a parent. LAYOUT_RTL means
        /// right-to-left mirroring.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetProcessDefaultLayout(uint* dwDefaultLayout);

        /// <summary>
        /// Returns the window station of the process. The handle is not owned by the caller and
        /// must not be closed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.StationsAndDesktops.HWINSTA GetProcessWindowStation();

        /// <summary>
        /// Returns the value stored under lpString by SetProp, or null when it is absent. lpString
        /// may also be an atom made into a pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetPropW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.HANDLE GetProp(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PWSTR lpString);

        /// <summary>
        /// Reads buffered raw input into pData. With pData null, cbSize receives the minimum size
        /// for one record. cbSizeHeader must be the size of RAWINPUTHEADER. Returns the record
        /// count or 0xFFFFFFFF as a uint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetRawInputBuffer(global::Windows.Win32.UI.Input.RAWINPUT* pData, uint* cbSize, uint cbSizeHeader);

        /// <summary>
        /// The usual pattern calls first with pData null, so cbSize receives the needed size, then
        /// allocates and calls again. The result is the byte count copied, or 0xFFFFFFFF as a uint.
        /// cbSizeHeader must be the size of RAWINPUTHEADER.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetRawInputData(global::Windows.Win32.UI.Input.HRAWINPUT hRawInput, global::Windows.Win32.UI.Input.RAW_INPUT_DATA_COMMAND_FLAGS uiCommand, void* pData, uint* cbSize, uint cbSizeHeader);

        /// <summary>
        /// With pData null, cbSize receives the needed size. For the device name that size is in
        /// characters, not bytes. A buffer that is too small returns 0xFFFFFFFF as a uint and
        /// updates cbSize.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetRawInputDeviceInfoW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetRawInputDeviceInfo(global::Windows.Win32.Foundation.HANDLE hDevice, global::Windows.Win32.UI.Input.RAW_INPUT_DEVICE_INFO_COMMAND uiCommand, void* pData, uint* cbSize);

        /// <summary>
        /// With the list null, uiNumDevices receives the device count. Otherwise it is the array
        /// length. cbSize is the size of one RAWINPUTDEVICELIST. Returns the entries written or
        /// 0xFFFFFFFF as a uint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetRawInputDeviceList(global::Windows.Win32.UI.Input.RAWINPUTDEVICELIST* pRawInputDeviceList, uint* uiNumDevices, uint cbSize);

        /// <summary>
        /// Fills pValues with historyCount times param2 raw values for the HID properties in
        /// pProperties, one for each property in each history entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetRawPointerDeviceData(uint pointerId, uint historyCount, uint param2, global::Windows.Win32.UI.Controls.POINTER_DEVICE_PROPERTY* pProperties, int* pValues);

        /// <summary>
        /// Same in/out counting as GetRawInputDeviceList, over the devices this application
        /// registered with RegisterRawInputDevices.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetRegisteredRawInputDevices(global::Windows.Win32.UI.Input.RAWINPUTDEVICE* pRawInputDevices, uint* uiNumDevices, uint cbSize);

        /// <summary>
        /// Fills a SCROLLBARINFO, with cbSize set first, for the scroll bar picked by idObject.
        /// That can be the window's horizontal or vertical bar or a scroll bar control.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetScrollBarInfo(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.UI.WindowsAndMessaging.OBJECT_IDENTIFIER idObject, global::Windows.Win32.UI.WindowsAndMessaging.SCROLLBARINFO* psbi);

        /// <summary>
        /// Fills a SCROLLINFO whose cbSize and fMask must be set first. fMask decides which of
        /// range, page, position and track position are returned.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetScrollInfo(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.UI.WindowsAndMessaging.SCROLLBAR_CONSTANTS nBar, global::Windows.Win32.UI.WindowsAndMessaging.SCROLLINFO* lpsi);

        /// <summary>
        /// Writes the minimum and maximum scroll positions. The maximum does not subtract the page
        /// size, unlike the range that GetScrollInfo reports.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetScrollRange(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.SCROLLBAR_CONSTANTS nBar, int* lpMinPos, int* lpMaxPos);

        /// <summary>
        /// Returns the popup opened by the item at zero-based position nPos, or null when that item
        /// opens no submenu.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HMENU GetSubMenu(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, int nPos);

        /// <summary>
        /// Returns the system DPI used by hProcess, which may differ from the caller's when the
        /// processes started under different DPI settings.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetSystemDpiForProcess(global::Windows.Win32.Foundation.HANDLE hProcess);

        /// <summary>
        /// With bRevert false, returns the window's own copy of the system menu, which can be
        /// changed. With true, the default menu is restored.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HMENU GetSystemMenu(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.BOOL bRevert);

        /// <summary>
        /// Returns the width in the low word and the height in the high word. For example,
        /// 0x00100050 means 80 by 16. param3 gives the number of tab stops in lpnTabStopPositions,
        /// and 0 uses eight average characters.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetTabbedTextExtentW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetTabbedTextExtent(global::Windows.Win32.Graphics.Gdi.HDC hdc, global::Windows.Win32.Foundation.PWSTR lpString, int chCount, int param3, int* lpnTabStopPositions);

        /// <summary>
        /// Returns the desktop of thread dwThreadId. The handle is not owned by the caller and is
        /// not closed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.StationsAndDesktops.HDESK GetThreadDesktop(uint dwThreadId);

        /// <summary>
        /// Fills a TITLEBARINFO whose cbSize must be set first, with the title bar rectangle and
        /// the state of each title bar button.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetTitleBarInfo(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.UI.WindowsAndMessaging.TITLEBARINFO* pti);

        /// <summary>
        /// Copies param1 TOUCHINPUT entries from a WM_TOUCH handle, where cbSize is the size of one
        /// TOUCHINPUT. The handle is released afterwards with CloseTouchInputHandle.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetTouchInputInfo(global::Windows.Win32.UI.Input.Touch.HTOUCHINPUT hTouchInput, uint param1, global::Windows.Win32.UI.Input.Touch.TOUCHINPUT* pInputs, int cbSize);

        /// <summary>
        /// Fills up to param1 clipboard format ids. cFormatsOut receives how many are present even
        /// when the array is too small, which allows resizing and calling again.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetUpdatedClipboardFormats(uint* lpuiFormats, uint param1, uint* cFormatsOut);

        /// <summary>
        /// With nLength too small, the call fails and lpnLengthNeeded receives the byte size to
        /// allocate before calling again. nIndex selects name, type, flags and so on.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetUserObjectInformationW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetUserObjectInformation(global::Windows.Win32.Foundation.HANDLE hObj, global::Windows.Win32.System.StationsAndDesktops.USER_OBJECT_INFORMATION_INDEX nIndex, void* vInfo, uint nLength, uint* lpnLengthNeeded);

        /// <summary>
        /// Reads one feedback setting for hwnd. pSize is in/out, giving the size of config in bytes
        /// and receiving the size written. dwFlags can ask for the inherited value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetWindowFeedbackSetting(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.UI.Controls.FEEDBACK_TYPE feedback, uint dwFlags, uint* pSize, void* config);

        /// <summary>
        /// Fills a WINDOWINFO, with cbSize set first, with window and client rectangles in screen
        /// coordinates, styles, border sizes and activation state.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetWindowInfo(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.UI.WindowsAndMessaging.WINDOWINFO* pwi);

        /// <summary>
        /// Copies the path of the module associated with hwnd, up to param2 characters. Only
        /// windows of the calling process are supported.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetWindowModuleFileNameW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint GetWindowModuleFileName(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.Foundation.PWSTR pszFileName, uint param2);

        /// <summary>
        /// Writes the window bounds in screen coordinates with the frame included. The client area
        /// comes from GetClientRect.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GetWindowRect(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.RECT* lpRect);

        /// <summary>
        /// Copies up to param2 characters including the terminator and returns the length without
        /// it. For another process's control this can send WM_GETTEXT to that window. A filled
        /// buffer is trimmed with SliceAtNull.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetWindowTextW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int GetWindowText(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PWSTR lpString, int param2);

        /// <summary>
        /// Draws text grayed, through lpOutputFunc when it is given. lpData is the string, or the
        /// value passed to the callback. nCount 0 uses the string length when lpData is a string.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL GrayString(global::Windows.Win32.Graphics.Gdi.HDC hDC, global::Windows.Win32.Graphics.Gdi.HBRUSH hBrush, global::Windows.Win32.Graphics.Gdi.GRAYSTRINGPROC lpOutputFunc, global::Windows.Win32.Foundation.LPARAM lpData, int nCount, int X, int Y, int nWidth, int nHeight);

        /// <summary>
        /// Turns the highlight of a menu bar item on or off. uHilite also says whether
        /// uIDHiliteItem is an id or a position.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL HiliteMenuItem(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint uIDHiliteItem, uint uHilite);

        /// <summary>
        /// ANSI form that reads the current IME of the window into an IMEPROA.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL IMPGetIMEA(global::Windows.Win32.Foundation.HWND param0, global::Windows.Win32.System.WindowsProgramming.IMEPROA* param1L);

        /// <summary>
        /// Unicode form of IMPGetIMEA.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL IMPGetIMEW(global::Windows.Win32.Foundation.HWND param0, global::Windows.Win32.System.WindowsProgramming.IMEPROW* param1L);

        /// <summary>
        /// ANSI form that fills an IMEPROA; repeated calls go through the installed IMEs one at a
        /// time.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL IMPQueryIMEA(global::Windows.Win32.System.WindowsProgramming.IMEPROA* param0L);

        /// <summary>
        /// Unicode form of IMPQueryIMEA.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL IMPQueryIMEW(global::Windows.Win32.System.WindowsProgramming.IMEPROW* param0L);

        /// <summary>
        /// ANSI form that switches the window's IME to the one described by an IMEPROA.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL IMPSetIMEA(global::Windows.Win32.Foundation.HWND param0, global::Windows.Win32.System.WindowsProgramming.IMEPROA* param1L);

        /// <summary>
        /// Unicode form of IMPSetIMEA.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL IMPSetIMEW(global::Windows.Win32.Foundation.HWND param0, global::Windows.Win32.System.WindowsProgramming.IMEPROW* param1L);

        /// <summary>
        /// Injects param2 POINTER_TYPE_INFO frames through a device from
        /// CreateSyntheticPointerDevice. The pointer type in each entry must match the device type.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL InjectSyntheticPointerInput(global::Windows.Win32.UI.Controls.HSYNTHETICPOINTERDEVICE device, global::Windows.Win32.UI.Controls.POINTER_TYPE_INFO* ointerInfo, uint param2);

        /// <summary>
        /// Injects one frame of param0 touch contacts. InitializeTouchInjection must have been
        /// called first, and each contact keeps its pointer id across frames.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL InjectTouchInput(uint param0, global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO* contacts);

        /// <summary>
        /// Inserts before the item at uPosition, which is a position or an id according to uFlags.
        /// With MF_POPUP, uIDNewItem carries a submenu handle, just as in AppendMenu.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "InsertMenuW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL InsertMenu(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint uPosition, global::Windows.Win32.UI.WindowsAndMessaging.MENU_ITEM_FLAGS uFlags, nuint uIDNewItem, global::Windows.Win32.Foundation.PCWSTR lpNewItem);

        /// <summary>
        /// Inserts the item described by lpmi, with cbSize and fMask set, before item, which is a
        /// position when fByPosition is true.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "InsertMenuItemW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL InsertMenuItem(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hmenu, uint item, global::Windows.Win32.Foundation.BOOL fByPosition, global::Windows.Win32.UI.WindowsAndMessaging.MENUITEMINFOW* lpmi);

        /// <summary>
        /// Copies a window's caption without sending WM_GETTEXT, so it does not block on a hung
        /// window. param2 limits the characters copied.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int InternalGetWindowText(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PCWSTR pString, int param2);

        /// <summary>
        /// In a message loop, returns nonzero when the message was handled as dialog navigation,
        /// such as Tab or an accelerator key. That message must then skip TranslateMessage and
        /// DispatchMessage.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "IsDialogMessageW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL IsDialogMessage(global::Windows.Win32.Foundation.HWND hDlg, global::Windows.Win32.UI.WindowsAndMessaging.MSG* lpMsg);

        /// <summary>
        /// Reports whether hProcess is a Windows Store (immersive) app process.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL IsImmersiveProcess(global::Windows.Win32.Foundation.HANDLE hProcess);

        /// <summary>
        /// hInstance null with an integer id made into a pointer loads a predefined system cursor.
        /// The result is shared and must not be destroyed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "LoadCursorW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR LoadCursor(global::Windows.Win32.Foundation.HINSTANCE hInstance, global::Windows.Win32.Foundation.PCWSTR lpCursorName);

        /// <summary>
        /// Loads a .cur or .ani file into a new cursor, which is freed with DestroyCursor.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "LoadCursorFromFileW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR LoadCursorFromFile(global::Windows.Win32.Foundation.PCWSTR lpFileName);

        /// <summary>
        /// Loads a system-metric-sized icon that is shared and must not be destroyed. LoadImage is
        /// used when a specific size is needed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "LoadIconW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HICON LoadIcon(global::Windows.Win32.Foundation.HINSTANCE hInstance, global::Windows.Win32.Foundation.PCWSTR lpIconName);

        /// <summary>
        /// Loads an icon, cursor or bitmap by name, or from a file when LR_LOADFROMFILE is set. A
        /// cx or cy of 0 uses the actual size, or the system size with LR_DEFAULTSIZE. Images
        /// loaded without LR_SHARED are owned by the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "LoadImageW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.HANDLE LoadImage(global::Windows.Win32.Foundation.HINSTANCE hInst, global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.UI.WindowsAndMessaging.GDI_IMAGE_TYPE type, int cx, int cy, global::Windows.Win32.UI.WindowsAndMessaging.IMAGE_FLAGS fuLoad);

        /// <summary>
        /// wszKLIDL is an 8-hex-digit KLID string. The returned HKL is loaded, and is made active
        /// when KLF_ACTIVATE is set. Without KLF_NOTELLSHELL the shell is told about the change.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "LoadKeyboardLayoutW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL LoadKeyboardLayout(global::Windows.Win32.Foundation.PCWSTR wszKLIDL, global::Windows.Win32.UI.Input.KeyboardAndMouse.ACTIVATE_KEYBOARD_LAYOUT_FLAGS Flags);

        /// <summary>
        /// Loads a menu resource. A menu not attached to a window must be freed with DestroyMenu.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "LoadMenuW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HMENU LoadMenu(global::Windows.Win32.Foundation.HINSTANCE hInstance, global::Windows.Win32.Foundation.PCWSTR lpMenuName);

        /// <summary>
        /// Builds a menu from an in-memory template of MENUITEMTEMPLATE or MENUEX_TEMPLATE records.
        /// The version header at the front says which of the two formats follows.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "LoadMenuIndirectW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HMENU LoadMenuIndirect(void* lpMenuTemplate);

        /// <summary>
        /// Converts a point in place from logical to physical coordinates for hWnd. On per-monitor
        /// aware systems it does no scaling, and LogicalToPhysicalPointForPerMonitorDPI is used
        /// instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL LogicalToPhysicalPoint(global::Windows.Win32.Foundation.HWND hWnd, global::System.Drawing.Point* lpPoint);

        /// <summary>
        /// Per-monitor DPI form of LogicalToPhysicalPoint that scales by hWnd's DPI. For example,
        /// at 192 DPI a logical point 100,100 becomes 200,200.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL LogicalToPhysicalPointForPerMonitorDPI(global::Windows.Win32.Foundation.HWND hWnd, global::System.Drawing.Point* lpPoint);

        /// <summary>
        /// Scans an icon or cursor directory resource and returns the id of the image best fitting
        /// the display. That id is then used to load and hand the image to CreateIconFromResource.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int LookupIconIdFromDirectory(byte* resbits, global::Windows.Win32.Foundation.BOOL fIcon);

        /// <summary>
        /// Sized form of LookupIconIdFromDirectory that picks the entry closest to cxDesired by
        /// cyDesired, with Flags controlling colour depth.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int LookupIconIdFromDirectoryEx(byte* resbits, global::Windows.Win32.Foundation.BOOL fIcon, int cxDesired, int cyDesired, global::Windows.Win32.UI.WindowsAndMessaging.IMAGE_FLAGS Flags);

        /// <summary>
        /// Converts lpRect in place from dialog units to pixels using hDlg's font. Horizontal units
        /// are a quarter of the average character width, and vertical units an eighth of its
        /// height.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL MapDialogRect(global::Windows.Win32.Foundation.HWND hDlg, global::Windows.Win32.Foundation.RECT* lpRect);

        /// <summary>
        /// Translates between virtual keys, scan codes and characters for layout dwhkl, as chosen
        /// by uMapType. Returns 0 when there is no translation.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "MapVirtualKeyExW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint MapVirtualKeyEx(uint uCode, global::Windows.Win32.UI.Input.KeyboardAndMouse.MAP_VIRTUAL_KEY_TYPE uMapType, global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL dwhkl);

        /// <summary>
        /// ptScreen is passed by value in screen coordinates. Returns the zero-based item position
        /// under it, or -1.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int MenuItemFromPoint(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, global::System.Drawing.Point ptScreen);

        /// <summary>
        /// Blocks until the user closes the box and returns the button chosen. 0 means the box
        /// could not be shown. A null hWnd gives an unowned box.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "MessageBoxW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.MESSAGEBOX_RESULT MessageBox(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PCWSTR lpText, global::Windows.Win32.Foundation.PCWSTR lpCaption, global::Windows.Win32.UI.WindowsAndMessaging.MESSAGEBOX_STYLE uType);

        /// <summary>
        /// MessageBox with wLanguageId choosing the language of the standard button text. 0 uses
        /// the default language.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "MessageBoxExW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.MESSAGEBOX_RESULT MessageBoxEx(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PCWSTR lpText, global::Windows.Win32.Foundation.PCWSTR lpCaption, global::Windows.Win32.UI.WindowsAndMessaging.MESSAGEBOX_STYLE uType, ushort wLanguageId);

        /// <summary>
        /// Replaces the item at uPosition in place, using the same id or position addressing and
        /// MF_POPUP handling as InsertMenu. When the old item opened a submenu, that submenu is
        /// destroyed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "ModifyMenuW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL ModifyMenu(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMnu, uint uPosition, global::Windows.Win32.UI.WindowsAndMessaging.MENU_ITEM_FLAGS uFlags, nuint uIDNewItem, global::Windows.Win32.Foundation.PCWSTR lpNewItem);

        /// <summary>
        /// Opens a desktop by name in the process's window station and returns an HDESK to close
        /// with CloseDesktop, or null. dwDesiredAccess is a DESKTOP_ access mask.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "OpenDesktopW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.StationsAndDesktops.HDESK OpenDesktop(global::Windows.Win32.Foundation.PCWSTR lpszDesktop, global::Windows.Win32.System.StationsAndDesktops.DESKTOP_CONTROL_FLAGS dwFlags, global::Windows.Win32.Foundation.BOOL fInherit, uint dwDesiredAccess);

        /// <summary>
        /// Opens the desktop that currently receives user input. This can differ from the thread's
        /// desktop, for example while the secure desktop is shown.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.StationsAndDesktops.HDESK OpenInputDesktop(global::Windows.Win32.System.StationsAndDesktops.DESKTOP_CONTROL_FLAGS dwFlags, global::Windows.Win32.Foundation.BOOL fInherit, global::Windows.Win32.System.StationsAndDesktops.DESKTOP_ACCESS_FLAGS dwDesiredAccess);

        /// <summary>
        /// Opens a window station by name and returns an HWINSTA to close with CloseWindowStation,
        /// or null.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "OpenWindowStationW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.StationsAndDesktops.HWINSTA OpenWindowStation(global::Windows.Win32.Foundation.PCWSTR lpszWinSta, global::Windows.Win32.Foundation.BOOL fInherit, uint dwDesiredAccess);

        /// <summary>
        /// Packs the result of EvaluateProximityToPolygon or EvaluateProximityToRect into the
        /// LRESULT that a window returns from WM_TOUCHHITTESTING.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.LRESULT PackTouchHitTestingProximityEvaluation(global::Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_INPUT* pHitTestingInput, global::Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_PROXIMITY_EVALUATION* pProximityEval);

        /// <summary>
        /// Inverse of LogicalToPhysicalPoint, applied in place to lpPoint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL PhysicalToLogicalPoint(global::Windows.Win32.Foundation.HWND hWnd, global::System.Drawing.Point* lpPoint);

        /// <summary>
        /// Inverse of LogicalToPhysicalPointForPerMonitorDPI. For example, at 192 DPI a physical
        /// 200,200 becomes logical 100,100.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL PhysicalToLogicalPointForPerMonitorDPI(global::Windows.Win32.Foundation.HWND hWnd, global::System.Drawing.Point* lpPoint);

        /// <summary>
        /// With phicon null, returns how many icons the file holds. Otherwise it extracts up to
        /// nIcons icons starting at nIconIndex, and each one must be freed with DestroyIcon. iconid
        /// receives the resource ids.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "PrivateExtractIconsW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint PrivateExtractIcons(global::Windows.Win32.Foundation.PCWSTR szFileName, int nIconIndex, int cxIcon, int cyIcon, global::Windows.Win32.UI.WindowsAndMessaging.HICON* phicon, uint* iconid, uint nIcons, uint flags);

        /// <summary>
        /// Fills the path and mode arrays sized by GetDisplayConfigBufferSizes. Both counts are
        /// in/out and receive the entries actually written. currentTopologyId must be null unless
        /// flags include QDC_DATABASE_CURRENT.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.WIN32_ERROR QueryDisplayConfig(global::Windows.Win32.Devices.Display.QUERY_DISPLAY_CONFIG_FLAGS flags, uint* numPathArrayElements, global::Windows.Win32.Devices.Display.DISPLAYCONFIG_PATH_INFO* athArray, uint* numModeInfoArrayElements, global::Windows.Win32.Devices.Display.DISPLAYCONFIG_MODE_INFO* modeInfoArray, global::Windows.Win32.Devices.Display.DISPLAYCONFIG_TOPOLOGY_ID* currentTopologyId);

        /// <summary>
        /// Copies the window class name, up to param2 characters. For a superclassed standard
        /// control it reports the base class, while GetClassName reports the registered name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "RealGetWindowClassW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint RealGetWindowClass(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.Foundation.PWSTR ptszClassName, uint param2);

        /// <summary>
        /// Returns a format id in the range 0xC000 to 0xFFFF, or 0. Registering the same name
        /// again, even from another process, returns the same id, which is how processes agree on a
        /// private format.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "RegisterClipboardFormatW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint RegisterClipboardFormat(global::Windows.Win32.Foundation.PCWSTR lpszFormat);

        /// <summary>
        /// hRecipient is a window or a service status handle, as chosen by Flags. Notifications for
        /// the setting with that GUID then arrive, and the handle is released with
        /// UnregisterPowerSettingNotification.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.Power.HPOWERNOTIFY RegisterPowerSettingNotification(global::Windows.Win32.Foundation.HANDLE hRecipient, global::System.Guid* PowerSettingGuid, global::Windows.Win32.UI.WindowsAndMessaging.REGISTER_NOTIFICATION_FLAGS Flags);

        /// <summary>
        /// Registers param1 RAWINPUTDEVICE entries, where cbSize is the size of one entry.
        /// Registration replaces any earlier one for the same usage page and usage, and
        /// RIDEV_REMOVE drops it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL RegisterRawInputDevices(global::Windows.Win32.UI.Input.RAWINPUTDEVICE* pRawInputDevices, uint param1, uint cbSize);

        /// <summary>
        /// Subscribes hRecipient to suspend and resume notifications. The handle is released with
        /// UnregisterSuspendResumeNotification.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.System.Power.HPOWERNOTIFY RegisterSuspendResumeNotification(global::Windows.Win32.Foundation.HANDLE hRecipient, global::Windows.Win32.UI.WindowsAndMessaging.REGISTER_NOTIFICATION_FLAGS Flags);

        /// <summary>
        /// Detaches an item without destroying its submenu, unlike DeleteMenu. A submenu removed
        /// this way is owned by the caller, who must reuse it or call DestroyMenu.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL RemoveMenu(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint uPosition, global::Windows.Win32.UI.WindowsAndMessaging.MENU_ITEM_FLAGS uFlags);

        /// <summary>
        /// Removes the property and returns the stored handle, which the caller must then free if
        /// it owns the memory. All properties should be removed before the window is destroyed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "RemovePropW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.HANDLE RemoveProp(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PWSTR lpString);

        /// <summary>
        /// Queues param0 INPUT records, where cbSize is the size of one INPUT. Returns how many
        /// were inserted. 0 means the input was blocked, for example by UIPI or another thread's
        /// BlockInput.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint SendInput(uint param0, global::Windows.Win32.UI.Input.KeyboardAndMouse.INPUT* pInputs, int cbSize);

        /// <summary>
        /// Lets the processes in processHandleArray, param1 of them, share the foreground priority
        /// boost of topLevelWindow.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetAdditionalForegroundBoostProcesses(global::Windows.Win32.Foundation.HWND topLevelWindow, uint param1, global::Windows.Win32.Foundation.HANDLE* processHandleArray);

        /// <summary>
        /// On success the clipboard owns hMem, so the caller must not free it or use it after the
        /// call. The clipboard must be open and owned through EmptyClipboard. A null hMem promises
        /// rendering on request.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.HANDLE SetClipboardData(uint uFormat, global::Windows.Win32.Foundation.HANDLE hMem);

        /// <summary>
        /// Sets the calling thread's cursor and returns the previous one, where null hides it. The
        /// class cursor can replace it on the next WM_SETCURSOR unless that message is handled.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR SetCursor(global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR hCursor);

        /// <summary>
        /// Applies param0 paths and param2 modes according to flags. Passing flags with both arrays
        /// null selects a stored topology instead. The return is a Win32 error code as an int, not
        /// a BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int SetDisplayConfig(uint param0, global::Windows.Win32.Devices.Display.DISPLAYCONFIG_PATH_INFO* pathArray, uint param2, global::Windows.Win32.Devices.Display.DISPLAYCONFIG_MODE_INFO* pmodeInfoArray, global::Windows.Win32.Devices.Display.SET_DISPLAY_CONFIG_FLAGS flags);

        /// <summary>
        /// Sets param2 GESTURECONFIG entries, with cbSize the size of one entry, choosing which
        /// gestures hwnd receives. dwReserved must be 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetGestureConfig(global::Windows.Win32.Foundation.HWND hwnd, uint dwReserved, uint param2, global::Windows.Win32.UI.Input.Touch.GESTURECONFIG* pGestureConfig, uint cbSize);

        /// <summary>
        /// Replaces the calling thread's 256-byte key state array. The system-wide asynchronous key
        /// state is left unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetKeyboardState(byte* lpKeyState);

        /// <summary>
        /// Attaches hMenu, or removes the menu bar when it is null. The previous menu is not
        /// destroyed and the caller must free it. The new menu is then destroyed with the window.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetMenu(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu);

        /// <summary>
        /// Attaches help context id param1 to the menu, where 0 removes it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetMenuContextHelpId(global::Windows.Win32.UI.WindowsAndMessaging.HMENU param0, uint param1);

        /// <summary>
        /// fByPos 1 means uItem is a position and 0 an id. A uItem of 0xFFFFFFFF clears the default
        /// item.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetMenuDefaultItem(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint uItem, uint fByPos);

        /// <summary>
        /// Sets the members of MENUINFO selected by fMask, with cbSize set first.
        /// MIM_APPLYTOSUBMENUS also applies them to every submenu.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetMenuInfo(global::Windows.Win32.UI.WindowsAndMessaging.HMENU param0, global::Windows.Win32.UI.WindowsAndMessaging.MENUINFO* param1);

        /// <summary>
        /// Sets the bitmaps shown for the unchecked and checked states, where null means no bitmap.
        /// The bitmaps stay owned by the caller and must outlive the menu.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetMenuItemBitmaps(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, uint uPosition, global::Windows.Win32.UI.WindowsAndMessaging.MENU_ITEM_FLAGS uFlags, global::Windows.Win32.Graphics.Gdi.HBITMAP hBitmapUnchecked, global::Windows.Win32.Graphics.Gdi.HBITMAP hBitmapChecked);

        /// <summary>
        /// Changes the members of MENUITEMINFOW selected by fMask, with cbSize set first,
        /// addressing the item by position when fByPositon is true.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "SetMenuItemInfoW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetMenuItemInfo(global::Windows.Win32.UI.WindowsAndMessaging.HMENU hmenu, uint item, global::Windows.Win32.Foundation.BOOL fByPositon, global::Windows.Win32.UI.WindowsAndMessaging.MENUITEMINFOW* lpmii);

        /// <summary>
        /// Makes hWinSta the process window station, which changes where later desktop and window
        /// calls resolve. The previous station handle can then be closed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetProcessWindowStation(global::Windows.Win32.System.StationsAndDesktops.HWINSTA hWinSta);

        /// <summary>
        /// Stores hData under name lpString on the window. Setting an existing name overwrites it.
        /// The system never frees hData, so the caller must call RemoveProp and free the value
        /// before destruction.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "SetPropW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetProp(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PWSTR lpString, global::Windows.Win32.Foundation.HANDLE hData);

        /// <summary>
        /// Sets the members selected by fMask, after clamping the position and page to the range,
        /// and returns the resulting position. redraw true repaints the bar.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int SetScrollInfo(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.UI.WindowsAndMessaging.SCROLLBAR_CONSTANTS nBar, global::Windows.Win32.UI.WindowsAndMessaging.SCROLLINFO* lpsi, global::Windows.Win32.Foundation.BOOL redraw);

        /// <summary>
        /// Replaces system cursor id with hcur and destroys hcur. The usual pattern passes a copy
        /// from CopyIcon and keeps the original.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetSystemCursor(global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR hcur, global::Windows.Win32.UI.WindowsAndMessaging.SYSTEM_CURSOR_ID id);

        /// <summary>
        /// Moves the calling thread to hDesktop. It fails while the thread owns windows or hooks on
        /// its current desktop, so it is called before any UI is created.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetThreadDesktop(global::Windows.Win32.System.StationsAndDesktops.HDESK hDesktop);

        /// <summary>
        /// Sets the value at nIndex from nLength bytes at vInfo. Only some indices can be written.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "SetUserObjectInformationW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetUserObjectInformation(global::Windows.Win32.Foundation.HANDLE hObj, int nIndex, void* vInfo, uint nLength);

        /// <summary>
        /// Legacy hook installer with no module or thread argument. SetWindowsHookEx below replaces
        /// it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "SetWindowsHookW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HHOOK SetWindowsHook(int nFilterType, global::Windows.Win32.UI.WindowsAndMessaging.HOOKPROC pfnFilterProc);

        /// <summary>
        /// Installs lpfn for hooks of type idHook. dwThreadId 0 means all threads, where global
        /// hooks need hmod to name a DLL. The callback must stay reachable until
        /// UnhookWindowsHookEx, or native calls go to freed code.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "SetWindowsHookExW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.WindowsAndMessaging.HHOOK SetWindowsHookEx(global::Windows.Win32.UI.WindowsAndMessaging.WINDOWS_HOOK_ID idHook, global::Windows.Win32.UI.WindowsAndMessaging.HOOKPROC lpfn, global::Windows.Win32.Foundation.HINSTANCE hmod, uint dwThreadId);

        /// <summary>
        /// Sets the caption or control text. For a window of another process this sends WM_SETTEXT.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "SetWindowTextW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetWindowText(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PWSTR lpString);

        /// <summary>
        /// Installs pfnWinEventProc for events eventMin..eventMax. idProcess and idThread 0 mean
        /// all. With WINEVENT_OUTOFCONTEXT in dwFlags, hmodWinEventProc is null and the callback
        /// runs on this thread's message loop, which must keep pumping.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.UI.Accessibility.HWINEVENTHOOK SetWinEventHook(uint eventMin, uint eventMax, global::Windows.Win32.Foundation.HMODULE hmodWinEventProc, global::Windows.Win32.UI.Accessibility.WINEVENTPROC pfnWinEventProc, uint idProcess, uint idThread, uint dwFlags);

        /// <summary>
        /// Registers the text shown when shutdown is blocked by hWnd. It only has an effect while
        /// the window is visible and handling WM_QUERYENDSESSION.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL ShutdownBlockReasonCreate(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PCWSTR wszReason);

        /// <summary>
        /// cchBuff is in/out: with wszBuff null it receives the text length, otherwise the buffer
        /// size goes in and the characters written come out.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL ShutdownBlockReasonQuery(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PCWSTR wszBuff, uint* cchBuff);

        /// <summary>
        /// Makes hDesktop visible and active for input. The call fails when the current input
        /// desktop is locked or secure.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SwitchDesktop(global::Windows.Win32.System.StationsAndDesktops.HDESK hDesktop);

        /// <summary>
        /// Draws chCount characters at x,y, expanding tabs from param5 stops relative to
        /// nTabOrigin. Returns the extent packed as height in the high word and width in the low
        /// word.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "TabbedTextOutW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int TabbedTextOut(global::Windows.Win32.Graphics.Gdi.HDC hdc, int x, int y, global::Windows.Win32.Foundation.PWSTR lpString, int chCount, int param5, int* lpnTabStopPositions, int nTabOrigin);

        /// <summary>
        /// Translates a key into 0, 1 or 2 characters in lpChar using the given 256-byte state.
        /// Returns how many were written. It also updates the dead-key state of the keyboard
        /// buffer, so it is not free of side effects.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int ToAscii(uint uVirtKey, uint uScanCode, byte* lpKeyState, ushort* lpChar, uint uFlags);

        /// <summary>
        /// ToAscii for layout dwhkl instead of the calling thread's layout.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int ToAsciiEx(uint uVirtKey, uint uScanCode, byte* lpKeyState, ushort* lpChar, uint uFlags, global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL dwhkl);

        /// <summary>
        /// Returns -1 for a dead key, 0 for no character and otherwise the number of UTF-16 units
        /// written to wszBuff, at most param4. Like ToAscii it affects dead-key state unless bit 2
        /// of wFlags is set.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int ToUnicode(uint wVirtKey, uint wScanCode, byte* lpKeyState, global::Windows.Win32.Foundation.PCWSTR wszBuff, int param4, uint wFlags);

        /// <summary>
        /// ToUnicode for layout dwhkl.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int ToUnicodeEx(uint wVirtKey, uint wScanCode, byte* lpKeyState, global::Windows.Win32.Foundation.PCWSTR wszBuff, int param4, uint wFlags, global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL dwhkl);

        /// <summary>
        /// Fills a TRACKMOUSEEVENT whose cbSize must be set first. The request is one-shot: after
        /// WM_MOUSELEAVE or WM_MOUSEHOVER arrives, it must be made again to keep tracking.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL TrackMouseEvent(global::Windows.Win32.UI.Input.KeyboardAndMouse.TRACKMOUSEEVENT* lpEventTrack);

        /// <summary>
        /// Returns nonzero when the message matched an accelerator and was sent as WM_COMMAND. That
        /// message then skips TranslateMessage and DispatchMessage.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "TranslateAcceleratorW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe int TranslateAccelerator(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.HACCEL hAccTable, global::Windows.Win32.UI.WindowsAndMessaging.MSG* lpMsg);

        /// <summary>
        /// MDI counterpart of TranslateAccelerator for the child-window keys such as Ctrl+F4, with
        /// the same rule for skipping dispatch.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL TranslateMDISysAccel(global::Windows.Win32.Foundation.HWND hWndClient, global::Windows.Win32.UI.WindowsAndMessaging.MSG* lpMsg);

        /// <summary>
        /// Removes a hook installed by SetWindowsHookEx. After this call its callback can be
        /// released.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL UnhookWindowsHookEx(global::Windows.Win32.UI.WindowsAndMessaging.HHOOK param0);

        /// <summary>
        /// Removes a hook installed by SetWinEventHook, which must be done from the thread that
        /// installed it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL UnhookWinEvent(global::Windows.Win32.UI.Accessibility.HWINEVENTHOOK param0);

        /// <summary>
        /// Unloads a layout from LoadKeyboardLayout. The system default layout cannot be unloaded.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL UnloadKeyboardLayout(global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL param0);

        /// <summary>
        /// Splits a DDE lParam into its low and high values for message msg, which decides how
        /// lParam was packed. FreeDDElParam is called afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL UnpackDDElParam(uint msg, global::Windows.Win32.Foundation.LPARAM lParam, nuint* uiLo, nuint* uiHi);

        /// <summary>
        /// Releases a registration from RegisterPowerSettingNotification.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL UnregisterPowerSettingNotification(global::Windows.Win32.System.Power.HPOWERNOTIFY param0);

        /// <summary>
        /// Releases a registration from RegisterSuspendResumeNotification.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL UnregisterSuspendResumeNotification(global::Windows.Win32.System.Power.HPOWERNOTIFY Handle);

        /// <summary>
        /// Grants or revokes a job's access to a USER handle. This matters when the job limits
        /// handles to its own processes.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL UserHandleGrantAccess(global::Windows.Win32.Foundation.HANDLE hUserHandle, global::Windows.Win32.Foundation.HANDLE hJob, global::Windows.Win32.Foundation.BOOL bGrant);

        /// <summary>
        /// Returns the virtual key in the low byte and the shift state in the high byte. For
        /// example, 0x0141 is key 0x41 with Shift (1). -1 in both bytes means no key produces ch in
        /// layout dwhkl.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "VkKeyScanExW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe short VkKeyScanEx(char ch, global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL dwhkl);

        /// <summary>
        /// Waits until hProcess is idle awaiting input, or until dwMilliseconds passes, where
        /// 0xFFFFFFFF means forever. Returns 0 when idle, WAIT_TIMEOUT, or WAIT_FAILED, for example
        /// for a console process without a message queue.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe uint WaitForInputIdle(global::Windows.Win32.Foundation.HANDLE hProcess, uint dwMilliseconds);

        /// <summary>
        /// Opens help file lpszHelp with command uCommand. dwData's meaning depends on uCommand,
        /// and it is pointer-sized so that it can also carry an address.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "WinHelpW", SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL WinHelp(global::Windows.Win32.Foundation.HWND hWndMain, global::Windows.Win32.Foundation.PCWSTR lpszHelp, uint uCommand, nuint dwData);

        /// <summary>
        /// Returns false when the system refuses the foreground change. It is allowed only in
        /// certain cases, for example when the caller is the foreground process or has received the
        /// last input.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL SetForegroundWindow(global::Windows.Win32.Foundation.HWND hWnd);

        /// <summary>
        /// The return value is whether the window was visible before the call, not whether the call
        /// succeeded. A FALSE result is not a failure, and GetLastWin32Error is not meaningful
        /// here.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        [global::System.Runtime.InteropServices.DefaultDllImportSearchPaths(global::System.Runtime.InteropServices.DllImportSearchPath.System32)]
        internal static extern unsafe global::Windows.Win32.Foundation.BOOL ShowWindow(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.SHOW_WINDOW_CMD nCmdShow);
    }

    /// <summary>
    /// Trims a character buffer filled by native code at its first null character.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static partial class SliceAtNullExtensions
    {
        /// <summary>
        /// Works on the span's own memory without copying, so the result is only valid while the
        /// buffer passed in is.
        /// </summary>
        internal static global::System.ReadOnlySpan<char> SliceAtNull(this global::System.ReadOnlySpan<char> value)
        {
            // IndexOf returns -1 when there is no terminator, which happens when native code
            // filled every slot. An empty span also gives -1.
            int length = value.IndexOf('\0');
            // For "abc\0\0" of length 5, IndexOf gives 3 and Slice(0, 3) yields "abc". With -1 the
            // whole span comes back, so the last character is kept. An empty input returns empty.
            return length < 0 ? value : value.Slice(0, length);
        }

        /// <summary>
        /// Writable form. The result is a view over the same buffer, so writes through it change
        /// the buffer the native call filled.
        /// </summary>
        internal static global::System.Span<char> SliceAtNull(this global::System.Span<char> value)
        {
            // Same search as the read-only form: the index of the first terminator, or -1.
            int length = value.IndexOf('\0');
            // For a 256-slot buffer where the window text "Hi" was written, the result is a
            // 2-character span over slots 0 and 1. Slots after the terminator are outside the
            // result and are never read.
            return length < 0 ? value : value.Slice(0, length);
        }
    }
}
