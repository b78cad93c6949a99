/*
 * Tests of the converters and Tools members that views bind through. They cover visibility from
 * bools, numbers and text, with "!" inverting it; number formatting and percentage scaling;
 * writing a nullable decimal back; and splitting icon text into a font family and a glyph.
 */
using BrilaTro.Helpers.Converters;
using Microsoft.UI.Xaml;
using Xunit;

namespace BrilaTro.Helpers.Tests;

/// <summary>
/// The conversions views bind through: the visibility rule, the number conversions of the editors and icon texts.
/// </summary>
public class ConversionTests
{
    [Fact]
    public void MakeVisibility_FollowsValueAndInvertParameter()
    {
        Assert.Equal(Visibility.Visible, Tools.MakeVisibility(true));
        Assert.Equal(Visibility.Collapsed, Tools.MakeVisibility(true, "!"));
        // Zero collapses, a nonzero long shows, and text that is not a bool or number collapses.
        Assert.Equal(Visibility.Collapsed, Tools.MakeVisibility(0));
        Assert.Equal(Visibility.Visible, Tools.MakeVisibility(3L, null));
        Assert.Equal(Visibility.Collapsed, Tools.MakeVisibility("text"));
    }

    [Fact]
    public void NumberConversions_FormatAndScale()
    {
        // The parameter "2" gives two decimal places. The expected value uses N2 in the current
        // culture, so the test holds under any culture.
        Assert.Equal(1234.5m.ToString("N2"), new NumberToStringFormatConverter().Convert(1234.5m, null, "2", null));
        // 250 is divided by 100: a float gives 2.5, while an int gives 2 with the fraction
        // dropped.
        Assert.Equal(2.5f, new PercentageCheckConverter().Convert(250f, null, null, null));
        Assert.Equal(2, new PercentageCheckConverter().Convert(250, null, null, null));
    }

    [Fact]
    public void NullableDecimal_WritesBackADecimalWithItsFraction()
    {
        Assert.Equal((decimal?)2.75m, new NullableDecimalConverter().ConvertBack(2.75m, typeof(decimal?), null, null));
    }

    [Fact]
    public void IconText_GivesFontFamilyAndGlyph()
    {
        Assert.Equal((null, "\uE7BA"), "E7BA".GetGlyphFromFontFamilyIcon());
        // Text with "|" splits into the family and an entity that is decoded into the glyph. A
        // bare hex code becomes its character, other text is trimmed, and null gives two nulls.
        Assert.Equal(("Segoe Fluent Icons", "\uE783"), "Segoe Fluent Icons|&#xE783;".GetGlyphFromFontFamilyIcon());
        Assert.Equal((null, "★"), " ★ ".GetGlyphFromFontFamilyIcon());
        Assert.Equal((null, null), Tools.GetGlyphFromFontFamilyIcon(null));
    }
}
