/*
 * Fixed-size inline buffers of bytes and UTF-16 chars. Each struct stores exactly SpanLength
 * elements in its own storage through an InlineArray ValueBuffer, with no separate array object.
 * Callers reach the elements through AsSpan or AsReadOnlySpan, which view the struct's own memory.
 * A buffer is filled from a span, or for char buffers from a string, by an implicit conversion
 * that copies the input and zeroes the unused tail. Byte buffers only match whole-length spans,
 * while char buffers also compare and print via SliceAtNull.
 */
using System;
using System.Runtime.InteropServices;

namespace Windows.Win32;

/// <summary>
/// Fifty bytes held inline. Length always reports 50, however much of the buffer a conversion
/// actually filled.
/// </summary>
internal struct __byte_50
{
    /// <summary>
    /// SpanLength sets the InlineArray size, both span lengths and the tail clearing, so changing
    /// it here resizes every member together.
    /// </summary>
    private const int SpanLength = 50;
    internal ValueBuffer Value;

    internal readonly int Length => SpanLength;

    /// <summary>
    /// UnscopedRef lets the returned span point at this struct's own field, so the span is valid
    /// only while the struct is. Calling it on a copy writes into the copy, not the original.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<byte> AsSpan()
    {
        return MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);
    }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<byte> AsReadOnlySpan()
    {
        // Inside a readonly member the field is readonly, so Unsafe.AsRef turns the in reference
        // into the plain ref that CreateReadOnlySpan takes. The returned span still cannot be
        // written through.
        return MemoryMarshal.CreateReadOnlySpan(in global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
    }

    /// <summary>
    /// SequenceEqual also compares lengths, so only a span of exactly 50 bytes can match. A 10-byte
    /// span equal to the first 10 bytes returns false.
    /// </summary>
    internal readonly bool Equals(global::System.ReadOnlySpan<byte> value) => AsReadOnlySpan().SequenceEqual(value);

    /// <summary>
    /// Copies value into a fresh buffer and zeroes the bytes after it. For example, a 20-byte input
    /// fills indices 0-19 and Slice(20, 30) clears 20-49. An input longer than 50 bytes makes
    /// CopyTo throw ArgumentException before the slice is taken, and an empty input yields all
    /// zeros.
    /// </summary>
    public static implicit operator __byte_50(global::System.ReadOnlySpan<byte> value)
    {
        __byte_50 retVal = default;
        value.CopyTo(retVal.AsSpan());
        var remainder = retVal.AsSpan().Slice(value.Length, SpanLength - value.Length);
        remainder.Clear();
        return retVal;
    }

    /// <summary>
    /// InlineArray repeats FixedElementField SpanLength times inside the struct, and both spans
    /// start at that first element to cover all of them.
    /// </summary>
    [global::System.Runtime.CompilerServices.InlineArray(SpanLength)]
    public struct ValueBuffer
    {
        public byte FixedElementField;
    }

}

/// <summary>
/// Same members as the 50-byte buffer, sized for 80 bytes.
/// </summary>
internal struct __byte_80
{
    private const int SpanLength = 80;
    internal ValueBuffer Value;

    internal readonly int Length => SpanLength;

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<byte> AsSpan()
    {
        return MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);
    }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<byte> AsReadOnlySpan()
    {
        return MemoryMarshal.CreateReadOnlySpan(in global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
    }

    /// <summary>
    /// Only an 80-byte span can compare equal. Any shorter or longer span returns false without
    /// looking at the contents.
    /// </summary>
    internal readonly bool Equals(global::System.ReadOnlySpan<byte> value) => AsReadOnlySpan().SequenceEqual(value);

    /// <summary>
    /// A 32-byte input is copied to indices 0-31, and Slice(32, 48) zeroes 32-79. An input of 81 or
    /// more bytes throws in CopyTo.
    /// </summary>
    public static implicit operator __byte_80(global::System.ReadOnlySpan<byte> value)
    {
        __byte_80 retVal = default;
        value.CopyTo(retVal.AsSpan());
        var remainder = retVal.AsSpan().Slice(value.Length, SpanLength - value.Length);
        remainder.Clear();
        return retVal;
    }

    [global::System.Runtime.CompilerServices.InlineArray(SpanLength)]
    public struct ValueBuffer
    {
        public byte FixedElementField;
    }

}

