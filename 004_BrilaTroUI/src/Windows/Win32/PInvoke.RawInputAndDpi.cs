/*
 * Gives the PInvoke class easier-to-call overloads of Win32 user-interface, raw-input,
 * keyboard-layout and DPI functions. Each overload turns its managed arguments into raw pointers
 * or handles and forwards them to the matching raw overload of the same partial class. SafeHandle
 * arguments get their reference count raised for the length of the call and lowered in a finally
 * block. ref, in and out arguments, strings and spans are pinned with fixed so their addresses
 * stay valid while native code uses them. A few calls return their native result wrapped in an
 * owning SafeHandle type.
 */
namespace Windows.Win32 {
    internal static partial class PInvoke {
        /// <summary>
        /// SupportedOSPlatform lets the platform analyzer warn when a caller doesn't guard for the
        /// listed Windows version. OverloadResolutionPriority(1) makes the compiler pick this
        /// overload over lower-priority ones that fit the same call equally well. Here the
        /// SafeHandle becomes a raw HANDLE, while nIndex, pvInfo, nLength and lpnLengthNeeded pass
        /// through untouched. The caller therefore keeps both pointed-to buffers alive and sized
        /// for the duration of the call.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetUserObjectInformation(global::System.Runtime.InteropServices.SafeHandle hObj, global::Windows.Win32.System.StationsAndDesktops.USER_OBJECT_INFORMATION_INDEX nIndex, void* pvInfo, uint nLength, uint* lpnLengthNeeded) {
            // DangerousAddRef sets this to true only once the count has actually been raised. The
            // finally block reads it, so an exception before or during AddRef never causes an
            // unmatched DangerousRelease.
            bool hObjAddRef = false;
            try {
                global::Windows.Win32.Foundation.HANDLE __hObj;
                if (hObj is not null) {
                    // Raising the count stops another thread, or finalization, from closing the
                    // handle while the native call still holds its raw value.
                    hObj.DangerousAddRef(ref hObjAddRef);
                    __hObj = (Windows.Win32.Foundation.HANDLE)hObj.DangerousGetHandle();
                } else {
                    // A null SafeHandle is rejected rather than sent as a zero handle. The flag is
                    // still false at this point, so the finally block releases nothing.
                    throw new global::System.ArgumentNullException(nameof(hObj));
                }

                // The BOOL is returned exactly as the native call produced it. No error code is
                // read or turned into an exception here, so callers check the value themselves.
                global::Windows.Win32.Foundation.BOOL __result = GetUserObjectInformation(__hObj, nIndex, pvInfo, nLength, lpnLengthNeeded);
                return __result;
            } finally {
                if (hObjAddRef) {
                    // Runs on both normal return and exception, undoing exactly the one AddRef
                    // taken above.
                    hObj.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Same add-ref, forward, release sequence as GetUserObjectInformation. The difference is
        /// that nIndex is a plain int rather than the index enum, and no needed-length pointer is
        /// taken. pvInfo and nLength describe a caller-owned buffer that is forwarded unchanged.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL SetUserObjectInformation(global::System.Runtime.InteropServices.SafeHandle hObj, int nIndex, void* pvInfo, uint nLength) {
            bool hObjAddRef = false;
            try {
                global::Windows.Win32.Foundation.HANDLE __hObj;
                if (hObj is not null) {
                    hObj.DangerousAddRef(ref hObjAddRef);
                    __hObj = (Windows.Win32.Foundation.HANDLE)hObj.DangerousGetHandle();
                } else {
                    throw new global::System.ArgumentNullException(nameof(hObj));
                }

                global::Windows.Win32.Foundation.BOOL __result = SetUserObjectInformation(__hObj, nIndex, pvInfo, nLength);
                return __result;
            } finally {
                if (hObjAddRef) {
                    hObj.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// hProcess must be non-null. dwMilliseconds and the uint result pass straight through, so
        /// the caller interprets the wait outcome from the returned code.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static uint WaitForInputIdle(global::System.Runtime.InteropServices.SafeHandle hProcess, uint dwMilliseconds) {
            bool hProcessAddRef = false;
            try {
                global::Windows.Win32.Foundation.HANDLE __hProcess;
                if (hProcess is not null) {
                    hProcess.DangerousAddRef(ref hProcessAddRef);
                    __hProcess = (Windows.Win32.Foundation.HANDLE)hProcess.DangerousGetHandle();
                } else {
                    throw new global::System.ArgumentNullException(nameof(hProcess));
                }

                uint __result = WaitForInputIdle(__hProcess, dwMilliseconds);
                return __result;
            } finally {
                if (hProcessAddRef) {
                    hProcess.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// The native count comes back unchanged. A zero result is not treated as an error by this
        /// wrapper.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static uint GetGuiResources(global::System.Runtime.InteropServices.SafeHandle hProcess, global::Windows.Win32.System.Threading.GET_GUI_RESOURCES_FLAGS uiFlags) {
            bool hProcessAddRef = false;
            try {
                global::Windows.Win32.Foundation.HANDLE __hProcess;
                if (hProcess is not null) {
                    hProcess.DangerousAddRef(ref hProcessAddRef);
                    __hProcess = (Windows.Win32.Foundation.HANDLE)hProcess.DangerousGetHandle();
                } else {
                    throw new global::System.ArgumentNullException(nameof(hProcess));
                }

                uint __result = GetGuiResources(__hProcess, uiFlags);
                return __result;
            } finally {
                if (hProcessAddRef) {
                    hProcess.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Marked for Windows 8.0 and later. The process handle follows the same add-ref, forward,
        /// release pattern as the other SafeHandle overloads here.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static global::Windows.Win32.Foundation.BOOL IsImmersiveProcess(global::System.Runtime.InteropServices.SafeHandle hProcess) {
            bool hProcessAddRef = false;
            try {
                global::Windows.Win32.Foundation.HANDLE __hProcess;
                if (hProcess is not null) {
                    hProcess.DangerousAddRef(ref hProcessAddRef);
                    __hProcess = (Windows.Win32.Foundation.HANDLE)hProcess.DangerousGetHandle();
                } else {
                    throw new global::System.ArgumentNullException(nameof(hProcess));
                }

                global::Windows.Win32.Foundation.BOOL __result = IsImmersiveProcess(__hProcess);
                return __result;
            } finally {
                if (hProcessAddRef) {
                    hProcess.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Pins the caller's IMEPROA so its address cannot move while the native code uses it.
        /// Because param1 is a ref, anything written through the pointer lands directly in the
        /// caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL IMPGetIMEA(global::Windows.Win32.Foundation.HWND param0, ref global::Windows.Win32.System.WindowsProgramming.IMEPROA param1) {
            fixed (Windows.Win32.System.WindowsProgramming.IMEPROA* param1L = &param1) {
                global::Windows.Win32.Foundation.BOOL __result = IMPGetIMEA(param0, param1L);
                return __result;
            }
        }

        /// <summary>
        /// Counterpart of IMPGetIMEA using the wide-character IMEPROW structure. The structure is
        /// pinned and written through in the same way.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL IMPGetIMEW(global::Windows.Win32.Foundation.HWND param0, ref global::Windows.Win32.System.WindowsProgramming.IMEPROW param1) {
            fixed (Windows.Win32.System.WindowsProgramming.IMEPROW* param1L = &param1) {
                global::Windows.Win32.Foundation.BOOL __result = IMPGetIMEW(param0, param1L);
                return __result;
            }
        }

        /// <summary>
        /// Takes no window handle: only the pinned IMEPROA address is passed. Whatever the native
        /// side stores there is visible to the caller after return.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL IMPQueryIMEA(ref global::Windows.Win32.System.WindowsProgramming.IMEPROA param0) {
            fixed (Windows.Win32.System.WindowsProgramming.IMEPROA* param0L = &param0) {
                global::Windows.Win32.Foundation.BOOL __result = IMPQueryIMEA(param0L);
                return __result;
            }
        }

        /// <summary>
        /// Wide-character form of IMPQueryIMEA, pinning an IMEPROW instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL IMPQueryIMEW(ref global::Windows.Win32.System.WindowsProgramming.IMEPROW param0) {
            fixed (Windows.Win32.System.WindowsProgramming.IMEPROW* param0L = &param0) {
                global::Windows.Win32.Foundation.BOOL __result = IMPQueryIMEW(param0L);
                return __result;
            }
        }

        /// <summary>
        /// Same pinning shape as IMPGetIMEA, with the window handle forwarded by value.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL IMPSetIMEA(global::Windows.Win32.Foundation.HWND param0, ref global::Windows.Win32.System.WindowsProgramming.IMEPROA param1) {
            fixed (Windows.Win32.System.WindowsProgramming.IMEPROA* param1L = &param1) {
                global::Windows.Win32.Foundation.BOOL __result = IMPSetIMEA(param0, param1L);
                return __result;
            }
        }

        /// <summary>
        /// Wide-character form of IMPSetIMEA.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL IMPSetIMEW(global::Windows.Win32.Foundation.HWND param0, ref global::Windows.Win32.System.WindowsProgramming.IMEPROW param1) {
            fixed (Windows.Win32.System.WindowsProgramming.IMEPROW* param1L = &param1) {
                global::Windows.Win32.Foundation.BOOL __result = IMPSetIMEW(param0, param1L);
                return __result;
            }
        }

        /// <summary>
        /// Calls the raw CreateSyntheticPointerDevice and hands the result back as an owning
        /// SafeHandle, so disposing or finalizing the wrapper runs that handle type's release
        /// logic. The suffix keeps this overload's name apart from the raw one, whose parameter
        /// list is identical.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows10.0.17763")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static global::Windows.Win32.DestroySyntheticPointerDeviceSafeHandle CreateSyntheticPointerDevice_SafeHandle(global::Windows.Win32.UI.WindowsAndMessaging.POINTER_INPUT_TYPE pointerType, uint maxCount, global::Windows.Win32.UI.Controls.POINTER_FEEDBACK_MODE mode) {
            global::Windows.Win32.UI.Controls.HSYNTHETICPOINTERDEVICE __result = CreateSyntheticPointerDevice(pointerType, maxCount, mode);
            // The raw handle is wrapped without being inspected, so a failed creation still yields
            // a wrapper object. Passing true marks the wrapper as owner of the handle.
            return new global::Windows.Win32.DestroySyntheticPointerDeviceSafeHandle(__result, true);
        }

        /// <summary>
        /// Pins all three structures: the out evaluation first, then the in hit-testing input, then
        /// the in rectangle. in and out avoid copying the structs, and fixed turns their references
        /// into the pointers the raw overload needs. All three pins last for the whole native call.
        /// Because pProximityEval is out, the caller's variable holds whatever the native code
        /// wrote once the method returns.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL EvaluateProximityToRect(in global::Windows.Win32.Foundation.RECT controlBoundingBox, in global::Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_INPUT pHitTestingInput, out global::Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_PROXIMITY_EVALUATION pProximityEval) {
            fixed (Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_PROXIMITY_EVALUATION* pProximityEvalL = &pProximityEval) {
                fixed (Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_INPUT* pHitTestingInputL = &pHitTestingInput) {
                    fixed (Windows.Win32.Foundation.RECT* controlBoundingBoxL = &controlBoundingBox) {
                        global::Windows.Win32.Foundation.BOOL __result = EvaluateProximityToRect(controlBoundingBoxL, pHitTestingInputL, pProximityEvalL);
                        return __result;
                    }
                }
            }
        }

        /// <summary>
        /// Takes the polygon as a span of points and derives the vertex count from its length. For
        /// example, a four-point span sends count 4 along with the address of its first point. The
        /// point count is cast from int to uint, which is exact for any valid span length.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        internal static unsafe global::Windows.Win32.Foundation.BOOL EvaluateProximityToPolygon(global::System.ReadOnlySpan<global::System.Drawing.Point> controlPolygon, in global::Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_INPUT pHitTestingInput, out global::Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_PROXIMITY_EVALUATION pProximityEval) {
            fixed (Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_PROXIMITY_EVALUATION* pProximityEvalL = &pProximityEval) {
                fixed (Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_INPUT* pHitTestingInputL = &pHitTestingInput) {
                    // GetReference gives the address where element zero would be, even for an
                    // empty span. For a default span the pinned pointer is null and the count sent
                    // is 0.
                    fixed (global::System.Drawing.Point* controlPolygonL = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(controlPolygon)) {
                        global::Windows.Win32.Foundation.BOOL __result = EvaluateProximityToPolygon((uint)controlPolygon.Length, controlPolygonL, pHitTestingInputL, pProximityEvalL);
                        return __result;
                    }
                }
            }
        }

        /// <summary>
        /// Both structs are taken by in reference, pinned, and their addresses forwarded. The
        /// LRESULT from the native call is returned as is.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.LRESULT PackTouchHitTestingProximityEvaluation(in global::Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_INPUT pHitTestingInput, in global::Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_PROXIMITY_EVALUATION pProximityEval) {
            fixed (Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_PROXIMITY_EVALUATION* pProximityEvalL = &pProximityEval) {
                fixed (Windows.Win32.UI.Controls.TOUCH_HIT_TESTING_INPUT* pHitTestingInputL = &pHitTestingInput) {
                    global::Windows.Win32.Foundation.LRESULT __result = PackTouchHitTestingProximityEvaluation(pHitTestingInputL, pProximityEvalL);
                    return __result;
                }
            }
        }

