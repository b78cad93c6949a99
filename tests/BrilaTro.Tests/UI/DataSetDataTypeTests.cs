/*
 * Checks the dataset rules on CustomDataSet records. AddDataToDataSet copies import records into a
 * target, skipping any whose key value the target already holds, and reports both counts. SetValue
 * adds a value for a field the record does not have yet.
 */
using System.Collections.ObjectModel;
using System.Linq;
using BrilaTro.API;
using BrilaTro.UI.ViewModels;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Data sets (job 24): an import adds records while skipping those whose key value the set already holds.
/// </summary>
public class DataSetDataTypeTests
{
    [Fact]
    public void Import_SkipsKnownKeys_AndMatchesColumnsByName()
    {
        // The target's key is definition 1, "Code", and the target already holds one record keyed
        // ZA.
        var target = new CustomDataSet
        {
            KeyDefId = 1,
            Definitions = new ObservableCollection<ParameterDefViewModel> { new() { Id = 1, Name = "Code" }, new() { Id = 2, Name = "Country" } },
            Data = new ObservableCollection<CustomDataSetRecord>(),
        };
        target.AddRecord("ZA").SetValue(1, "ZA");

        // The import uses other definition ids (10 and 20) for the same column names, so copying
        // has to pair columns by name, not by id.
        var import = new CustomDataSet
        {
            KeyDefId = 10,
            Definitions = new ObservableCollection<ParameterDefViewModel> { new() { Id = 10, Name = "Code" }, new() { Id = 20, Name = "Country" } },
            Data = new ObservableCollection<CustomDataSetRecord>(),
        };
        foreach (var (code, country) in new[] { ("ZA", "South Africa"), ("NA", "Namibia") })
        {
            var rec = import.AddRecord(code);
            rec.SetValue(10, code);
            rec.SetValue(20, country);
        }

        // With checkDuplicates on, ZA is skipped as already known and NA is added, giving (1, 1).
        var (added, skipped) = DataSetDataTypeViewModel.AddDataToDataSet(target, import, "Code", checkDuplicates: true);

        Assert.Equal((1, 1), (added, skipped));
        var namibia = target.FindRecord("NA")!;
        // The import's Country value, stored under field 20, lands under the target's field 2.
        Assert.Equal("Namibia", namibia.FindValue(2)!.Value);
        Assert.Equal(2, target.Data.Count);
    }

    [Fact]
    public void SetValue_OnAFieldTheRecordLacks_AddsAValueNotMarkedDeleted()
    {
        // The record starts with no values, so SetValue has to add one for field 7.
        var rec = new CustomDataSetRecord { Values = new ObservableCollection<CustomDataSetValue>() };

        var value = rec.SetValue(7, "ZA");

        Assert.Equal("ZA", Assert.Single(rec.Values).Value);
        // Status must be set and lack the Deleted flag: a null Status makes the ?. give null,
        // which Assert.False also rejects.
        Assert.False(value.Status?.HasFlag(VerificationStatus.Deleted));
    }
}
