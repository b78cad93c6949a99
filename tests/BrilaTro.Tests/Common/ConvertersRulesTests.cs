/*
 * Runs the sort-icon, help-key, wizard-complete, service-shared and service-enabled converters on
 * fixed inputs. Each case pins one branch: whether the column parameter matches the sorted column,
 * which help key is the fallback, and which converters honour an invert word ("!", "invert",
 * "not") and for which inputs.
 */
using BrilaTro.API;
using BrilaTro.Common.Converters;
using BrilaTro.Helpers.Controls;
using Xunit;

namespace BrilaTro.Common.Tests;

/// <summary>
/// Converters behind the list views' sort headers, the documents views' help topics and the wizard/shared
/// availability switches: which icon a sort state shows, which help key a usage type opens, and how the
/// invert parameter flips a test.
/// </summary>
public class ConvertersRulesTests
{
    [Theory]
    [InlineData(SortIconState.IdAscending, "id", FontAwesomeIconSolid.AlternateSortNumericUp)]
    [InlineData(SortIconState.NameDescending, "name", FontAwesomeIconSolid.AlternateSortAlphabeticalUp)]
    [InlineData(SortIconState.DateAscending, "date", FontAwesomeIconSolid.SortAmountUp)]
    [InlineData(SortIconState.NameAscending, "id", FontAwesomeIconSolid.Filter)]
    [InlineData(SortIconState.None, "id", FontAwesomeIconSolid.Filter)]
    public void SortIcon_ShowsTheSortOnlyOnTheColumnBeingSorted(SortIconState state, string column, FontAwesomeIconSolid expected)
    {
        // A sort icon shows only when the parameter names the state's column; NameAscending on the
        // id column and None both fall back to Filter.
        Assert.Equal(expected, new SortIconConverter().Convert(state, typeof(object), column, ""));
    }

    [Fact]
    public void UsageTypeHelpKey_MapsEachUsageToItsTopicAndOthersToTraining()
    {
        var c = new UsageTypeHelpKeyConverter();
        // Values that are not a UsageType fall back to "docstraining"; only null gives null.
        Assert.Equal("docsinbox", c.Convert(UsageType.Inbox, typeof(string), null!, ""));
        Assert.Equal("docsdefinition", c.Convert(UsageType.Definition, typeof(string), null!, ""));
        Assert.Equal("docstraining", c.Convert("not a usage", typeof(string), null!, ""));
        Assert.Null(c.Convert(null, typeof(string), null!, ""));
    }

    [Fact]
    public void WizardComplete_IsUnchangedStateAndInvertsButNullStaysFalse()
    {
        var c = new WizardCompleteConverter();
        // Accepts a Wizard or a bare WizardState and is true only for Unchanged. "!" and "invert"
        // flip the result, except for null input, which stays false.
        Assert.Equal(true, c.Convert(new Wizard { State = WizardState.Unchanged }, typeof(bool), null!, ""));
        Assert.Equal(false, c.Convert(WizardState.Unchanged, typeof(bool), "!", ""));
        Assert.Equal(true, c.Convert(WizardState.None, typeof(bool), "invert", ""));
        Assert.Equal(false, c.Convert(null!, typeof(bool), "!", ""));
    }

    [Fact]
    public void ServiceShared_InvertAppliesOnlyToADefinition()
    {
        var c = new ServiceSharedConverter();
        // Private with "not" gives true, but input that is not a definition stays false whatever
        // the parameter is.
        Assert.Equal(true, c.Convert(new ParameterDefViewModel { Availability = Availability.Shared }, typeof(bool), null!, ""));
        Assert.Equal(true, c.Convert(new ParameterDefViewModel { Availability = Availability.Private }, typeof(bool), "not", ""));
        Assert.Equal(false, c.Convert("x", typeof(bool), "not", ""));
    }

    [Theory]
    [InlineData("False", null, false)]
    [InlineData("False", "!", true)]
    [InlineData(null, null, true)]
    public void ServiceEnabled_ReadsTheServicesEnabledSetting(string enabled, string parameter, bool expected)
    {
        var service = new ParameterDefViewModel { Id = 3 };
        // With no Enabled setting child, the service counts as enabled; with a DefaultValue of
        // "False" it is disabled, and "!" flips that.
        if (enabled != null)
            service.Children = [new ParameterDefViewModel { Name = "Enabled", Category = ParameterDefinitionCategory.Setting, ValueType = BrilaTro.API.ValueType.Boolean, DefaultValue = enabled }];

        // The ! only silences the nullability warning; null really is passed as the parameter in
        // two cases.
        Assert.Equal(expected, new ServiceEnabledConverter().Convert(service, typeof(bool), parameter!, ""));
    }
}
