/*
 * Tests of the DorsaFen Utilities helpers. Each fact calls one or more helpers on small fixed
 * inputs and asserts the exact result. The helpers covered are option lists built from a private
 * flags enum (checked, cleared, turned into pairs and back, written as CSV or names), text
 * replacement, edit distances, digit filters, reading text as a bool, casts and member-by-member
 * copying. Each fact builds its own option list and objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DorsaFen.Tests;

/// <summary>
/// The DorsaFen helpers that option cleanup, dictionary lookup and enum pickers rest on.
/// </summary>
public class UtilitiesTests
{
    /// <summary>
    /// The values are powers of two, so Read | Delete (5) is a combination that splits back into
    /// its two members. The CSV test relies on these exact ints, 1 and 4.
    /// </summary>
    [Flags]
    private enum Access
    {
        Read = 1,
        Write = 2,
        Delete = 4,
    }

    [Fact]
    public void EnumPairs_CheckedFlagsCombineAndSplit()
    {
        var options = Utilities.GetEnumKeyValues<Access>();

        // Checking Read | Delete marks the two matching options. The asserts then read the checks
        // back three ways: as a key list, as one combined flag, and as names joined by ", ".
        Utilities.SetCheckedFlag(options, Access.Read | Access.Delete);

        Assert.Equal([Access.Read, Access.Delete], Utilities.GetCheckedKeys(options));
        Assert.Equal(Access.Read | Access.Delete, Utilities.GetCheckedFlag(options));
        Assert.Equal("Read, Delete", Utilities.GetCheckedInfo(options));

        Utilities.ClearChecked(options);
        // Once no option is checked, the info text is "Any" instead of an empty string.
        Assert.Equal("Any", Utilities.GetCheckedInfo(options));
    }

    [Fact]
    public void EnumPairs_ConvertToPairAndBack()
    {
        var options = Utilities.GetEnumKeyValues<Access>();

        var pair = Utilities.EnumConvertToPair(Access.Write, options);

        Assert.Same(options.Single(o => o.Key == Access.Write), pair);
        Assert.Equal(Access.Write, Utilities.EnumConvertBack(pair));
        // Write | Read is equal to no single option, so no pair is found and null is returned.
        Assert.Null(Utilities.EnumConvertToPair(Access.Write | Access.Read, options));
    }

    [Fact]
    public void EnumCsv_RoundTripsThroughInts()
    {
        var csv = Utilities.EnumsToCSV(Access.Read, Access.Delete);

        // The CSV holds the underlying ints, not the names.
        Assert.Equal("1,4", csv);
        Assert.Equal([Access.Read, Access.Delete], Utilities.ConvertToEnums<Access>(csv));
        // Names are read from a list split on ";", but flag names are written joined by ", ".
        Assert.Equal([Access.Write, Access.Delete], Utilities.ConvertNamesToEnums<Access>("Write;Delete"));
        Assert.Equal("Read, Write", Utilities.EnumsFlagsToCSVNames(Access.Read | Access.Write));
    }

    [Fact]
    public void EnumNames_OfATypeNameNoAssemblyHolds_AreNone()
    {
        // The lookup runs on a task with a five-second limit, so a lookup that hangs fails the
        // test instead of stalling the run.
        var names = Task.Run(() => Utilities.GetEnumValues("BrilaTro.API.UnknownStatus"));

        Assert.True(names.Wait(TimeSpan.FromSeconds(5)));
        Assert.Empty(names.Result);
        // An assembly-qualified name is found, and its names come back in declaration order.
        Assert.Equal(["Read", "Write", "Delete"], Utilities.GetEnumValues(typeof(Access).AssemblyQualifiedName));
    }

    [Fact]
    public void ReplaceByDictionary_ReplacesEveryOccurrence()
    {
        var map = new Dictionary<string, string> { { "O", "0" }, { "I", "1" }, { " ", "" } };

        // The map turns "I" into "1" and "O" into "0" and removes spaces, so "I O O I" becomes
        // "1001".
        Assert.Equal("1001", Utilities.ReplaceByDictionary("I O O I", map));
    }

    [Fact]
    public void StrReplaceAll_ReplacementHoldingTheSearchText_IsNotExpandedAgain()
    {
        // Each "x" is replaced once. Rescanning the result would keep growing the text.
        Assert.Equal("xy, xy", Utilities.StrReplaceAll("x, x", "x", "xy"));
    }

    [Theory]
    [InlineData("kitten", "sitting", 3f)]
    [InlineData("", "abc", 3f)]
    public void LevenshteinDistance_CountsEdits(string s, string t, float expected)
    {
        // kitten to sitting takes two substitutions and one insertion, so 3. "" to "abc" takes
        // three insertions.
        Assert.Equal(expected, Utilities.LevenshteinDistance(s, t));
    }

    [Fact]
    public void HammingDistance_PadsTheShorterString()
    {
        Assert.Equal(3f, Utilities.HammingDistance("karolin", "kathrin"));
        // "a" is padded to the length of "abc", so its two missing positions each count, giving 2.
        Assert.Equal(2f, Utilities.HammingDistance("abc", "a"));
    }

    [Fact]
    public void MakeNumeric_KeepsDigitsSignsAndSeparators()
    {
        // Letters are dropped while digits, the sign, spaces and the comma stay. The phone number
        // loses its brackets, spaces and dash. The time keeps ":" and "." but loses "h" and "s".
        Assert.Equal("-1 234,50", Utilities.MakeNumeric("R-1 234,50c"));
        Assert.Equal("+27215551234", Utilities.MakeTelehoneNo("+27 (21) 555-1234"));
        Assert.Equal("10:30.5", Utilities.MakeTimeSpan("10h:30.5s"));
    }

    [Theory]
    [InlineData("yes", true)]
    [InlineData("0", false)]
    [InlineData("n/a", null)]
    [InlineData("maybe", null)]
    public void ToBool_ReadsCommonWords(string text, bool? expected)
    {
        Assert.Equal(expected, Utilities.ToBool(text));
    }

    [Fact]
    public void Cast_ConvertsToNullableAndPlainTypes()
    {
        Assert.Equal(42, Utilities.Cast<int?>("42"));
        Assert.Null(Utilities.Cast<int?>(" "));
        Assert.Equal(15L, Utilities.Cast(typeof(long), "15", null));
        Assert.Equal(7, Utilities.Cast(typeof(int), "", 7));
    }

    private class Copyable
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A public field, not a property, so the copy tests show whether fields are copied.
        /// </summary>
        public int Hidden;
    }

    [Fact]
    public void AssignByMembers_CopiesPropertiesAndFields_ExceptExcluded()
    {
        var src = new Copyable { Id = 1, Name = "a", Hidden = 7 };
        var dst = new Copyable { Id = 9, Name = "b" };

        // Id is excluded and keeps 9. Name and the field Hidden are copied.
        src.AssignByMembers(dst, false, nameof(Copyable.Id));
        Assert.Equal((9, "a", 7), (dst.Id, dst.Name, dst.Hidden));

        var dst2 = new Copyable();
        // With the flag true, Id and Name are copied but the field Hidden keeps 0.
        src.AssignByMembers(dst2, true);
        Assert.Equal((1, "a", 0), (dst2.Id, dst2.Name, dst2.Hidden));
    }
}
