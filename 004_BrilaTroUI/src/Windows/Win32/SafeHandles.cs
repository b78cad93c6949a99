// Written beside the CsWin32 0.3.183 snapshot of this folder, in its generated form: the Win32 types its overloads name.
#pragma warning disable CS1591, CS0649

namespace Windows.Win32
{
    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.DestroyIcon"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class DestroyIconSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal DestroyIconSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal DestroyIconSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        /// <summary>
        /// Runs at most once, from Dispose or the finalizer, and only when the handle is valid and
        /// owned. The raw nint is converted to HICON and the call's result becomes the return
        /// value, so false tells SafeHandle that the release failed.
        /// </summary>
        protected override bool ReleaseHandle() => global::Windows.Win32.PInvoke.DestroyIcon((global::Windows.Win32.UI.WindowsAndMessaging.HICON)this.handle);
    }

    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.DestroyCursor"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class DestroyCursorSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        /// <summary>
        /// Cursors get their own wrapper class, so a cursor handle is released through
        /// DestroyCursor and never through DestroyIcon.
        /// </summary>
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal DestroyCursorSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal DestroyCursorSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        /// <summary>
        /// Example: a wrapper still at its starting -1, or one given 0 by a failed call, reports
        /// invalid, so disposing it calls no native function.
        /// </summary>
        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        protected override bool ReleaseHandle() => global::Windows.Win32.PInvoke.DestroyCursor((global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR)this.handle);
    }

    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.DeleteObject"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class DeleteObjectSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal DeleteObjectSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal DeleteObjectSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        /// <summary>
        /// DeleteObject accepts any GDI object handle, so this one wrapper serves pens, brushes,
        /// bitmaps, fonts and regions alike; the nint is converted to HGDIOBJ for the call.
        /// </summary>
        protected override bool ReleaseHandle() => global::Windows.Win32.PInvoke.DeleteObject((global::Windows.Win32.Graphics.Gdi.HGDIOBJ)this.handle);
    }

    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.DestroyMenu"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class DestroyMenuSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal DestroyMenuSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal DestroyMenuSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        /// <summary>
        /// The handle is converted to HMENU and freed with DestroyMenu; its result decides the
        /// return value, as in the other wrappers.
        /// </summary>
        protected override bool ReleaseHandle() => global::Windows.Win32.PInvoke.DestroyMenu((global::Windows.Win32.UI.WindowsAndMessaging.HMENU)this.handle);
    }

    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.UnhookWindowsHookEx"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class UnhookWindowsHookExSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal UnhookWindowsHookExSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal UnhookWindowsHookExSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            // The value given here is the hook handle; once this wrapper owns it, disposing or
            // finalizing the wrapper removes the hook.
            this.SetHandle(preexistingHandle);
        }

        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        /// <summary>
        /// Keep this wrapper reachable for as long as the hook is wanted: if it is collected, the
        /// finalizer calls UnhookWindowsHookEx and the hook stops.
        /// </summary>
        protected override bool ReleaseHandle() => global::Windows.Win32.PInvoke.UnhookWindowsHookEx((global::Windows.Win32.UI.WindowsAndMessaging.HHOOK)this.handle);
    }

    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.UnhookWinEvent"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class UnhookWinEventSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal UnhookWinEventSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal UnhookWinEventSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        /// <summary>
        /// The handle is converted to HWINEVENTHOOK; disposing the wrapper ends the event hook in
        /// the same way that the hook wrapper removes its hook.
        /// </summary>
        protected override bool ReleaseHandle() => global::Windows.Win32.PInvoke.UnhookWinEvent((global::Windows.Win32.UI.Accessibility.HWINEVENTHOOK)this.handle);
    }

    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.UnloadKeyboardLayout"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class UnloadKeyboardLayoutSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal UnloadKeyboardLayoutSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal UnloadKeyboardLayoutSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        /// <summary>
        /// Unloading happens only when this wrapper owns the layout handle; a wrapper built with
        /// ownsHandle false leaves the layout loaded.
        /// </summary>
        protected override bool ReleaseHandle() => global::Windows.Win32.PInvoke.UnloadKeyboardLayout((global::Windows.Win32.UI.Input.KeyboardAndMouse.HKL)this.handle);
    }

    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.CloseDesktop"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class CloseDesktopSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal CloseDesktopSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal CloseDesktopSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        /// <summary>
        /// The desktop handle is converted to HDESK and closed with CloseDesktop; the call's result
        /// becomes the return value.
        /// </summary>
        protected override bool ReleaseHandle() => global::Windows.Win32.PInvoke.CloseDesktop((global::Windows.Win32.System.StationsAndDesktops.HDESK)this.handle);
    }

    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.CloseWindowStation"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class CloseWindowStationSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal CloseWindowStationSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal CloseWindowStationSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        /// <summary>
        /// The window station handle is converted to HWINSTA and closed with CloseWindowStation,
        /// following the same rules as the desktop wrapper.
        /// </summary>
        protected override bool ReleaseHandle() => global::Windows.Win32.PInvoke.CloseWindowStation((global::Windows.Win32.System.StationsAndDesktops.HWINSTA)this.handle);
    }

    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.DdeFreeDataHandle"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class DdeFreeDataHandleSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal DdeFreeDataHandleSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal DdeFreeDataHandleSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        /// <summary>
        /// Frees a DDE data handle through DdeFreeDataHandle; as with every wrapper here, a handle
        /// of 0 or -1 is never passed to it.
        /// </summary>
        protected override bool ReleaseHandle() => global::Windows.Win32.PInvoke.DdeFreeDataHandle((global::Windows.Win32.System.DataExchange.HDDEDATA)this.handle);
    }

    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.DdeDisconnect"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class DdeDisconnectSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal DdeDisconnectSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal DdeDisconnectSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        /// <summary>
        /// Ends the DDE conversation named by the handle once the wrapper is disposed or finalized.
        /// </summary>
        protected override bool ReleaseHandle() => global::Windows.Win32.PInvoke.DdeDisconnect((global::Windows.Win32.System.DataExchange.HCONV)this.handle);
    }

    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.UnregisterPowerSettingNotification"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class UnregisterPowerSettingNotificationSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal UnregisterPowerSettingNotificationSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal UnregisterPowerSettingNotificationSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        /// <summary>
        /// Disposing this wrapper unregisters the power setting notification; the handle is
        /// converted to HPOWERNOTIFY first.
        /// </summary>
        protected override bool ReleaseHandle() => global::Windows.Win32.PInvoke.UnregisterPowerSettingNotification((global::Windows.Win32.System.Power.HPOWERNOTIFY)this.handle);
    }

    /// <summary>
    /// Represents a Win32 handle that can be closed with <see cref="PInvoke.DestroySyntheticPointerDevice"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial class DestroySyntheticPointerDeviceSafeHandle : global::System.Runtime.InteropServices.SafeHandle
    {
        private static readonly nint INVALID_HANDLE_VALUE = new nint(-1L);

        internal DestroySyntheticPointerDeviceSafeHandle() : base(INVALID_HANDLE_VALUE, true)
        {
        }

        internal DestroySyntheticPointerDeviceSafeHandle(nint preexistingHandle, bool ownsHandle = true) : base(INVALID_HANDLE_VALUE, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        /// <summary>
        /// Here too, 0 and -1 count as invalid. ReleaseHandle below does not look at the outcome of
        /// the device call, so this check is the only one made before the device is destroyed.
        /// </summary>
        public override bool IsInvalid => this.handle == -1L || this.handle == 0L;

        /// <summary>
        /// The outcome of the native call is not examined, and true is returned in every case, so
        /// SafeHandle never reports a failed release for this type.
        /// </summary>
        protected override bool ReleaseHandle() { global::Windows.Win32.PInvoke.DestroySyntheticPointerDevice((global::Windows.Win32.UI.Controls.HSYNTHETICPOINTERDEVICE)this.handle); return true; }
    }

    /// <summary>
    /// The first element of a native array that runs on past the end of its struct.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal struct VariableLengthInlineArray<T>
        where T : unmanaged
    {
        /// <summary>
        /// e0 is the only declared element; the others lie in memory right after it in the native
        /// buffer. Use the struct only in place over that buffer: a copy carries e0 alone, and
        /// indexing the copy reads memory that does not belong to the array.
        /// </summary>
        internal T e0;

        /// <summary>
        /// UnscopedRef lets the indexer return a ref that points into this struct's own field.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
        internal ref T this[int index]
        {
            // Unsafe.Add moves index elements of size T past e0, with no bounds check. For
            // example, with T = int and index 3, the ref points 12 bytes after e0. The caller must
            // keep index below the element count that the native struct reports.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get => ref global::System.Runtime.CompilerServices.Unsafe.Add(ref this.e0, index);
        }

        /// <summary>
        /// The span starts at e0 and covers length elements. The length is not checked, so it must
        /// come from the count stored beside the array, and writes through the span go straight to
        /// the native memory.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
        internal global::System.Span<T> AsSpan(int length) => global::System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this.e0, length);
    }
}
