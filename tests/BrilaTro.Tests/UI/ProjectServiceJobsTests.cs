using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Tests.API;
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Xunit;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Jobs 14-24 (projects, services, wizard, fields, data sets): each view model's command as its button sends it, or the
/// page's load, down to the request on the local portal. See AppServices.
/// </summary>
[Collection("Common tools state")]
public class ProjectServiceJobsTests
{
    private static async Task<Context> SignInAsync(LocalPortal portal)
    {
        portal.Map("/api/UserPreferences/Get", 200, "\"{}\"");
        return await AppServices.UseAsync(portal);
    }

    [Fact]
    public async Task Projects_ShowTheProjectsOfTheUsersGroups_AndSortByNameReordersIt()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Group/GetByUser", 200, "[{\"Id\":3,\"Name\":\"Team\",\"UserFullName\":\"Ann\"}]");
        portal.Map("/api/MarketPlace/GetByUser", 200, "[{\"ProjectId\":5,\"GroupId\":3},{\"ProjectId\":6,\"GroupId\":3}]");
        portal.Map("/api/Project/GetByUser", 200, "[{\"Id\":5,\"Name\":\"Payroll\",\"Services\":[]},{\"Id\":6,\"Name\":\"Claims\",\"Services\":[]}]");
        await SignInAsync(portal);
        BrilaTro.Core.Tools.ClearUserPreferences();
        try
        {
            var vm = new ProjectsViewModel();
            await vm.LoadAsync(new BaseNavigationParameter { UserId = "u1" });
            await Wait.UntilAsync(() => vm.Data.Count == 2);

            Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Group/GetByUser?"));
            Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/MarketPlace/GetByUser?"));
            Assert.All(vm.Data, p => Assert.Equal("Team <Ann>", p.GroupName));

            await vm.Command.ExecuteAsync("SortByName");
            await Wait.UntilAsync(() => vm.Data.FirstOrDefault()?.Name == "Claims");
            Assert.Equal(["Claims", "Payroll"], vm.Data.Select(p => p.Name));
        }
        finally
        {
            BrilaTro.Core.Tools.ClearUserPreferences();
        }
    }

    [Fact]
    public async Task ProjectCreate_Create_SendsTheNewProject()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Group/GetByUser", 200, "[]");
        portal.Map("/api/Project/Create", 200, "{\"Id\":8,\"Name\":\"Payroll\"}");
        portal.Map("/api/Project/GetByUser", 200, "[{\"Id\":8,\"Name\":\"Payroll\"}]");
        var ctx = await SignInAsync(portal);

        var vm = new ProjectCreateViewModel();
        vm.Initialize();
        vm.SelectedItem.Name = "Payroll";
        await vm.Command.ExecuteAsync("Create");