/// <summary>
/// Thirty-byte variant with the same copy, clear and compare rules.
/// </summary>
internal struct __byte_30
{
    private const int SpanLength = 30;
    internal ValueBuffer Value;

    internal readonly int Length => SpanLength;

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<byte> AsSpan()
    {
        return MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);
    }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<byte> AsReadOnlySpan()
    {
        return MemoryMarshal.CreateReadOnlySpan(in global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
    }

    /// <summary>
    /// The length check inside SequenceEqual means a span of any length other than 30 returns false
    /// at once.
    /// </summary>
    internal readonly bool Equals(global::System.ReadOnlySpan<byte> value) => AsReadOnlySpan().SequenceEqual(value);

    /// <summary>
    /// An input over 30 bytes throws ArgumentException from CopyTo, so callers must trim longer
    /// data before converting.
    /// </summary>
    public static implicit operator __byte_30(global::System.ReadOnlySpan<byte> value)
    {
        __byte_30 retVal = default;
        value.CopyTo(retVal.AsSpan());
        var remainder = retVal.AsSpan().Slice(value.Length, SpanLength - value.Length);
        remainder.Clear();
        return retVal;
    }

    [global::System.Runtime.CompilerServices.InlineArray(SpanLength)]
    public struct ValueBuffer
    {
        public byte FixedElementField;
    }

}

/// <summary>
/// Thirty-two-byte variant with the same members as the other byte buffers.
/// </summary>
internal struct __byte_32
{
    private const int SpanLength = 32;
    internal ValueBuffer Value;

    internal readonly int Length => SpanLength;

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<byte> AsSpan()
    {
        return MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);
    }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<byte> AsReadOnlySpan()
    {
        return MemoryMarshal.CreateReadOnlySpan(in global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
    }

    internal readonly bool Equals(global::System.ReadOnlySpan<byte> value) => AsReadOnlySpan().SequenceEqual(value);

    public static implicit operator __byte_32(global::System.ReadOnlySpan<byte> value)
    {
        __byte_32 retVal = default;
        value.CopyTo(retVal.AsSpan());
        // A 32-byte input fills the whole buffer, so the remainder is Slice(32, 0): an empty span
        // that Clear leaves untouched.
        var remainder = retVal.AsSpan().Slice(value.Length, SpanLength - value.Length);
        remainder.Clear();
        return retVal;
    }

    [global::System.Runtime.CompilerServices.InlineArray(SpanLength)]
    public struct ValueBuffer
    {
        public byte FixedElementField;
    }

}

/// <summary>
/// Sequential layout with CharSet.Unicode keeps the 32 chars as consecutive 2-byte UTF-16 units, 64
/// bytes in all.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
internal struct __char_32
{
    private const int SpanLength = 32;
    internal ValueBuffer Value;

    internal readonly int Length => SpanLength;

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<char> AsSpan()
    {
        return MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);
    }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<char> AsReadOnlySpan()
    {
        return MemoryMarshal.CreateReadOnlySpan(in global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
    }

    /// <summary>
    /// A span of exactly 32 chars is compared against every element, null chars included. Any other
    /// length is compared with the buffer's SliceAtNull result. For example, after assigning "abc",
    /// Equals("abc") takes the second branch because 3 is not 32.
    /// </summary>
    internal readonly bool Equals(global::System.ReadOnlySpan<char> value) => value.Length == SpanLength ? AsReadOnlySpan().SequenceEqual(value) : AsReadOnlySpan().SliceAtNull().SequenceEqual(value);

    /// <summary>
    /// string.AsSpan gives an empty span for a null string, so a null argument is compared as empty
    /// text instead of throwing.
    /// </summary>
    internal readonly bool Equals(string value) => this.Equals(value.AsSpan());

    /// <summary>
    /// Returns the first length chars exactly as stored, including any null chars in that range. A
    /// length below 0 or above 32 makes Slice throw ArgumentOutOfRangeException.
    /// </summary>
    internal readonly string ToString(int length)
    {
        var span = AsReadOnlySpan();
        span = span.Slice(0, length);
        return span.ToString();
    }

    /// <summary>
    /// Unlike ToString(int), the cut point comes from SliceAtNull rather than from the caller.
    /// </summary>
    public override readonly string ToString() => this.AsReadOnlySpan().SliceAtNull().ToString();

    /// <summary>
    /// A null string becomes an empty span and so an all-zero buffer. A string longer than 32 chars
    /// throws in the span conversion below.
    /// </summary>
    public static implicit operator __char_32(string value) => (__char_32)value.AsSpan();

    public static implicit operator __char_32(global::System.ReadOnlySpan<char> value)
    {
        __char_32 retVal = default;
        value.CopyTo(retVal.AsSpan());
        // For "hello", 5 chars are copied and Slice(5, 27) clears indices 5-31.
        var remainder = retVal.AsSpan().Slice(value.Length, SpanLength - value.Length);
        remainder.Clear();
        return retVal;
    }

    /// <summary>
    /// The nested buffer repeats the Unicode sequential layout so its chars keep the same 2-byte
    /// units as the outer struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    [global::System.Runtime.CompilerServices.InlineArray(SpanLength)]
    public struct ValueBuffer
    {
        public char FixedElementField;
    }

}

