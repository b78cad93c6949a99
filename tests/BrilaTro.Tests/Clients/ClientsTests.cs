/*
 * Checks the API clients end to end against LocalPortal. Each test maps a route to a status and
 * body, calls one client method, then reads the recorded request's method, path-and-query and
 * body, along with the parsed reply. The cases fix how parameters become a URL: escaping, ISO
 * dates, enum names, repeated keys for lists, and dropped nulls. They also fix how replies map to
 * Result, StatusCode or a raw Stream. Every client shares one HttpClient, while each test owns its
 * own portal, so the requests one test records never include another's.
 */
using BrilaTro.API;
using BrilaTro.Tests.API;
using Xunit;

namespace BrilaTro.Tests.Clients;

/// <summary>
/// Each client family against a local portal (LocalPortal, 127.0.0.1): the call sends the method,
/// route, query and body its parameters say, and the reply is read back into the declared type.
/// </summary>
public class ClientsTests
{
    /// <summary>
    /// A single HttpClient for the whole class; each client gets it in its constructor together
    /// with a Config, and only the base URL differs between tests.
    /// </summary>
    private static readonly HttpClient Http = new();

    /// <summary>
    /// Points a client at the portal's base URL.
    /// </summary>
    private static Config ConfigFor(LocalPortal portal) => new Config(portal.BaseUrl, "tests");

    [Fact]
    public async Task Account_GetUserCount_SendsAnEscapedQueryAndReadsTheCount()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Account/GetUserCount", 200, "42");
        var client = new AccountClient(ConfigFor(portal), Http);

        // "a&b c" must arrive as a%26b%20c: the ampersand is escaped so it cannot start a new
        // parameter, and the space becomes %20.
        var resp = await client.GetUserCountAsync("a&b c", 7);

