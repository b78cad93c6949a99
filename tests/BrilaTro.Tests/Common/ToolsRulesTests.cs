using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Tests.API;
using Windows.Foundation;
using Xunit;
using CommonTools = BrilaTro.Common.Tools;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.Tests.Common;

/// <summary>
/// The shared rules of part 003 (BrilaTro.Common.Tools). The class shares Tools' static view user with the
/// assistant plugin tests, hence the collection.
/// </summary>
[Collection("Common tools state")]
public class ToolsRulesTests
{
    private static Context NewContext() => new(new Config("http://127.0.0.1:1/", "tests"));

    [Fact]
    public void DocumentActions_NeedASavedDocument_AndTrainIsForAdminsAndOwners()
    {
        var ctx = NewContext();
        var saved = new DocumentViewModel { Id = 5, ProjectId = 1, Usage = UsageType.Label };

        Assert.True(CommonTools.CanDoDocument(ctx, null, false, false, false, false, "Upload"));
        Assert.False(CommonTools.CanDoDocument(ctx, new DocumentViewModel(), true, true, true, true, "Delete"));
        Assert.True(CommonTools.CanDoDocument(ctx, saved, false, false, false, true, "Delete"));
        Assert.False(CommonTools.CanDoDocument(ctx, saved, false, false, true, true, "Train"));
        Assert.True(CommonTools.CanDoDocument(ctx, saved, true, false, false, false, "Train"));
        Assert.False(CommonTools.CanDoDocument(ctx, saved, true, true, true, true, "Process"));
        Assert.False(CommonTools.CanDoDocument(ctx, saved, true, true, true, true, "NoSuchAction"));
    }

    [Fact]
    public void Regions_UnionCoversBoth_AndIntersectNeedsAnOverlap()
    {
        var a = new Rect(0, 0, 10, 10);
        var b = new Rect(20, 5, 10, 10);

        Assert.Equal(new Rect(0, 0, 30, 15), CommonTools.Union(a, b));
        Assert.False(CommonTools.Intersect(a, b));
        Assert.True(CommonTools.Intersect(a, new Rect(5, 5, 10, 10)));
        Assert.Equal(new Rect(2, 2, 8, 8), CommonTools.Shrink(a, 2));
    }

    /// <summary>
    /// Jobs 20-22: the service dashboard's commands, marketplace sharing and rating, and the fields page are
    /// offered by CanDoService, from the viewer's ownership, the administrator role and the service's availability.
    /// </summary>
    [Theory]
    [InlineData("owner", "Delete", true)]
    [InlineData("other", "Delete", false)]
    [InlineData("admin", "Delete", true)]
    [InlineData("owner", "ParamDefs", true)]
    [InlineData("other", "ParamDefs", false)]
    [InlineData("owner", "TakeToMarketPlace", true)]
    [InlineData("admin", "TakeToMarketPlace", false)]
    [InlineData("other", "RateService", true)]
    [InlineData("other", "Admin", false)]
    [InlineData("admin", "Admin", true)]
    public void ServiceActions_FollowOwnershipAdminRoleAndSharing(string viewer, string action, bool allowed)
    {
        var ctx = NewContext();
        ctx.Config.CurrentUser = new UserViewModel { Id = viewer, Roles = [viewer == "admin" ? Roles.Administrator : Roles.User] };
        ctx.ServiceTypes = [new ServiceTypeViewModel { Id = 2, Availability = Availability.SharedUtility }];
        ctx.Projects = [new ProjectViewModel { Id = 5, UserId = "owner" }];
        var service = new ParameterDefViewModel { Id = 7, ProjectId = 5, ServiceTypeId = 2, Availability = Availability.SharedUtility };
        CommonTools.CurrentViewUserId = viewer;
        try
        {
            Assert.Equal(allowed, CommonTools.CanDoService(ctx, null, service, null, action));
            // An unsaved service offers none of them.
            Assert.False(CommonTools.CanDoService(ctx, null, new ParameterDefViewModel { ProjectId = 5, ServiceTypeId = 2 }, null, action));
        }
        finally
        {
            CommonTools.CurrentViewUserId = null;
        }
    }