/// <summary>
/// Fifty-char version of the char buffer, with the same members and rules.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
internal struct __char_50
{
    private const int SpanLength = 50;
    internal ValueBuffer Value;

    internal readonly int Length => SpanLength;

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<char> AsSpan()
    {
        return MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);
    }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<char> AsReadOnlySpan()
    {
        return MemoryMarshal.CreateReadOnlySpan(in global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
    }

    /// <summary>
    /// A 50-char span is compared exactly, trailing nulls included. "abc" followed by 47 null chars
    /// matches a buffer assigned "abc", because the conversion zeroes those 47 positions.
    /// </summary>
    internal readonly bool Equals(global::System.ReadOnlySpan<char> value) => value.Length == SpanLength ? AsReadOnlySpan().SequenceEqual(value) : AsReadOnlySpan().SliceAtNull().SequenceEqual(value);

    internal readonly bool Equals(string value) => this.Equals(value.AsSpan());

    /// <summary>
    /// ToString(50) returns the whole buffer, so a buffer assigned "abc" yields "abc" followed by
    /// 47 null chars.
    /// </summary>
    internal readonly string ToString(int length)
    {
        var span = AsReadOnlySpan();
        span = span.Slice(0, length);
        return span.ToString();
    }

    public override readonly string ToString() => this.AsReadOnlySpan().SliceAtNull().ToString();

    public static implicit operator __char_50(string value) => (__char_50)value.AsSpan();

    public static implicit operator __char_50(global::System.ReadOnlySpan<char> value)
    {
        __char_50 retVal = default;
        value.CopyTo(retVal.AsSpan());
        // The remainder length is 50 minus the input length. A 50-char input leaves an empty
        // slice, and longer input never gets here because CopyTo throws first.
        var remainder = retVal.AsSpan().Slice(value.Length, SpanLength - value.Length);
        remainder.Clear();
        return retVal;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    [global::System.Runtime.CompilerServices.InlineArray(SpanLength)]
    public struct ValueBuffer
    {
        public char FixedElementField;
    }

}

/// <summary>
/// Eighty-char buffer, 160 bytes of UTF-16 held inline.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
internal struct __char_80
{
    private const int SpanLength = 80;
    internal ValueBuffer Value;

    internal readonly int Length => SpanLength;

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<char> AsSpan()
    {
        return MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);
    }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<char> AsReadOnlySpan()
    {
        return MemoryMarshal.CreateReadOnlySpan(in global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
    }

    internal readonly bool Equals(global::System.ReadOnlySpan<char> value) => value.Length == SpanLength ? AsReadOnlySpan().SequenceEqual(value) : AsReadOnlySpan().SliceAtNull().SequenceEqual(value);

    internal readonly bool Equals(string value) => this.Equals(value.AsSpan());

    /// <summary>
    /// A length of 0 returns an empty string, and 81 or more throws from Slice.
    /// </summary>
    internal readonly string ToString(int length)
    {
        var span = AsReadOnlySpan();
        span = span.Slice(0, length);
        return span.ToString();
    }

    public override readonly string ToString() => this.AsReadOnlySpan().SliceAtNull().ToString();

    public static implicit operator __char_80(string value) => (__char_80)value.AsSpan();

    /// <summary>
    /// An 80-char input leaves nothing to clear, and 81 chars throw ArgumentException from CopyTo.
    /// </summary>
    public static implicit operator __char_80(global::System.ReadOnlySpan<char> value)
    {
        __char_80 retVal = default;
        value.CopyTo(retVal.AsSpan());
        var remainder = retVal.AsSpan().Slice(value.Length, SpanLength - value.Length);
        remainder.Clear();
        return retVal;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    [global::System.Runtime.CompilerServices.InlineArray(SpanLength)]
    public struct ValueBuffer
    {
        public char FixedElementField;
    }

}

/// <summary>
/// Thirty-char buffer with the same conversion and comparison rules as the other char buffers.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
internal struct __char_30
{
    private const int SpanLength = 30;
    internal ValueBuffer Value;

    internal readonly int Length => SpanLength;

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<char> AsSpan()
    {
        return MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);
    }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<char> AsReadOnlySpan()
    {
        return MemoryMarshal.CreateReadOnlySpan(in global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
    }

    /// <summary>
    /// Only a span of exactly 30 chars takes the full comparison. Every other length goes through
    /// SliceAtNull.
    /// </summary>
    internal readonly bool Equals(global::System.ReadOnlySpan<char> value) => value.Length == SpanLength ? AsReadOnlySpan().SequenceEqual(value) : AsReadOnlySpan().SliceAtNull().SequenceEqual(value);

    internal readonly bool Equals(string value) => this.Equals(value.AsSpan());

    internal readonly string ToString(int length)
    {
        var span = AsReadOnlySpan();
        span = span.Slice(0, length);
        return span.ToString();
    }

    public override readonly string ToString() => this.AsReadOnlySpan().SliceAtNull().ToString();

    public static implicit operator __char_30(string value) => (__char_30)value.AsSpan();

    /// <summary>
    /// "ok" fills indices 0-1, and Slice(2, 28) zeroes indices 2-29.
    /// </summary>
    public static implicit operator __char_30(global::System.ReadOnlySpan<char> value)
    {
        __char_30 retVal = default;
        value.CopyTo(retVal.AsSpan());
        var remainder = retVal.AsSpan().Slice(value.Length, SpanLength - value.Length);
        remainder.Clear();
        return retVal;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    [global::System.Runtime.CompilerServices.InlineArray(SpanLength)]
    public struct ValueBuffer
    {
        public char FixedElementField;
    }

}

/// <summary>
/// At 520 chars the buffer takes 1040 bytes inside whatever holds it. Every conversion, and every
/// pass by value, copies all of them.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
internal struct __char_520
{
    private const int SpanLength = 520;
    internal ValueBuffer Value;

    internal readonly int Length => SpanLength;

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<char> AsSpan()
    {
        return MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);
    }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<char> AsReadOnlySpan()
    {
        return MemoryMarshal.CreateReadOnlySpan(in global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
    }

    /// <summary>
    /// A 520-char span compares every stored char. Shorter text such as a path string takes the
    /// SliceAtNull branch.
    /// </summary>
    internal readonly bool Equals(global::System.ReadOnlySpan<char> value) => value.Length == SpanLength ? AsReadOnlySpan().SequenceEqual(value) : AsReadOnlySpan().SliceAtNull().SequenceEqual(value);

    internal readonly bool Equals(string value) => this.Equals(value.AsSpan());

    internal readonly string ToString(int length)
    {
        var span = AsReadOnlySpan();
        span = span.Slice(0, length);
        return span.ToString();
    }

    public override readonly string ToString() => this.AsReadOnlySpan().SliceAtNull().ToString();

    /// <summary>
    /// A null string still yields the full 1040-byte zeroed buffer through the span conversion.
    /// </summary>
    public static implicit operator __char_520(string value) => (__char_520)value.AsSpan();

    public static implicit operator __char_520(global::System.ReadOnlySpan<char> value)
    {
        __char_520 retVal = default;
        value.CopyTo(retVal.AsSpan());
        // For a 100-char input, Slice(100, 420) clears indices 100-519.
        var remainder = retVal.AsSpan().Slice(value.Length, SpanLength - value.Length);
        remainder.Clear();
        return retVal;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    [global::System.Runtime.CompilerServices.InlineArray(SpanLength)]
    public struct ValueBuffer
    {
        public char FixedElementField;
    }

}

/// <summary>
/// Two-hundred-sixty-char buffer, 520 bytes inline, with the same members as the other char
/// buffers.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
internal struct __char_260
{
    private const int SpanLength = 260;
    internal ValueBuffer Value;

    internal readonly int Length => SpanLength;

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<char> AsSpan()
    {
        return MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);
    }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<char> AsReadOnlySpan()
    {
        return MemoryMarshal.CreateReadOnlySpan(in global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
    }

    internal readonly bool Equals(global::System.ReadOnlySpan<char> value) => value.Length == SpanLength ? AsReadOnlySpan().SequenceEqual(value) : AsReadOnlySpan().SliceAtNull().SequenceEqual(value);

    /// <summary>
    /// Delegates to the span overload, so a 260-char string is compared in full and any other
    /// length goes through SliceAtNull.
    /// </summary>
    internal readonly bool Equals(string value) => this.Equals(value.AsSpan());

    internal readonly string ToString(int length)
    {
        var span = AsReadOnlySpan();
        span = span.Slice(0, length);
        return span.ToString();
    }

    public override readonly string ToString() => this.AsReadOnlySpan().SliceAtNull().ToString();

    public static implicit operator __char_260(string value) => (__char_260)value.AsSpan();

    /// <summary>
    /// Inputs up to 260 chars are accepted, and longer ones throw in CopyTo.
    /// </summary>
    public static implicit operator __char_260(global::System.ReadOnlySpan<char> value)
    {
        __char_260 retVal = default;
        value.CopyTo(retVal.AsSpan());
        var remainder = retVal.AsSpan().Slice(value.Length, SpanLength - value.Length);
        remainder.Clear();
        return retVal;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    [global::System.Runtime.CompilerServices.InlineArray(SpanLength)]
    public struct ValueBuffer
    {
        public char FixedElementField;
    }

}

/// <summary>
/// One-hundred-twenty-eight-char buffer, 256 bytes inline.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
internal struct __char_128
{
    private const int SpanLength = 128;
    internal ValueBuffer Value;

    internal readonly int Length => SpanLength;

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<char> AsSpan()
    {
        return MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);
    }

    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<char> AsReadOnlySpan()
    {
        return MemoryMarshal.CreateReadOnlySpan(in global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
    }

    /// <summary>
    /// The full-length branch matches only a 128-char span whose chars, nulls included, equal the
    /// buffer's exactly.
    /// </summary>
    internal readonly bool Equals(global::System.ReadOnlySpan<char> value) => value.Length == SpanLength ? AsReadOnlySpan().SequenceEqual(value) : AsReadOnlySpan().SliceAtNull().SequenceEqual(value);

    internal readonly bool Equals(string value) => this.Equals(value.AsSpan());

    /// <summary>
    /// Bounds are checked by Slice, so length must stay within 0 to 128.
    /// </summary>
    internal readonly string ToString(int length)
    {
        var span = AsReadOnlySpan();
        span = span.Slice(0, length);
        return span.ToString();
    }

    public override readonly string ToString() => this.AsReadOnlySpan().SliceAtNull().ToString();

    public static implicit operator __char_128(string value) => (__char_128)value.AsSpan();

    public static implicit operator __char_128(global::System.ReadOnlySpan<char> value)
    {
        // retVal starts as all zeros, then the copy and the tail clear set its final contents.
        __char_128 retVal = default;
        value.CopyTo(retVal.AsSpan());
        var remainder = retVal.AsSpan().Slice(value.Length, SpanLength - value.Length);
        remainder.Clear();
        return retVal;
    }

    /// <summary>
    /// InlineArray requires a struct with a single field, which is repeated 128 times here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    [global::System.Runtime.CompilerServices.InlineArray(SpanLength)]
    public struct ValueBuffer
    {
        public char FixedElementField;
    }

}