        var request = Assert.Single(portal.Requests);
        Assert.Equal("GET", request.Method);
        Assert.Equal("/api/Account/GetUserCount?filter=a%26b%20c&groupId=7", request.PathAndQuery);
        // The body "42" is read into Result as a number.
        Assert.Equal(42, resp.Result);
    }

    [Fact]
    public async Task WorkItem_GetCount_SendsDatesAndEnumsAndLeavesOutNulls()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/WorkItem/GetCount", 200, "3");
        var client = new WorkItemClient(ConfigFor(portal), Http);

        // Of the ten filters, only userId, projectId, fromDate and status are set; the six nulls
        // must not appear in the query at all.
        var resp = await client.GetCountAsync("u1", 5, new DateTime(2024, 3, 5, 14, 7, 9), null, null, null, WorkItemStatus.Pending, null, null, null);

        var request = Assert.Single(portal.Requests);
        // The date goes out as 2024-03-05T14:07:09 with its colons escaped to %3A, and the status
        // goes out as its name, Pending.
        Assert.Equal("/api/WorkItem/GetCount?userId=u1&projectId=5&fromDate=2024-03-05T14%3A07%3A09&status=Pending", request.PathAndQuery);
        Assert.Equal(3, resp.Result);
    }

    [Fact]
    public async Task Cloning_GetTrainingOptions_RepeatsListItemsInTheQuery()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Cloning/GetTrainingOptions", 200, "{}");
        var client = new CloningClient(ConfigFor(portal), Http);

        // A list parameter becomes one srcCategories key per item, in order; the trailing null
        // parameter is left out.
        var resp = await client.GetTrainingOptionsAsync(1, 2, new List<int?> { 10, 11 }, null);

        var request = Assert.Single(portal.Requests);
        Assert.Equal("/api/Cloning/GetTrainingOptions?docIdFrom=1&docIdTo=2&srcCategories=10&srcCategories=11", request.PathAndQuery);
        // An empty JSON object still yields a non-null Result.
        Assert.NotNull(resp.Result);
    }

    [Fact]
    public async Task Bundles_Create_PostsTheDtoAsJsonAndReadsItBack()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Bundles/Create", 200, "{\"Id\":9,\"Name\":\"Gold\"}");
        var client = new BundlesClient(ConfigFor(portal), Http);

        // Only Name is set and the DTO travels as a JSON body; Id 9 in the reply shows Result is
        // parsed from the reply rather than taken from the input.
        var resp = await client.CreateAsync(new BundlesViewModel { Name = "Gold" });

        var request = Assert.Single(portal.Requests);
        Assert.Equal("POST", request.Method);
        Assert.Equal("/api/Bundles/Create", request.PathAndQuery);
        Assert.Contains("\"Gold\"", request.Body);
        Assert.Equal(9, resp.Result.Id);
        Assert.Equal("Gold", resp.Result.Name);
    }

    [Fact]
    public async Task Contact_Update_PutsTheBody_AndDeleteSendsTheIdInTheQuery()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Contact/Update", 200, "{\"Id\":4}");
        portal.Map("/api/Contact/Delete", 200, "{\"Id\":4}");
        var client = new ContactClient(ConfigFor(portal), Http);

        var updated = await client.UpdateAsync(new ContactViewModel { Id = 4 });
        // Both calls go through one client and portal, so Requests holds them in call order.
        await client.DeleteAsync(4);

        var requests = portal.Requests.ToArray();
        Assert.Equal(("PUT", "/api/Contact/Update"), (requests[0].Method, requests[0].PathAndQuery));
        // Id 4 is carried in the PUT body, while the DELETE puts the id in the query.
        Assert.Contains("4", requests[0].Body);
        Assert.Equal(("DELETE", "/api/Contact/Delete?id=4"), (requests[1].Method, requests[1].PathAndQuery));
        Assert.Equal(4, updated.Result.Id);
    }

    [Fact]
    public async Task Account_Disable2FA_ReturnsTheReplyAsAStream()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Account/Disable2FA", 200, "file-bytes");
        var client = new AccountClient(ConfigFor(portal), Http);

        // The reply body is handed back unparsed as Stream; the response stays undisposed until
        // the reader declared after it has been disposed.
        using var resp = await client.Disable2FAAsync("u1");
        using var reader = new StreamReader(resp.Stream);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Account/Disable2FA?userId=u1"), (request.Method, request.PathAndQuery));
        Assert.Equal("file-bytes", await reader.ReadToEndAsync());
    }

    [Fact]
    public async Task System_SyncEnumData_ReturnsTheStatusWithoutAResult()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/System/SyncEnumData", 200, "");
        var client = new SystemClient(ConfigFor(portal), Http);

        // true is sent as lowercase "true"; the empty body gives nothing to parse, so only
        // StatusCode is checked.
        var resp = await client.SyncEnumDataAsync(true);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/System/SyncEnumData?autoremove=true"), (request.Method, request.PathAndQuery));
        Assert.Equal(200, resp.StatusCode);
    }

    [Fact]
    public async Task Document_GetExtendedVerificationExport_PagesAndSortsByTheNamedParameters()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Document/GetExtendedVerificationExport", 200, "[{\"Confidence\":0.5}]");
        var client = new DocumentClient(ConfigFor(portal), Http);

        // Trailing optional parameters are passed by name. The null ones, such as comment, are
        // dropped, and page, page_size, sort_field and sort_dir keep their underscore keys.
        var resp = await client.GetExtendedVerificationExportAsync("u1", 2, 3, null, "Verification", null, null, null, null, null,
            page: 2, page_size: 100, sort_field: SortField.DateCreated, sort_dir: SortDirection.DESC, comment: null, result: "ok");

        var request = Assert.Single(portal.Requests);
        Assert.Equal("GET", request.Method);
        Assert.Equal("/api/Document/GetExtendedVerificationExport?userId=u1&projectId=2&stpdId=3&classname=Verification&page=2&page_size=100&sort_field=DateCreated&sort_dir=DESC&result=ok", request.PathAndQuery);
        // Confidence 0.5 in the JSON is read into a float.
        Assert.Equal(0.5f, Assert.Single(resp.Result).Confidence);
    }

    [Fact]
    public async Task Group_AddProjectRoleMembership_SendsTheIds()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Group/AddProjectRoleMembership", 200, "{\"Id\":8}");
        var client = new GroupClient(ConfigFor(portal), Http);

        // The three positional ids map, in order, to groupId, projectId and userId.
        var resp = await client.AddProjectRoleMembershipAsync(1, 2, 3);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Group/AddProjectRoleMembership?groupId=1&projectId=2&userId=3"), (request.Method, request.PathAndQuery));
        Assert.Equal(8, resp.Result.Id);
    }

    /// <summary>Job 4: a refused reset comes back as a false result with status 200, which the page shows as failed.</summary>
    [Fact]
    public async Task Account_PasswordReset_ReadsARefusalAsFalse()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Account/PasswordReset", 200, "false");
        var client = new AccountClient(ConfigFor(portal), Http);

        var resp = await client.PasswordResetAsync(new UserPasswordResetViewModel { UserName = "ann", Token = "t2", Password = "n3w!", ConfirmPassword = "n3w!" });

        // A refusal is not an HTTP error, so success is read from Result, not from StatusCode
        // alone.
        Assert.Equal((200, false), (resp.StatusCode, resp.Result));
        // The new password is carried in the JSON body.
        Assert.Contains("\"n3w!\"", Assert.Single(portal.Requests).Body);
    }

    /// <summary>Job 15: a project is created in the chosen group.</summary>
    [Fact]
    public async Task Project_Create_PostsTheProjectIntoTheGroup()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/Create", 200, "{\"Id\":12,\"Name\":\"Claims\"}");
        var client = new ProjectClient(ConfigFor(portal), Http);

        // groupId goes in the query, while the project itself is the JSON body.
        var resp = await client.CreateAsync(4, new ProjectViewModel { Name = "Claims", UserId = "u1" });

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Project/Create?groupId=4"), (request.Method, request.PathAndQuery));
        Assert.Contains("\"Claims\"", request.Body);
        Assert.Equal(12, resp.Result.Id);
    }

    /// <summary>Job 21: a rating of a shared service goes with its comment.</summary>
    [Fact]
    public async Task MarketPlace_Rate_SendsTheRatingOfTheService()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/MarketPlace/Rate", 200, "{\"Value\":4,\"Comment\":\"good\"}");
        var client = new MarketPlaceClient(ConfigFor(portal), Http);

        // The rating 4.5 is written with a dot, and the comment's spaces and ampersand are
        // escaped.
        var resp = await client.RateAsync(7, 4.5, "good & fast");

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/MarketPlace/Rate?stpdId=7&rating=4.5&comment=good%20%26%20fast"), (request.Method, request.PathAndQuery));
        Assert.Equal(4, resp.Result.Value);
    }

    /// <summary>Job 22: the checked field definitions are deleted in one call.</summary>
    [Fact]
    public async Task ParamDef_DeleteMulti_SendsEachDefinition()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/DeleteMulti", 200, "[{\"Id\":3},{\"Id\":4}]");
        var client = new ParamDefClient(ConfigFor(portal), Http);

        // The ids become repeated paramdefids keys on a DELETE request.
        var resp = await client.DeleteMultiAsync([3, 4]);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("DELETE", "/api/ParamDef/DeleteMulti?paramdefids=3&paramdefids=4"), (request.Method, request.PathAndQuery));
        Assert.Equal([3, 4], resp.Result.Select(d => d.Id));
    }

    /// <summary>Job 41: consolidating a group's roles names each role.</summary>
    [Fact]
    public async Task Group_ConsolidateRoles_SendsTheRoles()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Group/ConsolidateRoles", 200, "{\"Id\":21}");
        var client = new GroupClient(ConfigFor(portal), Http);

        // The null middle argument is left out, so only groupId and the two role ids appear.
        var resp = await client.ConsolidateRolesAsync(2, null, [5, 6]);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Group/ConsolidateRoles?groupId=2&groupRoleIds=5&groupRoleIds=6"), (request.Method, request.PathAndQuery));
        Assert.Equal(21, resp.Result.Id);
    }

    /// <summary>Job 47: credits move from a transaction to a project as a bundle or a custom amount.</summary>
    [Fact]
    public async Task Project_TransferCredits_SendsTheTransactionProjectAndAmount()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/TransferCredits", 200, "{\"Id\":30}");
        var client = new ProjectClient(ConfigFor(portal), Http);

        // The decimal 12.5m is written as 12.5 with a dot, and the trailing null is omitted.
        var resp = await client.TransferCreditsAsync("u1", 8, 5, 2, 12.5m, null);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Project/TransferCredits?userId=u1&transactionId=8&projectId=5&bundleId=2&customAmount=12.5"), (request.Method, request.PathAndQuery));
        Assert.Equal(30, resp.Result.Id);
    }
}
