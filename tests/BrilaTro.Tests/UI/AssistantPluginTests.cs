using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Tests.API;
using BrilaTro.UI.AssistantPlugins;
using Xunit;
using ValueType = BrilaTro.API.ValueType;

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

    private static ProjectViewModel Claims(params ParameterDefViewModel[] children) => new()
    {
        Id = 5, Name = "Claims",
        Services = [new ParameterDefViewModel { Id = 7, ProjectId = 5, Name = "Invoice Totals", Status = ParameterDefinitionStatus.Active, Children = [.. children] }]
    };

    [Fact]
    public async Task ServiceByName_IsFoundBesideAProjectWithoutServices()
    {
        using var portal = new LocalPortal();
        var ctx = await UseContextAsync(portal);
        ctx.Projects = [new ProjectViewModel { Id = 4, Name = "Payroll", Services = null }, Claims()];

        Assert.Equal(7, (await ProjectPlugin.GetServiceByNameIdAsync("invoice totals"))?.Id);
    }

    [Fact]
    public async Task WorkItems_AndTheirSummary_KeepToTheServiceAndMethodAsked()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/WorkItem/Get", 200, "[{\"Id\":1,\"ServiceId\":7,\"Method\":8},{\"Id\":2,\"ServiceId\":7,\"Method\":7},{\"Id\":3,\"ServiceId\":9,\"Method\":8}]");
        portal.Map("/api/WorkItem/GetSummary", 200, "[{\"ProjectId\":5,\"ServiceId\":7,\"UserName\":\"ann\"},{\"ProjectId\":6,\"ServiceId\":9,\"UserName\":\"bob\"}]");
        var ctx = await UseContextAsync(portal);
        ctx.Projects = [Claims()];

        var items = await WorkItemPlugin.GetWorkItems(projectName: "Claims", serviceName: "Invoice Totals", method: WorkItemMethod.Transfer);
        var summary = await WorkItemPlugin.GetWorkItemsSummary(projectName: "Claims", serviceName: "Invoice Totals");

        Assert.StartsWith("[{'id':1,", items);
        Assert.DoesNotContain("'id':2", items);
        Assert.DoesNotContain("'id':3", items);
        Assert.Contains("ann", summary);
        Assert.DoesNotContain("bob", summary);
    }

    [Fact]
    public async Task ChangeServiceSetting_SendsAFloatWithAPoint_OnACommaDecimalMachine()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/Update", 200, "{\"Id\":9,\"Name\":\"Threshold\"}");
        portal.Map("/api/Services/Get", 200, "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoice Totals\"}");
        var ctx = await UseContextAsync(portal);
        ctx.Projects = [Claims(new ParameterDefViewModel { Id = 9, ParentId = 7, Name = "Threshold", Category = ParameterDefinitionCategory.Setting, ValueType = ValueType.Float })];
        var comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        comma.NumberFormat.NumberDecimalSeparator = ",";
        comma.NumberFormat.NumberGroupSeparator = ".";
        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = comma;
        try
        {
            Assert.True(await ProjectPlugin.ChangeServiceSettingAsync(projectName: "Claims", serviceName: "Invoice Totals", settingName: "Threshold", settingValue: "12.5"));
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }

        Assert.Contains("\"12.5\"", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/Update")).Body);
    }

    [Fact]
    public async Task LabelRule_UpdatesTheBestMatchingLabel_NotTheFirstAboveTheThreshold()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/GetLastSetting", 200, "{\"Id\":90}");
        portal.Map("/api/ParamDef/CreateSetting", 200, "{\"Id\":90}");
        portal.Map("/api/ParamDef/Update", 200, "{\"Id\":12}");
        portal.Map("/api/Services/Get", 200, "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoice Totals\"}");
        var ctx = await UseContextAsync(portal);
        ctx.Projects = [Claims(
            new ParameterDefViewModel { Id = 11, ParentId = 7, Name = "InvoiceData", Category = ParameterDefinitionCategory.Result, ValueType = ValueType.String },
            new ParameterDefViewModel { Id = 12, ParentId = 7, Name = "InvoiceDate", Category = ParameterDefinitionCategory.Result, ValueType = ValueType.String })];

        Assert.Equal("Successfully updated the label definition rule.", await ResultPlugin.UpdateDateTimeLabelRuleAsync("Claims", serviceName: "Invoice Totals", fieldName: "Invoice Date", configurationDefaultValue: "none"));

        Assert.Contains("\"InvoiceDate\"", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/Update")).Body);
    }
}
