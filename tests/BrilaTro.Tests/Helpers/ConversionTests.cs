using System;
using System.Collections.Generic;
using BrilaTro.Helpers.Converters;
using Microsoft.UI.Xaml;
using Xunit;

namespace BrilaTro.Helpers.Tests;

/// <summary>
/// The conversions views bind through: visibility rules, comparisons with a text parameter,
/// camel-case labels and the number and date conversions of the editors.
/// </summary>
public class ConversionTests
{
    [Fact]
    public void MakeVisibility_FollowsValueAndInvertParameter()
    {
        Assert.Equal(Visibility.Visible, Tools.MakeVisibility(true));
        Assert.Equal(Visibility.Collapsed, Tools.MakeVisibility(true, "!"));
        Assert.Equal(Visibility.Collapsed, Tools.MakeVisibility(0));
        Assert.Equal(Visibility.Visible, Tools.MakeVisibility(3L, null));
        Assert.Equal(Visibility.Collapsed, Tools.MakeVisibility("text"));
    }

    [Fact]
    public void NullOrEmptyVisibility_TreatsBlankTextAndEmptyListsAsEmpty()
    {
        var c = new IsNullOrEmptyVisibilityConverter();

        Assert.Equal(Visibility.Visible, c.Convert(" ", null, null, null));
        Assert.Equal(Visibility.Visible, c.Convert(new List<int>(), null, null, null));
        Assert.Equal(Visibility.Visible, c.Convert(new List<int> { 1 }, null, "!", null));
        Assert.Equal(Visibility.Collapsed, c.Convert("x", null, null, null));
    }

    [Fact]
    public void Comparisons_ReadTheParameterAsANumber()
    {
        Assert.Equal(Visibility.Visible, new GreaterThanVisibilityConverter().Convert(2, null, "1", null));
        Assert.Equal(Visibility.Collapsed, new GreaterThanVisibilityConverter().Convert(1, null, "1", null));
        Assert.Equal(Visibility.Visible, new GreaterEqualThanVisibilityConverter().Convert(0L, null, "0", null));
        Assert.Equal(Visibility.Visible, new LessThanVisibilityConverter().Convert(1.5, null, "2", null));
        Assert.Equal(Visibility.Collapsed, new LessThanVisibilityConverter().Convert(null, null, "2", null));
        Assert.Equal(false, new GreaterThanConverter().Convert("n/a", null, "0", null));
    }

    [Fact]
    public void StringValue_MatchesIgnoringCaseAndNegatesWithBang()
    {
        var c = new StringValueVisibilityConverter();

        Assert.Equal(Visibility.Visible, c.Convert("application/pdf", null, "Application/PDF", null));
        Assert.Equal(Visibility.Collapsed, c.Convert("application/pdf", null, "!application/pdf", null));
        Assert.Equal(Visibility.Visible, c.Convert("text/plain", null, "!application/pdf", null));
    }

    [Fact]
    public void CamelCase_SplitsAcronymsAndRestores()
    {
        var c = new CamelCaseConverter();

        Assert.Equal("Chat GPT Model", c.Convert("ChatGPTModel", null, null, null));
        Assert.Equal("ChatGPTModel", c.ConvertBack("Chat GPT Model", null, null, null));
    }

    [Fact]
    public void NumberConversions_FormatRoundAndScale()
    {
        Assert.Equal(1234.5m.ToString("N2"), new NumberToStringFormatConverter().Convert(1234.5m, null, "2", null));
        Assert.Equal(2.5f, new PercentageCheckConverter().Convert(250f, null, null, null));
        Assert.Equal(2, new PercentageCheckConverter().Convert(250, null, null, null));
        Assert.Equal(3.1416.ToString(), new RoundingStringConverter().Convert(3.14159265, null, "4", null));
        Assert.Equal(12, new ToNullableIntConverter().Convert(12L, null, null, null));
        Assert.Null(new ToNullableIntConverter().Convert("twelve", null, null, null));
    }

    [Fact]
    public void DateConversions_KeepTheTimeOfDayAndNulls()
    {
        var t = new NullableDateTimeToTimeSpanConverter();

        Assert.Equal(new TimeSpan(13, 45, 0), t.Convert(new DateTime(2024, 5, 1, 13, 45, 0), typeof(TimeSpan?), null, null));
        Assert.Null(t.Convert(null, typeof(TimeSpan?), null, null));
        Assert.Equal(DateTime.MinValue.AddHours(8), t.ConvertBack(TimeSpan.FromHours(8), typeof(DateTime?), null, null));
        Assert.Null(new DateTimeOffsetConverter().Convert(null, typeof(DateTimeOffset?), null, null));
        Assert.Equal(new DateTime(2024, 5, 1), new DateTimeOffsetConverter().ConvertBack(new DateTimeOffset(new DateTime(2024, 5, 1)), typeof(DateTime?), null, null));
    }

    [Fact]
    public void IconText_GivesFontFamilyAndGlyph()
    {
        Assert.Equal((null, "\uE7BA"), "E7BA".GetGlyphFromFontFamilyIcon());
        Assert.Equal(("Segoe Fluent Icons", "\uE783"), "Segoe Fluent Icons|&#xE783;".GetGlyphFromFontFamilyIcon());
        Assert.Equal((null, "★"), " ★ ".GetGlyphFromFontFamilyIcon());
        Assert.Equal((null, null), Tools.GetGlyphFromFontFamilyIcon(null));
    }
}
