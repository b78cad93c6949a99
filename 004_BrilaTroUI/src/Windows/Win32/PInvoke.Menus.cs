/*
 * Lets callers pass SafeHandle objects, strings, spans and by-reference structs to Win32 menu and
 * accelerator-table functions instead of raw handles and pointers. Each method that takes a
 * SafeHandle follows the same order: pin any buffer with fixed, null-check the handle (or
 * substitute a zero handle where null is allowed), raise its reference count with DangerousAddRef,
 * read the raw value, and call the raw overload of the same name. A finally block then drops each
 * count that was actually raised. Methods returning a menu wrap the raw result in a
 * DestroyMenuSafeHandle; those with no SafeHandle inputs do no reference counting at all.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Microsoft.Win32.SafeHandles;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;
using Windows.Win32.Graphics.Gdi;

namespace Windows.Win32
{
    internal static partial class PInvoke
    {
        /// <inheritdoc cref="CopyAcceleratorTable(HACCEL, ACCEL*, int)"/>
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe int CopyAcceleratorTable(SafeHandle hAccelSrc, Span<ACCEL> lpAccelDst)
        {
            // Stays false unless DangerousAddRef succeeds, so the finally block never releases a
            // count that was not taken. This covers a null argument throwing before AddRef, or
            // AddRef itself throwing on an already closed handle.
            bool hAccelSrcAddRefd = false;

            try
            {
                // Pins the span for the native call. An empty span pins as a null pointer and its
                // length of 0 is passed, which is how a caller can ask for the number of entries
                // before allocating a buffer.
                fixed (ACCEL* lpAccelDst_ = &lpAccelDst.GetPinnableReference())
                {
                    // The check sits after pinning but before AddRef, so throwing here leaves the
                    // flag false and nothing is released.
                    if (hAccelSrc is null) throw new ArgumentNullException(nameof(hAccelSrc));
                    // Holding a reference stops another thread from closing the handle while its
                    // raw value is in use. If the handle is already closed, this throws
                    // ObjectDisposedException instead.
                    hAccelSrc.DangerousAddRef(ref hAccelSrcAddRefd);
                    // The raw value is only guaranteed valid until the finally block releases the
                    // reference.
                    HACCEL hAccelSrc_ = (HACCEL)hAccelSrc.DangerousGetHandle();
                    // The span length is the destination capacity in entries. For example, a span
                    // of 8 ACCEL structures passes 8, so at most 8 entries are copied.
                    var __result = CopyAcceleratorTable(hAccelSrc_, lpAccelDst_, lpAccelDst.Length);
                    return __result;
                }
            }
            finally
            {
                // Releases exactly once for each successful AddRef, including when the native call
                // or the return path throws.
                if (hAccelSrcAddRefd)
                {
                    hAccelSrc.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="TranslateAccelerator(HWND, HACCEL, MSG*)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe int TranslateAccelerator(HWND hWnd, SafeHandle hAccTable, in MSG lpMsg)
        {
            // The priority attribute on this method makes the compiler choose this overload when a
            // call could bind to more than one. The flag follows the same AddRef and release rule
            // as the accelerator copy above.
            bool hAccTableAddRefd = false;

            try
            {
                // Takes the address of the MSG passed by reference so the native call can read it
                // through a pointer; the in modifier marks it as read-only input.
                fixed (MSG* lpMsg_ = &lpMsg)
                {
                    // Only the accelerator table is checked; hWnd is a raw value and is forwarded
                    // unchecked.
                    if (hAccTable is null) throw new ArgumentNullException(nameof(hAccTable));
                    hAccTable.DangerousAddRef(ref hAccTableAddRefd);
                    HACCEL hAccTable_ = (HACCEL)hAccTable.DangerousGetHandle();
                    var __result = TranslateAccelerator(hWnd, hAccTable_, lpMsg_);
                    return __result;
                }
            }
            finally
            {
                if (hAccTableAddRefd)
                {
                    hAccTable.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="LoadMenu(HINSTANCE, PCWSTR)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe DestroyMenuSafeHandle LoadMenu(SafeHandle hInstance, string lpMenuName)
        {
            // Tracks AddRef on the optional instance handle; with a null instance nothing is
            // raised and the finally block has nothing to release.
            bool hInstanceAddRefd = false;

            try
            {
                // A null menu name string pins as a null pointer, which is forwarded as a null
                // PCWSTR.
                fixed (char* lpMenuName_ = lpMenuName)
                {
                    // Unlike most methods here, a null SafeHandle is accepted and becomes a zero
                    // HINSTANCE.
                    HINSTANCE hInstance_ = default;
                    if (hInstance is not null)
                    {
                        hInstance.DangerousAddRef(ref hInstanceAddRefd);
                        hInstance_ = (HINSTANCE)hInstance.DangerousGetHandle();
                    }
                    var __result = LoadMenu(hInstance_, lpMenuName_);
                    // The raw result is wrapped whatever its value, so a failed load still returns
                    // a wrapper object. Callers must inspect the handle value rather than compare
                    // the result with null.
                    return new(__result, true);
                }
            }
            finally
            {
                if (hInstanceAddRefd)
                {
                    hInstance.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="LoadMenuIndirect(void*)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe DestroyMenuSafeHandle LoadMenuIndirect_SafeHandle(void* lpMenuTemplate)
        {
            // The template pointer is forwarded as is, with no pinning or counting, so the caller
            // must keep the template memory alive for the call.
            var __result = LoadMenuIndirect(lpMenuTemplate);
            return new(__result, true);
        }

        /// <inheritdoc cref="GetMenu(HWND)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static DestroyMenuSafeHandle GetMenu_SafeHandle(HWND hWnd)
        {
            // No SafeHandle is involved on input, so there is no try/finally; only the returned
            // menu is wrapped.
            var __result = GetMenu(hWnd);
            return new(__result, true);
        }

        /// <inheritdoc cref="SetMenu(HWND, HMENU)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static BOOL SetMenu(HWND hWnd, SafeHandle hMenu)
        {
            // The same AddRef and release rule applies, but here the menu argument is optional.
            bool hMenuAddRefd = false;

            try
            {
                HMENU hMenu_ = default;
                // A null menu is allowed and forwards a zero HMENU to the native call.
                if (hMenu is not null)
                {
                    hMenu.DangerousAddRef(ref hMenuAddRefd);
                    hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                }
                // The reference count protects the handle only for the duration of this call. The
                // window keeps the raw value after the count is released in the finally block.
                var __result = SetMenu(hWnd, hMenu_);
                return __result;
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="ChangeMenu(HMENU, uint, PCWSTR, uint, uint)"/>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe BOOL ChangeMenu(SafeHandle hMenu, uint cmd, string lpszNewItem, uint cmdInsert, uint flags)
        {
            bool hMenuAddRefd = false;

            try
            {
                // A null new-item string pins as a null pointer, so items that need no text can
                // pass null.
                fixed (char* lpszNewItem_ = lpszNewItem)
                {
                    // The menu is required here, and throwing at this point releases nothing.
                    if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                    hMenu.DangerousAddRef(ref hMenuAddRefd);
                    HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                    // All four numeric arguments are forwarded unchanged; only the menu handle and
                    // string are converted.
                    var __result = ChangeMenu(hMenu_, cmd, lpszNewItem_, cmdInsert, flags);
                    return __result;
                }
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="HiliteMenuItem(HWND, HMENU, uint, uint)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static BOOL HiliteMenuItem(HWND hWnd, SafeHandle hMenu, uint uIDHiliteItem, uint uHilite)
        {
            // The same AddRef and release rule applies; here the menu is required and hWnd is
            // forwarded raw.
            bool hMenuAddRefd = false;

            try
            {
                if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                hMenu.DangerousAddRef(ref hMenuAddRefd);
                HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                // Nothing is pinned in this method, because every argument other than the menu is
                // passed by value.
                var __result = HiliteMenuItem(hWnd, hMenu_, uIDHiliteItem, uHilite);
                return __result;
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetMenuString(HMENU, uint, PWSTR, int, MENU_ITEM_FLAGS)"/>
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe int GetMenuString(SafeHandle hMenu, uint uIDItem, Span<char> lpString, MENU_ITEM_FLAGS flags)
        {
            bool hMenuAddRefd = false;

            try
            {
                // Pins the caller's character buffer; an empty span pins as a null pointer with
                // capacity 0.
                fixed (char* lpString_ = &lpString.GetPinnableReference())
                {
                    if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                    hMenu.DangerousAddRef(ref hMenuAddRefd);
                    HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                    // The span length is the capacity in chars, including room for the terminator.
                    // For example, a 32-char span can receive at most 31 characters, and the
                    // return value counts the characters copied.
                    var __result = GetMenuString(hMenu_, uIDItem, lpString_, lpString.Length, flags);
                    return __result;
                }
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetMenuState(HMENU, uint, MENU_ITEM_FLAGS)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static uint GetMenuState(SafeHandle hMenu, uint uId, MENU_ITEM_FLAGS uFlags)
        {
            // The same AddRef and release rule applies to the menu handle.
            bool hMenuAddRefd = false;

            try
            {
                if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                hMenu.DangerousAddRef(ref hMenuAddRefd);
                HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                // The uint result is returned unchanged, so the native all-bits-set failure value
                // arrives as 0xFFFFFFFF rather than -1.
                var __result = GetMenuState(hMenu_, uId, uFlags);
                return __result;
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetSystemMenu(HWND, BOOL)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static DestroyMenuSafeHandle GetSystemMenu_SafeHandle(HWND hWnd, BOOL bRevert)
        {
            // Both arguments are forwarded raw; only the returned menu is converted into a
            // wrapper.
            var __result = GetSystemMenu(hWnd, bRevert);
            return new(__result, true);
        }

        /// <inheritdoc cref="CreateMenu()"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static DestroyMenuSafeHandle CreateMenu_SafeHandle()
        {
            // There is no input to convert; the new menu's raw handle is wrapped directly.
            var __result = CreateMenu();
            return new(__result, true);
        }

        /// <inheritdoc cref="CreatePopupMenu()"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static DestroyMenuSafeHandle CreatePopupMenu_SafeHandle()
        {
            // Same path as the menu creation above, but for a pop-up menu.
            var __result = CreatePopupMenu();
            return new(__result, true);
        }

        /// <inheritdoc cref="CheckMenuItem(HMENU, uint, uint)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static uint CheckMenuItem(SafeHandle hMenu, uint uIDCheckItem, uint uCheck)
        {
            bool hMenuAddRefd = false;

            try
            {
                if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                hMenu.DangerousAddRef(ref hMenuAddRefd);
                HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                // The return value is the native uint result, passed back unchanged.
                var __result = CheckMenuItem(hMenu_, uIDCheckItem, uCheck);
                return __result;
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="EnableMenuItem(HMENU, uint, MENU_ITEM_FLAGS)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static BOOL EnableMenuItem(SafeHandle hMenu, uint uIDEnableItem, MENU_ITEM_FLAGS uEnable)
        {
            bool hMenuAddRefd = false;

            try
            {
                if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                hMenu.DangerousAddRef(ref hMenuAddRefd);
                HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                // The BOOL result is returned as is and not converted to bool.
                var __result = EnableMenuItem(hMenu_, uIDEnableItem, uEnable);
                return __result;
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetSubMenu(HMENU, int)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static DestroyMenuSafeHandle GetSubMenu(SafeHandle hMenu, int nPos)
        {
            bool hMenuAddRefd = false;

            try
            {
                if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                hMenu.DangerousAddRef(ref hMenuAddRefd);
                // The parent menu's reference is held while the sub-menu handle is fetched.
                HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                var __result = GetSubMenu(hMenu_, nPos);
                // The wrapper is built inside the try block, so the parent's count is released
                // only after the wrapper exists.
                return new(__result, true);
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetMenuItemID(HMENU, int)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static uint GetMenuItemID(SafeHandle hMenu, int nPos)
        {
            bool hMenuAddRefd = false;

            try
            {
                if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                hMenu.DangerousAddRef(ref hMenuAddRefd);
                HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                // nPos is a zero-based position forwarded unchanged; the uint result is returned
                // as is.
                var __result = GetMenuItemID(hMenu_, nPos);
                return __result;
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetMenuItemCount(HMENU)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static int GetMenuItemCount(SafeHandle hMenu)
        {
            bool hMenuAddRefd = false;

            try
            {
                // A null menu is allowed here and becomes a zero HMENU, leaving the native call to
                // report failure through its return value.
                HMENU hMenu_ = default;
                if (hMenu is not null)
                {
                    hMenu.DangerousAddRef(ref hMenuAddRefd);
                    hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                }
                var __result = GetMenuItemCount(hMenu_);
                return __result;
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="InsertMenu(HMENU, uint, MENU_ITEM_FLAGS, nuint, PCWSTR)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe BOOL InsertMenu(SafeHandle hMenu, uint uPosition, MENU_ITEM_FLAGS uFlags, nuint uIDNewItem, string lpNewItem)
        {
            bool hMenuAddRefd = false;

            try
            {
                // A null item string pins as a null pointer and is forwarded unchanged.
                fixed (char* lpNewItem_ = lpNewItem)
                {
                    if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                    hMenu.DangerousAddRef(ref hMenuAddRefd);
                    HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                    // uIDNewItem is pointer-sized, so it can carry either a command identifier or
                    // a handle value, depending on uFlags.
                    var __result = InsertMenu(hMenu_, uPosition, uFlags, uIDNewItem, lpNewItem_);
                    return __result;
                }
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="AppendMenu(HMENU, MENU_ITEM_FLAGS, nuint, PCWSTR)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe BOOL AppendMenu(SafeHandle hMenu, MENU_ITEM_FLAGS uFlags, nuint uIDNewItem, string lpNewItem)
        {
            bool hMenuAddRefd = false;

            try
            {
                // Passing null for lpNewItem gives a null pointer, which suits items such as
                // separators that carry no text.
                fixed (char* lpNewItem_ = lpNewItem)
                {
                    if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                    hMenu.DangerousAddRef(ref hMenuAddRefd);
                    HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                    var __result = AppendMenu(hMenu_, uFlags, uIDNewItem, lpNewItem_);
                    return __result;
                }
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="ModifyMenu(HMENU, uint, MENU_ITEM_FLAGS, nuint, PCWSTR)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe BOOL ModifyMenu(SafeHandle hMnu, uint uPosition, MENU_ITEM_FLAGS uFlags, nuint uIDNewItem, string lpNewItem)
        {
            bool hMnuAddRefd = false;

            try
            {
                fixed (char* lpNewItem_ = lpNewItem)
                {
                    // The parameter is named hMnu here, and the exception reports that name.
                    if (hMnu is null) throw new ArgumentNullException(nameof(hMnu));
                    hMnu.DangerousAddRef(ref hMnuAddRefd);
                    HMENU hMnu_ = (HMENU)hMnu.DangerousGetHandle();
                    // Item text, flags and identifier are all replaced through the same pointer
                    // path used by the insert and append methods above.
                    var __result = ModifyMenu(hMnu_, uPosition, uFlags, uIDNewItem, lpNewItem_);
                    return __result;
                }
            }
            finally
            {
                if (hMnuAddRefd)
                {
                    hMnu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="RemoveMenu(HMENU, uint, MENU_ITEM_FLAGS)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static BOOL RemoveMenu(SafeHandle hMenu, uint uPosition, MENU_ITEM_FLAGS uFlags)
        {
            bool hMenuAddRefd = false;

            try
            {
                // The menu is required; uPosition is read as a command or a position according to
                // uFlags.
                if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                hMenu.DangerousAddRef(ref hMenuAddRefd);
                HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                var __result = RemoveMenu(hMenu_, uPosition, uFlags);
                return __result;
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="DeleteMenu(HMENU, uint, MENU_ITEM_FLAGS)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static BOOL DeleteMenu(SafeHandle hMenu, uint uPosition, MENU_ITEM_FLAGS uFlags)
        {
            bool hMenuAddRefd = false;

            try
            {
                if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                hMenu.DangerousAddRef(ref hMenuAddRefd);
                HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                // Shares the argument handling of the remove method just above; only the native
                // function differs.
                var __result = DeleteMenu(hMenu_, uPosition, uFlags);
                return __result;
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="SetMenuItemBitmaps(HMENU, uint, MENU_ITEM_FLAGS, HBITMAP, HBITMAP)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static BOOL SetMenuItemBitmaps(SafeHandle hMenu, uint uPosition, MENU_ITEM_FLAGS uFlags, SafeHandle hBitmapUnchecked, SafeHandle hBitmapChecked)
        {
            // Three independent flags are needed so that each handle is released only if its own
            // AddRef succeeded. For example, if the checked-bitmap AddRef throws, the menu and
            // unchecked-bitmap counts are still released, and the checked bitmap's is not.
            bool hMenuAddRefd = false;
            bool hBitmapUncheckedAddRefd = false;
            bool hBitmapCheckedAddRefd = false;

            try
            {
                // Only the menu is required; either bitmap may be null.
                if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                hMenu.DangerousAddRef(ref hMenuAddRefd);
                HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                HBITMAP hBitmapUnchecked_ = default;
                // A null bitmap becomes a zero HBITMAP, which is passed through to the native
                // call.
                if (hBitmapUnchecked is not null)
                {
                    hBitmapUnchecked.DangerousAddRef(ref hBitmapUncheckedAddRefd);
                    hBitmapUnchecked_ = (HBITMAP)hBitmapUnchecked.DangerousGetHandle();
                }
                HBITMAP hBitmapChecked_ = default;
                if (hBitmapChecked is not null)
                {
                    hBitmapChecked.DangerousAddRef(ref hBitmapCheckedAddRefd);
                    hBitmapChecked_ = (HBITMAP)hBitmapChecked.DangerousGetHandle();
                }
                var __result = SetMenuItemBitmaps(hMenu_, uPosition, uFlags, hBitmapUnchecked_, hBitmapChecked_);
                return __result;
            }
            finally
            {
                // Releases happen in the same order the references were taken, each one guarded by
                // its own flag.
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
                if (hBitmapUncheckedAddRefd)
                {
                    hBitmapUnchecked.DangerousRelease();
                }
                if (hBitmapCheckedAddRefd)
                {
                    hBitmapChecked.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetMenuInfo(HMENU, MENUINFO*)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe BOOL GetMenuInfo(SafeHandle param0, ref MENUINFO param1)
        {
            bool param0AddRefd = false;

            try
            {
                // Pins the caller's MENUINFO, which is passed by ref because the native call reads
                // the size and mask fields the caller set and writes the requested fields back.
                fixed (MENUINFO* param1_ = &param1)
                {
                    if (param0 is null) throw new ArgumentNullException(nameof(param0));
                    param0.DangerousAddRef(ref param0AddRefd);
                    HMENU param0_ = (HMENU)param0.DangerousGetHandle();
                    var __result = GetMenuInfo(param0_, param1_);
                    return __result;
                }
            }
            finally
            {
                if (param0AddRefd)
                {
                    param0.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="SetMenuInfo(HMENU, MENUINFO*)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe BOOL SetMenuInfo(SafeHandle param0, in MENUINFO param1)
        {
            bool param0AddRefd = false;

            try
            {
                fixed (MENUINFO* param1_ = &param1)
                {
                    // The menu is required; the MENUINFO is pinned above and is only read through
                    // the pointer.
                    if (param0 is null) throw new ArgumentNullException(nameof(param0));
                    param0.DangerousAddRef(ref param0AddRefd);
                    HMENU param0_ = (HMENU)param0.DangerousGetHandle();
                    var __result = SetMenuInfo(param0_, param1_);
                    return __result;
                }
            }
            finally
            {
                if (param0AddRefd)
                {
                    param0.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="InsertMenuItem(HMENU, uint, BOOL, MENUITEMINFOW*)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe BOOL InsertMenuItem(SafeHandle hmenu, uint item, BOOL fByPosition, in MENUITEMINFOW lpmi)
        {
            bool hmenuAddRefd = false;

            try
            {
                // Pins the caller's MENUITEMINFOW so the native call reads the new item
                // description through a pointer.
                fixed (MENUITEMINFOW* lpmi_ = &lpmi)
                {
                    if (hmenu is null) throw new ArgumentNullException(nameof(hmenu));
                    hmenu.DangerousAddRef(ref hmenuAddRefd);
                    HMENU hmenu_ = (HMENU)hmenu.DangerousGetHandle();
                    var __result = InsertMenuItem(hmenu_, item, fByPosition, lpmi_);
                    return __result;
                }
            }
            finally
            {
                if (hmenuAddRefd)
                {
                    hmenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetMenuItemInfo(HMENU, uint, BOOL, MENUITEMINFOW*)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe BOOL GetMenuItemInfo(SafeHandle hmenu, uint item, BOOL fByPosition, ref MENUITEMINFOW lpmii)
        {
            bool hmenuAddRefd = false;

            try
            {
                fixed (MENUITEMINFOW* lpmii_ = &lpmii)
                {
                    // The menu is required; the MENUITEMINFOW passed by ref is filled in place,
                    // according to the mask the caller set.
                    if (hmenu is null) throw new ArgumentNullException(nameof(hmenu));
                    hmenu.DangerousAddRef(ref hmenuAddRefd);
                    HMENU hmenu_ = (HMENU)hmenu.DangerousGetHandle();
                    var __result = GetMenuItemInfo(hmenu_, item, fByPosition, lpmii_);
                    return __result;
                }
            }
            finally
            {
                if (hmenuAddRefd)
                {
                    hmenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="SetMenuItemInfo(HMENU, uint, BOOL, MENUITEMINFOW*)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe BOOL SetMenuItemInfo(SafeHandle hmenu, uint item, BOOL fByPositon, in MENUITEMINFOW lpmii)
        {
            bool hmenuAddRefd = false;

            try
            {
                fixed (MENUITEMINFOW* lpmii_ = &lpmii)
                {
                    if (hmenu is null) throw new ArgumentNullException(nameof(hmenu));
                    hmenu.DangerousAddRef(ref hmenuAddRefd);
                    HMENU hmenu_ = (HMENU)hmenu.DangerousGetHandle();
                    // The argument is spelled fByPositon here and is forwarded unchanged as the
                    // by-position switch.
                    var __result = SetMenuItemInfo(hmenu_, item, fByPositon, lpmii_);
                    return __result;
                }
            }
            finally
            {
                if (hmenuAddRefd)
                {
                    hmenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetMenuDefaultItem(HMENU, uint, GET_MENU_DEFAULT_ITEM_FLAGS)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static uint GetMenuDefaultItem(SafeHandle hMenu, uint fByPos, GET_MENU_DEFAULT_ITEM_FLAGS gmdiFlags)
        {
            bool hMenuAddRefd = false;

            try
            {
                if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                hMenu.DangerousAddRef(ref hMenuAddRefd);
                HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                // fByPos and gmdiFlags are forwarded unchanged; the uint result is either an
                // identifier or a position, according to fByPos.
                var __result = GetMenuDefaultItem(hMenu_, fByPos, gmdiFlags);
                return __result;
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="SetMenuDefaultItem(HMENU, uint, uint)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static BOOL SetMenuDefaultItem(SafeHandle hMenu, uint uItem, uint fByPos)
        {
            bool hMenuAddRefd = false;

            try
            {
                if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                hMenu.DangerousAddRef(ref hMenuAddRefd);
                HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                // The result reports whether the native call succeeded; all other arguments are
                // forwarded as given.
                var __result = SetMenuDefaultItem(hMenu_, uItem, fByPos);
                return __result;
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetMenuItemRect(HWND, HMENU, uint, RECT*)"/>
        [SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe BOOL GetMenuItemRect(HWND hWnd, SafeHandle hMenu, uint uItem, out RECT lprcItem)
        {
            bool hMenuAddRefd = false;

            try
            {
                // Pins the caller's RECT so the native call writes the item bounds directly into
                // it. Its contents should be used only when the result is nonzero.
                fixed (RECT* lprcItem_ = &lprcItem)
                {
                    // The menu is required; hWnd is forwarded raw, like the other window arguments
                    // in this file.
                    if (hMenu is null) throw new ArgumentNullException(nameof(hMenu));
                    hMenu.DangerousAddRef(ref hMenuAddRefd);
                    HMENU hMenu_ = (HMENU)hMenu.DangerousGetHandle();
                    var __result = GetMenuItemRect(hWnd, hMenu_, uItem, lprcItem_);
                    return __result;
                }
            }
            finally
            {
                if (hMenuAddRefd)
                {
                    hMenu.DangerousRelease();
                }
            }
        }
    }
}
