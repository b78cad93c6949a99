/*
 * Checks the option classes that clean a raw field value, and the dictionary lookup that matches a
 * value to a known entry. CleanupValue applies the Substitution table first and then each regex
 * replacement, and its boolean argument makes the matching case-sensitive when true. Init fills
 * type-specific default tables only where none was loaded. Dependency collection, enum parsing and
 * the distance methods of GetBestDictionaryOption follow the cleanup cases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DorsaFen.Tests;

/// <summary>
/// Value cleanup and dictionary lookup of the field option classes (job 23, field settings).
/// </summary>
public class OptionsTests
{
    [Fact]
    public void CleanupValue_SubstitutesBeforeRegexReplacements()
    {
        var option = new SystemOptions
        {
            Substitution = new Dictionary<string, string> { { "O", "0" } },
            RegexReplacements = new Dictionary<string, string> { { "[^0-9]", "" } },
        };

        // Substitution first turns "O" into "0", which the regex then keeps.
        Assert.Equal("012", option.CleanupValue("O1x2", true));
    }

    [Fact]
    public void CleanupValue_SkipsABadRegexAndKeepsApplyingTheRest()
    {
        var option = new SystemOptions
        {
            RegexReplacements = new Dictionary<string, string> { { "([", "" }, { "a", "b" } },
        };

        // The pattern "([" cannot compile and is passed over. With false the remaining pattern
        // ignores case, so the capital A becomes b as well.
        Assert.Equal("bbc", option.CleanupValue("Abc", false));
        // With true the match is case-sensitive, and "Abc" has no lowercase a to replace.
        Assert.Equal("Abc", new SystemOptions { RegexReplacements = new() { { "a", "b" } } }.CleanupValue("Abc", true));
    }

    [Fact]
    public void TryMergeSubstitution_OverwritesExistingKeys()
    {
        var option = new SystemOptions { Substitution = null };

        // A null table is created on the first merge. The second merge overwrites a and adds b.
        option.TryMergeSubstitution(new Dictionary<string, string> { { "a", "1" } });
        option.TryMergeSubstitution(new Dictionary<string, string> { { "a", "2" }, { "b", "3" } });

        Assert.Equal(new Dictionary<string, string> { { "a", "2" }, { "b", "3" } }, option.Substitution);
    }

    [Fact]
    public void NumericOptions_ReadLookalikeLettersAsDigits()
    {
        var option = new NumericOptions { Substitution = null };
        // Substitution starts null, so it is Init that fills the default lookalike table.
        option.Init();

        Assert.Equal("1050.25", option.CleanupValue("IO5O.2S", true));

        option.RemoveInvalidChars = false;
        // With RemoveInvalidChars off the letter m is kept, while the space is still removed.
        Assert.Equal("1050m", option.CleanupValue("IO5O m", true));
    }

    [Fact]
    public void NumericOptions_KeepALoadedSubstitutionTable()
    {
        var option = new NumericOptions { Substitution = new Dictionary<string, string> { { "X", "9" } } };
        option.Init();

        // Init keeps a loaded table as it is and adds none of its defaults.
        Assert.Equal(new Dictionary<string, string> { { "X", "9" } }, option.Substitution);
    }

    [Fact]
    public void TelephoneOptions_DropPunctuationAndSpaces()
    {
        var option = new TelephoneOptions { Substitution = null };
        option.Init();

        Assert.Equal("+27215551212", option.CleanupValue("+27 (2I) 555-I2I2", true));
    }

    [Fact]
    public void TelephoneOptions_DropBracketsAndDashesByTheirDefaultTable()
    {
        var option = new TelephoneOptions { Substitution = null, RemoveInvalidChars = false };
        option.Init();

        // Even with RemoveInvalidChars off, the default table alone removes the brackets, the dash
        // and the space.
        Assert.Equal("0215551212", option.CleanupValue("(021) 555-1212", true));
    }

    [Fact]
    public void TimeSpanOptions_MapSeparatorsAndLookalikes()
    {
        var option = new TimeSpanOptions { Substitution = null };
        option.Init();

        // The semicolon maps to a colon, the comma to a dot and O to 0.
        Assert.Equal("10:30.5", option.CleanupValue("1O;3O,5", true));
    }

    [Fact]
    public void DateTimeOptions_FillFormatsOnceAndDropRepeats()
    {
        var option = new DateTimeOptions { Substitution = null };
        option.Init();
        // Cleanup runs after Init, and afterwards DateOptions must hold no repeated entry.
        option.Cleanup();

        Assert.Equal("12:30:15", option.CleanupValue("12;30.15", true));
        Assert.Equal(option.DateOptions.Distinct().Count(), option.DateOptions.Count);
        Assert.Equal(["HH:mm:ss", "HHmmss", "HH", "HH:mm"], option.TimeOptions);

        var loaded = new DateTimeOptions { DateOptions = ["yyyy"] };
        loaded.Init();
        Assert.Equal(["yyyy"], loaded.DateOptions);
    }

    [Fact]
    public void BooleanOptions_SeedWordsOnlyWhenNoMapIsLoaded()
    {
        var option = new BooleanOptions();
        option.Init();

        Assert.True(option.Options["yes"]);
        Assert.False(option.Options["off"]);
        // The seeded map uses null for words that mean neither true nor false.
        Assert.Null(option.Options["n/a"]);

        var loaded = new BooleanOptions { Options = new Dictionary<string, bool?> { { "ja", true } } };
        loaded.Init();
        // A loaded map gets none of the seeded words added to it.
        Assert.Single(loaded.Options);
    }

    [Fact]
    public void EnumOptions_ParseAJsonArray()
    {
        var option = new EnumOptions("[\"Red\",\"Green\"]");

        Assert.Equal(["Red", "Green"], option.Options);
        // Parse expects JSON, so plain comma-separated text throws.
        Assert.ThrowsAny<System.Text.Json.JsonException>(() => option.Parse("Red,Green"));
    }

    [Fact]
    public void GetDependencies_AddsOnlyPartsWithAParameter()
    {
        var option = new CountryOptions();
        option.Input.Add(new DepentantValue("In"));
        option.Country.Parameter = 3;
        option.CountryCodeAlpha2.Parameter = 0;

        var deps = option.GetDependencies();

        // Input comes first, then each part whose Parameter is set. A Parameter of 0 is left out,
        // so the alpha-2 code is missing, and collecting the dependencies adds nothing to Input
        // itself.
        Assert.Equal(["In", "Country"], deps.Select(d => d.Name));
        Assert.Single(option.Input);
    }

    [Theory]
    [InlineData(DictionaryLookupMethod.LevenshteinDistance, "Pretria", "Pretoria")]
    [InlineData(DictionaryLookupMethod.HammingDistance, "Durbon", "Durban")]
    [InlineData(DictionaryLookupMethod.JaroWinkler, "Capetown", "Cape Town")]
    [InlineData(DictionaryLookupMethod.Exact, "durban", "Durban")]
    public void GetBestDictionaryOption_PicksTheNearestEntry(DictionaryLookupMethod method, string value, string expected)
    {
        var option = new StringOptions();
        List<string> cities = ["Pretoria", "Durban", "Cape Town"];

        // Every row passes false. Exact matches "durban" to "Durban", so with false that lookup
        // ignores case.
        var best = option.GetBestDictionaryOption(value, method, cities, false);

        Assert.Equal(expected, best?.Key);
    }

    [Fact]
    public void GetBestDictionaryOption_RejectsAnEmptyDictionaryOrUnknownMethod()
    {
        var option = new StringOptions();

        // An empty list throws ArgumentOutOfRangeException, and the DictionaryEntry method is not
        // accepted by this lookup and throws MissingFieldException.
        Assert.Throws<ArgumentOutOfRangeException>(() => option.GetBestDictionaryOption("x", DictionaryLookupMethod.Exact, [], false));
        Assert.Throws<MissingFieldException>(() => option.GetBestDictionaryOption("x", DictionaryLookupMethod.DictionaryEntry, ["x"], false));
    }

    [Fact]
    public void DictionaryTest_ReportsTheBestOptionOrWhyItCannotTest()
    {
        var option = new StringOptions();
        option.Dictionary.Method = DictionaryLookupMethod.LevenshteinDistance;

        // The value is checked first, so blank text is reported before the empty dictionary is
        // noticed.
        Assert.Equal("Cannot test an empty value", option.DictionaryTest(" ", false));
        Assert.Equal("Cannot test an empty dictionary", option.DictionaryTest("x", false));

        option.Dictionary.Options = ["Alpha", "Beta"];
        // By edit distance, "bete" is nearer to Beta than to Alpha.
        Assert.Contains("Best option is Beta", option.DictionaryTest("bete", false));
    }
}
