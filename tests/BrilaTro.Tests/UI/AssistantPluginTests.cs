using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Tests.API;
using BrilaTro.UI.AssistantPlugins;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Job 49: the assistant's kernel functions reach the portal through the app's IContext (Tools.GetContext). See AppServices.
/// </summary>
[Collection("Common tools state")]
public class AssistantPluginTests
{
    private static Task<Context> UseContextAsync(LocalPortal portal) => AppServices.UseAsync(portal, signIn: false);

    [Fact]
    public async Task DocumentsCount_FindsProjectAndServiceByName_AndSaysWhenTheProjectIsUnknown()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetByUser", 200, "[{\"Id\":5,\"Name\":\"Claims\",\"Services\":[{\"Id\":7,\"Name\":\"Invoice Totals\"}]}]");
        portal.Map("/api/Document/GetExtendedCount", 200, "3");
        var ctx = await UseContextAsync(portal);
        await ctx.GetProjectsAsync("u1");

        var answer = await DocumentPlugin.GetDocumentsCount(projectName: "Claims", serviceName: "invoice totals", statuses: "Received,Verified");

        Assert.Equal("The document count for the provided filtering criteria: 3", answer);
        var count = portal.Requests.Single(r => r.PathAndQuery.StartsWith("/api/Document/GetExtendedCount?"));
        Assert.Contains("projectId=5&stpdId=7&statuses=Received&statuses=Verified", count.PathAndQuery);

        Assert.StartsWith("Could not find the project.", await DocumentPlugin.GetDocumentsCount(projectName: "Payroll", serviceName: "Totals"));
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Project/GetByName?") && r.PathAndQuery.Contains("Payroll"));
    }

    [Fact]
    public async Task CreateProject_AddsTheCreatedProjectToTheList()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetByUser", 200, "[]");
        portal.Map("/api/Project/Create", 200, "{\"Id\":8,\"Name\":\"Payroll\"}");
        var ctx = await UseContextAsync(portal);
        await ctx.GetProjectsAsync("u1");

        Assert.True(await ProjectPlugin.CreateProjectAsync("Payroll", "Monthly slips"));
        Assert.False(await ProjectPlugin.CreateProjectAsync(null));

        Assert.Equal(8, Assert.Single(ctx.Projects).Id);
        Assert.Contains("\"Monthly slips\"", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Project/Create")).Body);
    }

    [Fact]
    public async Task ReadDatasetData_ByItsIdAlone_ReturnsTheDataset()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetByUser", 200, "[]");
        portal.Map("/api/DataSet/GetById", 200, "{\"DocId\":40,\"KeyDefId\":9,\"KeyDef\":{\"Id\":9,\"Name\":\"Rates\"},\"ProjectId\":5,\"ServiceId\":7,\"Definitions\":[],\"Data\":[]}");
        var ctx = await UseContextAsync(portal);
        await ctx.GetProjectsAsync("u1");

        var answer = await DatasetPlugin.ReadDatasetData(datasetId: 40);

        Assert.StartsWith("{\"id\":\"9\",\r\n\"name\":\"Rates\"", answer);
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/DataSet/GetById?") && r.PathAndQuery.Contains("dataSetId=40"));
    }
}