    /// <summary>Job 21: the ratings and the removal from the marketplace are offered, even to the owner, only for a shared service.</summary>
    [Fact]
    public void MarketplaceActions_NeedASharedService_EvenForTheOwner()
    {
        var ctx = NewContext();
        ctx.Config.CurrentUser = new UserViewModel { Id = "owner", Roles = [Roles.User] };
        ctx.ServiceTypes = [new ServiceTypeViewModel { Id = 2, Availability = Availability.SharedUtility }];
        ctx.Projects = [new ProjectViewModel { Id = 5, UserId = "owner" }];
        var service = new ParameterDefViewModel { Id = 7, ProjectId = 5, ServiceTypeId = 2 };
        CommonTools.CurrentViewUserId = "owner";
        try
        {
            Assert.False(CommonTools.CanDoService(ctx, null, service, null, "MarketplaceRemove"));
            service.Availability = Availability.SharedUtility;
            Assert.True(CommonTools.CanDoService(ctx, null, service, null, "MarketplaceRemove"));
        }
        finally
        {
            CommonTools.CurrentViewUserId = null;
        }
    }

    /// <summary>
    /// Jobs 14 and 16: the projects page's and project page's commands are offered by CanDoProject, from ownership,
    /// the administrator role, a group observer's link to the project and the project's state.
    /// </summary>
    [Theory]
    [InlineData("owner", "Delete", true)]
    [InlineData("other", "Delete", false)]
    [InlineData("admin", "Delete", true)]
    [InlineData("observer", "Open", true)]
    [InlineData("owner", "Disable", true)]
    [InlineData("owner", "Enable", false)]
    [InlineData("other", "New", true)]
    public void ProjectActions_FollowOwnershipAdminRoleObserverAndState(string viewer, string action, bool allowed)
    {
        var ctx = NewContext();
        ctx.Config.CurrentUser = new UserViewModel { Id = viewer, Roles = [viewer == "admin" ? Roles.Administrator : Roles.User] };
        ctx.ProjectUserLinks = [new GroupRoleViewModel { ProjectId = 5, Type = GroupRoleType.GroupObserver, Users = [new GroupRoleUserViewModel { UserId = "observer" }] }];
        var project = new ProjectViewModel { Id = 5, UserId = "owner", Status = ProjectStatus.Enabled, Services = [] };
        CommonTools.CurrentViewUserId = viewer;
        try
        {
            Assert.Equal(allowed, CommonTools.CanDoProject(ctx, project, action));
        }
        finally
        {
            CommonTools.CurrentViewUserId = null;
        }
    }

    private static ParameterDefViewModel Flag(string name, bool value)
        => new() { Name = name, Category = ParameterDefinitionCategory.Setting, ValueType = ValueType.Boolean, DefaultValue = $"{value}" };

    /// <summary>
    /// A document type of the service, with its flags in its "Setting" container as BaseServiceViewModel writes them.
    /// </summary>
    private static ParameterDefViewModel DocumentType(int id, params ParameterDefViewModel[] flags) => new()
    {
        Id = id,
        Category = ParameterDefinitionCategory.DocumentType,
        Children = [new ParameterDefViewModel { Id = id + 1, Name = "Setting", Category = ParameterDefinitionCategory.Setting, Children = new(flags) }],
    };

    /// <summary>
    /// Job 27 (process documents): before a service runs, each of its document types flagged "execute before" and
    /// still enabled processes the documents, which are then read back.
    /// </summary>
    [Fact]
    public async Task PreProcessing_RunsTheEnabledBeforeServices_ThenRereadsTheDocuments()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Services/Process", 200, "[]");
        portal.Map("/api/Document/GetDocument", 200, "{\"Id\":31}");
        var config = new Config(portal.BaseUrl, "tests");
        await config.Init();
        var service = new ParameterDefViewModel
        {
            Id = 1,
            ProjectId = 5,
            Children =
            [
                DocumentType(10, Flag("ExecuteBeforeProcess", true), Flag("Enabled", true)),
                DocumentType(20, Flag("ExecuteBeforeProcess", true), Flag("Enabled", false)),
                DocumentType(30, Flag("ExecuteAfterProcess", true)),
            ],
        };

        var docs = await CommonTools.PreProcessDocumentsAsync(new Context(config), service, [31]);

