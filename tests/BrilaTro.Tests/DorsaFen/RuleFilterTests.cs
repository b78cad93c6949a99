/*
 * Round-trips a Conditions object through the binary JSON helpers in Utilities with the default
 * options, and deep-clones an option that holds conditions. Both tests check that lists and
 * nullable bounds come back as they were set, and that a copy shares no list with the original.
 */
using System.Linq;
using Xunit;

namespace DorsaFen.Tests;

/// <summary>
/// Field conditions (RuleFilter in Conditions) are stored with the field settings as JSON; these
/// check that a stored condition comes back the same.
/// </summary>
public class RuleFilterTests
{
    [Fact]
    public void Conditions_SurviveAJsonRoundTrip()
    {
        var conditions = new Conditions { Inverter = ConditionInvert.Invert };
        conditions.Filters.Add(new RuleFilter
        {
            Type = ConditionType.Field,
            Operator = ConditionOprator.NotContains,
            Inverter = ConditionInvert.None,
            Filter = ["total", "vat"],
            Statuses = [1, 4],
            MinCount = 0,
            MaxConfidence = 80,
        });

        // Serialization and deserialization use the same default options both times.
        var copy = Utilities.JSonDeserializeBinary<Conditions>(
            Utilities.JSonSerializeBinary(conditions, Utilities.GetDefaultJsonSerializerOptions()),
            Utilities.GetDefaultJsonSerializerOptions());

        Assert.Equal(ConditionInvert.Invert, copy.Inverter);
        var filter = Assert.Single(copy.Filters);
        Assert.Equal(ConditionType.Field, filter.Type);
        Assert.Equal(ConditionOprator.NotContains, filter.Operator);
        Assert.Equal(["total", "vat"], filter.Filter);
        Assert.Equal([1, 4], filter.Statuses);
        // Categories was never set, yet it comes back as an empty list rather than null.
        Assert.Empty(filter.Categories);
        // An unset bound stays unset; a zero bound stays zero.
        Assert.Equal(0, filter.MinCount);
        Assert.Null(filter.MaxCount);
        Assert.Equal(80, filter.MaxConfidence);
    }

    [Fact]
    public void Option_DeepCloneKeepsItsConditionsApart()
    {
        var option = new StringOptions();
        option.Conditions.Filters.Add(new RuleFilter { Type = ConditionType.Document, Types = [2] });

        var clone = Utilities.DeepClone(option);
        // Changing the clone's Types list must leave the original's list untouched, which shows
        // the list was copied rather than shared.
        clone.Conditions.Filters[0].Types.Add(3);

        Assert.Equal(ConditionType.Document, clone.Conditions.Filters[0].Type);
        Assert.Equal([2], option.Conditions.Filters[0].Types);
        Assert.Equal([2, 3], clone.Conditions.Filters.Single().Types);
    }
}
