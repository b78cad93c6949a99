using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Tests.API;
using BrilaTro.UI.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Data sets (job 24): the dataset editor's view model fetches the field's records from the portal,
/// and an import adds records while skipping those whose key value the set already holds.
/// </summary>
[Collection("Portal services")]
public class DataSetDataTypeTests
{
    // Ioc takes the services once per process: the provider is shared (PortalServices).
    private static Task<Context> ContextFor(LocalPortal portal) => PortalServices.UseAsync(portal);

    [Fact]
    public async Task Load_FetchesTheFieldsDataSet_WithItsRecords()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/DataSet/GetById", 200,
            "{\"KeyDefId\":1,\"Definitions\":[{\"Id\":1,\"Name\":\"Code\"},{\"Id\":2,\"Name\":\"Country\"}]," +
            "\"Data\":[{\"KeyDefId\":1,\"KeyValue\":\"ZA\",\"Values\":[{\"DefId\":1,\"Value\":\"ZA\"},{\"DefId\":2,\"Value\":\"South Africa\"}]}]}");
        await ContextFor(portal);

        var vm = new DataSetDataTypeViewModel();
        vm.SetPD(new ParameterDefViewModel { Id = 7, Name = "Countries" });
        await vm.LoadDataSetDataAsync();

        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/DataSet/GetById?dataSetId=7&includeData=true"));
        var record = Assert.Single(vm.DataSet.Data);
        Assert.Equal("South Africa", record.FindValue(2)!.Value);
        Assert.Equal("Country", vm.DataSet.FindField(2)!.Name);
    }

    [Fact]
    public void Import_SkipsKnownKeys_AndMatchesColumnsByName()
    {
        var target = new CustomDataSet
        {
            KeyDefId = 1,
            Definitions = new ObservableCollection<ParameterDefViewModel> { new() { Id = 1, Name = "Code" }, new() { Id = 2, Name = "Country" } },
            Data = new ObservableCollection<CustomDataSetRecord>(),
        };
        target.AddRecord("ZA").SetValue(1, "ZA");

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

        var (added, skipped) = DataSetDataTypeViewModel.AddDataToDataSet(target, import, "Code", checkDuplicates: true);

        Assert.Equal((1, 1), (added, skipped));
        var namibia = target.FindRecord("NA")!;
        Assert.Equal("Namibia", namibia.FindValue(2)!.Value);
        Assert.Equal(2, target.Data.Count);
    }
}