        var process = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Services/Process"));
        Assert.Contains("stpdId=10", process.PathAndQuery);
        Assert.Contains("documentIds=31", process.PathAndQuery);
        Assert.Equal(31, Assert.Single(docs).Id);
        Assert.Equal((true, true), await CommonTools.GetPrePostProcessingEnabledAsync(new Context(config), service));
    }

    /// <summary>
    /// Job 17 (categories from a folder): each sub-folder is a category, found by name or else created, with the
    /// files of the given extensions.
    /// </summary>
    [Fact]
    public async Task CategoriesFromFolder_FindOrCreateOnePerSubfolder()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Classes/FindByName", 404, "");
        portal.Map("/api/Classes/Create", 200, "{\"Id\":9,\"Name\":\"Invoices\"}");
        var config = new Config(portal.BaseUrl, "tests");
        await config.Init();
        var ctx = new Context(config);
        var root = Directory.CreateTempSubdirectory("categories");
        try
        {
            var folder = root.CreateSubdirectory("Invoices");
            File.WriteAllText(Path.Combine(folder.FullName, "a.pdf"), "A");
            File.WriteAllText(Path.Combine(folder.FullName, "notes.txt"), "N");
            var project = new ProjectViewModel { Id = 5, UserId = "u1" };

            var created = await CommonTools.CreateCategoriesFromFolder(ctx, project, root.FullName, 0.7f, null, "*.pdf");

            var (category, files) = Assert.Single(created);
            Assert.Equal(9, category.Id);
            Assert.Equal(["a.pdf"], files.Select(f => f.Name));
            Assert.Contains(portal.Requests, r => r.PathAndQuery == "/api/Classes/FindByName?projectId=5&name=Invoices&lookupMethod=DictionaryEntry&minConfidence=0.95");
            var create = portal.Requests.Single(r => r.PathAndQuery == "/api/Classes/Create");
            Assert.Contains("\"Invoices\"", create.Body);

            portal.Map("/api/Classes/FindByName", 200, "{\"Id\":4,\"Name\":\"Invoices\"}");
            created = await CommonTools.CreateCategoriesFromFolder(ctx, project, root.FullName, 0.7f, null, "*.pdf");
            Assert.Equal(4, Assert.Single(created).Key.Id);
            Assert.Single(portal.Requests, r => r.PathAndQuery == "/api/Classes/Create");
        }
        finally
        {
            root.Delete(true);
        }
    }

    /// <summary>
    /// Job 12 (updates): the version timer's check reads the portal's system info (here without a MinAppVersion) and
    /// the update site's page; an unpackaged app is offered only a version newer than its own, whose package already
    /// waits in UpdatePath.
    /// </summary>
    [Fact]
    public async Task UpdateCheck_OffersOnlyANewerVersionThanTheApps()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/System/GetSystemInfo", 200, "{}");
        portal.Map("/index.html", 200, "<html><body><div class=\"app-version\">Latest version 2.5.1</div></body></html>");
        var ctx = new Context(new Config(portal.BaseUrl, "tests"));
        var (site, app) = (CommonTools.UpdateURL, CommonTools.AppVersion);
        var package = $@"{CommonTools.UpdatePath}\BrilaTro2.5.1.exe";
        Directory.CreateDirectory(Path.GetDirectoryName(package));
        File.WriteAllText(package, "");
        CommonTools.UpdateURL = portal.BaseUrl.TrimEnd('/');
        try
        {
            CommonTools.AppVersion = new Version(2, 4);
            Assert.True(await CommonTools.CheckForUpdateAsync(ctx));
            Assert.Equal("BrilaTro2.5.1.exe", CommonTools.LatestPackageName);
            CommonTools.AppVersion = new Version(2, 5, 1);
            Assert.False(await CommonTools.CheckForUpdateAsync(ctx));
        }
        finally
        {
            (CommonTools.UpdateURL, CommonTools.AppVersion) = (site, app);
            File.Delete(package);
        }
    }

    /// <summary>
    /// Job 12: a package the update site refuses ends the download, so the install that waits while Updating is set
    /// goes on.
    /// </summary>
    [Fact]
    public async Task UpdateDownload_ARefusedPackage_EndsTheDownload()
    {
        using var portal = new LocalPortal();
        var (site, available) = (CommonTools.UpdateURL, CommonTools.NewVersionAvailable);
        CommonTools.UpdateURL = portal.BaseUrl.TrimEnd('/');
        try
        {
            await CommonTools.DownloadLatestPackageAsync("BrilaTro2.5.1.exe");

            Assert.False(CommonTools.Updating);
        }
        finally
        {
            (CommonTools.UpdateURL, CommonTools.NewVersionAvailable, CommonTools.Updating) = (site, available, false);
        }
    }
}
