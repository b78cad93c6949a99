namespace Windows.Win32
{
    /// <summary>
    /// Helper methods for working with Win32 APIs more conveniently.
    /// </summary>
    internal static partial class PInvoke
    {
        /// <inheritdoc cref="GetKeyboardLayoutName(PWSTR)"/>
        /// <param name="pwszKLID">The buffer to receive the keyboard layout name.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetKeyboardLayoutName(global::System.Span<char> pwszKLID)
        {
            // No length goes with this buffer, so native code assumes room for a full layout name:
            // eight hex digits plus a terminating null, 9 chars in all. An empty span pins as a
            // null pointer.
            fixed (char* pwszKLIDLocal = &pwszKLID.GetPinnableReference())
            {
                if (pwszKLID.Length < 9)
                {
                    throw new global::System.ArgumentException();
                }

                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetKeyboardLayoutName(pwszKLIDLocal);
                return __result;
            }
        }

        /// <inheritdoc cref="GetKeyboardLayoutList(int, HKL*)"/>
        /// <param name="nBuff">The maximum number of handles that the buffer specified by <paramref name="lpList"/> can hold. If this value is 0, the return value is the number of keyboard layouts currently installed.</param>
        /// <param name="lpList">The buffer that receives the array of keyboard layout handles corresponding to the current set of input locales in the system.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe int GetKeyboardLayoutList(int nBuff, out global::Windows.Win32.UnloadKeyboardLayoutSafeHandle lpList)
        {
            // Create parameter values to use.
            global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL lpListLocal;

            // Call the native method.
            int __result = GetKeyboardLayoutList(nBuff, &lpListLocal);

            // Marshal parameters as scalar values.
            lpList = new global::Windows.Win32.UnloadKeyboardLayoutSafeHandle((nint)lpListLocal, true);

            // Marshal the return value.
            return __result;
        }

        /// <inheritdoc cref="GetKeyboardLayout(uint)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static global::Windows.Win32.UnloadKeyboardLayoutSafeHandle GetKeyboardLayout_SafeHandle(uint idThread)
        {
            // Generating method for return type: HKL
            global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL __result = GetKeyboardLayout(idThread);
            // The returned HKL is wrapped as-is in a new handle object, and a zero result is
            // wrapped as well, so callers check for an invalid handle rather than null.
            return new global::Windows.Win32.UnloadKeyboardLayoutSafeHandle((nint)__result, true);
        }

        /// <inheritdoc cref="GetMouseMovePointsEx(uint, MOUSEMOVEPOINT*, MOUSEMOVEPOINT*, int, GET_MOUSE_MOVE_POINTS_EX_RESOLUTION)"/>
        /// <param name="lpptBuf">
        /// A pointer to the buffer that receives the mouse move points. The buffer should be allocated before the function is called, and set the buffer size to be at least <paramref name="cbSize "/>multiplied by <paramref name="nBufPoints "/>bytes.
        ///  
        /// 
        /// By default, the function starts with the most recent point and continues to the oldest point. However, if <paramref name="resolution "/>is <c>GMMP_USE_HIGH_RESOLUTION_POINTS</c> (0x00000002), and if there are more than 64 points in the buffer behind the specified point, the function will return points starting from the specified point, and going back in time.
        ///  
        /// 
        /// 
        /// In either case, by default, there are a maximum of 64 points in the buffer. However, starting with Windows 7, the user can turn ON the experimental setting via on the registry. This experimental setting increases the maximum number of points in the buffer from 64 to 256 points. To turn on this experimental setting under the registry key
        /// 
        /// 
        /// If not enough points exist in the buffer to fill requirement set by nBufPoints, the function fails.
        /// </param>
        /// <param name="nBufPoints">The number of points requested. The maximum number of points is historically 64, but it can be increased to 256. To increase the maximum number of points from 64 to 256 starting with Windows 7, increase the DWORD registry value under the registry setting</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static unsafe int GetMouseMovePointsEx(uint cbSize, in global::Windows.Win32.UI.Input.KeyboardAndMouse.MOUSEMOVEPOINT lppt, global::System.Span<global::Windows.Win32.UI.Input.KeyboardAndMouse.MOUSEMOVEPOINT> lpptBuf, global::Windows.Win32.UI.Input.KeyboardAndMouse.GET_MOUSE_MOVE_POINTS_EX_RESOLUTION resolution)
        {
            // Nothing checks that the buffer is non-empty. An empty span pins as a null pointer
            // and is passed with nBufPoints 0. The span length is the requested point count, so
            // for example a 64-element span asks for 64 points.
            fixed (global::Windows.Win32.UI.Input.KeyboardAndMouse.MOUSEMOVEPOINT* lpptBufLocal = &lpptBuf.GetPinnableReference())
            {
                // lppt arrives as an in reference, and fixed takes its address without copying, so
                // native code reads the caller's MOUSEMOVEPOINT directly. cbSize should be the
                // size of one MOUSEMOVEPOINT, not of the whole buffer.
                fixed (global::Windows.Win32.UI.Input.KeyboardAndMouse.MOUSEMOVEPOINT* lpptLocal = &lppt)
                {
                    // Generating method for return type: int
                    int __result = GetMouseMovePointsEx(cbSize, lpptLocal, lpptBufLocal, lpptBuf.Length, resolution);
                    // The result is the number of points written, or -1 on failure. When fewer
                    // points exist than the span length asks for, the function fails rather than
                    // returning a partial count.
                    return __result;
                }
            }
        }

        /// <inheritdoc cref="TrackMouseEvent(TRACKMOUSEEVENT*)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL TrackMouseEvent(ref global::Windows.Win32.UI.Input.KeyboardAndMouse.TRACKMOUSEEVENT lpEventTrack)
        {
            // The caller's TRACKMOUSEEVENT is pinned in place, so its cbSize and flags must be set
            // beforehand. Any data the call writes back lands in the caller's struct.
            fixed (global::Windows.Win32.UI.Input.KeyboardAndMouse.TRACKMOUSEEVENT* lpEventTrackLocal = &lpEventTrack)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = TrackMouseEvent(lpEventTrackLocal);
                return __result;
            }
        }

        /// <inheritdoc cref="GetKeyboardState(byte*)"/>
        /// <param name="lpKeyState">A 256-byte array that receives status data for each virtual key.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetKeyboardState(global::System.Span<byte> lpKeyState)
        {
            fixed (byte* lpKeyStateLocal = &lpKeyState.GetPinnableReference())
            {
                // The check runs after pinning, so an empty span has already produced a null
                // pointer here, but it never reaches native code. The native call reads or writes
                // exactly 256 bytes, one per virtual-key code, so anything shorter would run past
                // the span. Longer spans are accepted, and only the first 256 bytes are touched.
                if (lpKeyState.Length < 256)
                {
                    throw new global::System.ArgumentException();
                }

                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetKeyboardState(lpKeyStateLocal);
                return __result;
            }
        }

        /// <inheritdoc cref="SetKeyboardState(byte*)"/>
        /// <param name="lpKeyState">An array of 256 bytes in which the function copies the keyboard state.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL SetKeyboardState(global::System.ReadOnlySpan<byte> lpKeyState)
        {
            fixed (byte* lpKeyStateLocal = &lpKeyState.GetPinnableReference())
            {
                // Same 256-byte rule as GetKeyboardState: the native call copies 256 bytes from
                // this buffer, so a shorter span throws ArgumentException (with no message) before
                // the call is made.
                if (lpKeyState.Length < 256)
                {
                    throw new global::System.ArgumentException();
                }

                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = SetKeyboardState(lpKeyStateLocal);
                return __result;
            }
        }

        /// <inheritdoc cref="GetKeyNameText(int, PWSTR, int)"/>
        /// <param name="lpString">The buffer that receives the key name. The function copies the characters of the string into the buffer, stopping when either it has copied cchSize characters or it has copied a terminating null character.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static unsafe int GetKeyNameText(int lParam, global::System.Span<char> lpString)
        {
            // The span length is passed as cchSize, so native code stops at that many characters
            // including the terminator. A 32-char span therefore returns at most 31 name
            // characters. An empty span passes a null pointer with size 0.
            fixed (char* lpStringLocal = &lpString.GetPinnableReference())
            {
                // Generating method for return type: int
                int __result = GetKeyNameText(lParam, lpStringLocal, lpString.Length);
                return __result;
            }
        }

        /// <inheritdoc cref="ToAscii(uint, uint, byte*, ushort*, uint)"/>
        /// <param name="lpKeyState">The state of keyboard.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe int ToAscii(uint uVirtKey, uint uScanCode, global::System.ReadOnlySpan<byte> lpKeyState, out ushort lpChar, uint uFlags)
        {
            // lpChar is pinned as the output variable and receives up to two characters packed
            // into the ushort. The return value says how many are valid: 0, 1 or 2.
            fixed (ushort* lpCharLocal = &lpChar)
            {
                fixed (byte* lpKeyStateLocal = &lpKeyState.GetPinnableReference())
                {
                    // The key-state table must hold 256 entries, one per virtual key. For example,
                    // a 255-byte span throws here, even though lpChar is already pinned.
                    if (lpKeyState.Length < 256)
                    {
                        throw new global::System.ArgumentException();
                    }

                    // Generating method for return type: int
                    int __result = ToAscii(uVirtKey, uScanCode, lpKeyStateLocal, lpCharLocal, uFlags);
                    return __result;
                }
            }
        }

        /// <inheritdoc cref="ToAsciiEx(uint, uint, byte*, ushort*, uint, HKL)"/>
        /// <param name="lpKeyState">The state of keyboard.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe int ToAsciiEx(uint uVirtKey, uint uScanCode, global::System.ReadOnlySpan<byte> lpKeyState, out ushort lpChar, uint uFlags, global::System.Runtime.InteropServices.SafeHandle dwhkl)
        {
            bool dwhklAddRef = false;

            try
            {
                fixed (ushort* lpCharLocal = &lpChar)
                {
                    fixed (byte* lpKeyStateLocal = &lpKeyState.GetPinnableReference())
                    {
                        // The 256-byte key-state rule is checked before the layout handle is
                        // touched. A short span therefore throws while the AddRef flag is still
                        // false, and the finally block has nothing to release.
                        if (lpKeyState.Length < 256)
                        {
                            throw new global::System.ArgumentException();
                        }

                        // Create parameter values to use.
                        global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL dwhklLocal;
                        if (dwhkl is not null)
                        {
                            // DangerousAddRef comes before DangerousGetHandle so the handle cannot
                            // be released by another thread while native code still uses the raw
                            // value. The flag becomes true only when the count was actually
                            // raised. If the handle is already closed, this call throws before
                            // anything is sent to native code.
                            dwhkl.DangerousAddRef(ref dwhklAddRef);
                            dwhklLocal = (global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL)dwhkl.DangerousGetHandle();
                        }
                        else
                        {
                            // A null SafeHandle is passed on as a zero HKL instead of raising an
                            // error. This differs from VkKeyScanEx below, which throws on null.
                            // Keep the two rules apart when changing either wrapper.
                            dwhklLocal = (global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL)new nint(0);
                        }

                        // Generating method for return type: int
                        int __result = ToAsciiEx(uVirtKey, uScanCode, lpKeyStateLocal, lpCharLocal, uFlags, dwhklLocal);
                        return __result;
                    }
                }
            }
            finally
            {
                // Release only when the matching AddRef succeeded. An exception thrown before or
                // inside AddRef leaves the flag false, so the reference count is never decremented
                // without a matching increment.
                if (dwhklAddRef)
                {
                    dwhkl.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="ToUnicode(uint, uint, byte*, PWSTR, int, uint)"/>
        /// <param name="lpKeyState">The state of keyboard.</param>
        /// <param name="pwszBuff">The buffer that receives the translated key or keys.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static unsafe int ToUnicode(uint wVirtKey, uint wScanCode, global::System.ReadOnlySpan<byte> lpKeyState, global::System.Span<char> pwszBuff, uint wFlags)
        {
            fixed (char* pwszBuffLocal = &pwszBuff.GetPinnableReference())
            {
                fixed (byte* lpKeyStateLocal = &lpKeyState.GetPinnableReference())
                {
                    // The key-state span must cover all 256 virtual keys. The output buffer
                    // pwszBuff has no minimum size; its length goes to native code as the
                    // character capacity.
                    if (lpKeyState.Length < 256)
                    {
                        throw new global::System.ArgumentException();
                    }

                    // Generating method for return type: int
                    int __result = ToUnicode(wVirtKey, wScanCode, lpKeyStateLocal, pwszBuffLocal, pwszBuff.Length, wFlags);
                    return __result;
                }
            }
        }

        /// <inheritdoc cref="VkKeyScanEx(char, HKL)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static short VkKeyScanEx(char ch, global::System.Runtime.InteropServices.SafeHandle dwhkl)
        {
            var dwhklAddRef = false;
            try
            {
                global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL dwhklLocal;
                if (dwhkl is not null)
                {
                    dwhkl.DangerousAddRef(ref dwhklAddRef);
                    dwhklLocal = (global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL)dwhkl.DangerousGetHandle();
                }
                else
                {
                    // Unlike ToAsciiEx and MapVirtualKeyEx, a null layout handle here is rejected
                    // with ArgumentNullException and is never turned into a zero HKL. The flag
                    // stays false, so the finally block releases nothing.
                    throw new global::System.ArgumentNullException(nameof(dwhkl));
                }

                short __result = VkKeyScanEx(ch, dwhklLocal);
                return __result;

            }
            finally
            {
                if (dwhklAddRef)
                {
                    dwhkl.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="SendInput(uint, INPUT*, int)"/>
        /// <param name="pInputs">An array of <c>INPUT</c> structures. Each structure represents an event to be inserted into the keyboard or mouse input stream.</param>
        /// <param name="cbSize">The size, in bytes, of an <c>INPUT</c> structure. If <paramref name="cbSize "/>is not the size of an <c>INPUT</c> structure, the function fails.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static unsafe uint SendInput(global::System.ReadOnlySpan<global::Windows.Win32.UI.Input.KeyboardAndMouse.INPUT> pInputs, int cbSize)
        {
            // The input count comes from the span length, so every element is sent. cbSize must
            // equal the size of one INPUT structure, otherwise the call fails. An empty span sends
            // a null pointer with count 0.
            fixed (global::Windows.Win32.UI.Input.KeyboardAndMouse.INPUT* pInputsLocal = &pInputs.GetPinnableReference())
            {
                // Generating method for return type: uint
                uint __result = SendInput((uint)pInputs.Length, pInputsLocal, cbSize);
                // The result is the number of events actually inserted. A value smaller than the
                // span length means insertion stopped partway, for example 3 of 4 events.
                return __result;
            }
        }

        /// <inheritdoc cref="GetLastInputInfo(LASTINPUTINFO*)"/>
        /// <param name="plii">A pointer to a <c>LASTINPUTINFO</c> structure that receives the tick count of the last input event.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetLastInputInfo(ref global::Windows.Win32.UI.Input.KeyboardAndMouse.LASTINPUTINFO plii)
        {
            // The caller must set the structure's cbSize field before calling. The wrapper pins
            // the caller's own variable, so the tick count is written straight back into it.
            fixed (global::Windows.Win32.UI.Input.KeyboardAndMouse.LASTINPUTINFO* pliiLocal = &plii)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetLastInputInfo(pliiLocal);
                return __result;
            }
        }

        /// <inheritdoc cref="MapVirtualKeyEx(uint, MAP_VIRTUAL_KEY_TYPE, HKL)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static uint MapVirtualKeyEx(uint uCode, global::Windows.Win32.UI.Input.KeyboardAndMouse.MAP_VIRTUAL_KEY_TYPE uMapType, global::System.Runtime.InteropServices.SafeHandle dwhkl)
        {
            var dwhklAddRef = false;
            try
            {
                global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL dwhklLocal;
                if (dwhkl is not null)
                {
                    dwhkl.DangerousAddRef(ref dwhklAddRef);
                    dwhklLocal = (global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL)dwhkl.DangerousGetHandle();
                }
                else
                {
                    // As in ToAsciiEx, a null SafeHandle becomes a zero HKL and no error is
                    // thrown. The finally block then skips DangerousRelease because no reference
                    // was taken.
                    dwhklLocal = (global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL)new nint(0);
                }

                uint __result = MapVirtualKeyEx(uCode, uMapType, dwhklLocal);
                return __result;

            }
            finally
            {
                if (dwhklAddRef)
                {
                    dwhkl.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="InjectTouchInput(uint, POINTER_TOUCH_INFO*)"/>
        /// <param name="contacts">An <c>POINTER_TOUCH_INFO</c> structure to specify touch contact information to be injected.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL InjectTouchInput(global::System.ReadOnlySpan<global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO> contacts)
        {
            // The contact count is the span length cast to uint, so it is never negative. Each
            // element is one touch contact in a single injected frame, for example two elements
            // for a two-finger touch.
            fixed (global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO* contactsLocal = &contacts.GetPinnableReference())
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = InjectTouchInput((uint)contacts.Length, contactsLocal);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerType(uint, POINTER_INPUT_TYPE*)"/>
        /// <param name="pointerType">A pointer to a variable that receives information about the device type associated with the pointer.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerType(uint pointerId, out global::Windows.Win32.UI.WindowsAndMessaging.POINTER_INPUT_TYPE pointerType)
        {
            // The out variable is pinned and written directly by native code. On failure its
            // contents are whatever native code left, so check the BOOL result first.
            fixed (global::Windows.Win32.UI.WindowsAndMessaging.POINTER_INPUT_TYPE* pointerTypeLocal = &pointerType)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerType(pointerId, pointerTypeLocal);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerCursorId(uint, uint*)"/>
        /// <param name="cursorId">A pointer to a variable that receives the cursor ID.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerCursorId(uint pointerId, out uint cursorId)
        {
            fixed (uint* cursorIdLocal = &cursorId)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerCursorId(pointerId, cursorIdLocal);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerInfo(uint, POINTER_INFO*)"/>
        /// <param name="pointerInfo">A pointer to a variable that receives the current information about the pointer. The address is a <c>POINTER_INFO</c> structure that contains the information specified by <paramref name="pointerId "/>.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerInfo(uint pointerId, out global::Windows.Win32.UI.Input.Pointer.POINTER_INFO pointerInfo)
        {
            // POINTER_INFO is written in place. Read it only when the BOOL result is true.
            fixed (global::Windows.Win32.UI.Input.Pointer.POINTER_INFO* pointerInfoLocal = &pointerInfo)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerInfo(pointerId, pointerInfoLocal);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerInfoHistory(uint, uint*, POINTER_INFO*)"/>
        /// <param name="entriesCount">A pointer to a variable that indicates the number of trackers in the array pointed to by <paramref name="pointerInfo "/>. The function changes this value to the number of valid trackers pointed to by <c>pointerInfo</c>. The number of values returned can be fewer than the number requested.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerInfoHistory(uint pointerId, ref uint entriesCount, global::Windows.Win32.UI.Input.Pointer.POINTER_INFO* pointerInfo)
        {
            // Only the count is pinned here; the pointerInfo array is passed through as a raw
            // pointer. The caller must keep it fixed and sized for at least entriesCount elements.
            // On return, entriesCount holds the number actually filled, which can be lower.
            fixed (uint* entriesCountLocal = &entriesCount)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerInfoHistory(pointerId, entriesCountLocal, pointerInfo);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerFrameInfo(uint, uint*, POINTER_INFO*)"/>
        /// <param name="pointerCount">A pointer to a variable that specifies the number of pointers in the <c>pointerInfo</c> array. When the <c>pointerInfo</c> parameter is <c>NULL</c>, the value referenced by <c>pointerCount</c> is <c>0</c>.</param>
        /// <param name="pointerInfo">A pointer to a variable that receives the current information about the pointer. The address is a <c>POINTER_INFO</c> structure that contains the information specified by <c>pointerId</c>.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerFrameInfo(uint pointerId, ref uint pointerCount, global::Windows.Win32.UI.Input.Pointer.POINTER_INFO* pointerInfo)
        {
            // pointerCount is in/out. Passing a null pointerInfo asks for the count alone. The
            // array must hold at least pointerCount elements, because the native call fills it
            // using the caller's pointer without any length check here.
            fixed (uint* pointerCountLocal = &pointerCount)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerFrameInfo(pointerId, pointerCountLocal, pointerInfo);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerFrameInfoHistory(uint, uint*, uint*, POINTER_INFO*)"/>
        /// <param name="pointerCount">When this function returns, <c>*</c><paramref name="pointerCount "/>contains the number of valid pointers in the new frame container pointed to by <paramref name="pointerInfo "/>. You must call this function with <paramref name="pointerInfo "/>set to <c>NULL</c> to get this value. If the function call succeeds, you can call it again with <paramref name="pointerInfo "/>set to the address of a buffer that is large enough to hold the <c>POINTER_INFO</c> structure array. Indexing starts at <c>*</c><paramref name="entriesCount "/>but only valid <c>POINTER_INFO</c> structures are found. If there are more trackers than the size specified by <c>*</c> <paramref name="pointerCount "/>, there are more valid <c>POINTER_INFO</c> structures, but they are not returned in the <c>pointerInfo</c> array.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerFrameInfoHistory(uint pointerId, ref uint entriesCount, ref uint pointerCount, global::Windows.Win32.UI.Input.Pointer.POINTER_INFO* pointerInfo)
        {
            // Both counts are pinned. The raw buffer must hold entriesCount times pointerCount
            // structures, for example 3 history entries with 2 pointers each needs 6 POINTER_INFO.
            // Both variables are updated in place.
            fixed (uint* pointerCountLocal = &pointerCount)
            {
                fixed (uint* entriesCountLocal = &entriesCount)
                {
                    // Generating method for return type: BOOL
                    global::Windows.Win32.Foundation.BOOL __result = GetPointerFrameInfoHistory(pointerId, entriesCountLocal, pointerCountLocal, pointerInfo);
                    return __result;
                }
            }
        }

        /// <inheritdoc cref="GetPointerTouchInfo(uint, POINTER_TOUCH_INFO*)"/>
        /// <param name="touchInfo">A pointer to a variable that receives the current information about the touch-enabled device. The address is an <c>POINTER_TOUCH_INFO</c> structure that contains the information specified by <paramref name="pointerId "/>.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerTouchInfo(uint pointerId, out global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO touchInfo)
        {
            // Same contract as GetPointerInfo: the touch record is valid only on success.
            fixed (global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO* touchInfoLocal = &touchInfo)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerTouchInfo(pointerId, touchInfoLocal);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerTouchInfoHistory(uint, uint*, POINTER_TOUCH_INFO*)"/>
        /// <param name="entriesCount">A pointer to a variable that indicates the number of trackers in the array pointed to by <paramref name="touchInfo "/>. The function changes this value to the number of valid trackers pointed to by <c>touchInfo</c>. The number of values returned can be fewer than the number requested.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerTouchInfoHistory(uint pointerId, ref uint entriesCount, global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO* touchInfo)
        {
            // Same contract as GetPointerInfoHistory, with POINTER_TOUCH_INFO elements. The raw
            // touchInfo buffer belongs to the caller and must hold entriesCount entries.
            fixed (uint* entriesCountLocal = &entriesCount)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerTouchInfoHistory(pointerId, entriesCountLocal, touchInfo);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerFrameTouchInfo(uint, uint*, POINTER_TOUCH_INFO*)"/>
        /// <param name="pointerCount">A pointer to a variable that specifies the number of pointers in the <c>touchInfo</c> array. When the <c>touchInfo</c> parameter is <c>NULL</c>, the value referenced by <c>pointerCount</c> is <c>0</c>.</param>
        /// <param name="touchInfo">A pointer to a variable that receives the current information about the touch-enabled device. The address is an array of one or more <c>POINTER_TOUCH_INFO</c> structures that contains the information specified by <c>pointerId</c>.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerFrameTouchInfo(uint pointerId, ref uint pointerCount, global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO* touchInfo)
        {
            // pointerCount is in/out. With a null touchInfo, the call only reports how many
            // pointers the frame holds.
            fixed (uint* pointerCountLocal = &pointerCount)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerFrameTouchInfo(pointerId, pointerCountLocal, touchInfo);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerFrameTouchInfoHistory(uint, uint*, uint*, POINTER_TOUCH_INFO*)"/>
        /// <param name="pointerCount">When this function returns, <c>*</c><paramref name="pointerCount "/>contains the number of valid pointers in the new frame container pointed to by <paramref name="touchInfo "/>. You must call this function with <paramref name="touchInfo "/>set to <c>NULL</c> to get this value. If the function call succeeds, you can call it again with <paramref name="touchInfo "/>set to the address of a buffer that is large enough to hold the <c>POINTER_TOUCH_INFO</c> structure array. Indexing starts at <c>*</c><paramref name="entriesCount "/>but only valid <c>POINTER_TOUCH_INFO</c> structures are found. If there are more trackers than the size specified by <c>*</c> <paramref name="pointerCount "/>, there are more valid <c>POINTER_TOUCH_INFO</c> structures, but they are not returned in the <c>touchInfo</c> array.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerFrameTouchInfoHistory(uint pointerId, ref uint entriesCount, ref uint pointerCount, global::Windows.Win32.UI.Input.Pointer.POINTER_TOUCH_INFO* touchInfo)
        {
            // The raw buffer must hold entriesCount times pointerCount touch records. For example,
            // 4 entries with 3 contacts needs 12.
            fixed (uint* pointerCountLocal = &pointerCount)
            {
                fixed (uint* entriesCountLocal = &entriesCount)
                {
                    // Generating method for return type: BOOL
                    global::Windows.Win32.Foundation.BOOL __result = GetPointerFrameTouchInfoHistory(pointerId, entriesCountLocal, pointerCountLocal, touchInfo);
                    return __result;
                }
            }
        }

        /// <inheritdoc cref="GetPointerPenInfo(uint, POINTER_PEN_INFO*)"/>
        /// <param name="penInfo">A pointer to a variable that receives the current information about the pen-enabled device. The address is a <c>POINTER_PEN_INFO</c> structure that contains the information specified by <paramref name="pointerId "/>.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerPenInfo(uint pointerId, out global::Windows.Win32.UI.Input.Pointer.POINTER_PEN_INFO penInfo)
        {
            // The pen record is written directly into the caller's variable and is valid only on
            // success.
            fixed (global::Windows.Win32.UI.Input.Pointer.POINTER_PEN_INFO* penInfoLocal = &penInfo)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerPenInfo(pointerId, penInfoLocal);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerPenInfoHistory(uint, uint*, POINTER_PEN_INFO*)"/>
        /// <param name="entriesCount">A pointer to a variable that indicates the number of trackers in the array pointed to by <paramref name="penInfo "/>. The function changes this value to the number of valid trackers pointed to by <paramref name="penInfo "/>. The number of values returned can be fewer than the number requested.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerPenInfoHistory(uint pointerId, ref uint entriesCount, global::Windows.Win32.UI.Input.Pointer.POINTER_PEN_INFO* penInfo)
        {
            // Same in/out count contract as the other history calls. The caller sizes and pins
            // penInfo for entriesCount entries.
            fixed (uint* entriesCountLocal = &entriesCount)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerPenInfoHistory(pointerId, entriesCountLocal, penInfo);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerFramePenInfo(uint, uint*, POINTER_PEN_INFO*)"/>
        /// <param name="pointerCount">A pointer to a variable that specifies the number of pointers in the <paramref name="penInfo "/>array. When the <paramref name="penInfo "/>parameter is <c>NULL</c>, the value referenced by <paramref name="pointerCount "/>is <c>0</c>.</param>
        /// <param name="penInfo">A pointer to a variable that receives the current information about the pen-enabled device. The address is an array of one or more <c>POINTER_PEN_INFO</c> structures that contains the information specified by <paramref name="pointerId "/>.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerFramePenInfo(uint pointerId, ref uint pointerCount, global::Windows.Win32.UI.Input.Pointer.POINTER_PEN_INFO* penInfo)
        {
            // pointerCount is in/out. A null penInfo returns the count only, so the caller can
            // allocate before calling again.
            fixed (uint* pointerCountLocal = &pointerCount)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerFramePenInfo(pointerId, pointerCountLocal, penInfo);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerFramePenInfoHistory(uint, uint*, uint*, POINTER_PEN_INFO*)"/>
        /// <param name="pointerCount">When this function returns, *<paramref name="pointerCount "/>contains the number of valid pointers in the new frame container pointed to by <paramref name="penInfo "/>. You must call this function with <paramref name="penInfo "/>set to <c>NULL</c> to get this value. If the function call succeeds, you can call it again with <paramref name="penInfo "/>set to the address of a buffer that is large enough to hold the <c>POINTER_PEN_INFO</c> structure array. Indexing starts at <c>*</c><paramref name="entriesCount "/>but only valid <c>POINTER_PEN_INFO</c> structures are found. If there are more trackers than the size specified by *<paramref name="pointerCount "/>, there are more valid <c>POINTER_PEN_INFO</c> structures, but they are not returned in the <paramref name="penInfo "/>array.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerFramePenInfoHistory(uint pointerId, ref uint entriesCount, ref uint pointerCount, global::Windows.Win32.UI.Input.Pointer.POINTER_PEN_INFO* penInfo)
        {
            // The raw buffer must hold entriesCount times pointerCount POINTER_PEN_INFO entries.
            // Both counts are written back through the pinned references.
            fixed (uint* pointerCountLocal = &pointerCount)
            {
                fixed (uint* entriesCountLocal = &entriesCount)
                {
                    // Generating method for return type: BOOL
                    global::Windows.Win32.Foundation.BOOL __result = GetPointerFramePenInfoHistory(pointerId, entriesCountLocal, pointerCountLocal, penInfo);
                    return __result;
                }
            }
        }

        /// <inheritdoc cref="InjectSyntheticPointerInput(HSYNTHETICPOINTERDEVICE, POINTER_TYPE_INFO*, uint)"/>
        /// <param name="device">An handle returned by a call to the CreateSyntheticPointerDevice function.</param>
        /// <param name="pointerInfo">A pointer to an POINTER_TYPE_INFO array that contains information to be injected.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows10.0.17763")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL InjectSyntheticPointerInput(global::System.Runtime.InteropServices.SafeHandle device, global::System.ReadOnlySpan<global::Windows.Win32.UI.Controls.POINTER_TYPE_INFO> pointerInfo)
        {
            bool deviceAddRef = false;

            try
            {
                // An empty span pins as a null pointer with count 0. The pointer array is pinned
                // before the device handle is validated, so a null device still throws after
                // pinning and before any native call.
                fixed (global::Windows.Win32.UI.Controls.POINTER_TYPE_INFO* pointerInfoLocal = &pointerInfo.GetPinnableReference())
                {
                    // Create parameter values to use.
                    global::Windows.Win32.UI.Controls.HSYNTHETICPOINTERDEVICE deviceLocal;
                    if (device is not null)
                    {
                        device.DangerousAddRef(ref deviceAddRef);
                        deviceLocal = (global::Windows.Win32.UI.Controls.HSYNTHETICPOINTERDEVICE)device.DangerousGetHandle();
                    }
                    else
                    {
                        // The synthetic device handle is required. Null throws here while the
                        // AddRef flag is still false, so the finally block does not release
                        // anything.
                        throw new global::System.ArgumentNullException(nameof(device));
                    }

                    // Generating method for return type: BOOL
                    global::Windows.Win32.Foundation.BOOL __result = InjectSyntheticPointerInput(deviceLocal, pointerInfoLocal, (uint)pointerInfo.Length);
                    return __result;
                }

            }
            finally
            {
                if (deviceAddRef)
                {
                    device.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetPointerInputTransform(uint, uint, INPUT_TRANSFORM*)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.1")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerInputTransform(uint pointerId, global::System.Span<global::Windows.Win32.UI.Input.Pointer.INPUT_TRANSFORM> inputTransform)
        {
            // The span length is passed as the element count. A span of 1 receives one
            // INPUT_TRANSFORM. When the history count is larger, say 5, the span needs 5 elements.
            fixed (global::Windows.Win32.UI.Input.Pointer.INPUT_TRANSFORM* inputTransformLocal = &inputTransform.GetPinnableReference())
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerInputTransform(pointerId, (uint)inputTransform.Length, inputTransformLocal);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerDevices(uint*, POINTER_DEVICE_INFO*)"/>
        /// <param name="deviceCount">
        /// A pointer to a variable that contains the size, in number of <c>POINTER_DEVICE_INFO</c>s, of the <paramref name="pointerDevices "/>array. On input, specify the minimum size of the <c>POINTER_DEVICE_INFO</c> structure array. If you pass <c>NULL</c> to <paramref name="pointerDevices "/>, then on output, this variable contains the number of pointer devices to which the application has access. If you pass non-<c>NULL</c> to <paramref name="pointerDevices "/>, then on output, this variable contains the number of <c>POINTER_DEVICE_INFO</c> structures found.
        ///  <div class="alert"><b>Note</b> If the system has any pointer devices attached, then this value will at least one (<c>*</c><paramref name="deviceCount "/><c>&gt;= 1</c>) when <paramref name="pointerDevices "/>is <c>NULL</c>.</div>
        /// <div> </div>
        /// </param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerDevices(ref uint deviceCount, global::Windows.Win32.UI.Controls.POINTER_DEVICE_INFO* pointerDevices)
        {
            // deviceCount is in/out. First call with a null array to get the count, then allocate
            // that many POINTER_DEVICE_INFO and call again. The array is raw and not checked here.
            fixed (uint* deviceCountLocal = &deviceCount)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetPointerDevices(deviceCountLocal, pointerDevices);
                return __result;
            }
        }

        /// <inheritdoc cref="GetPointerDevice(HANDLE, POINTER_DEVICE_INFO*)"/>
        /// <param name="device">The device ID of the pointer.</param>
        /// <param name="pointerDevice">A pointer to a structure that receives information about the pointer device. To obtain the list of pointer devices attached to the system, call the GetPointerDevices function.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerDevice(global::System.Runtime.InteropServices.SafeHandle device, out global::Windows.Win32.UI.Controls.POINTER_DEVICE_INFO pointerDevice)
        {
            bool deviceAddRef = false;

            try
            {
                // pointerDevice is pinned first. Null device handling happens inside the fixed
                // block and before any native call.
                fixed (global::Windows.Win32.UI.Controls.POINTER_DEVICE_INFO* pointerDeviceLocal = &pointerDevice)
                {
                    // Create parameter values to use.
                    global::Windows.Win32.Foundation.HANDLE deviceLocal;
                    if (device is not null)
                    {
                        device.DangerousAddRef(ref deviceAddRef);
                        deviceLocal = (global::Windows.Win32.Foundation.HANDLE)device.DangerousGetHandle();
                    }
                    else
                    {
                        // A null device handle is rejected before the call. The out structure is
                        // pinned but left unwritten by native code in that case.
                        throw new global::System.ArgumentNullException(nameof(device));
                    }

                    // Generating method for return type: BOOL
                    global::Windows.Win32.Foundation.BOOL __result = GetPointerDevice(deviceLocal, pointerDeviceLocal);
                    return __result;
                }

            }
            finally
            {
                if (deviceAddRef)
                {
                    device.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetPointerDeviceProperties(HANDLE, uint*, POINTER_DEVICE_PROPERTY*)"/>
        /// <param name="device">The handle of the pointer device.</param>
        /// <param name="propertyCount">
        /// A pointer to a variable that contains the size, in number of <c>POINTER_DEVICE_PROPERTY</c>s, of the <paramref name="pointerProperties "/>array. On input, specify the size of the <c>POINTER_DEVICE_PROPERTY</c> structure array. If you pass <c>NULL</c> to <paramref name="pointerProperties "/>, then on output, this variable contains the number of properties associated with the pointer device. If you pass non-<c>NULL</c> to <paramref name="pointerProperties "/>, then on output, this variable contains--at most--the number of <c>POINTER_DEVICE_PROPERTY</c>s requested. <c>GetPointerDeviceProperties</c> returns a <paramref name="propertyCount "/>equal to the number of properties associated with the pointer device.
        ///  <div class="alert"><b>Note</b> If the system has any pointer devices attached, then this value will at least one (<c>*</c>propertyCount<c>&gt;= 1</c>) when <paramref name="pointerProperties "/>is <c>NULL</c>.</div>
        /// <div> </div>
        /// </param>
        /// <param name="pointerProperties">An array of <c>POINTER_DEVICE_PROPERTY</c> structures. The function copies the first <c>min(propertyCount, </c>*<paramref name="propertyCount "/><c>)</c> of the pointer device's property tuples.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerDeviceProperties(global::System.Runtime.InteropServices.SafeHandle device, ref uint propertyCount, global::Windows.Win32.UI.Controls.POINTER_DEVICE_PROPERTY* pointerProperties)
        {
            bool deviceAddRef = false;

            try
            {
                fixed (uint* propertyCountLocal = &propertyCount)
                {
                    // Create parameter values to use.
                    global::Windows.Win32.Foundation.HANDLE deviceLocal;
                    if (device is not null)
                    {
                        device.DangerousAddRef(ref deviceAddRef);
                        deviceLocal = (global::Windows.Win32.Foundation.HANDLE)device.DangerousGetHandle();
                    }
                    else
                    {
                        // propertyCount is in/out and is pinned above. A null pointerProperties
                        // returns the total count, and a non-null array gets at most propertyCount
                        // entries.
                        throw new global::System.ArgumentNullException(nameof(device));
                    }

                    // Generating method for return type: BOOL
                    global::Windows.Win32.Foundation.BOOL __result = GetPointerDeviceProperties(deviceLocal, propertyCountLocal, pointerProperties);
                    return __result;
                }

            }
            finally
            {
                if (deviceAddRef)
                {
                    device.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetPointerDeviceRects(HANDLE, RECT*, RECT*)"/>
        /// <param name="device">The handle of the pointer device. Calling this function with <paramref name="device "/>equal to <c>NULL</c> returns the number of pointer devices.</param>
        /// <param name="pointerDeviceRect">A pointer to a <c>RECT</c> structure that receives the bounds of the pointer device rectangle in physical display coordinates.</param>
        /// <param name="displayRect">A pointer to a <c>RECT</c> structure that has the bounds of the display. These values are in physical display coordinates.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerDeviceRects(global::System.Runtime.InteropServices.SafeHandle device, out global::Windows.Win32.Foundation.RECT pointerDeviceRect, out global::Windows.Win32.Foundation.RECT displayRect)
        {
            bool deviceAddRef = false;

            try
            {
                fixed (global::Windows.Win32.Foundation.RECT* displayRectLocal = &displayRect)
                {
                    fixed (global::Windows.Win32.Foundation.RECT* pointerDeviceRectLocal = &pointerDeviceRect)
                    {
                        // Create parameter values to use.
                        global::Windows.Win32.Foundation.HANDLE deviceLocal;
                        if (device is not null)
                        {
                            device.DangerousAddRef(ref deviceAddRef);
                            deviceLocal = (global::Windows.Win32.Foundation.HANDLE)device.DangerousGetHandle();
                        }
                        else
                        {
                            // Null throws before native code runs. Both out rectangles stay pinned
                            // for the duration of the call and receive physical display
                            // coordinates.
                            throw new global::System.ArgumentNullException(nameof(device));
                        }

                        // Generating method for return type: BOOL
                        global::Windows.Win32.Foundation.BOOL __result = GetPointerDeviceRects(deviceLocal, pointerDeviceRectLocal, displayRectLocal);
                        return __result;
                    }
                }

            }
            finally
            {
                if (deviceAddRef)
                {
                    device.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetPointerDeviceCursors(HANDLE, uint*, POINTER_DEVICE_CURSOR_INFO*)"/>
        /// <param name="device">The handle of the pointer device.</param>
        /// <param name="cursorCount">
        /// A pointer to a variable that contains the number of <c>POINTER_DEVICE_CURSOR_INFO</c> structures to which <paramref name="deviceCursors "/>points. On input, specify the size of the <c>POINTER_DEVICE_CURSOR_INFO</c> structure array. If you pass <c>NULL</c> to <paramref name="deviceCursors "/>, then on output, this variable contains the number of cursors associated with the pointer device. If you pass non-<c>NULL</c> to <paramref name="deviceCursors "/>, then on output, this variable contains--at most--the number of <c>POINTER_DEVICE_CURSOR_INFO</c> structures requested. <c>GetPointerDeviceCursors</c> returns a <paramref name="cursorCount "/>equal to the number of cursors associated with the pointer device.
        ///  <div class="alert"><b>Note</b> If the system has any pointer devices attached, then this value will at least one (<c>*</c><paramref name="cursorCount "/><c>&gt;= 1</c>) when <paramref name="deviceCursors "/>is <c>NULL</c>.</div>
        /// <div> </div>
        /// </param>
        /// <param name="deviceCursors">An array of <c>POINTER_DEVICE_CURSOR_INFO</c> structures. The function copies the first <c>min(cursorCount </c>,<c> </c>*<paramref name="cursorCount "/><c>)</c> of the pointer device's cursor tuples.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetPointerDeviceCursors(global::System.Runtime.InteropServices.SafeHandle device, ref uint cursorCount, global::Windows.Win32.UI.Controls.POINTER_DEVICE_CURSOR_INFO* deviceCursors)
        {
            bool deviceAddRef = false;

            try
            {
                fixed (uint* cursorCountLocal = &cursorCount)
                {
                    // Create parameter values to use.
                    global::Windows.Win32.Foundation.HANDLE deviceLocal;
                    if (device is not null)
                    {
                        device.DangerousAddRef(ref deviceAddRef);
                        deviceLocal = (global::Windows.Win32.Foundation.HANDLE)device.DangerousGetHandle();
                    }
                    else
                    {
                        // cursorCount is in/out, with the same two-call pattern as
                        // GetPointerDeviceProperties: call with a null array to get the count,
                        // then again with an array of that size.
                        throw new global::System.ArgumentNullException(nameof(device));
                    }

                    // Generating method for return type: BOOL
                    global::Windows.Win32.Foundation.BOOL __result = GetPointerDeviceCursors(deviceLocal, cursorCountLocal, deviceCursors);
                    return __result;
                }

            }
            finally
            {
                if (deviceAddRef)
                {
                    device.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetRawPointerDeviceData(uint, uint, uint, POINTER_DEVICE_PROPERTY*, int*)"/>
        /// <param name="pProperties">An array of <c>POINTER_DEVICE_PROPERTY</c> structures.
        ///  <div class="alert"><b>Note</b> The device must be associated with the properties passed in pProperties.</div>
        /// <div> </div>
        /// </param>
        /// <param name="pValues">An array of integer property values. These values are valid only if **pProperties-&gt;value **<c>== USAGE_MISSED</c> is <c>FALSE</c>. Check the <c>usage </c>value in the arrays output from <c>POINTER_DEVICE_PROPERTY</c> for values.claim of valid, invalid, or missed values. Invalid values are defined in the device report descriptor as invalid. Missed values are values discarded by the digitizer that is a linearly-interpolated Physical Map value referenced from <c>POINTER_DEVICE_PROPERTY </c>. Filtered values are not reported.
        ///  <div class="alert"><b>Note</b> The size of the pValue array must be at least the size of <paramref name="historyCount "/>.</div>
        /// <div> </div>
        /// </param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetRawPointerDeviceData(uint pointerId, uint historyCount, global::System.ReadOnlySpan<global::Windows.Win32.UI.Controls.POINTER_DEVICE_PROPERTY> pProperties, out int pValues)
        {
            fixed (int* pValuesLocal = &pValues)
            {
                fixed (global::Windows.Win32.UI.Controls.POINTER_DEVICE_PROPERTY* pPropertiesLocal = &pProperties.GetPinnableReference())
                {
                    // Generating method for return type: BOOL
                    global::Windows.Win32.Foundation.BOOL __result = GetRawPointerDeviceData(pointerId, historyCount, (uint)pProperties.Length, pPropertiesLocal, pValuesLocal);
                    return __result;
                }
            }
        }

        /// <inheritdoc cref="GetTouchInputInfo(HTOUCHINPUT, uint, TOUCHINPUT*, int)"/>
        /// <param name="pInputs">
        /// A pointer to an array of <c>TOUCHINPUT</c> structures that receives detailed information about the touch input. The number of structures in the array is specified by the <c>cInputs</c> parameter.
        ///  <div class="alert"><b>Note</b> When using this function from C#, ensure that the attribute <c>MarshalAsAttribute</c> is omitted when applying it to the declaration for <paramref name="pInputs "/>.</div>
        /// <div> </div>
        /// </param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetTouchInputInfo(global::System.Runtime.InteropServices.SafeHandle hTouchInput, global::System.Span<global::Windows.Win32.UI.Input.Touch.TOUCHINPUT> pInputs, int cbSize)
        {
            bool hTouchInputAddRef = false;

            try
            {
                fixed (global::Windows.Win32.UI.Input.Touch.TOUCHINPUT* pInputsLocal = &pInputs.GetPinnableReference())
                {
                    // Create parameter values to use.
                    global::Windows.Win32.UI.Input.Touch.HTOUCHINPUT hTouchInputLocal;
                    if (hTouchInput is not null)
                    {
                        hTouchInput.DangerousAddRef(ref hTouchInputAddRef);
                        hTouchInputLocal = (global::Windows.Win32.UI.Input.Touch.HTOUCHINPUT)hTouchInput.DangerousGetHandle();
                    }
                    else
                    {
                        // The touch handle is required, so null throws with the AddRef flag still
                        // false. The span length becomes cInputs, and cbSize must be the size of
                        // one TOUCHINPUT.
                        throw new global::System.ArgumentNullException(nameof(hTouchInput));
                    }

                    // Generating method for return type: BOOL
                    global::Windows.Win32.Foundation.BOOL __result = GetTouchInputInfo(hTouchInputLocal, (uint)pInputs.Length, pInputsLocal, cbSize);
                    return __result;
                }

            }
            finally
            {
                if (hTouchInputAddRef)
                {
                    hTouchInput.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetGestureInfo(HGESTUREINFO, GESTUREINFO*)"/>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetGestureInfo(global::System.Runtime.InteropServices.SafeHandle hGestureInfo, out global::Windows.Win32.UI.Input.Touch.GESTUREINFO pGestureInfo)
        {
            bool hGestureInfoAddRef = false;

            try
            {
                // The GESTUREINFO structure is pinned in place. The caller sets its cbSize before
                // calling, because native code reads it from this same memory.
                fixed (global::Windows.Win32.UI.Input.Touch.GESTUREINFO* pGestureInfoLocal = &pGestureInfo)
                {
                    // Create parameter values to use.
                    global::Windows.Win32.UI.Input.Touch.HGESTUREINFO hGestureInfoLocal;
                    if (hGestureInfo is not null)
                    {
                        hGestureInfo.DangerousAddRef(ref hGestureInfoAddRef);
                        hGestureInfoLocal = (global::Windows.Win32.UI.Input.Touch.HGESTUREINFO)hGestureInfo.DangerousGetHandle();
                    }
                    else
                    {
                        // The gesture handle is required, so null throws before any native call
                        // and the finally block releases nothing.
                        throw new global::System.ArgumentNullException(nameof(hGestureInfo));
                    }

                    // Generating method for return type: BOOL
                    global::Windows.Win32.Foundation.BOOL __result = GetGestureInfo(hGestureInfoLocal, pGestureInfoLocal);
                    return __result;
                }

            }
            finally
            {
                if (hGestureInfoAddRef)
                {
                    hGestureInfo.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="GetGestureExtraArgs(HGESTUREINFO, uint, byte*)"/>
        /// <param name="pExtraArgs">
        /// A pointer to a buffer that receives the arguments for the gesture information; arguments are specific to the gesture in the <c>GESTUREINFO</c> structure. If the buffer is too small for the extra arguments, the function fails.
        ///  <div class="alert"><b>Note</b> You can specify <c>NULL</c> for this value in the following cases:
        /// 
        /// <ul>
        /// <li>If you only want to determine how many argument bytes are available.</li>
        /// <li>If the gesture is not in the begin state. In this case, the <c>cbExtraArgs</c> value is ignored and the function returns <c>TRUE</c> without calling <c>GetLastError</c>.</li>
        /// </ul></div>
        /// <div> </div>
        /// </param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetGestureExtraArgs(global::System.Runtime.InteropServices.SafeHandle hGestureInfo, global::System.Span<byte> pExtraArgs)
        {
            bool hGestureInfoAddRef = false;

            try
            {
                fixed (byte* pExtraArgsLocal = &pExtraArgs.GetPinnableReference())
                {
                    // Create parameter values to use.
                    global::Windows.Win32.UI.Input.Touch.HGESTUREINFO hGestureInfoLocal;
                    if (hGestureInfo is not null)
                    {
                        hGestureInfo.DangerousAddRef(ref hGestureInfoAddRef);
                        hGestureInfoLocal = (global::Windows.Win32.UI.Input.Touch.HGESTUREINFO)hGestureInfo.DangerousGetHandle();
                    }
                    else
                    {
                        throw new global::System.ArgumentNullException(nameof(hGestureInfo));
                    }

                    // Generating method for return type: BOOL
                    global::Windows.Win32.Foundation.BOOL __result = GetGestureExtraArgs(hGestureInfoLocal, (uint)pExtraArgs.Length, pExtraArgsLocal);
                    return __result;
                }

            }
            finally
            {
                if (hGestureInfoAddRef)
                {
                    hGestureInfo.DangerousRelease();
                }
            }
        }

        /// <inheritdoc cref="SetGestureConfig(HWND, uint, uint, GESTURECONFIG*, uint)"/>
        /// <param name="pGestureConfig">
        /// An array of one or more <c>GESTURECONFIG</c> structures that specify what gesture messages are sent to the window.
        ///  
        /// 
        /// 
        /// There are two primary ways to use gestures in applications:
        ///  
        /// 
        /// 
        /// <ul>
        /// <li>Use gestures with high-level functionality provided by Windows. Examples include panning and zooming with inertia support. Configure Windows handling of these tasks via the <paramref name="pGestureConfig "/>structure. The application can then process the high-level messages, such as WM_GESTURE, as input and use it to drive the UI (zoom or pan a contained object, for example).</li>
        /// </ul>
        /// 
        /// 
        /// <ul>
        /// <li>Take total control of the gesture and then manage the user interface yourself. In this case, Windows sends the low-level touch messages, such as WM_TOUCH, to the window procedure. The application still receives high-level messages, such as WM_GESTURE, but it can ignore them if they are too imprecise for the needs of the app.</li>
        /// </ul>
        /// </param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL SetGestureConfig(global::Windows.Win32.Foundation.HWND hwnd, uint dwReserved, global::System.ReadOnlySpan<global::Windows.Win32.UI.Input.Touch.GESTURECONFIG> pGestureConfig, uint cbSize)
        {
            fixed (global::Windows.Win32.UI.Input.Touch.GESTURECONFIG* pGestureConfigLocal = &pGestureConfig.GetPinnableReference())
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = SetGestureConfig(hwnd, dwReserved, (uint)pGestureConfig.Length, pGestureConfigLocal, cbSize);
                return __result;
            }
        }

        /// <inheritdoc cref="GetGestureConfig(HWND, uint, uint, uint*, GESTURECONFIG*, uint)"/>
        /// <param name="pcIDs">A pointer to a variable that specifies the number of gestures polled by the <c>pGestureConfig</c> array. When the <c>pGestureConfig</c> parameter is <c>NULL</c>, the value referenced by <c>pcIDs</c> is <c>0</c>.</param>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetGestureConfig(global::Windows.Win32.Foundation.HWND hwnd, uint dwReserved, uint dwFlags, in uint pcIDs, global::Windows.Win32.UI.Input.Touch.GESTURECONFIG* pGestureConfig, uint cbSize)
        {
            // pcIDs is pinned by address, so native code reaches the caller's variable directly.
            fixed (uint* pcIDsLocal = &pcIDs)
            {
                // Generating method for return type: BOOL
                global::Windows.Win32.Foundation.BOOL __result = GetGestureConfig(hwnd, dwReserved, dwFlags, pcIDsLocal, pGestureConfig, cbSize);
                return __result;
            }
        }
    }
}
