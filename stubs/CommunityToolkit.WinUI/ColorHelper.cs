// Stand-in for CommunityToolkit.WinUI.Helpers.ColorHelper: parses colour strings and converts HSV.
using System.Globalization;
using System.Reflection;
using Windows.UI;

namespace CommunityToolkit.WinUI.Helpers;

public static class ColorHelper
{
    /// <summary>
    /// Reads "#RGB", "#ARGB", "#RRGGBB", "#AARRGGBB", "sc#A,R,G,B" (0..1 values, alpha optional) or a
    /// colour name of Microsoft.UI.Colors ("Red"). Anything else throws FormatException.
    /// </summary>
    public static Color ToColor(this string colorString)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(colorString);
        var s = colorString.Trim();
        if (s[0] == '#' && uint.TryParse(s.AsSpan(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var v))
        {
            byte Nibble(int shift) => (byte)(((v >> shift) & 0xF) * 17);
            switch (s.Length)
            {
                case 4: return Color.FromArgb(255, Nibble(8), Nibble(4), Nibble(0));
                case 5: return Color.FromArgb(Nibble(12), Nibble(8), Nibble(4), Nibble(0));
                case 7: return Color.FromArgb(255, (byte)(v >> 16), (byte)(v >> 8), (byte)v);
                case 9: return Color.FromArgb((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
            }
        }
        if (s.StartsWith("sc#", StringComparison.OrdinalIgnoreCase))
        {
            var parts = s[3..].Split(',').Select(p => double.Parse(p, CultureInfo.InvariantCulture)).ToArray();
            if (parts.Length is 3 or 4)
            {
                var a = parts.Length == 4 ? parts[0] : 1.0;
                var rgb = parts[^3..];
                return Color.FromArgb(ToByte(a), ToByte(rgb[0]), ToByte(rgb[1]), ToByte(rgb[2]));
            }
        }
        var named = typeof(Microsoft.UI.Colors).GetProperty(s, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
        if (named?.GetValue(null) is Color color)
            return color;
        throw new FormatException($"'{colorString}' is not a colour.");
    }

    /// <summary>Colour from hue (degrees, any value wraps into 0..360), saturation, value and alpha (0..1).</summary>
    public static Color FromHsv(double hue, double saturation, double value, double alpha = 1.0)
    {
        hue = ((hue % 360) + 360) % 360;
        saturation = Math.Clamp(saturation, 0, 1);
        value = Math.Clamp(value, 0, 1);
        var chroma = value * saturation;
        var h = hue / 60;
        var x = chroma * (1 - Math.Abs(h % 2 - 1));
        var (r, g, b) = (int)h switch
        {
            0 => (chroma, x, 0.0),
            1 => (x, chroma, 0.0),
            2 => (0.0, chroma, x),
            3 => (0.0, x, chroma),
            4 => (x, 0.0, chroma),
            _ => (chroma, 0.0, x),
        };
        var m = value - chroma;
        return Color.FromArgb(ToByte(alpha), ToByte(r + m), ToByte(g + m), ToByte(b + m));
    }

    private static byte ToByte(double unit) => (byte)Math.Round(Math.Clamp(unit, 0, 1) * 255);
}
