using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Tests.API;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using Xunit;
using ApiDocument = BrilaTro.API.DocumentViewModel;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Jobs 25-30 and 33-36 (documents, results, audit trail, export, queue) followed from the command their button sends,
/// through the first commit's view models, to the request on the local portal or the tab they push. See AppServices.
/// </summary>
[Collection("Common tools state")]
public class DocumentJobsTests
{
    private const string ProjectJson = "{\"Id\":2505,\"Name\":\"Claims\",\"UserId\":\"u1\",\"Services\":[{\"Id\":2507,\"Name\":\"Invoices\",\"ServiceTypeId\":1}]}";

    private static ProjectViewModel Project() => Newtonsoft.Json.JsonConvert.DeserializeObject<ProjectViewModel>(ProjectJson);

    /// <summary>The confirmation dialogs are WinUI; the user answers yes, and each question asked is kept.</summary>
    private sealed class ConfirmingDocumentsViewModel : DocumentsViewModel
    {
        public List<string> Asked { get; } = [];

        public override Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel)
        {
            Asked.Add(message);
            return Task.FromResult(true);
        }
    }

    private static async Task<(LocalPortal Portal, DocumentsViewModel VM)> DocumentsAsync(Func<DocumentsViewModel> create = null)
    {
        var portal = new LocalPortal();
        portal.Map("/api/Project/GetByUser", 200, "[" + ProjectJson + "]");
        portal.Map("/api/ServiceType/GetAll", 200, "[{\"Id\":1,\"Name\":\"Extraction\",\"Status\":4,\"Options\":4294967296}]");
        var ctx = await AppServices.UseAsync(portal);
        await ctx.GetProjectsAsync("u1");
        await ctx.GetServiceTypesAsync();
        // As the documents view sets it when it is navigated to (BaseContentView).
        BrilaTro.Common.Tools.CurrentViewUserId = "u1";
        var vm = create?.Invoke() ?? new DocumentsViewModel();
        vm.NavigationParameter = new DocumentsNavigation("u1") { Project = ctx.Projects.Single(), ServiceId = 2507 };
        return (portal, vm);
    }

    /// <summary>The list a load asks for, once it is sent.</summary>
    private static async Task<string> ListRequestAsync(LocalPortal portal, Func<string, bool> match)
    {
        await Wait.UntilAsync(() => portal.Requests.Any(r => r.PathAndQuery.StartsWith("/api/Document/GetExtended?") && match(r.PathAndQuery)));
        return portal.Requests.LastOrDefault(r => r.PathAndQuery.StartsWith("/api/Document/GetExtended?") && match(r.PathAndQuery)).PathAndQuery;
    }

    /// <summary>The one row the list's Refresh loads.</summary>
    private static async Task<BrilaTro.Common.ViewModels.DocumentViewModel> FirstRowAsync(LocalPortal portal, DocumentsViewModel vm, string docJson)
    {
        portal.Map("/api/Document/GetExtendedCount", 200, "1");
        portal.Map("/api/Document/GetExtended", 200, "[" + docJson + "]");
        await vm.RefreshCommand.ExecuteAsync(null);
        await Wait.UntilAsync(() => vm.DisplayData.Count > 0);
        return Assert.Single(vm.DisplayData);
    }

    [Fact]
    public async Task Job25_CategoryChange_ListsAsManyAsTheNewCount()
    {
        var (portal, vm) = await DocumentsAsync();
        using var _ = portal;
        portal.Map("/api/Document/GetExtendedCount", 200, "3");
        portal.Map("/api/Document/GetExtended", 200, "[]");
        // As GenericPage does: the parameter is handed over, then the view model navigates.
        await vm.OnNavigateAsync(null, null, null, vm.NavigationParameter);
        Assert.NotNull(await ListRequestAsync(portal, q => q.Contains("pageSize=3")));

        portal.Map("/api/Document/GetExtendedCount", 200, "40");
        vm.NavigationParameter.FilterCategory = new ClassesViewModel { Id = 9, Name = "Claims" };

        var list = await ListRequestAsync(portal, q => q.Contains("classId=9"));
        Assert.Contains("pageSize=40", list);
    }

    [Fact]
    public async Task Job25_PagerPrevious_ListsThePageBefore()
    {
        var (portal, vm) = await DocumentsAsync();
        using var _ = portal;
        portal.Map("/api/Document/GetExtendedCount", 200, "120");
        portal.Map("/api/Document/GetExtended", 200, "[]");
        string LastList() => portal.Requests.LastOrDefault(r => r.PathAndQuery.StartsWith("/api/Document/GetExtended?")).PathAndQuery;
        // The pager's page-size box, then its Next button.
        vm.NavigationParameter.PageSize = 50;
        await Wait.UntilAsync(() => vm.Command.CanExecute("Next"));
        await vm.Command.ExecuteAsync("Next");
        await Wait.UntilAsync(() => LastList()?.Contains("pageNo=1") == true);

        await vm.Command.ExecuteAsync("Prev");
        await Wait.UntilAsync(() => LastList()?.Contains("pageNo=0") == true);

        Assert.Equal(0, vm.NavigationParameter.PageIndex);
        Assert.Contains("pageNo=0", LastList());
    }

    [Fact]
    public async Task Job25_AFileTypeFilter_CountsWithTheDates_AsTheListDoes()
    {
        var (portal, vm) = await DocumentsAsync();
        using var _ = portal;
        portal.Map("/api/Document/GetExtendedCount", 200, "1");
        portal.Map("/api/Document/GetExtended", 200, "[]");
        // The filter control: a date range and a file type.
        vm.NavigationParameter.FilterStart = new DateTime(2024, 1, 1);
        vm.NavigationParameter.FilterEnd = new DateTime(2024, 1, 31);
        vm.NavigationParameter.FilterFileType = "pdf";

        await vm.RefreshCommand.ExecuteAsync(null);

        Assert.Contains("start=2024-01-01", await ListRequestAsync(portal, q => q.Contains("filetype=pdf")));
        var count = portal.Requests.Last(r => r.PathAndQuery.StartsWith("/api/Document/GetExtendedCount?") && r.PathAndQuery.Contains("filetype=pdf")).PathAndQuery;
        Assert.Contains("start=2024-01-01", count);
        Assert.Contains("end=2024-01-31", count);
    }

    [Fact]
    public async Task Job26_Upload_SendsTheFilesToTheService_AndListsTheNewDocuments()
    {
        var (portal, vm) = await DocumentsAsync(() => new ConfirmingDocumentsViewModel());
        using var _ = portal;
        portal.Map("/api/Document/UploadAdv", 200, "[{\"Id\":50,\"Filename\":\"b.pdf\",\"ProjectId\":2505,\"ServiceId\":2507}]");
        var file = new ApiDocument { Filename = "b.pdf", Data = [new BrilaTro.API.DocumentDataViewModel { Text = "b.pdf", Data = [1, 2, 3] }] };

        await vm.UploadFilesAsync(UsageType.Processing, DocumentStatus.Complete, null, [("b.pdf", file)]);

        var upload = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Document/UploadAdv"));
        Assert.Contains("stpdId=2507", upload.PathAndQuery);
        Assert.Equal(50, vm.Data.First().Id);
    }

    [Fact]
    public async Task Job27_RowProcess_ReachesTheProcessDialog()
    {
        var (portal, vm) = await DocumentsAsync();
        using var _ = portal;
        var row = await FirstRowAsync(portal, vm, "{\"Id\":42,\"Filename\":\"a.pdf\",\"ProjectId\":2505,\"ServiceId\":2507,\"Usage\":" + (int)UsageType.Processing + "}");
        Assert.True(vm.DocProcessCommand.CanExecute(row));

        var ex = await Record.ExceptionAsync(() => vm.DocProcessCommand.ExecuteAsync(row));

        // The run goes on in ProcessDialog (WinUI), which can't be made here: the row got as far as making it.
        Assert.Contains("ProcessDialog..ctor", ex?.StackTrace ?? "");
    }

    [Fact]
    public async Task Job28_RowTrain_PushesTheStudioForTheRowAndItsLatestSibling()
    {
        var (portal, vm) = await DocumentsAsync();
        using var _ = portal;
        var row = await FirstRowAsync(portal, vm, "{\"Id\":42,\"MasterId\":41,\"Filename\":\"a.pdf\",\"ProjectId\":2505,\"ServiceId\":2507}");
        portal.Map("/api/Document/GetHierarchy", 200, "{\"Id\":41,\"Documents\":[{\"Id\":42,\"MasterId\":41,\"DTC\":\"2026-01-01T00:00:00\"},{\"Id\":44,\"MasterId\":41,\"DTC\":\"2026-02-01T00:00:00\"}]}");
        Assert.True(vm.DocTrainCommand.CanExecute(row));

        var tabs = await Wait.PushedTabsAsync(() => vm.DocTrainCommand.ExecuteAsync(row));

        var tab = Assert.Single(tabs);
        Assert.Equal(typeof(DocumentVerificationPage), tab.PageType);
        var nav = (VerificationNavigation)tab.Parameter;
        Assert.Equal(44, nav.Doc.Id);
        Assert.Equal(42, nav.VerificationDoc.Id);
    }

    [Fact]
    public async Task Job29_RowMenuEdit_PushesTheDocumentEditPage_ForThatDocument()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal);
        var vm = new DocumentsViewModel { NavigationParameter = new DocumentsNavigation("u1") { ServiceId = 2507 } };
        var doc = new ApiDocument { Id = 42, Filename = "a.pdf" };

        var tabs = await Wait.PushedTabsAsync(() => vm.DocEditCommand.ExecuteAsync(doc));

        var tab = Assert.Single(tabs);
        Assert.Equal(typeof(DocumentEditPage), tab.PageType);
        Assert.Equal(42, ((DocumentsNavigation)tab.Parameter).Doc.Id);
    }

    [Fact]
    public async Task Job29_Hierarchy_LoadsTheDocumentsTree()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Document/GetHierarchy", 200, "{\"Id\":42,\"Filename\":\"a.pdf\",\"Documents\":[{\"Id\":43,\"MasterId\":42,\"Filename\":\"a-1.pdf\"}]}");
        await AppServices.UseAsync(portal);
        var nav = new DocumentsNavigation("u1") { ServiceId = 2507, Doc = new BrilaTro.Common.ViewModels.DocumentViewModel { Id = 42, Filename = "a.pdf" } };
        var vm = new DocumentsViewModel { NavigationParameter = nav };

        await vm.LoadDocumentHierarchyAsync(nav);

        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Document/GetHierarchy"));
        var root = Assert.Single(vm.DocHierarchy);
        Assert.Equal(42, root.Id);
        Assert.Equal(43, Assert.Single(root.Nodes).Id);
    }

    [Fact]
    public async Task Job29_Restore_OnADocumentsPage_AsksForTheDocumentItRestores()
    {
        var (portal, vm) = await DocumentsAsync(() => new ConfirmingDocumentsViewModel());
        using var _ = portal;
        // A page opened for one document lists its children; one child row is selected.
        var row = await FirstRowAsync(portal, vm, "{\"Id\":43,\"MasterId\":42,\"Filename\":\"a-1.pdf\",\"ProjectId\":2505,\"ServiceId\":2507}");
        vm.NavigationParameter.Doc = new BrilaTro.Common.ViewModels.DocumentViewModel { Id = 42, Filename = "a.pdf" };
        vm.SelectedItem = row;
        portal.Map("/api/Document/UnDelete", 200, "{\"Id\":42,\"Filename\":\"a.pdf\"}");

        await vm.Command.ExecuteAsync("UnDelete");

        var restore = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Document/UnDelete?"));
        Assert.Contains("id=42&", restore.PathAndQuery);
        Assert.Contains("document a.pdf?", Assert.Single(((ConfirmingDocumentsViewModel)vm).Asked));
    }

    [Fact]
    public async Task Job30_StudioParameters_PushesTheResultsPage()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal);
        var vm = new DocumentVerificationViewModel
        {
            NavigationParameter = new VerificationNavigation("u1") { Project = Project(), ServiceId = 2507, VerificationDoc = new BrilaTro.Common.ViewModels.DocumentViewModel { Id = 9 } }
        };

        var tabs = await Wait.PushedTabsAsync(() => vm.CommandActionAsync("Parameters"));

        var tab = Assert.Single(tabs);
        Assert.Equal(typeof(DocumentsResultsPage), tab.PageType);
        Assert.Equal(9, ((DocumentsParamsNavigation)tab.Parameter).Doc.Id);
    }

    [Fact]
    public async Task Job30_ExcelExportRefused_HidesTheBusyState()
    {
        var (portal, vm) = await DocumentsAsync();
        using var _ = portal;
        portal.Map("/api/Parameters/ExportToExcel", 500, "");

        await vm.Command.ExecuteAsync("ExportResults");

        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Parameters/ExportToExcel?"));
        Assert.False(vm.IsBusy);
    }

    [Fact]
    public async Task Job33_ServiceAuditTrail_PushesTheServiceAuditTrailPage()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal);
        var vm = new ServiceViewModel { NavigationParameter = new ProjectServiceNavigation("u1") { Project = Project(), ServiceId = 2507 } };

        var tabs = await Wait.PushedTabsAsync(() => vm.CommandActionAsync("AuditTrail"));

        var tab = Assert.Single(tabs);
        Assert.Equal(typeof(DocumentsAuditTrailPage), tab.PageType);
        Assert.Equal(2507, ((DocumentsAuditTrailNavigation)tab.Parameter).ServiceId);
    }

    /// <summary>
    /// The export page the documents view's Export button opens, before it is handed its navigation, on a portal that
    /// counts <paramref name="count"/> documents and answers each fetch with one.
    /// </summary>
    private static async Task<(LocalPortal Portal, ExportViewModel Export, ExportNavigation Nav)> ExportAsync(string count)
    {
        var (portal, vm) = await DocumentsAsync();
        portal.Map("/api/Document/GetExtendedCount", 200, count);
        portal.Map("/api/Document/GetExtended", 200, "[{\"Id\":42,\"Filename\":\"a.pdf\",\"ProjectId\":2505,\"ServiceId\":2507}]");
        portal.Map("/api/Parameters/MultiExtract", 200, "[]");
        var tab = Assert.Single(await Wait.PushedTabsAsync(() => vm.Command.ExecuteAsync("Export")));
        var export = new ExportViewModel();
        export.Initialize();
        return (portal, export, (ExportNavigation)tab.Parameter);
    }

    [Fact]
    public async Task Job34_Export_CountsWithThePagesUsage_AndFetchesItsDocuments()
    {
        var (portal, export, nav) = await ExportAsync("1");
        using var _ = portal;
        export.NavigationParameter = nav;

        await export.Command.ExecuteAsync("Refresh").WaitAsync(TimeSpan.FromSeconds(30));

        var count = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Document/GetExtendedCount?"));
        Assert.Contains("usage=Outbound", count.PathAndQuery);
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Document/GetExtended?") && r.PathAndQuery.Contains("usage=Outbound"));
    }

    [Fact]
    public async Task Job34_Export_AFileNameFilter_CountsWithoutTheDates_AsTheFetchDoes()
    {
        var (portal, export, nav) = await ExportAsync("1");
        using var _ = portal;
        // The export page's filter control: a date range and a file name.
        nav.FilterStart = new DateTime(2024, 1, 1);
        nav.FilterEnd = new DateTime(2024, 1, 31);
        nav.FilterFilename = "a.pdf";
        export.NavigationParameter = nav;

        await export.Command.ExecuteAsync("Refresh").WaitAsync(TimeSpan.FromSeconds(30));

        var count = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Document/GetExtendedCount?"));
        Assert.Contains("filename=a.pdf", count.PathAndQuery);
        Assert.DoesNotContain("&start=", count.PathAndQuery);
        Assert.DoesNotContain("&end=", count.PathAndQuery);
    }

    /// <summary>
    /// The second page of 1000 documents, fetched in the export's chunks of 500: the chunks that hold rows 1000 to 1999.
    /// </summary>
    [Fact]
    public async Task Job34_Export_ASecondPageLargerThanAChunk_FetchesTheChunksOfThatPage()
    {
        var (portal, export, nav) = await ExportAsync("3000");
        using var _ = portal;
        nav.PageSize = 1000;
        nav.PageIndex = 1;
        export.NavigationParameter = nav;

        await export.Command.ExecuteAsync("Refresh").WaitAsync(TimeSpan.FromSeconds(30));

        var pages = portal.Requests.Where(r => r.PathAndQuery.StartsWith("/api/Document/GetExtended?"))
            .Select(r => System.Web.HttpUtility.ParseQueryString(new Uri("http://x" + r.PathAndQuery).Query))
            .Select(q => (q["pageNo"], q["pageSize"])).ToList();
        Assert.Equal([("2", "500"), ("3", "500")], pages);
    }

    /// <summary>
    /// The CSV export of a service with a table (ExportViewModel's CSV choice, up to the save picker): one line per
    /// row of the table, and a value that holds the separator stays one field.
    /// </summary>
    [Fact]
    public async Task Job34_CsvExport_WritesEveryRowOfATable_AndQuotesAValueHoldingTheSeparator()
    {
        using var portal = new LocalPortal();
        var ctx = await AppServices.UseAsync(portal);
        portal.Map("/api/Document/GetDocument", 200, "{\"Id\":42,\"Filename\":\"a.pdf\"}");
        portal.Map("/api/Services/GetCustomTrainingFields", 200,
            $"[{{\"Id\":30,\"Name\":\"Lines\",\"Availability\":{(int)Availability.Locked},\"Grouping\":{(int)GroupingType.Repeating}," +
            $"\"Children\":[{{\"Id\":31,\"ParentId\":30,\"Name\":\"Item\",\"Availability\":{(int)Availability.Locked},\"Grouping\":{(int)GroupingType.Column}}}]}}]");
        portal.Map("/api/Parameters/Extract", 200,
            "[{\"Id\":30,\"ParamId\":300},{\"Id\":31,\"ParamId\":301,\"ParentParamId\":310,\"ParamIndex\":0,\"Value\":\"Tea\"}," +
            "{\"Id\":31,\"ParamId\":302,\"ParentParamId\":311,\"ParamIndex\":1,\"Value\":\"Milk; full\"}]");

        var csv = await BrilaTro.Common.Tools.ExportDocumentDataToCSVListAsync(ctx, 2505, 2507, ";", [42], null);

        Assert.Equal(["DocId;FileName;Table;Index;Item", "42;a.pdf;Lines;0;Tea", "42;a.pdf;Lines;1;\"Milk; full\""], csv);
    }

    [Fact]
    public async Task Job36_QueueSearch_FiltersTheLoadedQueue_AndAPickSelectsItsServiceTile()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/WorkItem/GetWorkQueue", 200,
            "[{\"Name\":\"Claims\",\"ProjectId\":2505,\"ServiceId\":2507,\"ServiceName\":\"Invoices\",\"Status\":213,\"Usage\":30,\"Count\":2}," +
            "{\"Name\":\"Claims\",\"ProjectId\":2505,\"ServiceId\":8,\"ServiceName\":\"Receipts\",\"Status\":213,\"Usage\":30,\"Count\":1}]");
        await AppServices.UseAsync(portal);
        var vm = new DocumentQueueViewModel();
        await vm.LoadDocumentQueueAsync();

        vm.Filter = "receipt";
        await Wait.UntilAsync(() => vm.FilterData is not null);

        Assert.Equal(8, Assert.Single(vm.FilterData).ServiceId);

        // The search box's chosen suggestion (SearchQueue_QuerySubmitted).
        vm.SetSelectedGroupItem(vm.FilterData.Single());
        Assert.Same(vm.GroupedData.Single().Items.Single(i => i.ServiceId == 8), vm.SelectedGroupItem);
    }
}
