// Written beside the CsWin32 0.3.183 snapshot of this folder, in its generated form: the Win32 types its overloads name.
#pragma warning disable CS1591, CS0649

namespace Windows.Win32.Foundation
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct BOOLEAN : global::System.IEquatable<BOOLEAN>
    {
        internal readonly byte Value;

        internal BOOLEAN(byte value) => this.Value = value;

        public static implicit operator bool(BOOLEAN value) => value.Value != 0;

        public static implicit operator BOOLEAN(bool value) => new BOOLEAN(value ? (byte)1 : (byte)0);

        public bool Equals(BOOLEAN other) => this.Value == other.Value;

        public override bool Equals(object obj) => obj is BOOLEAN other && this.Equals(other);

        public override int GetHashCode() => this.Value.GetHashCode();
    }
}
