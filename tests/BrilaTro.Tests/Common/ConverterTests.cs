/*
 * Calls each converter's Convert directly with a null target type and culture, then checks the
 * result for matching, inverted (a leading "!"), mismatched and null input. The trim converter
 * returns strings; the others return booleans boxed as object, so the expected values are given as
 * bool.
 */
using BrilaTro.API;
using BrilaTro.Common.Converters;
using Xunit;

namespace BrilaTro.Common.Tests;

/// <summary>
/// The converters of the shared views that decide what a value shows as: charge amounts without trailing zeros, and
/// the show/hide rules keyed by work item type, wizard messages and payment status.
/// </summary>
public class ConverterTests
{
    [Fact]
    public void ServiceChargeTrim_DropsTrailingZerosOnlyAfterASeparator()
    {
        // Trailing zeros are removed only after a dot or comma, and a bare separator goes with
        // them: "100" keeps its zeros, "100.00" becomes "100", whitespace becomes "" and null
        // stays null.
        var c = new ServiceChargeTrimConverter();

        Assert.Equal("12.5", c.Convert("12.500", null, null, null));
        Assert.Equal("3", c.Convert("3,00", null, null, null));
        Assert.Equal("100", c.Convert("100.00", null, null, null));
        Assert.Equal("100", c.Convert("100", null, null, null));
        Assert.Equal("", c.Convert(" ", null, null, null));
        Assert.Null(c.Convert(null, null, null, null));
    }

    [Fact]
    public void WorkItemType_MatchesTheParameterAndInvertsWithBang()
    {
        var c = new WorkItemTypeConverter();

        // The parameter is matched against the enum name regardless of case, and a leading "!"
        // inverts the result.
        Assert.Equal(true, c.Convert(WorkItemType.Accounting, null, "accounting", null));
        Assert.Equal(false, c.Convert(WorkItemType.Accounting, null, "!Accounting", null));
        Assert.Equal(true, c.Convert(WorkItemType.Auditing, null, "!Accounting", null));
        // A work item without its document never matches, so the inverted form is true.
        Assert.Equal(false, c.Convert(new WorkItemViewModel { Type = WorkItemType.Accounting }, null, "Accounting", null));
        Assert.Equal(true, c.Convert(new WorkItemViewModel { Type = WorkItemType.Accounting }, null, "!Accounting", null));
        Assert.Equal(true, c.Convert(new WorkItemViewModel { Type = WorkItemType.Accounting, Document = new DocumentViewModel() }, null, "Accounting", null));
        // Null input gives false even with the inverted parameter.
        Assert.Equal(false, c.Convert(null, null, "!Accounting", null));
    }

    [Fact]
    public void WizardLoaded_IsTrueWhenTheWizardHasAMessage()
    {
        var c = new WizardLoadedConverter();

        // A wizard with neither Warning nor Info is false. Info counts as a message too, so with
        // "!" it becomes false, while null with "!" is true.
        Assert.Equal(false, c.Convert(new Wizard(), null, null, null));
        Assert.Equal(true, c.Convert(new Wizard { Warning = "w" }, null, null, null));
        Assert.Equal(false, c.Convert(new Wizard { Info = "i" }, null, "!", null));
        Assert.Equal(true, c.Convert(null, null, "!", null));
        Assert.Equal(false, c.Convert(null, null, null, null));
    }

    [Fact]
    public void StatusToBool_ComparesThePaymentStatusByName()
    {
        var c = new StatusToBoolConverter();

        // Compares the payment's Status name without regard to case. A bare string, or a missing
        // parameter, gives false.
        Assert.Equal(true, c.Convert(new PaymentViewModel { Status = PaymentStatus.COMPLETE }, null, "complete", null));
        Assert.Equal(false, c.Convert(new PaymentViewModel { Status = PaymentStatus.None }, null, "complete", null));
        Assert.Equal(false, c.Convert("COMPLETE", null, "complete", null));
        Assert.Equal(false, c.Convert(new PaymentViewModel { Status = PaymentStatus.COMPLETE }, null, null, null));
    }
}
