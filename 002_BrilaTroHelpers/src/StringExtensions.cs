namespace BrilaTro.Helpers;

/// <summary>
/// String comparisons called on the string (the verification studio's labelling check).
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// True when both texts say the same once case and runs of white space are ignored; null and
    /// empty count as the same.
    /// </summary>
    public static bool SmartStringCompare(this string? value, string? other)
        => string.Equals(string.Join(' ', (value ?? "").Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries)),
                         string.Join(' ', (other ?? "").Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries)),
                         StringComparison.OrdinalIgnoreCase);
}