        var create = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Project/Create"));
        Assert.Contains("\"Payroll\"", create.Body);
        Assert.Equal(8, Assert.Single(ctx.Projects).Id);
    }

    [Fact]
    public async Task Project_EditorSave_UpdatesTheProject_AndTakesTheAnswer()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/Update", 200, "{\"Id\":5,\"Name\":\"Payroll 2\"}");
        await SignInAsync(portal);

        var vm = new BrilaTro.UI.ViewModels.ProjectViewModel { SelectedItem = new ProjectViewModel { Id = 5, Name = "Payroll 2", UserId = "u1" } };
        await vm.Command.ExecuteAsync("EditorEnable");
        await vm.Command.ExecuteAsync("EditorSave");

        var update = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Project/Update"));
        Assert.Contains("\"Payroll 2\"", update.Body);
        Assert.Equal("Payroll 2", vm.SelectedItem.Name);
    }

    [Fact]
    public async Task Wizard_ForACatalogueService_CreatesItInTheProject_ThenShowsItsSteps()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Wizard/CreateService", 200, "[{\"Index\":0,\"Name\":\"Fields\",\"STPD\":{\"Id\":42,\"Name\":\"Invoices\"}}]");
        await SignInAsync(portal);
        var pd = new ParameterDefViewModel { Id = 0, ProjectId = 5, Name = "Invoices", ServiceTypeId = 9 };
        var project = new ProjectViewModel { Id = 5, Name = "Payroll", Services = [pd] };

        var vm = new ServiceWizardViewModel();
        await vm.LoadAsync(new ProjectServiceNavigation("u1") { Project = project, ServiceId = pd.Id, IsWizard = true });

        var create = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Wizard/CreateService"));
        Assert.Contains("projectId=5", create.PathAndQuery);
        Assert.Contains("\"Invoices\"", create.Body);
        Assert.DoesNotContain(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Wizard/GetAll"));
        Assert.Equal(42, vm.NavigationParameter.ServiceId);
        Assert.Equal(42, pd.Id);
        Assert.Equal("Fields", vm.SelectedWizard?.Name);
    }

    [Fact]
    public async Task Wizard_Validate_SendsTheSteps_AndShowsTheirErrors()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Wizard/GetAll", 200, "[{\"Index\":0,\"Name\":\"Fields\"},{\"Index\":1,\"Name\":\"Prompts\"}]");
        portal.Map("/api/Wizard/ValidateMulti", 200, "[{\"Index\":1,\"Name\":\"Prompts\",\"Error\":\"No prompt\"}]");
        await SignInAsync(portal);
        var project = new ProjectViewModel { Id = 5, Name = "Payroll", Services = [new ParameterDefViewModel { Id = 7, ProjectId = 5, Name = "Invoices" }] };

        var vm = new ServiceWizardViewModel();
        await vm.LoadAsync(new ProjectServiceNavigation("u1") { Project = project, ServiceId = 7, IsWizard = true });
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Wizard/GetAll?") && r.PathAndQuery.Contains("stpdId=7"));

        await vm.Command.ExecuteAsync("WizardValidate");

        var validate = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Wizard/ValidateMulti"));
        Assert.Contains("\"Prompts\"", validate.Body);
        Assert.Equal("No prompt", vm.Wizards.Single(w => w.Index == 1).Error);
    }

    private static ProjectViewModel ProjectWithService() =>
        new() { Id = 5, Name = "Payroll", UserId = "u1", Services = [new ParameterDefViewModel { Id = 7, ProjectId = 5, Name = "Invoices" }] };

    /// <summary>The user's "Yes" to the view model's confirmation dialogs, which need WinUI.</summary>
    private sealed class ConfirmingServiceViewModel : ServiceViewModel
    {
        public override Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel) => Task.FromResult(true);
    }

    [Fact]
    public async Task Service_EditorSave_SendsTheEditedServiceWithoutItsChildren()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetHierachies", 200, "[{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\",\"Children\":[{\"Id\":70,\"ParentId\":7,\"Name\":\"Total\"}]}]");
        portal.Map("/api/Document/GetPreviews", 200, "[]");
        portal.Map("/api/ParamDef/Update", 200, "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices 2\"}");
        await SignInAsync(portal);
        var project = ProjectWithService();
        project.Services[0].Children.Add(new ParameterDefViewModel { Id = 70, ParentId = 7, Name = "Total" });
        var vm = new ServiceViewModel();
        await vm.LoadAsync(new ProjectServiceNavigation("u1") { Project = project, ServiceId = 7 });
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Project/GetHierachies?"));

        await vm.Command.ExecuteAsync("EditorEnable");
        vm.Service.Name = "Invoices 2";
        await vm.Command.ExecuteAsync("EditorSave");

        var update = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/Update"));
        Assert.Contains("\"Invoices 2\"", update.Body);
        Assert.DoesNotContain("\"Total\"", update.Body);
        Assert.Equal(EditableState.Open, vm.Service.EditableValueState);
        Assert.Equal(70, Assert.Single(vm.Service.Children).Id);
    }

    [Fact]
    public async Task Service_MarketplaceShare_UpdatesTheServiceAsMarketAvailable()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/Update", 200, "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\"}");
        portal.Map("/api/Project/GetHierachies", 200, "[]");
        await SignInAsync(portal);
        var vm = new ConfirmingServiceViewModel { NavigationParameter = new ProjectServiceNavigation("u1") { Project = ProjectWithService(), ServiceId = 7 } };

        await vm.Command.ExecuteAsync("MarketplaceShare");

        Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/Update"));
        Assert.Equal(Availability.Market, vm.Service.Availability);
    }

    [Fact]
    public async Task Fields_LoadAsksForTheServiceHierarchy_AndShowsTheServiceAsRoot()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/GetHierachy", 200,
            "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\",\"Children\":[{\"Id\":70,\"ParentId\":7,\"Name\":\"Total\",\"Category\":21}]}");
        await SignInAsync(portal);
        var vm = new ServiceParamDefsViewModel { DefsVM = new ParamDefsViewModel() };

        await vm.LoadAsync(new BaseParamDefNavigation("u1") { Project = ProjectWithService(), ServiceId = 7, CanManage = true });

        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/GetHierachy?") && r.PathAndQuery.Contains("stpdId=7"));
        var root = Assert.Single(vm.Data);
        Assert.Equal(7, root.Id);
        Assert.Equal("Total", Assert.Single(root.Children).Name);
        Assert.Same(root, Assert.Single(vm.DefsVM.Data));
    }

    [Fact]
    public async Task Fields_AServiceWithNoFields_IsFetchedOnce()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/GetHierachy", 200, "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\",\"Children\":[]}");
        await SignInAsync(portal);
        var vm = new ServiceParamDefsViewModel { DefsVM = new ParamDefsViewModel() };

        await vm.LoadAsync(new BaseParamDefNavigation("u1") { Project = ProjectWithService(), ServiceId = 7, CanManage = true });
        await Task.Delay(500);

        Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/GetHierachy?"));
        Assert.Equal(7, Assert.Single(vm.Data).Id);
    }

    [Fact]
    public async Task DataSet_NamedById_LoadsItsDefinitionThenItsRecords()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/Get", 200, "{\"Id\":11,\"Name\":\"Countries\",\"ProjectId\":5,\"ServiceId\":7}");
        portal.Map("/api/Project/GetUserProject", 200, "{\"Id\":5,\"Name\":\"Payroll\",\"Services\":[{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\"}]}");
        portal.Map("/api/Services/Get", 200, "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\"}");
        portal.Map("/api/DataSet/GetById", 200, "{\"ProjectId\":5,\"ServiceId\":7,\"Definitions\":[],\"Data\":[]}");
        await SignInAsync(portal);

        var vm = new DataSetViewModel { GenericDataTypeVM = new GenericDataTypeViewModel { DataTypeVM = new DataSetDataTypeViewModel { NavigationParameter = new BaseParamDefNavigation("u1") } } };
        await vm.LoadAsync(new DataSetNavigation("u1") { DataSetId = 11 });

        Assert.Contains(portal.Requests, r => r.PathAndQuery == "/api/ParamDef/Get?id=11");
        Assert.Equal("Countries", vm.NavigationParameter.DatasetPD?.Name);
        Assert.Equal(7, vm.NavigationParameter.ServiceId);
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/DataSet/GetById?") && r.PathAndQuery.Contains("dataSetId=11"));
        Assert.NotNull(vm.SelectedItem);
    }

    [Fact]
    public async Task DataSet_DeleteRecord_DeletesTheSelectedRecordOnThePortal_AndDropsIt()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/DataSet/DeleteRecordByKeyValue", 200, "[{\"KeyId\":2,\"KeyValue\":\"NA\"}]");
        await SignInAsync(portal);
        var vm = new DataSetDataTypeViewModel
        {
            DataSet = new CustomDataSet { DocId = 4, KeyDefId = 1, Definitions = [new ParameterDefViewModel { Id = 1, Name = "Code" }], Data = [] },
        };
        vm.DataSet.AddRecord("ZA").KeyId = 1;
        vm.DataSet.AddRecord("NA").KeyId = 2;
        vm.SelectedId = 2;

        await vm.Command.ExecuteAsync("DeleteRecord");

        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/DataSet/DeleteRecordByKeyValue?") && r.PathAndQuery.Contains("keyValue=NA"));
        Assert.Equal("ZA", Assert.Single(vm.DataSet.Data).KeyValue);
    }
}
