using System;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using Xunit;

namespace BrilaTro.Tests.API;

/// <summary>
/// The context's reads behind the about page, results review, audit trail, document queue, heat maps and the
/// administration menus' permission checks.
/// </summary>
public class ContextQueriesTests
{
    private static async Task<Context> ContextOf(LocalPortal portal, string user = "{\"Id\":\"u1\"}")
    {
        portal.Map("/api/Account/GetCurrentUser", 200, user);
        var config = new Config(portal.BaseUrl, "tests");
        await config.Init();
        var ctx = new Context(config);
        await ctx.GetCurrentUserAsync();
        return ctx;
    }

    /// <summary>Job 10: the teaching tips are the portal's "TeachingTip" system documents.</summary>
    [Fact]
    public async Task TeachingTips_AreTheTeachingTipSystemDocuments()
    {
        using var portal = new LocalPortal();
        var ctx = await ContextOf(portal);
        portal.Map("/api/Document/GetSystemDocuments", 200, "[{\"Id\":1,\"DocumentId\":4}]");

        Assert.Equal(4, Assert.Single(await ctx.GetTeachingTipsAsync()).DocumentId);
        Assert.Contains(portal.Requests, r => r.PathAndQuery == "/api/Document/GetSystemDocuments?pattern=TeachingTip");
    }

    /// <summary>Job 30: a document's extraction results come as a tree, with their verifications when asked.</summary>
    [Fact]
    public async Task DocumentParams_AreReadAsATree()
    {
        using var portal = new LocalPortal();
        var ctx = await ContextOf(portal);
        portal.Map("/api/Parameters/GetHierarchy", 200, "[{\"Id\":1,\"Value\":\"INV-1\",\"Children\":[{\"Id\":2,\"Value\":\"12.50\"}]}]");

        var tree = await ctx.GetDocumentParamsHierarhyAsync(7, 3);

        Assert.Contains(portal.Requests, r => r.PathAndQuery == "/api/Parameters/GetHierarchy?docId=7&stpdId=3&includeverification=true");
        Assert.Equal("12.50", Assert.Single(Assert.Single(tree).Children).Value);
    }

    /// <summary>Job 33: an audit entry shows the document as its last audit before that entry recorded it.</summary>
    [Fact]
    public async Task DocumentAudit_IsTheLatestDocumentStateUpToTheEntry()
    {
        using var portal = new LocalPortal();
        var ctx = await ContextOf(portal);
        portal.Map("/api/Audit/Get", 200, "{\"Id\":50,\"DTC\":\"2024-03-01T00:00:00\"}");
        portal.Map("/api/Audit/GetAll", 200,
            "[{\"Id\":41,\"DTC\":\"2024-01-01T00:00:00\",\"Data\":\"old\"},{\"Id\":42,\"DTC\":\"2024-02-01T00:00:00\",\"Data\":\"new\"}]");

        var audit = await ctx.GetDocumentAuditAsync(9, 50);

        Assert.Equal((42, 9, "new"), (audit.Id, audit.DocumentId, audit.BeforeState));
        Assert.Contains(portal.Requests, r => r.PathAndQuery == "/api/Audit/GetAll?entity=DocumentSet&entityId=9&to=2024-03-01T00%3A00%3A00");

        portal.Map("/api/Audit/GetAll", 200, "[]");
        Assert.Null(await ctx.GetDocumentAuditAsync(9, 50));
    }

    /// <summary>Job 36: the document queue is the signed-in user's unless another user is named, and is kept.</summary>
    [Fact]
    public async Task DocumentQueue_DefaultsToTheCurrentUserAndIsKept()
    {
        using var portal = new LocalPortal();
        var ctx = await ContextOf(portal);
        portal.Map("/api/WorkItem/GetWorkQueue", 200, "[{\"ProjectId\":5,\"ServiceId\":3,\"Value\":4}]");

        var queue = await ctx.GetDocumentQueueAsync(status: [DocumentStatus.Received, DocumentStatus.Verified]);

        Assert.Contains(portal.Requests, r => r.PathAndQuery == "/api/WorkItem/GetWorkQueue?userId=u1&statuses=Received&statuses=Verified");
        Assert.Equal(4m, Assert.Single(queue).Value);
        Assert.Same(queue, ctx.DocumentQueue);
    }

    /// <summary>
    /// Job 43: a permission is granted by one of the user's roles (names matched ignoring case and spaces), by its
    /// value or its name; nothing is granted before the roles are loaded.
    /// </summary>
    [Fact]
    public async Task Permission_ComesFromTheUsersRolesOnly()
    {
        using var portal = new LocalPortal();
        var ctx = await ContextOf(portal, "{\"Id\":\"u1\",\"Roles\":[\" Admin \"]}");
        portal.Map("/api/Roles/GetAll", 200,
            "[{\"Name\":\"admin\",\"Permissions\":[{\"Name\":\"Users\",\"Value\":\"users.manage\"}]},{\"Name\":\"guest\",\"Permissions\":[{\"Name\":\"Audit\",\"Value\":\"audit.view\"}]}]");

        Assert.False(ctx.UserHasPermission("users.manage"));
        await ctx.GetAllRolesAsync();

        Assert.True(ctx.UserHasPermission("users.manage"));
        Assert.True(ctx.UserHasPermission("other", "USERS"));
        Assert.False(ctx.UserHasPermission("audit.view"));
        Assert.Equal(["admin"], (await ctx.GetUserRoles([" ADMIN"])).Select(r => r.Name));
    }
}
