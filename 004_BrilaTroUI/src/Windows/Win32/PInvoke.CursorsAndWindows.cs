/*
 * Thin managed wrappers over Win32 cursor, caret, window, menu, hook, window-property and icon
 * functions, each turning .NET types into the raw handle or pointer form of the overload it
 * forwards to. SafeHandle arguments get a reference via DangerousAddRef for the length of the call
 * and are released in a finally block. Strings, spans and out or ref values are pinned with fixed
 * so that native code can read or write them in place. Returned cursor, icon and hook handles are
 * wrapped in SafeHandle-derived types that callers can dispose. The methods share no state and can
 * be called in any order.
 */
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Windows.Win32
{
    internal static partial class PInvoke
    {
        /// <inheritdoc cref="MenuItemFromPoint(HWND, HMENU, Point)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static int MenuItemFromPoint(HWND hWnd, SafeHandle hMenu, Point ptScreen)
        {
            // DangerousAddRef sets this flag only when it has actually raised the reference count.
            // The finally block therefore never releases a reference it did not take, even when
            // DangerousAddRef throws ObjectDisposedException for a handle that is already closed.
            bool hMenu_addref = false;
            try
            {
                HMENU __hMenu_local = default;
                // A null menu throws ArgumentNullException before any native call. The flag is
                // still false, so the finally block releases nothing.
                if (hMenu is not null)
                {
                    // Raising the count stops the SafeHandle from closing its handle, on another
                    // thread or by finalization, while the raw value is in use.
                    hMenu.DangerousAddRef(ref hMenu_addref);
                    __hMenu_local = (HMENU)hMenu.DangerousGetHandle();
                }
                else
                {
                    throw new global::System.ArgumentNullException(nameof(hMenu));
                }

                // The hWnd and the screen point are passed through unchanged, and the int result
                // comes back as the native call gave it.
                var __result = MenuItemFromPoint(hWnd, __hMenu_local, ptScreen);
                return __result;
            }
            finally
            {
                // This runs after the result is computed. The handle therefore stays referenced
                // for the whole native call and is released even if that call throws.
                if (hMenu_addref)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="DragObject(HWND, HWND, uint, nuint, HCURSOR)" />
        [OverloadResolutionPriority(1)]
        internal static uint DragObject(HWND hwndParent, HWND hwndFrom, uint fmt, nuint data, SafeHandle hcur)
        {
            bool hcur_addref = false;
            try
            {
                HCURSOR __hcur_local = default;
                // Unlike MenuItemFromPoint, a null cursor is accepted and becomes a zero HCURSOR.
                if (hcur is not null)
                {
                    hcur.DangerousAddRef(ref hcur_addref);
                    __hcur_local = (HCURSOR)hcur.DangerousGetHandle();
                }
                else
                {
                    __hcur_local = (HCURSOR)(nint)0;
                }

                // fmt and data are forwarded untouched, and the uint result is returned without
                // interpretation.
                var __result = DragObject(hwndParent, hwndFrom, fmt, data, __hcur_local);
                return __result;
            }
            finally
            {
                if (hcur_addref)
                {
                    hcur.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="DrawIcon(HDC, int, int, HICON)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static BOOL DrawIcon(HDC hDC, int X, int Y, SafeHandle hIcon)
        {
            bool hIcon_addref = false;
            try
            {
                HICON __hIcon_local = default;
                // A null icon throws ArgumentNullException, as in MenuItemFromPoint, instead of
                // passing a zero handle.
                if (hIcon is not null)
                {
                    hIcon.DangerousAddRef(ref hIcon_addref);
                    __hIcon_local = (HICON)hIcon.DangerousGetHandle();
                }
                else
                {
                    throw new global::System.ArgumentNullException(nameof(hIcon));
                }

                // The BOOL result is returned without being checked, so any failure handling is
                // left to the caller.
                var __result = DrawIcon(hDC, X, Y, __hIcon_local);
                return __result;
            }
            finally
            {
                if (hIcon_addref)
                {
                    hIcon.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetScrollRange(HWND, SCROLLBAR_CONSTANTS, int*, int*)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL GetScrollRange(HWND hWnd, SCROLLBAR_CONSTANTS nBar, out int lpMinPos, out int lpMaxPos)
        {
            // Both out integers are pinned so that the native call can write the minimum and
            // maximum through stable pointers. The caller's variables hold those values once this
            // returns.
            fixed (int* lpMaxPos_local = &lpMaxPos)
            fixed (int* lpMinPos_local = &lpMinPos)
            {
                // The pointers are passed min first, then max, as the pointer overload expects,
                // even though they were pinned in the reverse order.
                var __result = GetScrollRange(hWnd, nBar, lpMinPos_local, lpMaxPos_local);
                return __result;
            }
        }

        /// <inheritdoc cref="SetProp(HWND, PCWSTR, SafeHandle)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL SetProp(HWND hWnd, string lpString, SafeHandle hData)
        {
            // The try begins before the string is pinned, so the finally block covers the
            // reference taken below whether or not the native call succeeds.
            bool hData_addref = false;
            try
            {
                // Pinning a string exposes its characters in place, and .NET keeps them
                // null-terminated. A null string pins as a null pointer.
                fixed (char* lpString_local = lpString)
                {
                    HANDLE __hData_local = default;
                    // Here a null SafeHandle is stored as a zero HANDLE rather than throwing.
                    if (hData is not null)
                    {
                        hData.DangerousAddRef(ref hData_addref);
                        __hData_local = (HANDLE)hData.DangerousGetHandle();
                    }
                    else
                    {
                        __hData_local = (HANDLE)(nint)0;
                    }

                    // The reference taken above lasts only for this call. The window keeps just
                    // the raw value after the SafeHandle reference is released.
                    var __result = SetProp(hWnd, lpString_local, __hData_local);
                    return __result;
                }
            }
            finally
            {
                if (hData_addref)
                {
                    hData.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetProp(HWND, PCWSTR)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe Microsoft.Win32.SafeHandles.SafeFileHandle GetProp(HWND hWnd, string lpString)
        {
            // The name is pinned only while the lookup runs.
            fixed (char* lpString_local = lpString)
            {
                var __result = GetProp(hWnd, lpString_local);
                // The raw result is wrapped in a SafeFileHandle with ownsHandle true. A zero
                // result gives an object whose IsInvalid is true, which callers can test before
                // use.
                return new Microsoft.Win32.SafeHandles.SafeFileHandle((nint)__result, true);
            }
        }

        /// <inheritdoc cref="RemoveProp(HWND, PCWSTR)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe Microsoft.Win32.SafeHandles.SafeFileHandle RemoveProp(HWND hWnd, string lpString)
        {
            fixed (char* lpString_local = lpString)
            {
                var __result = RemoveProp(hWnd, lpString_local);
                // The result is wrapped the same way as in GetProp, so the caller receives it as
                // an owned SafeFileHandle.
                return new Microsoft.Win32.SafeHandles.SafeFileHandle((nint)__result, true);
            }
        }

        /// <inheritdoc cref="SetWindowText(HWND, PCWSTR)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL SetWindowText(HWND hWnd, string lpString)
        {
            // The string is read in place through the pin, and no copy is made here.
            fixed (char* lpString_local = lpString)
            {
                var __result = SetWindowText(hWnd, lpString_local);
                return __result;
            }
        }

        /// <inheritdoc cref="GetWindowText(HWND, Span{char})" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe int GetWindowText(HWND hWnd, Span<char> lpString)
        {
            // The span is pinned at its first element. It has no OverloadResolutionPriority, so it
            // competes at the default priority.
            fixed (char* lpString_local = &lpString.GetPinnableReference())
            {
                // The capacity passed is the span length in chars, so a 256-char buffer passes
                // 256, and that count must leave room for the terminator. Slice the span to the
                // returned int to get the text.
                var __result = GetWindowText(hWnd, lpString_local, lpString.Length);
                return __result;
            }
        }

        /// <inheritdoc cref="GetClientRect(HWND, RECT*)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL GetClientRect(HWND hWnd, out RECT lpRect)
        {
            // The out RECT is pinned so that the native call fills the caller's variable directly,
            // with no copy back.
            fixed (RECT* lpRect_local = &lpRect)
            {
                var __result = GetClientRect(hWnd, lpRect_local);
                return __result;
            }
        }

        /// <inheritdoc cref="GetWindowRect(HWND, RECT*)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL GetWindowRect(HWND hWnd, out RECT lpRect)
        {
            // This uses the same pinning as GetClientRect, and the rectangle arrives in the
            // caller's out variable.
            fixed (RECT* lpRect_local = &lpRect)
            {
                var __result = GetWindowRect(hWnd, lpRect_local);
                return __result;
            }
        }

        /// <inheritdoc cref="AdjustWindowRect(RECT*, WINDOW_STYLE, BOOL)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL AdjustWindowRect(ref RECT lpRect, WINDOW_STYLE dwStyle, BOOL bMenu)
        {
            // The parameter is ref, not out, because the native call reads the rectangle passed in
            // and overwrites it with the adjusted one. The caller must fill it first.
            fixed (RECT* lpRect_local = &lpRect)
            {
                var __result = AdjustWindowRect(lpRect_local, dwStyle, bMenu);
                return __result;
            }
        }

        /// <inheritdoc cref="AdjustWindowRectEx(RECT*, WINDOW_STYLE, BOOL, WINDOW_EX_STYLE)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL AdjustWindowRectEx(ref RECT lpRect, WINDOW_STYLE dwStyle, BOOL bMenu, WINDOW_EX_STYLE dwExStyle)
        {
            // Same as AdjustWindowRect, with the extended style also forwarded. One rectangle
            // serves as both input and output.
            fixed (RECT* lpRect_local = &lpRect)
            {
                var __result = AdjustWindowRectEx(lpRect_local, dwStyle, bMenu, dwExStyle);
                return __result;
            }
        }

        /// <inheritdoc cref="MessageBox(HWND, PCWSTR, PCWSTR, MESSAGEBOX_STYLE)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe MESSAGEBOX_RESULT MessageBox(HWND hWnd, string lpText, string lpCaption, MESSAGEBOX_STYLE uType)
        {
            // Both strings stay pinned for the whole call, which is modal and can block until the
            // box closes. A null string pins as a null pointer.
            fixed (char* lpCaption_local = lpCaption)
            fixed (char* lpText_local = lpText)
            {
                // The pointers are handed over as text, then caption, to match the native
                // parameter order, whatever order they were pinned in.
                var __result = MessageBox(hWnd, lpText_local, lpCaption_local, uType);
                return __result;
            }
        }

        /// <inheritdoc cref="MessageBoxEx(HWND, PCWSTR, PCWSTR, MESSAGEBOX_STYLE, ushort)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe MESSAGEBOX_RESULT MessageBoxEx(HWND hWnd, string lpText, string lpCaption, MESSAGEBOX_STYLE uType, ushort wLanguageId)
        {
            fixed (char* lpCaption_local = lpCaption)
            fixed (char* lpText_local = lpText)
            {
                // wLanguageId is forwarded as a raw ushort, and the MESSAGEBOX_RESULT comes back
                // unchanged.
                var __result = MessageBoxEx(hWnd, lpText_local, lpCaption_local, uType, wLanguageId);
                return __result;
            }
        }

        /// <inheritdoc cref="SetCursor(HCURSOR)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static DestroyCursorSafeHandle SetCursor(SafeHandle hCursor)
        {
            bool hCursor_addref = false;
            try
            {
                HCURSOR __hCursor_local = default;
                if (hCursor is not null)
                {
                    hCursor.DangerousAddRef(ref hCursor_addref);
                    __hCursor_local = (HCURSOR)hCursor.DangerousGetHandle();
                }
                else
                {
                    // A null cursor becomes a zero HCURSOR.
                    __hCursor_local = (HCURSOR)(nint)0;
                }

                var __result = SetCursor(__hCursor_local);
                // The previous cursor returned by the native call is wrapped as a
                // DestroyCursorSafeHandle with true as the second argument. The reference on
                // hCursor is still released afterwards in the finally block.
                return new DestroyCursorSafeHandle((nint)__result, true);
            }
            finally
            {
                if (hCursor_addref)
                {
                    hCursor.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetCursorPos(POINT*)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL GetCursorPos(out Point lpPoint)
        {
            // Pins the caller's System.Drawing.Point and hands its address to the Point* overload,
            // which writes the position into the caller's variable.
            fixed (Point* lpPoint_local = &lpPoint)
            {
                var __result = GetCursorPos(lpPoint_local);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPhysicalCursorPos(POINT*)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL GetPhysicalCursorPos(out Point lpPoint)
        {
            // Same pinning as GetCursorPos; only the native function called differs.
            fixed (Point* lpPoint_local = &lpPoint)
            {
                var __result = GetPhysicalCursorPos(lpPoint_local);
                return __result;
            }
        }

        /// <inheritdoc cref="GetClipCursor(RECT*)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL GetClipCursor(out RECT lpRect)
        {
            // The out RECT is pinned so that the native call can write the clip rectangle straight
            // into it.
            fixed (RECT* lpRect_local = &lpRect)
            {
                var __result = GetClipCursor(lpRect_local);
                return __result;
            }
        }

        /// <inheritdoc cref="GetCursor"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static DestroyCursorSafeHandle GetCursor_SafeHandle()
        {
            // The name carries a suffix because a parameterless GetCursor already exists, and C#
            // cannot overload on return type alone.
            var __result = GetCursor();
            // The current cursor is wrapped with true as the second constructor argument.
            return new DestroyCursorSafeHandle((nint)__result, true);
        }

        /// <inheritdoc cref="CreateCaret(HWND, HBITMAP, int, int)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static BOOL CreateCaret(HWND hWnd, SafeHandle hBitmap, int nWidth, int nHeight)
        {
            bool hBitmap_addref = false;
            try
            {
                HBITMAP __hBitmap_local = default;
                if (hBitmap is not null)
                {
                    hBitmap.DangerousAddRef(ref hBitmap_addref);
                    __hBitmap_local = (HBITMAP)hBitmap.DangerousGetHandle();
                }
                else
                {
                    // A null bitmap becomes a zero HBITMAP rather than throwing.
                    __hBitmap_local = (HBITMAP)(nint)0;
                }

                // nWidth and nHeight are forwarded with no range checks.
                var __result = CreateCaret(hWnd, __hBitmap_local, nWidth, nHeight);
                return __result;
            }
            finally
            {
                if (hBitmap_addref)
                {
                    hBitmap.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetCaretPos(POINT*)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL GetCaretPos(out Point lpPoint)
        {
            // Pins the caller's Point so that the caret position is written directly into it.
            fixed (Point* lpPoint_local = &lpPoint)
            {
                var __result = GetCaretPos(lpPoint_local);
                return __result;
            }
        }

        /// <inheritdoc cref="LogicalToPhysicalPoint(HWND, POINT*)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL LogicalToPhysicalPoint(HWND hWnd, ref Point lpPoint)
        {
            // The parameter is ref because the native call reads the point and replaces it with
            // the converted coordinates in the same storage.
            fixed (Point* lpPoint_local = &lpPoint)
            {
                var __result = LogicalToPhysicalPoint(hWnd, lpPoint_local);
                return __result;
            }
        }

        /// <inheritdoc cref="PhysicalToLogicalPoint(HWND, POINT*)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL PhysicalToLogicalPoint(HWND hWnd, ref Point lpPoint)
        {
            // Works like LogicalToPhysicalPoint in reverse: the same ref Point is converted in
            // place.
            fixed (Point* lpPoint_local = &lpPoint)
            {
                var __result = PhysicalToLogicalPoint(hWnd, lpPoint_local);
                return __result;
            }
        }

        /// <inheritdoc cref="GetProcessDefaultLayout(uint*)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe BOOL GetProcessDefaultLayout(out uint pdwDefaultLayout)
        {
            // The out uint is pinned so that the layout flags land in the caller's variable.
            fixed (uint* pdwDefaultLayout_local = &pdwDefaultLayout)
            {
                var __result = GetProcessDefaultLayout(pdwDefaultLayout_local);
                return __result;
            }
        }

        /// <inheritdoc cref="FindWindow(PCWSTR, PCWSTR)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe HWND FindWindow(string lpClassName, string lpWindowName)
        {
            // Either string may be null. It then pins as a null pointer, and that search criterion
            // is passed as absent.
            fixed (char* lpWindowName_local = lpWindowName)
            fixed (char* lpClassName_local = lpClassName)
            {
                // The class name goes first and the window name second, matching the native
                // signature, even though they were pinned in the reverse order.
                var __result = FindWindow(lpClassName_local, lpWindowName_local);
                return __result;
            }
        }

        /// <inheritdoc cref="FindWindowEx(HWND, HWND, PCWSTR, PCWSTR)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe HWND FindWindowEx(HWND hWndParent, HWND hWndChildAfter, string lpszClass, string lpszWindow)
        {
            // Both handles pass through unchanged, and each string pins to a null pointer when it
            // is null.
            fixed (char* lpszWindow_local = lpszWindow)
            fixed (char* lpszClass_local = lpszClass)
            {
                // The HWND is returned raw, without a SafeHandle wrapper, so this code takes no
                // ownership of the window.
                var __result = FindWindowEx(hWndParent, hWndChildAfter, lpszClass_local, lpszWindow_local);
                return __result;
            }
        }

        /// <inheritdoc cref="GetClassName(HWND, Span{char})"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe int GetClassName(HWND hWnd, Span<char> lpClassName)
        {
            // Like GetWindowText, this pins the span at its first element and passes its length as
            // the capacity in chars.
            fixed (char* lpClassName_local = &lpClassName.GetPinnableReference())
            {
                // The returned int is the native count; slice the span to it to get the class
                // name.
                var __result = GetClassName(hWnd, lpClassName_local, lpClassName.Length);
                return __result;
            }
        }

        /// <inheritdoc cref="SetWindowsHook(int, HOOKPROC)"/>
        [OverloadResolutionPriority(1)]
        internal static UnhookWindowsHookExSafeHandle SetWindowsHook_SafeHandle(int nFilterType, HOOKPROC pfnFilterProc)
        {
            // The suffix is needed because SetWindowsHook with this same parameter list already
            // exists, and the two could not differ only by return type.
            var __result = SetWindowsHook(nFilterType, pfnFilterProc);
            // The hook handle is wrapped with true as the second constructor argument.
            return new UnhookWindowsHookExSafeHandle((nint)__result, true);
        }

        /// <inheritdoc cref="SetWindowsHookEx(WINDOWS_HOOK_ID, HOOKPROC, HINSTANCE, uint)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static UnhookWindowsHookExSafeHandle SetWindowsHookEx(WINDOWS_HOOK_ID idHook, HOOKPROC lpfn, SafeHandle hmod, uint dwThreadId)
        {
            bool hmod_addref = false;
            try
            {
                HINSTANCE __hmod_local = default;
                if (hmod is not null)
                {
                    hmod.DangerousAddRef(ref hmod_addref);
                    __hmod_local = (HINSTANCE)hmod.DangerousGetHandle();
                }
                else
                {
                    // A null module becomes a zero HINSTANCE.
                    __hmod_local = (HINSTANCE)(nint)0;
                }

                var __result = SetWindowsHookEx(idHook, lpfn, __hmod_local, dwThreadId);
                // The hook handle is wrapped before the finally block releases the reference on
                // hmod, so both steps run even if wrapping fails.
                return new UnhookWindowsHookExSafeHandle((nint)__result, true);
            }
            finally
            {
                if (hmod_addref)
                {
                    hmod.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="CallNextHookEx(HHOOK, int, WPARAM, LPARAM)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static LRESULT CallNextHookEx(SafeHandle hhk, int nCode, WPARAM wParam, LPARAM lParam)
        {
            bool hhk_addref = false;
            try
            {
                HHOOK __hhk_local = default;
                if (hhk is not null)
                {
                    hhk.DangerousAddRef(ref hhk_addref);
                    __hhk_local = (HHOOK)hhk.DangerousGetHandle();
                }
                else
                {
                    // A null hook handle becomes a zero HHOOK.
                    __hhk_local = (HHOOK)(nint)0;
                }

                // nCode, wParam and lParam are forwarded unchanged, and the LRESULT is returned as
                // is.
                var __result = CallNextHookEx(__hhk_local, nCode, wParam, lParam);
                return __result;
            }
            finally
            {
                if (hhk_addref)
                {
                    hhk.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="CheckMenuRadioItem(HMENU, uint, uint, uint, uint)" />
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static BOOL CheckMenuRadioItem(SafeHandle hmenu, uint first, uint last, uint check, uint flags)
        {
            bool hmenu_addref = false;
            try
            {
                HMENU __hmenu_local = default;
                if (hmenu is not null)
                {
                    hmenu.DangerousAddRef(ref hmenu_addref);
                    __hmenu_local = (HMENU)hmenu.DangerousGetHandle();
                }
                else
                {
                    // A null menu throws ArgumentNullException, as in MenuItemFromPoint.
                    throw new global::System.ArgumentNullException(nameof(hmenu));
                }

                // first, last, check and flags are forwarded without validation or range checks.
                var __result = CheckMenuRadioItem(__hmenu_local, first, last, check, flags);
                return __result;
            }
            finally
            {
                if (hmenu_addref)
                {
                    hmenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="LoadCursor(HINSTANCE, PCWSTR)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe DestroyCursorSafeHandle LoadCursor(SafeHandle hInstance, string lpCursorName)
        {
            bool hInstance_addref = false;
            try
            {
                // The cursor name is pinned as a string, so this overload takes names only.
                fixed (char* lpCursorName_local = lpCursorName)
                {
                    HINSTANCE __hInstance_local = default;
                    if (hInstance is not null)
                    {
                        hInstance.DangerousAddRef(ref hInstance_addref);
                        __hInstance_local = (HINSTANCE)hInstance.DangerousGetHandle();
                    }
                    else
                    {
                        // A null instance becomes a zero HINSTANCE.
                        __hInstance_local = (HINSTANCE)(nint)0;
                    }

                    var __result = LoadCursor(__hInstance_local, lpCursorName_local);
                    // This is the only cursor wrapper here that passes false as the second
                    // constructor argument. SetCursor, GetCursor_SafeHandle, LoadCursorFromFile
                    // and CreateCursor all pass true.
                    return new DestroyCursorSafeHandle((nint)__result, false);
                }
            }
            finally
            {
                if (hInstance_addref)
                {
                    hInstance.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="LoadCursorFromFile(PCWSTR)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe DestroyCursorSafeHandle LoadCursorFromFile(string lpFileName)
        {
            // The file path is pinned for the load only.
            fixed (char* lpFileName_local = lpFileName)
            {
                var __result = LoadCursorFromFile(lpFileName_local);
                // The loaded cursor is wrapped with true as the second argument.
                return new DestroyCursorSafeHandle((nint)__result, true);
            }
        }

        /// <inheritdoc cref="CreateCursor(HINSTANCE, int, int, int, int, void*, void*)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe DestroyCursorSafeHandle CreateCursor(SafeHandle hInst, int xHotSpot, int yHotSpot, int nWidth, int nHeight, void* pvANDPlane, void* pvXORPlane)
        {
            bool hInst_addref = false;
            try
            {
                HINSTANCE __hInst_local = default;
                if (hInst is not null)
                {
                    hInst.DangerousAddRef(ref hInst_addref);
                    __hInst_local = (HINSTANCE)hInst.DangerousGetHandle();
                }
                else
                {
                    // A null instance becomes a zero HINSTANCE.
                    __hInst_local = (HINSTANCE)(nint)0;
                }

                // The two plane pointers are raw and forwarded as given. Nothing is pinned for
                // them here, so the caller must keep that memory in place for the call.
                var __result = CreateCursor(__hInst_local, xHotSpot, yHotSpot, nWidth, nHeight, pvANDPlane, pvXORPlane);
                return new DestroyCursorSafeHandle((nint)__result, true);
            }
            finally
            {
                if (hInst_addref)
                {
                    hInst.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="SetSystemCursor(HCURSOR, SYSTEM_CURSOR_ID)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static BOOL SetSystemCursor(SafeHandle hcur, SYSTEM_CURSOR_ID id)
        {
            bool hcur_addref = false;
            try
            {
                HCURSOR __hcur_local = default;
                if (hcur is not null)
                {
                    hcur.DangerousAddRef(ref hcur_addref);
                    __hcur_local = (HCURSOR)hcur.DangerousGetHandle();
                }
                else
                {
                    // A null cursor throws ArgumentNullException instead of becoming a zero
                    // handle.
                    throw new global::System.ArgumentNullException(nameof(hcur));
                }

                // id is forwarded unchanged, and the BOOL result is returned unchecked.
                var __result = SetSystemCursor(__hcur_local, id);
                return __result;
            }
            finally
            {
                if (hcur_addref)
                {
                    hcur.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="LoadIcon(HINSTANCE, PCWSTR)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe DestroyIconSafeHandle LoadIcon(SafeHandle hInstance, string lpIconName)
        {
            bool hInstance_addref = false;
            try
            {
                // The icon name is pinned as a string, so this overload takes names only.
                fixed (char* lpIconName_local = lpIconName)
                {
                    HINSTANCE __hInstance_local = default;
                    if (hInstance is not null)
                    {
                        hInstance.DangerousAddRef(ref hInstance_addref);
                        __hInstance_local = (HINSTANCE)hInstance.DangerousGetHandle();
                    }
                    else
                    {
                        __hInstance_local = (HINSTANCE)(nint)0;
                    }

                    var __result = LoadIcon(__hInstance_local, lpIconName_local);
                    // Unlike LoadCursor, the result is wrapped with true as the second argument.
                    return new DestroyIconSafeHandle((nint)__result, true);
                }
            }
            finally
            {
                if (hInstance_addref)
                {
                    hInstance.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="PrivateExtractIcons(PCWSTR, int, int, int, HICON*, uint*, uint, uint)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe uint PrivateExtractIcons(string szFileName, int nIconIndex, int cxIcon, int cyIcon, out DestroyIconSafeHandle phicon, uint* piconid, uint nIcons, uint flags)
        {
            // The file name is pinned for the extraction only.
            fixed (char* szFileName_local = szFileName)
            {
                // A single HICON local receives the handle; its address is what the native call
                // writes into.
                HICON __phicon_local;
                // piconid is passed through raw, along with nIcons and flags, unchanged.
                var __result = PrivateExtractIcons(szFileName_local, nIconIndex, cxIcon, cyIcon, &__phicon_local, piconid, nIcons, flags);
                // The handle is wrapped with true as the second argument whatever value was
                // written, including zero.
                phicon = new DestroyIconSafeHandle((nint)__phicon_local, true);
                return __result;
            }
        }

        /// <inheritdoc cref="CreateIcon(HINSTANCE, int, int, byte, byte, byte*, byte*)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe DestroyIconSafeHandle CreateIcon(SafeHandle hInstance, int nWidth, int nHeight, byte cPlanes, byte cBitsPixel, byte* lpbANDbits, byte* lpbXORbits)
        {
            bool hInstance_addref = false;
            try
            {
                HINSTANCE __hInstance_local = default;
                if (hInstance is not null)
                {
                    hInstance.DangerousAddRef(ref hInstance_addref);
                    __hInstance_local = (HINSTANCE)hInstance.DangerousGetHandle();
                }
                else
                {
                    // A null instance becomes a zero HINSTANCE.
                    __hInstance_local = (HINSTANCE)(nint)0;
                }

                // cPlanes, cBitsPixel and the two byte pointers are forwarded unchanged, and the
                // pointers are not pinned here.
                var __result = CreateIcon(__hInstance_local, nWidth, nHeight, cPlanes, cBitsPixel, lpbANDbits, lpbXORbits);
                return new DestroyIconSafeHandle((nint)__result, true);
            }
            finally
            {
                if (hInstance_addref)
                {
                    hInstance.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="LookupIconIdFromDirectory(byte*, BOOL)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe int LookupIconIdFromDirectory(in byte presbits, BOOL fIcon)
        {
            // Taking in byte lets callers pass the first byte of their buffer, such as buffer[0].
            // Pinning it keeps the whole containing buffer in place, so the native side can read
            // the directory that follows.
            fixed (byte* presbits_local = &presbits)
            {
                var __result = LookupIconIdFromDirectory(presbits_local, fIcon);
                return __result;
            }
        }

        /// <inheritdoc cref="LookupIconIdFromDirectoryEx(byte*, BOOL, int, int, IMAGE_FLAGS)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [OverloadResolutionPriority(1)]
        internal static unsafe int LookupIconIdFromDirectoryEx(in byte presbits, BOOL fIcon, int cxDesired, int cyDesired, IMAGE_FLAGS Flags)
        {
            // Same as LookupIconIdFromDirectory, with the desired size and flags forwarded as
            // well.
            fixed (byte* presbits_local = &presbits)
            {
                var __result = LookupIconIdFromDirectoryEx(presbits_local, fIcon, cxDesired, cyDesired, Flags);
                return __result;
            }
        }

        /// <inheritdoc cref="CreateIconFromResource(byte*, uint, BOOL, uint)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe DestroyIconSafeHandle CreateIconFromResource(ReadOnlySpan<byte> presbits, BOOL fIcon, uint dwVer)
        {
            // The span is pinned at its first element. It has no OverloadResolutionPriority, so it
            // competes at the default priority.
            fixed (byte* presbits_local = &presbits.GetPinnableReference())
            {
                // The byte count is the span length cast to uint, so a 744-byte span passes 744.
                // The result is then wrapped with true as the second argument.
                var __result = CreateIconFromResource(presbits_local, (uint)presbits.Length, fIcon, dwVer);
                return new DestroyIconSafeHandle((nint)__result, true);
            }
        }

        /// <inheritdoc cref="CreateIconFromResourceEx(byte*, uint, BOOL, uint, int, int, IMAGE_FLAGS)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe DestroyIconSafeHandle CreateIconFromResourceEx(ReadOnlySpan<byte> presbits, BOOL fIcon, uint dwVer, int cxDesired, int cyDesired, IMAGE_FLAGS Flags)
        {
            // Pinned the same way as CreateIconFromResource.
            fixed (byte* presbits_local = &presbits.GetPinnableReference())
            {
                // The span length again supplies the byte count, so a 1128-byte span passes 1128.
                // The desired size and flags pass through unchanged.
                var __result = CreateIconFromResourceEx(presbits_local, (uint)presbits.Length, fIcon, dwVer, cxDesired, cyDesired, Flags);
                return new DestroyIconSafeHandle((nint)__result, true);
            }
        }

    }
}
