/*
 * Mirrors the native Windows display-configuration video signal structure for interop: pixel rate,
 * sync frequencies, active and total sizes, and scanline ordering. A nested union overlays a
 * 32-bit videoStandard with a bitfield struct whose properties read and write slices of one uint
 * through masks and shifts.
 */
namespace Windows.Win32.Devices.Display;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal partial struct DISPLAYCONFIG_VIDEO_SIGNAL_INFO
{
    internal ulong pixelRate;

    internal DISPLAYCONFIG_RATIONAL hSyncFreq;

    internal DISPLAYCONFIG_RATIONAL vSyncFreq;

    internal DISPLAYCONFIG_2DREGION activeSize;

    internal DISPLAYCONFIG_2DREGION totalSize;

    /// <summary>
    /// Field order defines the struct's sequential layout, so it must match the native structure
    /// for marshalling.
    /// </summary>
    internal DISPLAYCONFIG_VIDEO_SIGNAL_INFO._Anonymous_e__Union Anonymous;

    internal DISPLAYCONFIG_SCANLINE_ORDERING scanLineOrdering;

    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct _Anonymous_e__Union
    {
        /// <summary>
        /// Both members start at offset 0, so writing either one overwrites the other's bits.
        /// </summary>
        [global::System.Runtime.InteropServices.FieldOffset(0)]
        internal DISPLAYCONFIG_VIDEO_SIGNAL_INFO._Anonymous_e__Union._AdditionalSignalInfo_e__Struct AdditionalSignalInfo;

        [global::System.Runtime.InteropServices.FieldOffset(0)]
        internal uint videoStandard;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
        internal partial struct _AdditionalSignalInfo_e__Struct
        {
            /// <summary>
            /// Packs three values into one uint: bits 0–15 video standard, 16–21 sync divider,
            /// 22–31 reserved.
            /// </summary>
            internal uint _bitfield;

            internal ushort videoStandard
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                readonly get => (ushort)(_bitfield & 65535u);

                // Clears the low 16 bits, then ORs in the new value; the higher bits stay
                // untouched.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                set => _bitfield = (uint)(_bitfield & ~65535u) | (value & 65535u);
            }

            internal byte vSyncFreqDivider
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                readonly get => (byte)((_bitfield >> 16) & 63u);

                // Mask 4128768 is 63 shifted left 16, clearing bits 16–21; for example, 2 stores
                // 131072, and 70 is masked down to 6.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                set => _bitfield = (uint)((_bitfield & ~4128768u) | ((value & 63u) << 16));
            }

            internal ushort reserved
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                readonly get => (ushort)((_bitfield >> 22) & 1023u);

                // 4290772992 is 1023 shifted left 22, covering bits 22–31; inputs above 1023 lose
                // their high bits.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                set => _bitfield = (uint)((_bitfield & ~4290772992u) | ((value & 1023u) << 22));
            }
        }
    }
}
#pragma warning restore
