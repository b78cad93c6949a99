// This part's own copy of the CsWin32 output it calls (CsWin32 generates one internal copy per project).
using System.Diagnostics;

namespace Windows.Win32.Foundation;

[DebuggerDisplay("{Value}")]
internal readonly partial struct HWND : IEquatable<HWND>
{
    /// <summary>
    /// The raw handle; zero, the default, is the null handle that Null and IsNull refer to.
    /// </summary>
    internal readonly nint Value;

    internal HWND(nint value) => this.Value = value;

    internal static HWND Null => default;

    internal bool IsNull => Value == default;

    /// <summary>
    /// Reading the nint out is implicit, while making an HWND from an arbitrary nint needs an
    /// explicit cast.
    /// </summary>
    public static implicit operator nint(HWND value) => value.Value;

    public static explicit operator HWND(nint value) => new HWND(value);

    public static bool operator ==(HWND left, HWND right) => left.Value == right.Value;

    public static bool operator !=(HWND left, HWND right) => !(left == right);

    public bool Equals(HWND other) => Value == other.Value;

    public override bool Equals(object obj) => obj is HWND other && Equals(other);

    public override int GetHashCode() => Value.GetHashCode();

    /// <summary>
    /// Formats the handle as lowercase hex, e.g. a value of 255 prints as 0xff.
    /// </summary>
    public override string ToString() => $"0x{Value:x}";
}
