using System.Text;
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
    private static readonly HttpClient Http = new();

    private static Config ConfigFor(LocalPortal portal) => new Config(portal.BaseUrl, "tests");

    [Fact]
    public async Task Account_GetUserCount_sends_an_escaped_query_and_reads_the_count()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Account/GetUserCount", 200, "42");
        var client = new AccountClient(ConfigFor(portal), Http);

        var resp = await client.GetUserCountAsync("a&b c", 7);

        var request = Assert.Single(portal.Requests);
        Assert.Equal("GET", request.Method);
        Assert.Equal("/api/Account/GetUserCount?filter=a%26b%20c&groupId=7", request.PathAndQuery);
        Assert.Equal(42, resp.Result);
    }

    [Fact]
    public async Task WorkItem_GetCount_sends_dates_and_enums_and_leaves_out_nulls()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/WorkItem/GetCount", 200, "3");
        var client = new WorkItemClient(ConfigFor(portal), Http);

        var resp = await client.GetCountAsync("u1", 5, new DateTime(2024, 3, 5, 14, 7, 9), null, null, null, WorkItemStatus.Pending, null, null, null);

        var request = Assert.Single(portal.Requests);
        Assert.Equal("/api/WorkItem/GetCount?userId=u1&projectId=5&fromDate=2024-03-05T14%3A07%3A09&status=Pending", request.PathAndQuery);
        Assert.Equal(3, resp.Result);
    }

    [Fact]
    public async Task Cloning_GetTrainingOptions_repeats_list_items_in_the_query()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Cloning/GetTrainingOptions", 200, "{}");
        var client = new CloningClient(ConfigFor(portal), Http);

        var resp = await client.GetTrainingOptionsAsync(1, 2, new List<int?> { 10, 11 }, null);

        var request = Assert.Single(portal.Requests);
        Assert.Equal("/api/Cloning/GetTrainingOptions?docIdFrom=1&docIdTo=2&srcCategories=10&srcCategories=11", request.PathAndQuery);
        Assert.NotNull(resp.Result);
    }

    [Fact]
    public async Task Bundles_Create_posts_the_dto_as_json_and_reads_it_back()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Bundles/Create", 200, "{\"Id\":9,\"Name\":\"Gold\"}");
        var client = new BundlesClient(ConfigFor(portal), Http);

        var resp = await client.CreateAsync(new BundlesViewModel { Name = "Gold" });

        var request = Assert.Single(portal.Requests);
        Assert.Equal("POST", request.Method);
        Assert.Equal("/api/Bundles/Create", request.PathAndQuery);
        Assert.Contains("\"Gold\"", request.Body);
        Assert.Equal(9, resp.Result.Id);
        Assert.Equal("Gold", resp.Result.Name);
    }

    [Fact]
    public async Task Contact_Update_puts_the_body_and_Delete_sends_the_id_in_the_query()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Contact/Update", 200, "{\"Id\":4}");
        portal.Map("/api/Contact/Delete", 200, "{\"Id\":4}");
        var client = new ContactClient(ConfigFor(portal), Http);

        var updated = await client.UpdateAsync(new ContactViewModel { Id = 4 });
        await client.DeleteAsync(4);

        var requests = portal.Requests.ToArray();
        Assert.Equal(("PUT", "/api/Contact/Update"), (requests[0].Method, requests[0].PathAndQuery));
        Assert.Contains("4", requests[0].Body);
        Assert.Equal(("DELETE", "/api/Contact/Delete?id=4"), (requests[1].Method, requests[1].PathAndQuery));
        Assert.Equal(4, updated.Result.Id);
    }

    [Fact]
    public async Task UserSettings_SetPicture_uploads_the_file_as_multipart()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/UserSettings/SetPicture", 200, "");
        var client = new UserSettingsClient(ConfigFor(portal), Http);
        var file = new FileParameter(new MemoryStream(Encoding.UTF8.GetBytes("PNGDATA")), "me.png", "image/png");

        using var resp = await client.SetPictureAsync("u1", file);

        var request = Assert.Single(portal.Requests);
        Assert.Equal("POST", request.Method);
        Assert.Equal("/api/UserSettings/SetPicture?userId=u1", request.PathAndQuery);
        Assert.Contains("filename=me.png", request.Body);
        Assert.Contains("PNGDATA", request.Body);
    }

    [Fact]
    public async Task Document_UploadAdv_sends_each_file_and_reads_the_documents()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Document/UploadAdv", 200, "[{\"Id\":1},{\"Id\":2}]");
        IDocumentClient client = new DocumentClient(ConfigFor(portal), Http);
        var files = new Dictionary<string, byte[]> { ["a.pdf"] = Encoding.UTF8.GetBytes("AAA"), ["b.pdf"] = Encoding.UTF8.GetBytes("BBB") };

        var docs = await client.UploadAdvAsync(files, 3, "u1", 2, null, DocumentStatus.Received, UsageType.Inbox, comment: "c1");

        var request = Assert.Single(portal.Requests);
        Assert.Equal("POST", request.Method);
        Assert.Equal("/api/Document/UploadAdv?stpdId=3&userId=u1&projectId=2&status=Received&usage=Inbox&comment=c1", request.PathAndQuery);
        Assert.Contains("a.pdf", request.Body);
        Assert.Contains("BBB", request.Body);
        Assert.Equal(new[] { 1, 2 }, docs.Select(d => d.Id));
    }

    [Fact]
    public async Task Account_Disable2FA_returns_the_reply_as_a_stream()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Account/Disable2FA", 200, "file-bytes");
        var client = new AccountClient(ConfigFor(portal), Http);

        using var resp = await client.Disable2FAAsync("u1");
        using var reader = new StreamReader(resp.Stream);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Account/Disable2FA?userId=u1"), (request.Method, request.PathAndQuery));
        Assert.Equal("file-bytes", await reader.ReadToEndAsync());
    }

    [Fact]
    public async Task System_SyncEnumData_returns_the_status_without_a_result()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/System/SyncEnumData", 200, "");
        var client = new SystemClient(ConfigFor(portal), Http);

        var resp = await client.SyncEnumDataAsync(true);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/System/SyncEnumData?autoremove=true"), (request.Method, request.PathAndQuery));
        Assert.Equal(200, resp.StatusCode);
    }

    [Fact]
    public async Task Document_GetExtendedVerificationExport_pages_and_sorts_by_the_named_parameters()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Document/GetExtendedVerificationExport", 200, "[{\"Confidence\":0.5}]");
        var client = new DocumentClient(ConfigFor(portal), Http);

        var resp = await client.GetExtendedVerificationExportAsync("u1", 2, 3, null, "Verification", null, null, null, null, null,
            page: 2, page_size: 100, sort_field: SortField.DateCreated, sort_dir: SortDirection.DESC, comment: null, result: "ok");

        var request = Assert.Single(portal.Requests);
        Assert.Equal("GET", request.Method);
        Assert.Equal("/api/Document/GetExtendedVerificationExport?userId=u1&projectId=2&stpdId=3&classname=Verification&page=2&page_size=100&sort_field=DateCreated&sort_dir=DESC&result=ok", request.PathAndQuery);
        Assert.Equal(0.5f, Assert.Single(resp.Result).Confidence);
    }

    [Fact]
    public async Task DocPage_Analyze_posts_the_page_ids_for_the_service()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/DocPage/Analyze", 200, "[{\"Id\":7}]");
        var client = new DocPageClient(ConfigFor(portal), Http);

        var resp = await client.AnalyzeAsync(new List<int> { 1, 2 }, 3, AnalysisFlags.Standard);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/DocPage/Analyze?pageIds=1&pageIds=2&stpdId=3&flags=Standard"), (request.Method, request.PathAndQuery));
        Assert.Equal(7, Assert.Single(resp.Result).Id);
    }

    [Fact]
    public async Task Group_AddProjectRoleMembership_sends_the_ids()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Group/AddProjectRoleMembership", 200, "{\"Id\":8}");
        var client = new GroupClient(ConfigFor(portal), Http);

        var resp = await client.AddProjectRoleMembershipAsync(1, 2, 3);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Group/AddProjectRoleMembership?groupId=1&projectId=2&userId=3"), (request.Method, request.PathAndQuery));
        Assert.Equal(8, resp.Result.Id);
    }

    /// <summary>Job 3: the activation link's user and token are posted; the portal answers whether it took them.</summary>
    [Fact]
    public async Task Account_ActivateAccount_posts_user_and_token_and_reads_the_answer()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Account/ActivateAccount", 200, "true");
        var client = new AccountClient(ConfigFor(portal), Http);

        var resp = await client.ActivateAccountAsync(new UserActivateViewModel { UserName = "ann", Token = "t1" });

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Account/ActivateAccount"), (request.Method, request.PathAndQuery));
        Assert.Contains("\"t1\"", request.Body);
        Assert.True(resp.Result);
    }

    /// <summary>Job 4: a refused reset comes back as a false result with status 200, which the page shows as failed.</summary>
    [Fact]
    public async Task Account_PasswordReset_reads_a_refusal_as_false()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Account/PasswordReset", 200, "false");
        var client = new AccountClient(ConfigFor(portal), Http);

        var resp = await client.PasswordResetAsync(new UserPasswordResetViewModel { UserName = "ann", Token = "t2", Password = "n3w!", ConfirmPassword = "n3w!" });

        Assert.Equal((200, false), (resp.StatusCode, resp.Result));
        Assert.Contains("\"n3w!\"", Assert.Single(portal.Requests).Body);
    }

    /// <summary>Job 15: a project is created in the chosen group.</summary>
    [Fact]
    public async Task Project_Create_posts_the_project_into_the_group()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/Create", 200, "{\"Id\":12,\"Name\":\"Claims\"}");
        var client = new ProjectClient(ConfigFor(portal), Http);

        var resp = await client.CreateAsync(4, new ProjectViewModel { Name = "Claims", UserId = "u1" });

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Project/Create?groupId=4"), (request.Method, request.PathAndQuery));
        Assert.Contains("\"Claims\"", request.Body);
        Assert.Equal(12, resp.Result.Id);
    }

    /// <summary>Job 21: a rating of a shared service goes with its comment.</summary>
    [Fact]
    public async Task MarketPlace_Rate_sends_the_rating_of_the_service()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/MarketPlace/Rate", 200, "{\"Value\":4,\"Comment\":\"good\"}");
        var client = new MarketPlaceClient(ConfigFor(portal), Http);

        var resp = await client.RateAsync(7, 4.5, "good & fast");

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/MarketPlace/Rate?stpdId=7&rating=4.5&comment=good%20%26%20fast"), (request.Method, request.PathAndQuery));
        Assert.Equal(4, resp.Result.Value);
    }

    /// <summary>Job 22: the checked field definitions are deleted in one call.</summary>
    [Fact]
    public async Task ParamDef_DeleteMulti_sends_each_definition()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/DeleteMulti", 200, "[{\"Id\":3},{\"Id\":4}]");
        var client = new ParamDefClient(ConfigFor(portal), Http);

        var resp = await client.DeleteMultiAsync([3, 4]);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("DELETE", "/api/ParamDef/DeleteMulti?paramdefids=3&paramdefids=4"), (request.Method, request.PathAndQuery));
        Assert.Equal([3, 4], resp.Result.Select(d => d.Id));
    }

    /// <summary>Job 41: consolidating a group's roles names each role.</summary>
    [Fact]
    public async Task Group_ConsolidateRoles_sends_the_roles()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Group/ConsolidateRoles", 200, "{\"Id\":21}");
        var client = new GroupClient(ConfigFor(portal), Http);

        var resp = await client.ConsolidateRolesAsync(2, null, [5, 6]);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Group/ConsolidateRoles?groupId=2&groupRoleIds=5&groupRoleIds=6"), (request.Method, request.PathAndQuery));
        Assert.Equal(21, resp.Result.Id);
    }

    /// <summary>Job 47: credits move from a transaction to a project as a bundle or a custom amount.</summary>
    [Fact]
    public async Task Project_TransferCredits_sends_the_transaction_project_and_amount()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/TransferCredits", 200, "{\"Id\":30}");
        var client = new ProjectClient(ConfigFor(portal), Http);

        var resp = await client.TransferCreditsAsync("u1", 8, 5, 2, 12.5m, null);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Project/TransferCredits?userId=u1&transactionId=8&projectId=5&bundleId=2&customAmount=12.5"), (request.Method, request.PathAndQuery));
        Assert.Equal(30, resp.Result.Id);
    }

    /// <summary>Job 25: a page of the documents list, filtered and sorted as the documents page asks.</summary>
    [Fact]
    public async Task Document_GetExtended_asks_for_one_filtered_sorted_page()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Document/GetExtended", 200, "[{\"Id\":31,\"Name\":\"a.pdf\"}]");
        IDocumentClient client = new DocumentClient(ConfigFor(portal), Http);

        var resp = await client.GetExtendedAsync("u1", 5, 7, UsageType.Inbox, [DocumentStatus.Received], null, "a.pdf", null, null, null, null,
            pageNo: 2, pageSize: 50, sortField: SortField.DateCreated, sortDirection: SortDirection.DESC);

        var request = Assert.Single(portal.Requests);
        Assert.Equal("/api/Document/GetExtended?userId=u1&projectId=5&stpdId=7&usage=Inbox&statuses=Received&filename=a.pdf&pageNo=2&pageSize=50&sortField=DateCreated&sortDirection=DESC", request.PathAndQuery);
        Assert.Equal(31, Assert.Single(resp.Result).Id);
    }

    /// <summary>Job 46: a pending payment is processed by its id and comes back with its new status.</summary>
    [Fact]
    public async Task Payment_ProcessPayment_reads_the_payments_new_status()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Payment/ProcessPayment", 200, "{\"Id\":6,\"Status\":1}");
        var client = new PaymentClient(ConfigFor(portal), Http);

        var resp = await client.ProcessPaymentAsync(6);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Payment/ProcessPayment?paymentId=6"), (request.Method, request.PathAndQuery));
        Assert.Equal(PaymentStatus.COMPLETE, resp.Result.Status);
    }

    /// <summary>Job 13: opening a notification flags it as read.</summary>
    [Fact]
    public async Task Notification_FlagAsRead_flags_the_one_notification()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Notification/FlagAsRead", 200, "true");
        var client = new NotificationClient(ConfigFor(portal), Http);

        var resp = await client.FlagAsReadAsync(14);

        var request = Assert.Single(portal.Requests);
        Assert.Equal(("POST", "/api/Notification/FlagAsRead?id=14"), (request.Method, request.PathAndQuery));
        Assert.True(resp.Result);
    }
}