        /// <summary>
        /// pSize is pinned and passed by address, so any value the native call writes there reaches
        /// the caller's variable. config is already a raw pointer and is forwarded untouched; its
        /// buffer must stay valid for the call.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetWindowFeedbackSetting(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.UI.Controls.FEEDBACK_TYPE feedback, uint dwFlags, ref uint pSize, void* config) {
            fixed (uint* pSizeL = &pSize) {
                global::Windows.Win32.Foundation.BOOL __result = GetWindowFeedbackSetting(hwnd, feedback, dwFlags, pSizeL, config);
                return __result;
            }
        }

        /// <summary>
        /// Passes a caller-supplied character buffer as a PWSTR and then narrows the caller's span.
        /// Because lpPathSpec is a ref, the narrowing changes the caller's own span variable, not a
        /// copy.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe int DlgDirList(global::Windows.Win32.Foundation.HWND hDlg, ref global::System.Span<char> lpPathSpec, int nIDListBox, int nIDStaticPath, global::Windows.Win32.UI.Controls.DLG_DIR_LIST_FILE_TYPE uFileType) {
            // A default span skips the terminator check entirely. Any other span, including an
            // empty one over real memory, must contain at least one '\0'.
            if (lpPathSpec != (global::System.Span<char>)default) {
                // Any '\0' anywhere in the span satisfies this check; it need not be the final
                // element. For example, a 6-char span with no zero char throws, while one holding
                // a zero at index 5 passes.
                if (global::System.MemoryExtensions.LastIndexOf(lpPathSpec, '\0') == -1) {
                    throw new global::System.ArgumentException("Required null terminator missing.", nameof(lpPathSpec));
                }
            }
            // Pins the buffer for the call. For a default span the pointer and the resulting PWSTR
            // are null.
            fixed (char* lpPathSpecL = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(lpPathSpec)) {
                global::Windows.Win32.Foundation.PWSTR __local_lpPathSpec = lpPathSpecL;

                int __result = DlgDirList(hDlg, __local_lpPathSpec, nIDListBox, nIDStaticPath, uFileType);
                // Re-slices the caller's span to the length the PWSTR wrapper reports over the
                // same memory after the native call. Slice throws ArgumentOutOfRangeException if
                // that length exceeds the span.
                lpPathSpec = lpPathSpec.Slice(0, __local_lpPathSpec.Length);
                return __result;
            }
        }

        /// <summary>
        /// The span is an output buffer, so no terminator check is made. Its Length is sent as the
        /// buffer capacity in chars, e.g. a 128-char span tells the native call it may use 128
        /// chars.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
        internal static unsafe global::Windows.Win32.Foundation.BOOL DlgDirSelectEx(global::Windows.Win32.Foundation.HWND hwndDlg, global::System.Span<char> lpString, int idListBox) {
            fixed (char* lpStringL = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(lpString)) {
                global::Windows.Win32.Foundation.BOOL __result = DlgDirSelectEx(hwndDlg, lpStringL, lpString.Length, idListBox);
                return __result;
            }
        }

        /// <summary>
        /// Same validation, pinning and re-slicing as DlgDirList, but the control identifier names
        /// a combo box instead of a list box.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe int DlgDirListComboBox(global::Windows.Win32.Foundation.HWND hDlg, ref global::System.Span<char> lpPathSpec, int nIDComboBox, int nIDStaticPath, global::Windows.Win32.UI.Controls.DLG_DIR_LIST_FILE_TYPE uFiletype) {
            if (lpPathSpec != (global::System.Span<char>)default) {
                if (global::System.MemoryExtensions.LastIndexOf(lpPathSpec, '\0') == -1) {
                    throw new global::System.ArgumentException("Required null terminator missing.", nameof(lpPathSpec));
                }
            }
            // A default span pins to a null pointer here, just as it does in DlgDirList.
            fixed (char* lpPathSpecL = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(lpPathSpec)) {
                global::Windows.Win32.Foundation.PWSTR __local_lpPathSpec = lpPathSpecL;

                int __result = DlgDirListComboBox(hDlg, __local_lpPathSpec, nIDComboBox, nIDStaticPath, uFiletype);
                // Narrows the caller's span to the PWSTR's reported length, with the same Slice
                // bounds rule as in DlgDirList.
                lpPathSpec = lpPathSpec.Slice(0, __local_lpPathSpec.Length);
                return __result;
            }
        }

        /// <summary>
        /// Combo-box form of DlgDirSelectEx. The span is likewise sent unchecked, with its Length
        /// as the capacity in chars.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
        internal static unsafe global::Windows.Win32.Foundation.BOOL DlgDirSelectComboBoxEx(global::Windows.Win32.Foundation.HWND hwndDlg, global::System.Span<char> lpString, int idComboBox) {
            fixed (char* lpStringL = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(lpString)) {
                global::Windows.Win32.Foundation.BOOL __result = DlgDirSelectComboBoxEx(hwndDlg, lpStringL, lpString.Length, idComboBox);
                return __result;
            }
        }

        /// <summary>
        /// The SCROLLINFO is taken by in reference and pinned rather than copied. The int result is
        /// returned without interpretation.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe int SetScrollInfo(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.UI.WindowsAndMessaging.SCROLLBAR_CONSTANTS nBar, in global::Windows.Win32.UI.WindowsAndMessaging.SCROLLINFO lpsi, global::Windows.Win32.Foundation.BOOL redraw) {
            fixed (Windows.Win32.UI.WindowsAndMessaging.SCROLLINFO* lpsiL = &lpsi) {
                int __result = SetScrollInfo(hwnd, nBar, lpsiL, redraw);
                return __result;
            }
        }

        /// <summary>
        /// The caller's COMBOBOXINFO is pinned and passed as is. Nothing here initializes any of
        /// its fields before the call, and whatever the native call writes is seen through the ref
        /// after return.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.0.6000")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetComboBoxInfo(global::Windows.Win32.Foundation.HWND hwndCombo, ref global::Windows.Win32.UI.Controls.COMBOBOXINFO pcbi) {
            fixed (Windows.Win32.UI.Controls.COMBOBOXINFO* pcbiL = &pcbi) {
                global::Windows.Win32.Foundation.BOOL __result = GetComboBoxInfo(hwndCombo, pcbiL);
                return __result;
            }
        }

        /// <summary>
        /// lpRect is pinned and passed by address, so the rectangle is adjusted in place in the
        /// caller's variable. The dpi value and both style sets are forwarded unchanged.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows10.0.14393")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL AdjustWindowRectExForDpi(ref global::Windows.Win32.Foundation.RECT lpRect, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_STYLE dwStyle, global::Windows.Win32.Foundation.BOOL bMenu, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_EX_STYLE dwExStyle, uint dpi) {
            fixed (Windows.Win32.Foundation.RECT* lpRectL = &lpRect) {
                global::Windows.Win32.Foundation.BOOL __result = AdjustWindowRectExForDpi(lpRectL, dwStyle, bMenu, dwExStyle, dpi);
                return __result;
            }
        }

        /// <summary>
        /// The caller's Point is pinned, and its two int fields are read and rewritten through the
        /// pointer. On return, lpPoint holds whatever coordinates the native call left in it.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.1")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL LogicalToPhysicalPointForPerMonitorDPI(global::Windows.Win32.Foundation.HWND hWnd, ref global::System.Drawing.Point lpPoint) {
            fixed (global::System.Drawing.Point* lpPointL = &lpPoint) {
                global::Windows.Win32.Foundation.BOOL __result = LogicalToPhysicalPointForPerMonitorDPI(hWnd, lpPointL);
                return __result;
            }
        }

        /// <summary>
        /// Mirror of LogicalToPhysicalPointForPerMonitorDPI: the same in-place conversion through a
        /// pinned Point, in the opposite direction.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.1")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL PhysicalToLogicalPointForPerMonitorDPI(global::Windows.Win32.Foundation.HWND hWnd, ref global::System.Drawing.Point lpPoint) {
            fixed (global::System.Drawing.Point* lpPointL = &lpPoint) {
                global::Windows.Win32.Foundation.BOOL __result = PhysicalToLogicalPointForPerMonitorDPI(hWnd, lpPointL);
                return __result;
            }
        }

        /// <summary>
        /// A null process handle throws ArgumentNullException. Otherwise the handle is ref-counted
        /// around the call, and the uint DPI value is returned unchanged.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows10.0.17134")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static uint GetSystemDpiForProcess(global::System.Runtime.InteropServices.SafeHandle hProcess) {
            bool hProcessAddRef = false;
            try {
                global::Windows.Win32.Foundation.HANDLE __hProcess;
                if (hProcess is not null) {
                    hProcess.DangerousAddRef(ref hProcessAddRef);
                    __hProcess = (Windows.Win32.Foundation.HANDLE)hProcess.DangerousGetHandle();
                } else {
                    throw new global::System.ArgumentNullException(nameof(hProcess));
                }

                uint __result = GetSystemDpiForProcess(__hProcess);
                return __result;
            } finally {
                if (hProcessAddRef) {
                    hProcess.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Unlike its neighbours this overload has no SupportedOSPlatform attribute, so the
        /// platform analyzer raises no version warning for it. The handle pattern is the same as in
        /// GetSystemDpiForProcess.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static global::Windows.Win32.UI.HiDpi.DPI_AWARENESS_CONTEXT GetDpiAwarenessContextForProcess(global::System.Runtime.InteropServices.SafeHandle hProcess) {
            bool hProcessAddRef = false;
            try {
                global::Windows.Win32.Foundation.HANDLE __hProcess;
                if (hProcess is not null) {
                    hProcess.DangerousAddRef(ref hProcessAddRef);
                    __hProcess = (Windows.Win32.Foundation.HANDLE)hProcess.DangerousGetHandle();
                } else {
                    throw new global::System.ArgumentNullException(nameof(hProcess));
                }

                global::Windows.Win32.UI.HiDpi.DPI_AWARENESS_CONTEXT __result = GetDpiAwarenessContextForProcess(__hProcess);
                return __result;
            } finally {
                if (hProcessAddRef) {
                    hProcess.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// The SafeHandle is converted to an HMENU here rather than a plain HANDLE. Null is
        /// rejected with ArgumentNullException before any native call is made.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static global::Windows.Win32.Foundation.BOOL SetMenuContextHelpId(global::System.Runtime.InteropServices.SafeHandle param0, uint param1) {
            bool param0AddRef = false;
            try {
                global::Windows.Win32.UI.WindowsAndMessaging.HMENU __param0;
                if (param0 is not null) {
                    param0.DangerousAddRef(ref param0AddRef);
                    __param0 = (Windows.Win32.UI.WindowsAndMessaging.HMENU)param0.DangerousGetHandle();
                } else {
                    throw new global::System.ArgumentNullException(nameof(param0));
                }

                global::Windows.Win32.Foundation.BOOL __result = SetMenuContextHelpId(__param0, param1);
                return __result;
            } finally {
                if (param0AddRef) {
                    param0.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Same HMENU conversion as SetMenuContextHelpId. The uint result is returned without
        /// interpretation.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static uint GetMenuContextHelpId(global::System.Runtime.InteropServices.SafeHandle param0) {
            bool param0AddRef = false;
            try {
                global::Windows.Win32.UI.WindowsAndMessaging.HMENU __param0;
                if (param0 is not null) {
                    param0.DangerousAddRef(ref param0AddRef);
                    __param0 = (Windows.Win32.UI.WindowsAndMessaging.HMENU)param0.DangerousGetHandle();
                } else {
                    throw new global::System.ArgumentNullException(nameof(param0));
                }

                uint __result = GetMenuContextHelpId(__param0);
                return __result;
            } finally {
                if (param0AddRef) {
                    param0.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Pins the help-file string for the call; dwData is forwarded as a pointer-sized unsigned
        /// integer unchanged.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL WinHelp(global::Windows.Win32.Foundation.HWND hWndMain, string lpszHelp, uint uCommand, nuint dwData) {
            // fixed on a string gives a pointer to its first char, and .NET keeps a '\0' after
            // string data, so the native side sees a terminated string. A null string gives a null
            // pointer instead of throwing.
            fixed (char* lpszHelpL = lpszHelp) {
                global::Windows.Win32.Foundation.BOOL __result = WinHelp(hWndMain, lpszHelpL, uCommand, dwData);
                return __result;
            }
        }

        /// <summary>
        /// Installs the hook and returns the result as an owning UnhookWinEventSafeHandle. Unlike
        /// most SafeHandle parameters here, the module handle may be null.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static global::Windows.Win32.UnhookWinEventSafeHandle SetWinEventHook(uint eventMin, uint eventMax, global::System.Runtime.InteropServices.SafeHandle hmodWinEventProc, global::Windows.Win32.UI.Accessibility.WINEVENTPROC pfnWinEventProc, uint idProcess, uint idThread, uint dwFlags) {
            bool hmodWinEventProcAddRef = false;
            try {
                global::Windows.Win32.Foundation.HMODULE __hmodWinEventProc;
                if (hmodWinEventProc is not null) {
                    hmodWinEventProc.DangerousAddRef(ref hmodWinEventProcAddRef);
                    __hmodWinEventProc = (Windows.Win32.Foundation.HMODULE)hmodWinEventProc.DangerousGetHandle();
                } else {
                    // A null module SafeHandle is sent as a zero HMODULE rather than rejected. No
                    // AddRef happens on this path, so the finally does nothing.
                    __hmodWinEventProc = (global::Windows.Win32.Foundation.HMODULE)(nint)0;
                }

                global::Windows.Win32.UI.Accessibility.HWINEVENTHOOK __result = SetWinEventHook(eventMin, eventMax, __hmodWinEventProc, pfnWinEventProc, idProcess, idThread, dwFlags);
                // The hook handle is wrapped as owned whether or not the native call succeeded.
                // The module handle is released in finally only after this wrapper has been built.
                return new global::Windows.Win32.UnhookWinEventSafeHandle(__result, true);
            } finally {
                if (hmodWinEventProcAddRef) {
                    hmodWinEventProc.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// pcbSize is pinned and passed by address in both directions: the native call reads the
        /// caller's value and can overwrite it. pData and cbSizeHeader pass through untouched.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe uint GetRawInputData(global::Windows.Win32.UI.Input.HRAWINPUT hRawInput, global::Windows.Win32.UI.Input.RAW_INPUT_DATA_COMMAND_FLAGS uiCommand, void* pData, ref uint pcbSize, uint cbSizeHeader) {
            fixed (uint* pcbSizeL = &pcbSize) {
                uint __result = GetRawInputData(hRawInput, uiCommand, pData, pcbSizeL, cbSizeHeader);
                return __result;
            }
        }

        /// <summary>
        /// Combines a ref size with an optional device SafeHandle. A null device is allowed and
        /// becomes a zero handle.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe uint GetRawInputDeviceInfo(global::System.Runtime.InteropServices.SafeHandle hDevice, global::Windows.Win32.UI.Input.RAW_INPUT_DEVICE_INFO_COMMAND uiCommand, void* pData, ref uint pcbSize) {
            bool hDeviceAddRef = false;
            try {
                // The size is pinned before the handle is ref-counted. Both stay in effect until
                // the native call has returned, and the release then happens in the outer finally.
                fixed (uint* pcbSizeL = &pcbSize) {
                    global::Windows.Win32.Foundation.HANDLE __hDevice;
                    if (hDevice is not null) {
                        hDevice.DangerousAddRef(ref hDeviceAddRef);
                        __hDevice = (Windows.Win32.Foundation.HANDLE)hDevice.DangerousGetHandle();
                    } else {
                        // A null device is sent as a zero handle rather than throwing, so the flag
                        // stays false and the finally skips the release.
                        __hDevice = (global::Windows.Win32.Foundation.HANDLE)(nint)0;
                    }

                    uint __result = GetRawInputDeviceInfo(__hDevice, uiCommand, pData, pcbSizeL);
                    return __result;
                }
            } finally {
                if (hDeviceAddRef) {
                    hDevice.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// pData is already a raw pointer and is forwarded as is. Only the ref size is pinned, so
        /// the caller sees any size the native call writes back.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe uint GetRawInputBuffer(global::Windows.Win32.UI.Input.RAWINPUT* pData, ref uint pcbSize, uint cbSizeHeader) {
            fixed (uint* pcbSizeL = &pcbSize) {
                uint __result = GetRawInputBuffer(pData, pcbSizeL, cbSizeHeader);
                return __result;
            }
        }

        /// <summary>
        /// The device count is taken from the span length, e.g. a two-element span sends count 2.
        /// cbSize is forwarded exactly as given and is not computed from the element type here.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        internal static unsafe global::Windows.Win32.Foundation.BOOL RegisterRawInputDevices(global::System.ReadOnlySpan<global::Windows.Win32.UI.Input.RAWINPUTDEVICE> pRawInputDevices, uint cbSize) {
            // For a default span the pinned pointer is null and the count is 0.
            fixed (Windows.Win32.UI.Input.RAWINPUTDEVICE* pRawInputDevicesL = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(pRawInputDevices)) {
                global::Windows.Win32.Foundation.BOOL __result = RegisterRawInputDevices(pRawInputDevicesL, (uint)pRawInputDevices.Length, cbSize);
                return __result;
            }
        }

        /// <summary>
        /// puiNumDevices is pinned so the native call can read the caller's count and write a new
        /// one into the same variable. The device array pointer and cbSize pass through unchanged.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe uint GetRegisteredRawInputDevices(global::Windows.Win32.UI.Input.RAWINPUTDEVICE* pRawInputDevices, ref uint puiNumDevices, uint cbSize) {
            fixed (uint* puiNumDevicesL = &puiNumDevices) {
                uint __result = GetRegisteredRawInputDevices(pRawInputDevices, puiNumDevicesL, cbSize);
                return __result;
            }
        }

        /// <summary>
        /// Same in/out count shape as GetRegisteredRawInputDevices, here for the device-list
        /// structure array.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe uint GetRawInputDeviceList(global::Windows.Win32.UI.Input.RAWINPUTDEVICELIST* pRawInputDeviceList, ref uint puiNumDevices, uint cbSize) {
            fixed (uint* puiNumDevicesL = &puiNumDevices) {
                uint __result = GetRawInputDeviceList(pRawInputDeviceList, puiNumDevicesL, cbSize);
                return __result;
            }
        }

        /// <summary>
        /// Pins the out structure and passes its address, so the caller's variable holds whatever
        /// the native call stored once this returns.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetCurrentInputMessageSource(out global::Windows.Win32.UI.Input.INPUT_MESSAGE_SOURCE inputMessageSource) {
            fixed (Windows.Win32.UI.Input.INPUT_MESSAGE_SOURCE* inputMessageSourceL = &inputMessageSource) {
                global::Windows.Win32.Foundation.BOOL __result = GetCurrentInputMessageSource(inputMessageSourceL);
                return __result;
            }
        }

        /// <summary>
        /// Same out-pinning shape as GetCurrentInputMessageSource, forwarding to the raw GetCIMSSM.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.Foundation.BOOL GetCIMSSM(out global::Windows.Win32.UI.Input.INPUT_MESSAGE_SOURCE inputMessageSource) {
            fixed (Windows.Win32.UI.Input.INPUT_MESSAGE_SOURCE* inputMessageSourceL = &inputMessageSource) {
                global::Windows.Win32.Foundation.BOOL __result = GetCIMSSM(inputMessageSourceL);
                return __result;
            }
        }

        /// <summary>
        /// Pins the layout-identifier string, which becomes a null pointer if the string is null.
        /// The returned HKL is wrapped as an owning UnloadKeyboardLayoutSafeHandle without checking
        /// it first.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe global::Windows.Win32.UnloadKeyboardLayoutSafeHandle LoadKeyboardLayout(string pwszKLID, global::Windows.Win32.UI.Input.KeyboardAndMouse.ACTIVATE_KEYBOARD_LAYOUT_FLAGS Flags) {
            fixed (char* pwszKLIDL = pwszKLID) {
                global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL __result = LoadKeyboardLayout(pwszKLIDL, Flags);
                return new global::Windows.Win32.UnloadKeyboardLayoutSafeHandle(__result, true);
            }
        }

        /// <summary>
        /// The input layout handle must be non-null and is ref-counted around the call. The HKL
        /// that comes back is wrapped in a new owning UnloadKeyboardLayoutSafeHandle, separate from
        /// the input handle.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static global::Windows.Win32.UnloadKeyboardLayoutSafeHandle ActivateKeyboardLayout(global::System.Runtime.InteropServices.SafeHandle hkl, global::Windows.Win32.UI.Input.KeyboardAndMouse.ACTIVATE_KEYBOARD_LAYOUT_FLAGS Flags) {
            bool hklAddRef = false;
            try {
                global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL __hkl;
                if (hkl is not null) {
                    hkl.DangerousAddRef(ref hklAddRef);
                    __hkl = (Windows.Win32.UI.Input.KeyboardAndMouse.HKL)hkl.DangerousGetHandle();
                } else {
                    throw new global::System.ArgumentNullException(nameof(hkl));
                }

                global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL __result = ActivateKeyboardLayout(__hkl, Flags);
                // The new wrapper is built before finally releases the input handle. Disposing
                // that wrapper later runs its own release logic for the returned HKL.
                return new global::Windows.Win32.UnloadKeyboardLayoutSafeHandle(__result, true);
            } finally {
                if (hklAddRef) {
                    hkl.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Pins the output buffer and the key-state bytes, checks the key-state length, then
        /// forwards with the layout handle. Unlike the other optional handles, the SafeHandle
        /// parameter is named dwhkl while its flag is named hklAddRef.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.0")]
        internal static unsafe int ToUnicodeEx(uint wVirtKey, uint wScanCode, global::System.ReadOnlySpan<byte> lpKeyState, global::System.Span<char> pwszBuff, uint wFlags, global::System.Runtime.InteropServices.SafeHandle dwhkl) {
            bool hklAddRef = false;
            try {
                fixed (char* pwszBuffL = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(pwszBuff)) {
                    fixed (byte* lpKeyStateL = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(lpKeyState)) {
                        // The key-state span must hold at least 256 bytes: a 256-byte array
                        // passes, while 255 bytes throws. This check runs before any AddRef, so a
                        // throw leaves the flag false and nothing is released.
                        if (lpKeyState.Length < 256) {
                            throw new global::System.ArgumentException();
                        }
                        global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL __dwhkl;
                        if (dwhkl is not null) {
                            dwhkl.DangerousAddRef(ref hklAddRef);
                            __dwhkl = (Windows.Win32.UI.Input.KeyboardAndMouse.HKL)dwhkl.DangerousGetHandle();
                        } else {
                            // A null layout SafeHandle is sent as a zero HKL rather than rejected.
                            __dwhkl = (global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL)(nint)0;
                        }

                        // pwszBuff.Length is passed as the buffer capacity in chars, e.g. an
                        // 8-char span lets the native call write at most 8 chars. The int result
                        // is returned unchanged.
                        int __result = ToUnicodeEx(wVirtKey, wScanCode, lpKeyStateL, pwszBuffL, pwszBuff.Length, wFlags, __dwhkl);
                        return __result;
                    }
                }
            } finally {
                // Releases dwhkl only if AddRef succeeded, whether the call returned normally or
                // threw.
                if (hklAddRef) {
                    dwhkl.DangerousRelease();
                }
            }
        }
    }
}
