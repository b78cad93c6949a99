/*
 * Drives the group, administration and billing view models against a LocalPortal that answers
 * mapped paths with canned JSON and records every request it gets. Each test maps replies, binds
 * AppServices to the portal with UseAsync, builds a view model, and runs a command by name or
 * through a command object. It then checks the recorded paths, queries or bodies, the view model's
 * state, or the tabs collected by Wait.PushedTabsAsync. A test that maps a path again after
 * loading relies on the new reply serving later requests, so reloads and refreshes must go back to
 * the portal. The nested subclasses at the end stand in for the WinUI confirmation dialogs: they
 * answer yes and run the shared editor save straight away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Tests.API;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using Xunit;
using AccountBalanceItem = BrilaTro.Common.ViewModels.AccountBalanceItem;
using Charge = BrilaTro.API.ServiceTypeChargeViewModel;
using TransactionsAuditViewModel = BrilaTro.API.TransactionsAuditViewModel;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Jobs 39-47 (groups, administration, billing): each view model's command as its button sends it, down to the
/// request on the local portal, or to the tab it opens. The saves behind a confirmation dialog (roles, master data,
/// service types, bundles) and the invite (it asks first) open a WinUI dialog, which a subclass answers. See AppServices.
/// </summary>
[Collection("Common tools state")]
public class GroupAdminJobsTests
{
    /// <summary>
    /// Job 39: a create with the name still empty must not reach the portal. Once a name is typed,
    /// the same command posts it and hands the group from the reply to Completed.
    /// </summary>
    [Fact]
    public async Task Job39_CreateSave_CreatesTheNewGroup_AndAnEmptyNameSendsNothing()
    {
        using var portal = new LocalPortal();
        // The reply's Id 9 is set nowhere locally, so the last assertion proves that Completed got
        // the portal's group rather than the edited item.
        portal.Map("/api/Group/Create", 200, "{\"Id\":9,\"Name\":\"Finance\"}");
        await AppServices.UseAsync(portal);
        var vm = new UserGroupEditViewModel();
        GroupViewModel created = null;
        vm.Completed = g => created = g;
        // Loading with null gives a blank group in SelectedItem, and the first CreateSave below
        // runs against that empty name.
        vm.LoadEditGroup(null);

        await vm.Command.ExecuteAsync("CreateSave");
        // Only the absence of a Create request is checked here. Anything the view model shows for
        // the empty name is not asserted.
        Assert.DoesNotContain(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Group/Create"));

        vm.SelectedItem.Name = "Finance";
        await vm.Command.ExecuteAsync("CreateSave");

        // Assert.Single also fails if the empty-name attempt had sent a request, so this re-checks
        // the guard as well as the body.
        Assert.Contains("\"Finance\"", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Group/Create")).Body);
        Assert.Equal(9, created?.Id);
    }

    [Fact]
    public async Task Job40_PendingInvites_RefreshReloads_AndCancelUnlinksTheInvite()
    {
        using var portal = new LocalPortal();
        // Role 11 of group 3 gives GetUsersByRole a role to answer for. Its two links carry Status
        // 2 and 5, and only Id 21 is expected to be listed, so the list is filtered by status.
        portal.Map("/api/Group/GetRoles", 200, "[{\"Id\":11,\"GroupId\":3,\"ProjectId\":5,\"Name\":\"Clerks\"}]");
        portal.Map("/api/Group/GetUsersByRole", 200, "[{\"Id\":21,\"GroupRoleId\":11,\"UserId\":\"u7\",\"Status\":2},{\"Id\":22,\"GroupRoleId\":11,\"UserId\":\"u8\",\"Status\":5}]");
        portal.Map("/api/MarketPlace/UnLinkUsers", 200, "[]");
        await AppServices.UseAsync(portal);
        var vm = new UserGroupsPendingInvitesViewModel();
        await vm.LoadAsync(new UserGroupsNavigation { Group = new GroupViewModel { Id = 3 } });
        Assert.Equal(21, Assert.Single(vm.Data).Id);

        // The new reply for the same path replaces the first one, so Refresh has to ask the portal
        // again. Its single link carries Status 6 and is still expected to show.
        portal.Map("/api/Group/GetUsersByRole", 200, "[{\"Id\":23,\"GroupRoleId\":11,\"UserId\":\"u9\",\"Status\":6}]");
        await vm.Command.ExecuteAsync("Refresh");
        var invite = Assert.Single(vm.Data);
        Assert.Equal(23, invite.Id);

        // The API type is named in full because a GroupRoleUserViewModel also exists in the Common
        // view models.
        BrilaTro.API.GroupRoleUserViewModel cancelled = null;
        vm.Completed = u => cancelled = u;
        // Execute on this command is not awaited, so the test polls until Completed fires instead
        // of asserting at once.
        vm.CancelInviteCommand.Execute(invite);
        await Wait.UntilAsync(() => cancelled != null);

        // Completed must receive the very row instance held in Data, not an equal copy.
        Assert.Same(invite, cancelled);
        // The unlink must name the cancelled link's Id 23 as linkIds in the query string.
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/MarketPlace/UnLinkUsers") && r.PathAndQuery.Contains("linkIds=23"));
    }

    /// <summary>
    /// Job 40 resend: the member has link 31 in PendingInvite and link 32 in Active. Only gruId=31
    /// may be resent.
    /// </summary>
    [Fact]
    public async Task Job40_ResendInvite_ResendsTheShownMembersPendingInvites()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/MarketPlace/ResendInvite", 200, "true");
        await AppServices.UseAsync(portal);
        var vm = new UserGroupManagementViewModel();
        var member = new UserGroupUserRolesViewModel(new UserViewModel { Id = "u7" }, [
            new BrilaTro.Common.ViewModels.GroupRoleUserViewModel(new BrilaTro.API.GroupRoleUserViewModel { Id = 31, Status = GroupRoleUserStatus.PendingInvite }, "Clerks", 5, "Claims"),
            new BrilaTro.Common.ViewModels.GroupRoleUserViewModel(new BrilaTro.API.GroupRoleUserViewModel { Id = 32, Status = GroupRoleUserStatus.Active }, "Leads", 5, "Claims")]);
        // Only the member is given in GroupRoleUser. No role list is loaded and no GetRoles reply
        // is mapped, so ResendInvite works from the member's own links.
        vm.NavigationParameter = new UserGroupsNavigation { GroupRoleUser = member };

        await vm.Command.ExecuteAsync("ResendInvite");

        // Assert.Single requires exactly one ResendInvite request, so the Active link 32 must not
        // have been sent a second one.
        Assert.Contains("gruId=31", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/MarketPlace/ResendInvite")).PathAndQuery);
    }

    /// <summary>
    /// A refusal arrives as HTTP 200 with the body false. The page must treat it as a failure:
    /// Completed is not called, and exactly one notice with "failed" in its message is shown.
    /// </summary>
    [Fact]
    public async Task Job40_InviteOfANewUserThePortalRefuses_IsReportedAsFailed()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/MarketPlace/Invite", 200, "false");
        await AppServices.UseAsync(portal);
        // The Confirming subclass answers yes to the invite question and keeps notice messages in
        // Alerts. With the plain view model, a WinUI dialog would open instead.
        var vm = new ConfirmingGroupManagementViewModel();
        vm.NavigationParameter = new UserGroupsNavigation { Group = new GroupViewModel { Id = 3, Name = "Finance" }, GroupRole = new GroupRoleViewModel { Id = 11, Name = "Clerks", Users = [] } };
        var completed = false;
        vm.Completed = _ => completed = true;
        vm.InviteEmail = "bob@example.com";
        // AddInviteUser runs before InviteUsers, in the order the buttons would be pressed. The
        // two together must produce exactly one Invite request.
        await vm.Command.ExecuteAsync("AddInviteUser");

        await vm.Command.ExecuteAsync("InviteUsers");

        Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/MarketPlace/Invite"));
        Assert.False(completed);
        // Assert.Single on Alerts also rules out a second notice, such as one for success.
        Assert.Contains("failed", Assert.Single(vm.Alerts));
    }

    /// <summary>
    /// Job 40 single invite: InviteUserAsync must send RoleId 11, taken from the navigation's
    /// GroupRole, and append one user showing the typed address as DisplayName.
    /// </summary>
    [Fact]
    public async Task Job40_InviteOfTheTypedAddress_SendsItToTheViewsRole()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/MarketPlace/Invite", 200, "true");
        await AppServices.UseAsync(portal);
        // Users starts as an empty list on this very instance, so a single entry after the invite
        // proves that one user was appended to the role the view was given.
        var role = new GroupRoleViewModel { Id = 11, Name = "Clerks", Users = [] };
        var vm = new UserGroupManagementViewModel();
        vm.NavigationParameter = new UserGroupsNavigation { Group = new GroupViewModel { Id = 3, Name = "Finance" }, GroupRole = role };
        vm.InviteEmail = "bob@example.com";

        // InviteUserAsync is called directly rather than through Command, so no confirmation is
        // involved and the plain view model is enough.
        await vm.InviteUserAsync();

        Assert.Contains("\"RoleId\": 11", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/MarketPlace/Invite")).Body);
        Assert.Equal("bob@example.com", Assert.Single(role.Users).DisplayName);
    }

    /// <summary>
    /// Job 41: a role created from the group page goes to CreateRole with its name and the group's
    /// Id. The created role from the reply reaches Completed.
    /// </summary>
    [Fact]
    public async Task Job41_CreateSave_CreatesTheRoleInTheGroup()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetByUser", 200, "[]");
        portal.Map("/api/Group/CreateRole", 200, "{\"Id\":12,\"GroupId\":3,\"Name\":\"Auditors\"}");
        var ctx = await AppServices.UseAsync(portal);
        // The app context's projects are loaded first (here an empty list). The other role and
        // member page tests below follow the same order before loading a page.
        await ctx.GetProjectsAsync("u1");
        var vm = new UserGroupRoleEditViewModel();
        GroupRoleViewModel created = null;
        vm.Completed = r => created = r;
        // Loading with only a Group yields a new role in SelectedItem. The group's Id 3 is
        // expected in the CreateRole body as GroupId.
        await vm.LoadAsync(new UserGroupsNavigation { Group = new GroupViewModel { Id = 3, Name = "Finance" } });
        vm.SelectedItem.Name = "Auditors";

        await vm.Command.ExecuteAsync("CreateSave");

        var body = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Group/CreateRole")).Body;
        Assert.Contains("\"Auditors\"", body);
        Assert.Contains("\"GroupId\": 3", body);
        // Id 12 exists only in the CreateRole reply, so this shows that Completed got the returned
        // role.
        Assert.Equal(12, created?.Id);
    }

    /// <summary>
    /// Job 41 member edit from a role: the save completes with the same member object. Its one link
    /// gets Start from the From picker and keeps End null while the To picker is untouched.
    /// </summary>
    [Fact]
    public async Task Job41_MemberEditAtRoleLevel_CompletesWithThePickersDates()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Group/GetRoles", 200, "[{\"Id\":11,\"GroupId\":3,\"Name\":\"Clerks\"}]");
        await AppServices.UseAsync(portal);
        var member = new UserGroupUserRolesViewModel(new UserViewModel { Id = "u7" }, [new BrilaTro.Common.ViewModels.GroupRoleUserViewModel(
            new BrilaTro.API.GroupRoleUserViewModel { Id = 31, GroupRoleId = 11, UserId = "u7" }, "Clerks", 5, "Claims")]);
        var vm = new UserGroupRoleEditUserViewModel();
        UserGroupUserRolesViewModel completed = null;
        vm.Completed = u => completed = u;
        await vm.LoadAsync(new UserGroupsNavigation { Group = new GroupViewModel { Id = 3 }, GroupRole = new GroupRoleViewModel { Id = 11, GroupId = 3 }, GroupRoleUser = member });
        vm.FromDt = new DateTimeOffset(2027, 1, 4, 0, 0, 0, TimeSpan.Zero); // the To picker stays empty

        await vm.Command.ExecuteAsync("CreateSave");

        Assert.Same(member, completed);
        // The picker's midnight-UTC DateTimeOffset is expected back as a DateTime with the same
        // year, month and day and no time of day.
        Assert.Equal(new DateTime(2027, 1, 4), member.Items.Single().Start);
        Assert.Null(member.Items.Single().End);
    }

    /// <summary>
    /// Job 41 restore: with deleted roles shown, a role with Status 5 can be undeleted. The update
    /// must send Status 4, and the reloaded list must show the role as Active.
    /// </summary>
    [Fact]
    public async Task Job41_RestoreOfADeletedRole_SendsItBackActive_AndReloads()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetByUser", 200, "[]");
        portal.Map("/api/Group/GetRoles", 200, "[{\"Id\":11,\"GroupId\":3,\"Name\":\"Clerks\",\"Status\":5}]");
        portal.Map("/api/Group/UpdateRole", 200, "{\"Id\":11,\"GroupId\":3,\"Name\":\"Clerks\",\"Status\":4}");
        var ctx = await AppServices.UseAsync(portal);
        await ctx.GetProjectsAsync("u1");
        var vm = new UserGroupManagementViewModel();
        // ShowDeleted lets the Status 5 role into Data; UndeleteCommand must then be enabled for
        // it.
        await vm.LoadAsync(new UserGroupsNavigation { Group = new GroupViewModel { Id = 3, Name = "Finance" }, ShowDeleted = true });
        var role = vm.Data.Single();
        Assert.True(vm.UndeleteCommand.CanExecute(role));
        // The next GetRoles reply carries Status 4, matching the UpdateRole reply, so the reload
        // after the restore is what the last assertion reads.
        portal.Map("/api/Group/GetRoles", 200, "[{\"Id\":11,\"GroupId\":3,\"Name\":\"Clerks\",\"Status\":4}]");

        await vm.UndeleteCommand.ExecuteAsync(role);

        Assert.Contains("\"Status\": 4", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Group/UpdateRole")).Body);
        // Data is read again after the command, so the check sees the list as it stands after the
        // reload. The test reads Status 4 in that reply as GroupRoleStatus.Active.
        Assert.Equal(GroupRoleStatus.Active, vm.Data.Single().Status);
    }

    /// <summary>
    /// Job 45: no reply is mapped, because opening a type's charges only pushes a tab and sends no
    /// request.
    /// </summary>
    [Fact]
    public async Task Job45_Charges_OpensTheChargesOfTheSelectedServiceType()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal);
        var vm = new ServiceTypesViewModel();
        var type = new ServiceTypeViewModel { Id = 4, Name = "OCR" };

        // The command is run synchronously inside the lambda, which returns a completed task, so
        // PushedTabsAsync collects the tab it pushes.
        var tabs = await Wait.PushedTabsAsync(() => { vm.ServiceChargesCommand.Execute(type); return Task.CompletedTask; });

        var tab = Assert.Single(tabs);
        Assert.Equal(typeof(ServiceTypeChargesPage), tab.PageType);
        // The navigation must carry the same ServiceTypeViewModel instance that was clicked.
        Assert.Same(type, Assert.IsType<ServiceTypeChargesNavigation>(tab.Parameter).ServiceType);
    }

    /// <summary>
    /// Job 46: processing the selected payment sends its Id to ProcessPayment and then reloads the
    /// payments list.
    /// </summary>
    [Fact]
    public async Task Job46_Process_ProcessesTheSelectedPayment_AndReloadsThePayments()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Payment/ProcessPayment", 200, "{\"Id\":8}");
        portal.Map("/api/Payment/GetPayments", 200, "[]");
        await AppServices.UseAsync(portal);
        // An empty PaymentsNavigation is enough for the page; the payment to process comes from
        // SelectedItem.
        var vm = new PaymentsViewModel { NavigationParameter = new PaymentsNavigation() };
        vm.SelectedItem = new PaymentViewModel { Id = 8 };

        await vm.Command.ExecuteAsync("Process");

        // This checks only that 8 appears somewhere in the path and query, not the name of the
        // parameter that carries it.
        Assert.Contains("8", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Payment/ProcessPayment")).PathAndQuery);
        // Any GetPayments request after the process counts as the reload, so Contains is used
        // rather than Single.
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Payment/GetPayments"));
    }

    /// <summary>
    /// Job 47: a balance row's service details open TransactionServicePage for that row's service
    /// and project.
    /// </summary>
    [Fact]
    public async Task Job47_TransactionDetails_OpensTheServicesTransactions()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetUserProject", 200, "{\"Id\":5,\"Name\":\"Claims\"}");
        portal.Map("/api/Services/Get", 200, "{\"Id\":7,\"Name\":\"Invoices\"}");
        await AppServices.UseAsync(portal);
        var vm = new TransactionViewModel { NavigationParameter = new TransactionsNavigation() };

        // Project 5 and service 7 on the row match the mapped GetUserProject and Services/Get
        // replies. The navigation pushed must carry ServiceId 7 and a Project with Id 5.
        var tabs = await Wait.PushedTabsAsync(() => vm.ServiceDetailsCommand.ExecuteAsync(new AccountBalanceItem { ProjectId = 5, Project = "Claims", ServiceId = 7, Service = "Invoices" }));

        var tab = Assert.Single(tabs);
        Assert.Equal(typeof(TransactionServicePage), tab.PageType);
        var nav = Assert.IsType<TransactionDetailsNavigation>(tab.Parameter);
        Assert.Equal(7, nav.ServiceId);
        Assert.Equal(5, nav.Project.Id);
    }

    /// <summary>
    /// Job 47: picking a project row of the statement opens that project's lines without a service,
    /// and selects the row's group.
    /// </summary>
    [Fact]
    public async Task Job47_StatementRowPick_OpensTheProjectsLines()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/MarketPlace/GetByUser", 200, "[]");
        portal.Map("/api/UserPreferences/Get", 200, "\"{}\"");
        portal.Map("/api/Group/GetByUser", 200, "[{\"Id\":3,\"Name\":\"Team\",\"Projects\":[{\"Id\":5,\"Name\":\"Claims\"}]}]");
        // An opening line, one usage line for service 7 and a closing line with Balance 8, all for
        // project 5, are expected to fold into a single project row in Data.
        portal.Map("/api/Project/GetStatement", 200, "[{\"ProjectId\":5,\"Project\":\"Claims\",\"Service\":\"Balance\",\"Info\":\"Opening balance\"}," +
            "{\"ProjectId\":5,\"Project\":\"Claims\",\"ServiceId\":7,\"Service\":\"Invoices\",\"Info\":\"Usage\",\"DR\":2}," +
            "{\"ProjectId\":5,\"Project\":\"Claims\",\"Service\":\"Balance\",\"Info\":\"Closing balance\",\"Balance\":8}]");
        portal.Map("/api/Project/GetUserProject", 200, "{\"Id\":5,\"Name\":\"Claims\"}");
        var ctx = await AppServices.UseAsync(portal);
        // Loads the context's project links for u1 before the page. The three statement tests
        // share this setup.
        await ctx.GetProjectUserLinksAsync("u1");
        BrilaTro.Core.Tools.ClearUserPreferences(); // a new session: the page loads them with this portal's groups
        var vm = new TransactionViewModel();
        await vm.LoadAsync(new TransactionsNavigation());
        // Ticking group 3 and accepting applies the group filter. The one row left is the one the
        // pick opens.
        vm.GroupViewModels.Single(g => g.Id == 3).UX.IsChecked = true;
        await vm.GroupsAcceptCommand.ExecuteAsync(null);
        var row = Assert.Single(vm.Data);

        // Unlike the service-details command above, the project pick must leave ServiceId null, so
        // the page shows all of the project's lines.
        var tabs = await Wait.PushedTabsAsync(() => vm.ProjectDetailsCommand.ExecuteAsync(row));

        var tab = Assert.Single(tabs);
        Assert.Equal(typeof(TransactionServicePage), tab.PageType);
        var nav = Assert.IsType<TransactionDetailsNavigation>(tab.Parameter);
        Assert.Equal(5, nav.Project.Id);
        Assert.Null(nav.ServiceId);
        // The pick also sets SelectedItem to the row's own Group object, not an equal copy.
        Assert.Same(row.Group, vm.SelectedItem);
    }

    /// <summary>
    /// Job 47: ticking one group narrows the statement to that group's projects and unticks the
    /// all-groups entry.
    /// </summary>
    [Fact]
    public async Task Job47_GroupTick_ListsOnlyTheTickedGroupsProjects()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/MarketPlace/GetByUser", 200, "[]");
        portal.Map("/api/UserPreferences/Get", 200, "\"{}\"");
        // Two groups with one project each (5 and 8). The statement has opening and closing lines
        // for both, so two rows appear before any tick.
        portal.Map("/api/Group/GetByUser", 200, "[{\"Id\":3,\"Name\":\"Team\",\"Projects\":[{\"Id\":5,\"Name\":\"Claims\"}]}," +
            "{\"Id\":6,\"Name\":\"Ops\",\"Projects\":[{\"Id\":8,\"Name\":\"Payroll\"}]}]");
        portal.Map("/api/Project/GetStatement", 200, "[{\"ProjectId\":5,\"Project\":\"Claims\",\"Service\":\"Balance\",\"Info\":\"Opening balance\"}," +
            "{\"ProjectId\":5,\"Project\":\"Claims\",\"Service\":\"Balance\",\"Info\":\"Closing balance\"}," +
            "{\"ProjectId\":8,\"Project\":\"Payroll\",\"Service\":\"Balance\",\"Info\":\"Opening balance\"}," +
            "{\"ProjectId\":8,\"Project\":\"Payroll\",\"Service\":\"Balance\",\"Info\":\"Closing balance\"}]");
        var ctx = await AppServices.UseAsync(portal);
        await ctx.GetProjectUserLinksAsync("u1");
        BrilaTro.Core.Tools.ClearUserPreferences(); // a new session: the page loads them with this portal's groups
        var vm = new TransactionViewModel();
        await vm.LoadAsync(new TransactionsNavigation());
        Assert.Equal(2, vm.Data.Count); // "All" starts ticked

        vm.GroupViewModels.Single(g => g.Id == 3).UX.IsChecked = true;
        await vm.GroupsAcceptCommand.ExecuteAsync(null);

        // Ticking group 3 must untick the entry with Id -1, so the filter never holds all groups
        // and one group at once. Only project 5 is left in Data.
        Assert.False(vm.GroupViewModels.Single(g => g.Id == -1).UX.IsChecked);
        Assert.Equal(5, Assert.Single(vm.Data).ProjectId);
    }

    /// <summary>
    /// Job 47: a project whose statement has no opening line is still listed.
    /// </summary>
    [Fact]
    public async Task Job47_AStatementWithoutAnOpeningBalanceLine_ListsItsProject()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/MarketPlace/GetByUser", 200, "[]");
        portal.Map("/api/UserPreferences/Get", 200, "\"{}\"");
        portal.Map("/api/Group/GetByUser", 200, "[{\"Id\":3,\"Name\":\"Team\",\"Projects\":[{\"Id\":5,\"Name\":\"Claims\"}]}]");
        // With no opening line, OpeningBalance must stay null rather than zero. ClosingBalance
        // comes from the closing line's Balance of 8.
        portal.Map("/api/Project/GetStatement", 200, "[{\"ProjectId\":5,\"Project\":\"Claims\",\"ServiceId\":7,\"Service\":\"Invoices\",\"Info\":\"Usage\",\"DR\":2}," +
            "{\"ProjectId\":5,\"Project\":\"Claims\",\"Service\":\"Balance\",\"Info\":\"Closing balance\",\"Balance\":8}]");
        var ctx = await AppServices.UseAsync(portal);
        await ctx.GetProjectUserLinksAsync("u1");
        BrilaTro.Core.Tools.ClearUserPreferences(); // a new session: the page loads them with this portal's groups
        var vm = new TransactionViewModel();

        // No group is ticked here; the load alone must list the row.
        await vm.LoadAsync(new TransactionsNavigation());

        var group = Assert.Single(vm.Data);
        Assert.Null(group.OpeningBalance);
        Assert.Equal(8m, group.ClosingBalance);
    }

    /// <summary>
    /// Expanding a debit group in Transaction Details (TransactionDetailsView's DetailsViewExpanding) loads its rows into
    /// VirtualizedItems, which the nested grid shows: they are added on the view's thread, not on a worker thread.
    /// </summary>
    [Fact]
    public async Task Job47_ExpandingADebitGroup_AddsItsRowsOnTheViewsThread()
    {
        // Group 1 holds two child groups, 2 and 3, each with no children. VirtualizedItems starts
        // empty, and LoadAllItemsAsync fills it with both children.
        var group = new TransactionsAuditGroup(new TransactionsAuditViewModel { Id = 1 },
            [new TransactionsAuditGroup(new TransactionsAuditViewModel { Id = 2 }, []), new TransactionsAuditGroup(new TransactionsAuditViewModel { Id = 3 }, [])]);
        var view = new ViewThreadContext();
        // Each CollectionChanged records the SynchronizationContext current at that moment.
        // VirtualizedItems is cast to ObservableCollection to reach the event.
        var addedOn = new List<SynchronizationContext>();
        ((System.Collections.ObjectModel.ObservableCollection<TransactionsAuditGroup>)group.VirtualizedItems).CollectionChanged += (_, _) => addedOn.Add(SynchronizationContext.Current);

        var outer = SynchronizationContext.Current;
        // The view context is installed only while LoadAllItemsAsync starts, so any capture of the
        // current context happens then. The finally restores the outer context, and the rest of
        // the test runs outside the view context.
        SynchronizationContext.SetSynchronizationContext(view);
        Task load;
        try { load = group.LoadAllItemsAsync(); }
        finally { SynchronizationContext.SetSynchronizationContext(outer); }
        // Awaited after the restore, so anything the load posts back to its captured context runs
        // through ViewThreadContext.Post.
        await load;

        Assert.Equal(2, group.VirtualizedItems.Count);
        // Assert.All passes on an empty list, so it is the count check above that proves the two
        // adds happened.
        Assert.All(addedOn, c => Assert.Same(view, c));
    }

    /// <summary>A debit group's nested grid asking for the next rows gets as many as it asks for, not all of them.</summary>
    [Fact]
    public async Task Job47_ADebitGroupAskedForMoreRows_AddsTheCountAskedFor()
    {
        // Same two-child group. Asking for one row must add only the first child, Id 2, and leave
        // HasMoreItems true with child 3 still to come.
        var group = new TransactionsAuditGroup(new TransactionsAuditViewModel { Id = 1 },
            [new TransactionsAuditGroup(new TransactionsAuditViewModel { Id = 2 }, []), new TransactionsAuditGroup(new TransactionsAuditViewModel { Id = 3 }, [])]);

        // AsTask turns the operation that LoadMoreItemsAsync returns into a Task that can be
        // awaited.
        await group.LoadMoreItemsAsync(1).AsTask();

        Assert.Equal(2, Assert.Single(group.VirtualizedItems).Group.Id);
        Assert.True(group.HasMoreItems);
    }

    /// <summary>Closing Transaction Details disposes its view model without refreshing it (its view reloads on a refresh).</summary>
    [Fact]
    public async Task Job47_TransactionDetailsDisposed_IsNotRefreshed()
    {
        // Job 47: closing Transaction Details disposes its view model, and that must not raise
        // OnRefreshAsync.
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal);
        var vm = new TransactionDetailsViewModel();
        // Initialize runs before the handler is attached, so any refresh it starts itself is not
        // counted.
        vm.Initialize();
        var refreshes = 0;
        vm.OnRefreshAsync += (_, _) => { refreshes++; return Task.CompletedTask; };

        // The count must still be 0 after disposal.
        await vm.DisposeAsync();

        Assert.Equal(0, refreshes);
    }

    /// <summary>
    /// Job 40: ticking a second role for a member links the member's user to it.
    /// </summary>
    [Fact]
    public async Task Job40_AddingARoleToAMember_LinksTheMembersUserId()
    {
        using var portal = new LocalPortal();
        // Group 3 has roles 11 and 12. The member already holds a link to 11, so ticking 12 is the
        // only change to send.
        portal.Map("/api/Group/GetRoles", 200, "[{\"Id\":11,\"GroupId\":3,\"Name\":\"Clerks\"},{\"Id\":12,\"GroupId\":3,\"Name\":\"Leads\"}]");
        portal.Map("/api/MarketPlace/LinkUsers", 200, "[]");
        await AppServices.UseAsync(portal);
        var member = new UserGroupUserRolesViewModel(new UserViewModel { Id = "u7" }, [new BrilaTro.Common.ViewModels.GroupRoleUserViewModel(
            new BrilaTro.API.GroupRoleUserViewModel { Id = 31, GroupRoleId = 11, UserId = "u7" }, "Clerks", 5, "Claims")]);
        var vm = new UserGroupRoleEditUserViewModel();
        // No GroupRoles are passed, so the blade's Roles, including 12, can only come from the
        // GetRoles reply.
        await vm.LoadAsync(new UserGroupsNavigation { Group = new GroupViewModel { Id = 3 }, GroupRoleUser = member });
        vm.Roles.Single(r => r.Id == 12).UX.IsChecked = true;

        await vm.Command.ExecuteAsync("CreateSave");

        var link = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/MarketPlace/LinkUsers")).PathAndQuery;
        Assert.Contains("roleId=12", link);
        // The link must target role 12 and name the member's user Id u7 as otherUserIds.
        Assert.Contains("otherUserIds=u7", link);
    }

    /// <summary>
    /// Job 40: saving the member's Edit blade links the new role, and the members page then reloads
    /// that member's links in place.
    /// </summary>
    [Fact]
    public async Task Job40_MemberEditSave_ReplacesTheMembersLinks_AndReloadsItsRoles()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetByUser", 200, "[]");
        // Role 11 holds one link for u7 with Status 7, so the page's Users list holds one member
        // for u7. Role 12 starts with no users.
        portal.Map("/api/Group/GetRoles", 200, "[{\"Id\":11,\"GroupId\":3,\"Name\":\"Clerks\",\"Users\":[{\"Id\":31,\"GroupRoleId\":11,\"UserId\":\"u7\",\"Status\":7}]}," +
            "{\"Id\":12,\"GroupId\":3,\"Name\":\"Leads\",\"Users\":[]}]");
        portal.Map("/api/MarketPlace/LinkUsers", 200, "[]");
        var ctx = await AppServices.UseAsync(portal);
        await ctx.GetProjectsAsync("u1");
        var group = new GroupViewModel { Id = 3, Name = "Finance" };
        var page = new UserGroupManagementViewModel();
        await page.LoadAsync(new UserGroupsNavigation { Group = group });
        var member = page.Users.Single();
        var vm = new UserGroupRoleEditUserViewModel(); // the member's Edit blade, loaded as the members view loads it
        UserGroupUserRolesViewModel completed = null;
        vm.Completed = u => completed = u;
        // GroupRoles is the page's own Data, as the members view passes it when it opens the
        // blade.
        await vm.LoadAsync(new UserGroupsNavigation { Group = group, GroupRoles = page.Data, GroupRoleUser = member });
        vm.Roles.Single(r => r.Id == 12).UX.IsChecked = true;
        await vm.Command.ExecuteAsync("CreateSave");
        // After the save, only MarketPlace/GetByUser is mapped again, now with u7 in roles 11 and
        // 12. GetRoles still lists u7 in role 11 alone, so the expected role 12 can only come from
        // this reply.
        portal.Map("/api/MarketPlace/GetByUser", 200, "[{\"Id\":11,\"GroupId\":3,\"Users\":[{\"Id\":31,\"GroupRoleId\":11,\"UserId\":\"u7\",\"Status\":7}]}," +
            "{\"Id\":12,\"GroupId\":3,\"Users\":[{\"Id\":32,\"GroupRoleId\":12,\"UserId\":\"u7\",\"Status\":7}]}]");

        var uiThread = new ConcurrentExclusiveSchedulerPair().ExclusiveScheduler; // one thing at a time, as on the UI thread

        // AddUpdateRoleUser runs as a task on the exclusive scheduler and may return before its
        // reload finishes, hence the poll that follows.
        await Task.Factory.StartNew(() => page.AddUpdateRoleUser(completed), default, TaskCreationOptions.None, uiThread); // the members view's OnEditCompleted

        // the reload goes on on uiThread, so its links are read there
        await Wait.UntilAsync(() => Task.Factory.StartNew(() => member.Items.Any(i => i.GroupRoleId == 12), default, TaskCreationOptions.None, uiThread).Result);
        // The member row is updated in place: Users still holds the same instance, with links to
        // exactly roles 11 and 12 and no duplicate of 11.
        Assert.Same(member, page.Users.Single());
        Assert.Equal([11, 12], member.Items.Select(i => i.GroupRoleId).Order());
    }

    /// <summary>
    /// Job 40: removing a member from the group unlinks each of their links, one request per role's
    /// project.
    /// </summary>
    [Fact]
    public async Task Job40_RemoveMemberAtGroupLevel_UnlinksEachLinkFromItsRolesProject()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetByUser", 200, "[]");
        // Role 11 belongs to project 5 and role 12 to project 6. Member u7 has link 31 in the
        // first and link 32 in the second.
        portal.Map("/api/Group/GetRoles", 200, "[{\"Id\":11,\"GroupId\":3,\"ProjectId\":5,\"Name\":\"Clerks\",\"Users\":[{\"Id\":31,\"GroupRoleId\":11,\"UserId\":\"u7\",\"Status\":7}]}," +
            "{\"Id\":12,\"GroupId\":3,\"ProjectId\":6,\"Name\":\"Leads\",\"Users\":[{\"Id\":32,\"GroupRoleId\":12,\"UserId\":\"u7\",\"Status\":7}]}]");
        portal.Map("/api/MarketPlace/UnLinkUsers", 200, "[]");
        var ctx = await AppServices.UseAsync(portal);
        await ctx.GetProjectsAsync("u1");
        var page = new ConfirmingGroupManagementViewModel();
        await page.LoadAsync(new UserGroupsNavigation { Group = new GroupViewModel { Id = 3, Name = "Finance" } });

        // The Confirming subclass answers yes to the removal question, so the command goes ahead
        // without a dialog.
        await page.RemoveUserLinkCommand.ExecuteAsync(page.Users.Single());   // the member row's Remove

        var unlinks = portal.Requests.Where(r => r.PathAndQuery.StartsWith("/api/MarketPlace/UnLinkUsers")).Select(r => r.PathAndQuery).ToList();
        // Two requests are expected, one per project, and each names only its own link, so links
        // are grouped by their role's project rather than sent together.
        Assert.Equal(2, unlinks.Count);
        Assert.Contains(unlinks, q => q.Contains("projectId=5") && q.Contains("linkIds=31") && !q.Contains("linkIds=32"));
        Assert.Contains(unlinks, q => q.Contains("projectId=6") && q.Contains("linkIds=32") && !q.Contains("linkIds=31"));
    }

    /// <summary>
    /// Job 40: creating a member at group level creates the user in the first ticked role and links
    /// the new user to the other ticked roles.
    /// </summary>
    [Fact]
    public async Task Job40_CreateMemberAtGroupLevel_CreatesTheUserInTheTickedRoles()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetByUser", 200, "[]");
        portal.Map("/api/Group/GetRoles", 200, "[{\"Id\":11,\"GroupId\":3,\"Name\":\"Clerks\"},{\"Id\":12,\"GroupId\":3,\"Name\":\"Leads\"},{\"Id\":13,\"GroupId\":3,\"Name\":\"Auditors\"}]");
        // GroupCreate returns the new link with user Id u9, and LinkUsers must then use that Id as
        // otherUserIds.
        portal.Map("/api/Account/GroupCreate", 200, "{\"Id\":41,\"GroupRoleId\":11,\"UserId\":\"u9\"}");
        portal.Map("/api/MarketPlace/LinkUsers", 200, "[]");
        var ctx = await AppServices.UseAsync(portal);
        await ctx.GetProjectsAsync("u1");
        var group = new GroupViewModel { Id = 3, Name = "Finance" };
        var page = new UserGroupManagementViewModel();
        await page.LoadAsync(new UserGroupsNavigation { Group = group });
        var vm = new EditUserViewModel(); // the Create Member blade's user form, loaded as the blade loads it
        // The roles handed to the form are the page's Data, so the ticks set on page.Data below
        // are what the form reads.
        await vm.LoadAsync(new EditUserNavigation(new(), group, null, page.Data));
        vm.SelectedItem.UserName = "bob";
        // Roles 11 and 12 are ticked and 13 stays unticked.
        page.Data.Single(r => r.Id == 11).UX.IsChecked = true;
        page.Data.Single(r => r.Id == 12).UX.IsChecked = true;

        // CreateSelectedUserAsync must report success. Role 11 is expected in GroupCreate's query,
        // and role 12 in the one LinkUsers request.
        Assert.True(await vm.CreateSelectedUserAsync());

        Assert.Contains("roleId=11", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Account/GroupCreate")).PathAndQuery);
        var link = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/MarketPlace/LinkUsers")).PathAndQuery;
        Assert.Contains("roleId=12", link);
        Assert.Contains("otherUserIds=u9", link);
    }

    /// <summary>
    /// Job 40: refreshing the pending invites asks GetRoles again, even though the blade was loaded
    /// with the page's role list.
    /// </summary>
    [Fact]
    public async Task Job40_PendingInvitesRefresh_AsksThePortalForTheGroupsRolesAgain()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetByUser", 200, "[]");
        portal.Map("/api/Group/GetRoles", 200, "[{\"Id\":11,\"GroupId\":3,\"Name\":\"Clerks\",\"Users\":[{\"Id\":21,\"GroupRoleId\":11,\"UserId\":\"u7\",\"Status\":2}]}]");
        var ctx = await AppServices.UseAsync(portal);
        await ctx.GetProjectsAsync("u1");
        var group = new GroupViewModel { Id = 3, Name = "Finance" };
        var page = new UserGroupManagementViewModel();
        await page.LoadAsync(new UserGroupsNavigation { Group = group });
        var vm = new UserGroupsPendingInvitesViewModel();
        // The blade is given page.Data. The remapped reply below adds link 23, which the refresh
        // can only find by reading the portal again.
        await vm.LoadAsync(new UserGroupsNavigation { Group = group, GroupRoles = page.Data });
        Assert.Equal(21, Assert.Single(vm.Data).Id);

        portal.Map("/api/Group/GetRoles", 200, "[{\"Id\":11,\"GroupId\":3,\"Name\":\"Clerks\",\"Users\":[{\"Id\":21,\"GroupRoleId\":11,\"UserId\":\"u7\",\"Status\":2}," +
            "{\"Id\":23,\"GroupRoleId\":11,\"UserId\":\"u9\",\"Status\":2}]}]");
        await vm.Command.ExecuteAsync("Refresh");

        // Order() makes the comparison independent of the order of the rows in Data.
        Assert.Equal([21, 23], vm.Data.Select(u => u.Id).Order());
    }

    /// <summary>
    /// Job 42: editing a user from the admin list saves the changes through Account/Update.
    /// </summary>
    [Fact]
    public async Task Job42_EditUser_SavesTheAdministeredUsersChanges()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Account/GetUserCount", 200, "1");
        portal.Map("/api/Account/GetPaged", 200, "[{\"Id\":\"u7\",\"UserName\":\"bob\",\"FullName\":\"Bob Stone\"}]");
        portal.Map("/api/Roles/GetAll", 200, "[]");
        portal.Map("/api/Account/Update", 200, "true");
        await AppServices.UseAsync(portal);
        var users = new AdminUsersViewModel();
        await users.LoadAsync(new AdminUsersNavigation());
        // LoadAsync prepares the page and LoadUsers fills Data, using the count of 1 and the one
        // user in the paged reply.
        await users.LoadUsers();
        users.SelectedItem = users.Data.Single();
        // Edit must push exactly one tab. Its EditUserNavigation is given to a fresh
        // EditUserViewModel, as the opened page would receive it.
        var tab = Assert.Single(await Wait.PushedTabsAsync(() => users.Command.ExecuteAsync("Edit")));
        var vm = new EditUserViewModel();
        await vm.LoadAsync(Assert.IsType<EditUserNavigation>(tab.Parameter));
        vm.SelectedItem.FullName = "Bob Stoner";

        await vm.Command.ExecuteAsync("Save");

        var body = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Account/Update")).Body;
        Assert.Contains("\"u7\"", body);
        // The body must carry the user's Id u7 and the edited full name.
        Assert.Contains("\"Bob Stoner\"", body);
    }

    /// <summary>
    /// Answers yes to each yes/no question without a dialog; the two-factor commands below run on
    /// it.
    /// </summary>
    private sealed class ConfirmingAdminUsersViewModel : AdminUsersViewModel
    {
        public override Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel) => Task.FromResult(true);
    }

    /// <summary>
    /// Job 42: both two-factor commands run on a user with IsEnabled false, with replies of
    /// different shapes: a JSON string for enable and plain text for disable. Neither may turn
    /// IsEnabled on.
    /// </summary>
    [Theory]
    [InlineData("Enable2FA", "\"otpauth://totp/bob\"")]
    [InlineData("Disable2FA", "file-bytes")]
    public async Task Job42_TwoFactorChange_LeavesADisabledUserDisabled(string command, string reply)
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Account/GetUserCount", 200, "1");
        portal.Map("/api/Account/GetPaged", 200, "[{\"Id\":\"u7\",\"UserName\":\"bob\",\"FullName\":\"Bob Stone\",\"IsEnabled\":false}]");
        portal.Map("/api/Roles/GetAll", 200, "[]");
        // The command name doubles as the endpoint's last segment, so each case maps only its own
        // path.
        portal.Map("/api/Account/" + command, 200, reply);
        await AppServices.UseAsync(portal);
        var users = new ConfirmingAdminUsersViewModel();
        await users.LoadAsync(new AdminUsersNavigation());
        await users.LoadUsers();
        users.SelectedItem = users.Data.Single();

        await users.Command.ExecuteAsync(command);

        // The full path and query are compared exactly, so the user Id must be the only query
        // parameter.
        Assert.Contains(portal.Requests, r => r.PathAndQuery == $"/api/Account/{command}?userId=u7");
        Assert.False(users.SelectedItem.IsEnabled);
    }

    /// <summary>
    /// Job 43: ticking one more permission for a role and saving sends the role with both its old
    /// and its new permissions.
    /// </summary>
    [Fact]
    public async Task Job43_RolePermissions_SaveUpdatesTheRoleWithTheTickedPermissions()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Roles/GetAllPermissions", 200, "[{\"Name\":\"users.view\"},{\"Name\":\"users.admin\"}]");
        portal.Map("/api/Roles/GetAll", 200, "[{\"Id\":\"r1\",\"Name\":\"clerk\",\"Description\":\"Clerk\",\"Permissions\":[{\"Name\":\"users.view\"}]}]");
        portal.Map("/api/Roles/Update", 200, "true");
        await AppServices.UseAsync(portal);
        var vm = new ConfirmingRolesViewModel();
        await vm.LoadAsync(new BaseNavigationParameter { UserId = "u1" });
        await vm.LoadRolesAsync();
        vm.SelectedItem = vm.Data.Single();
        // Selecting the role fills RolePermissions in the background. The wait ends once
        // users.view, the permission the role already has, shows as ticked.
        await Wait.UntilAsync(() => vm.RolePermissions.Any(p => p.UX.IsChecked));
        vm.RolePermissions.Single(p => p.Name == "users.admin").UX.IsChecked = true; // ticked in the permissions dialog
        // The dialog's Submit writes the ticks back to the role before Save. The body must then
        // list both users.view and users.admin.
        vm.SavePermissions(vm.SelectedItem); // the dialog's Submit

        await vm.Command.ExecuteAsync("Save");

        var body = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Roles/Update")).Body;
        Assert.Contains("\"users.view\"", body);
        Assert.Contains("\"users.admin\"", body);
    }

    /// <summary>
    /// Job 43: New on the roles page hands the command to the view and leaves the grid alone.
    /// </summary>
    [Fact]
    public async Task Job43_NewOnTheRolesPage_GoesToTheView_AndKeepsThePendingEdits()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Roles/GetAllPermissions", 200, "[{\"Name\":\"users.view\"}]");
        portal.Map("/api/Roles/GetAll", 200, "[{\"Id\":\"r1\",\"Name\":\"clerk\",\"Description\":\"Clerk\",\"Permissions\":[]}]");
        await AppServices.UseAsync(portal);
        var vm = new AdminRolesViewModel();
        await vm.LoadAsync(new BaseNavigationParameter { UserId = "u1" });
        await vm.LoadRolesAsync();
        // Counts GetAll requests by path alone, ignoring any query string, so the count after New
        // can be compared with this one.
        var loads = portal.Requests.Count(r => r.PathAndQuery.Split('?')[0] == "/api/Roles/GetAll");
        string sent = null;
        vm.OnCommandAction += (_, p) => sent = p;
        vm.Data.Single().Name = "senior clerk"; // edited in the grid, not saved yet

        // New must raise OnCommandAction with "New". It must neither reload the roles nor drop the
        // rename typed in the grid.
        await vm.Command.ExecuteAsync("New");

        Assert.Equal("New", sent);
        Assert.Equal(loads, portal.Requests.Count(r => r.PathAndQuery.Split('?')[0] == "/api/Roles/GetAll"));
        Assert.Equal("senior clerk", vm.Data.Single().Name);
    }

    /// <summary>
    /// Job 44: a row added with New and a row marked with Delete are both sent by one Save, as a
    /// create and a delete.
    /// </summary>
    [Fact]
    public async Task Job44_DataTypes_AddThenSaveCreates_DeleteThenSaveDeletes()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/System/GetDataTypes", 200, "[{\"Id\":4,\"Name\":\"Text\"}]");
        portal.Map("/api/System/CreateDataType", 200, "{\"Id\":9,\"Name\":\"Amount\"}");
        portal.Map("/api/System/DeleteDataType", 200, "true");
        portal.Map("/api/System/GetEnumData", 200, "[]");
        var ctx = await AppServices.UseAsync(portal);
        // The context's enum data is loaded first, with an empty reply, before the data-types page
        // loads.
        await ctx.GetEnumDataAsync();
        var vm = new ConfirmingDataTypesViewModel();
        await vm.LoadAsync(new BaseNavigationParameter { UserId = "u1" });

        var existing = vm.Data.Single();

        // New selects the added row, so the name typed next goes to it. The selection then moves
        // to the existing row for Delete.
        await vm.Command.ExecuteAsync("New");
        vm.SelectedItem.Name = "Amount";
        vm.SelectedItem = existing;
        await vm.Command.ExecuteAsync("Delete");
        await vm.Command.ExecuteAsync("Save");

        Assert.Contains("\"Amount\"", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/System/CreateDataType")).Body);
        // The delete must name the existing row's Id, 4 from the GetDataTypes reply, as id in the
        // query.
        Assert.Contains($"id={existing.Id}", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/System/DeleteDataType")).PathAndQuery);
    }

    /// <summary>
    /// Job 45: a charge added on the charges page and saved is sent to CreateCharge with its
    /// amount.
    /// </summary>
    [Fact]
    public async Task Job45_Charges_AddThenSaveCreatesTheCharge()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ServiceType/GetCharges", 200, "[]");
        portal.Map("/api/ServiceType/GetAll", 200, "[{\"Id\":4,\"Name\":\"OCR\"}]");
        portal.Map("/api/ServiceType/CreateCharge", 200, "{\"Id\":8,\"ServiceTypeId\":4}");
        await AppServices.UseAsync(portal);
        var nav = new ServiceTypeChargesNavigation("u1") { ServiceType = new ServiceTypeViewModel { Id = 4, Name = "OCR" } };
        var vm = new ConfirmingChargesViewModel();
        await vm.LoadAsync(nav);
        // The type's charges reply is empty, so after Add the new row is the only row in Data.
        await vm.LoadCharges(nav.ServiceType);

        await vm.Command.ExecuteAsync("Add");
        vm.Data.Single().Charge = 5;
        await vm.Command.ExecuteAsync("Save");

        // The Charge of 5 set on the new row must appear in CreateCharge's body.
        Assert.Contains("\"Charge\": 5", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ServiceType/CreateCharge")).Body);
    }

    /// <summary>
    /// Job 45: saving a new service type together with a new charge creates the type first, then
    /// the charge under the Id the portal gave the type.
    /// </summary>
    [Fact]
    public async Task Job45_SaveOfANewServiceTypeWithANewCharge_CreatesTheChargeUnderTheCreatedType()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ServiceType/Create", 200, "{\"Id\":9,\"Name\":\"OCR\"}");
        portal.Map("/api/ServiceType/CreateCharge", 200, "{\"Id\":8,\"ServiceTypeId\":9}");
        await AppServices.UseAsync(portal);
        var type = new ServiceTypeViewModel { Name = "OCR" };
        var charge = new Charge { Charge = 5 };
        type.Charges.Add(charge);
        var vm = new ConfirmingServiceTypesViewModel();
        // The page is filled with the single unsaved type. Both states are then set to New, so the
        // save treats the type and its charge as additions.
        vm.LoadServices(null, [type]);
        type.EditableValueState = DorsaFen.EditableState.New;
        charge.EditableValueState = DorsaFen.EditableState.New;

        await vm.Command.ExecuteAsync("Save");

        var requests = portal.Requests.Select(r => r.PathAndQuery).ToList();
        // IndexOf needs an exact match, so both requests must carry no query string. The type must
        // be created before its charge, and the charge's body must carry Id 9 from the Create
        // reply.
        Assert.True(requests.IndexOf("/api/ServiceType/Create") < requests.IndexOf("/api/ServiceType/CreateCharge"));
        Assert.Contains("\"ServiceTypeId\": 9", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ServiceType/CreateCharge")).Body);
    }

    /// <summary>The view's thread: whatever it runs sees it as the current context.</summary>
    private sealed class ViewThreadContext : SynchronizationContext
    {
        /// <summary>
        /// The callback goes to the base context, which runs it on the thread pool. While it runs,
        /// this context is current, so awaits inside it come back here, and the expanding test can
        /// see the view context on each add.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) => base.Post(_ =>
        {
            // Set on the pool thread only for the length of the callback. The finally clears it to
            // null afterwards.
            SetSynchronizationContext(this);
            try { d(state); }
            finally { SetSynchronizationContext(null); }
        }, null);
    }

    /// <summary>The group's members page with the user answering "Yes" to its removal and invite confirmations, and
    /// the messages of its notices kept (WinUI dialogs).</summary>
    private sealed class ConfirmingGroupManagementViewModel : UserGroupManagementViewModel
    {
        /// <summary>
        /// Messages of the notices that have only one button, in the order shown.
        /// </summary>
        public List<string> Alerts { get; } = [];

        /// <summary>
        /// Each yes/no question is answered yes at once.
        /// </summary>
        public override Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel) => Task.FromResult(true);

        public override Task DisplayAlertAsync(string title, string message, string cancel)
        {
            // Records the message and completes at once, without waiting for anyone to close it.
            Alerts.Add(message);
            return Task.CompletedTask;
        }
    }

    /// <summary>The data-types page with the user answering "Yes" to its save confirmation (a WinUI dialog).</summary>
    private sealed class ConfirmingDataTypesViewModel : AdminDataTypeViewModel
    {
        /// <summary>
        /// Skips the question and runs the shared editor save over the page's rows with the given
        /// delegates. Its four counts are passed on, and false is returned as the fifth element.
        /// </summary>
        public override async Task<(int, int, int, int, bool)> ConfirmAndSaveEditorChangesAsync(string caption,
            Func<IList<DataTypeViewModel>, DataTypeViewModel, Task> create, Func<IList<DataTypeViewModel>, DataTypeViewModel, Task> update,
            Func<IList<DataTypeViewModel>, DataTypeViewModel, Task> delete, Func<IList<DataTypeViewModel>, DataTypeViewModel, Task> before = null,
            Func<IList<DataTypeViewModel>, DataTypeViewModel, Task> after = null, Func<IList<DataTypeViewModel>, DataTypeViewModel, Exception, Task> exception = null)
        {
            // ToList hands the save a separate list holding the same row objects as Data.
            var (a, u, d, e) = await BrilaTro.Common.Tools.SaveEditorChangesAsync(Data.ToList(), create, update, delete, before, after, exception, parentVm: this);
            return (a, u, d, e, false);
        }
    }

    /// <summary>The roles page with the user answering "Yes" to its save confirmation (a WinUI dialog).</summary>
    private sealed class ConfirmingRolesViewModel : AdminRolesViewModel
    {
        public override async Task<(int, int, int, int, bool)> ConfirmAndSaveEditorChangesAsync(string caption,
            Func<IList<RoleViewModel>, RoleViewModel, Task> create, Func<IList<RoleViewModel>, RoleViewModel, Task> update,
            Func<IList<RoleViewModel>, RoleViewModel, Task> delete, Func<IList<RoleViewModel>, RoleViewModel, Task> before = null,
            Func<IList<RoleViewModel>, RoleViewModel, Task> after = null, Func<IList<RoleViewModel>, RoleViewModel, Exception, Task> exception = null)
        {
            // The four counts from the save are returned as they are, followed by false.
            var (a, u, d, e) = await BrilaTro.Common.Tools.SaveEditorChangesAsync(Data.ToList(), create, update, delete, before, after, exception, parentVm: this);
            return (a, u, d, e, false);
        }
    }

    /// <summary>The service types page with the user answering "Yes" to both of its save confirmations (WinUI dialogs).</summary>
    private sealed class ConfirmingServiceTypesViewModel : ServiceTypesViewModel
    {
        /// <summary>
        /// First of the two confirmations: saves the service-type rows in Data with the given
        /// delegates.
        /// </summary>
        public override async Task<(int, int, int, int, bool)> ConfirmAndSaveEditorChangesAsync(string caption,
            Func<IList<ServiceTypeViewModel>, ServiceTypeViewModel, Task> create, Func<IList<ServiceTypeViewModel>, ServiceTypeViewModel, Task> update,
            Func<IList<ServiceTypeViewModel>, ServiceTypeViewModel, Task> delete, Func<IList<ServiceTypeViewModel>, ServiceTypeViewModel, Task> before = null,
            Func<IList<ServiceTypeViewModel>, ServiceTypeViewModel, Task> after = null, Func<IList<ServiceTypeViewModel>, ServiceTypeViewModel, Exception, Task> exception = null)
        {
            var (a, u, d, e) = await BrilaTro.Common.Tools.SaveEditorChangesAsync(Data.ToList(), create, update, delete, before, after, exception, parentVm: this);
            return (a, u, d, e, false);
        }

        /// <summary>
        /// Second confirmation: its rows arrive as data rather than from Data, and are saved as
        /// given. onsave and onSaveCompleted are not passed on to the save.
        /// </summary>
        public override async Task<(int, int, int, int, bool)> ConfirmAndSaveEditorChangesAsync<TData>(string caption, List<TData> data,
            Func<IList<TData>, TData, Task> create, Func<IList<TData>, TData, Task> update, Func<IList<TData>, TData, Task> delete,
            Func<IList<TData>, TData, Task> before = null, Func<IList<TData>, TData, Task> after = null,
            Func<IList<TData>, TData, Exception, Task> exception = null, Action<TData> onsave = null, Action onSaveCompleted = null)
        {
            // In the save test, these are the charges, which are created after their type.
            var (a, u, d, e) = await BrilaTro.Common.Tools.SaveEditorChangesAsync(data, create, update, delete, before, after, exception, parentVm: this);
            return (a, u, d, e, false);
        }
    }

    /// <summary>The charges page with the user answering "Yes" to its save confirmation (a WinUI dialog).</summary>
    private sealed class ConfirmingChargesViewModel : BrilaTro.Common.ViewModels.ServiceTypeChargeViewModel
    {
        /// <summary>
        /// Skips the question and saves the charge rows in Data with the given delegates.
        /// </summary>
        public override async Task<(int, int, int, int, bool)> ConfirmAndSaveEditorChangesAsync(string caption,
            Func<IList<Charge>, Charge, Task> create, Func<IList<Charge>, Charge, Task> update,
            Func<IList<Charge>, Charge, Task> delete, Func<IList<Charge>, Charge, Task> before = null,
            Func<IList<Charge>, Charge, Task> after = null, Func<IList<Charge>, Charge, Exception, Task> exception = null)
        {
            // The four counts from the save are returned, followed by false.
            var (a, u, d, e) = await BrilaTro.Common.Tools.SaveEditorChangesAsync(Data.ToList(), create, update, delete, before, after, exception, parentVm: this);
            return (a, u, d, e, false);
        }
    }
}
