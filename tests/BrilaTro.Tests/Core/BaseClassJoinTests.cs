/*
 * Checks that view models built the way views build them (constructor, then Initialize) pick up
 * the shared app services, the message bus, navigation parameters and command guards. Each test
 * starts a LocalPortal and calls AppServices.UseAsync, which signs a user in unless told
 * otherwise. The xUnit collection keeps these tests from running in parallel with other tests that
 * share static state such as CoreTools.UserPreferences.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Tests.API;
using BrilaTro.Tests.UI;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using Xunit;
using CoreMessageBus = BrilaTro.Core.MessageBus;
using CoreTools = BrilaTro.Core.Tools;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;
using DocumentViewModel = BrilaTro.API.DocumentViewModel;

namespace BrilaTro.Tests.Core;

/// <summary>
/// The base classes join the jobs at run time. First-commit view models, made as the views make them
/// (Initialize after construction), loaded as their pages, popups and blades load them, against the local portal.
/// </summary>
[Collection("Common tools state")]
public class BaseClassJoinTests
{
    /// <summary>
    /// Builds a project owned by u1 with one service named "S" plus its id, so a test can tell
    /// which project and service a view model took.
    /// </summary>
    private static ProjectViewModel ProjectWithService(int projectId, int serviceId) => new()
    {
        Id = projectId,
        UserId = "u1",
        Name = $"P{projectId}",
        Services = new ObservableCollection<ParameterDefViewModel> { new() { Id = serviceId, Name = $"S{serviceId}" } },
    };

    [Fact]
    public async Task DocumentsViewModel_HearsTheBusOnceInitialized_AndNoLongerOnceDisposed()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal);
        var vm = new DocumentsViewModel();
        // The message below is expected to reach the list only because Initialize ran first.
        vm.Initialize();
        vm.Data = new ObservableCollection<BrilaTro.Common.ViewModels.DocumentViewModel> { new() { Id = 5 }, new() { Id = 6 } };

        // The document builder reports a deleted training document; the list drops it.
        CoreMessageBus.Send(new BrilaTro.Common.MessageBus.CustomTrainingMessage(new CustomTrainingEventInfo
        {
            Doc = new DocumentViewModel { Id = 5, Status = DocumentStatus.Deleted },
            Result = new DocumentViewModel { Id = 9 },
        }));
        // Only document 5 is removed; the Result document 9 is not added to the list.
        Assert.Equal(6, Assert.Single(vm.Data).Id);

        // After DisposeAsync the view model must no longer be registered for the message on
        // WeakReferenceMessenger.Default.
        await vm.DisposeAsync();
        Assert.False(WeakReferenceMessenger.Default.IsRegistered<BrilaTro.Common.MessageBus.CustomTrainingMessage>(vm));
    }

    [Fact]
    public async Task ServiceViewModel_HoldsProjectAndService_OfEachNavigationParameterSet()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal);
        var vm = new ServiceViewModel();
        vm.Initialize();

        // Setting NavigationParameter immediately sets Project and picks the service whose id
        // matches ServiceId.
        vm.NavigationParameter = new ProjectServiceNavigation("u1") { Project = ProjectWithService(2031, 2071), ServiceId = 2071 };
        Assert.Equal(2031, vm.Project?.Id);
        Assert.Equal("S2071", vm.Service?.Name);

        // A second parameter replaces both the project and the service.
        vm.NavigationParameter = new ProjectServiceNavigation("u1") { Project = ProjectWithService(2032, 2072), ServiceId = 2072 };
        Assert.Equal(2032, vm.Project?.Id);
        Assert.Equal("S2072", vm.Service?.Name);
    }

    [Fact]
    public async Task PopupViewModel_HasNoPreferencesUntilLoaded_SoThePopupLoadsIt()
    {
        using var portal = new LocalPortal();
        // The body is a JSON string that itself holds the preferences JSON, so it is escaped
        // twice.
        portal.Map("/api/UserPreferences/Get", 200, "\"{\\\"UserId\\\":\\\"u1\\\"}\"");
        var ctx = await AppServices.UseAsync(portal);
        try
        {
            // Preferences are loaded into static CoreTools state, and the finally block clears
            // them so later tests start without any.
            await CoreTools.LoadUserPreferencesAsync("u1", ctx);
            Assert.NotNull(CoreTools.UserPreferences);

            var vm = new ProcessOptionsViewModel();
            vm.Initialize();
            // GenericPopup loads the view model of a popup opened with a parameter while this is null.
            Assert.Null(vm.UserPreferences);

            var pep = new ProcessExecutionParameter();
            // LoadAsync takes the PEP as SelectedItem, stores the user id and attaches the
            // preferences already loaded.
            await vm.LoadAsync(new ProcessOptionsNavigationParameter { PEP = pep, UserId = "u1" });
            Assert.Same(pep, vm.SelectedItem);
            Assert.Equal("u1", vm.UserId);
            Assert.NotNull(vm.UserPreferences);
        }
        finally
        {
            CoreTools.ClearUserPreferences();
        }
    }

    [Fact]
    public async Task Commands_AreRefusedWhileSignedOut_ExceptThoseForSignedOutUsers()
    {
        using var portal = new LocalPortal();
        // signIn: false leaves no signed-in user, so guarded commands refuse to run.
        var ctx = await AppServices.UseAsync(portal, signIn: false);
        var credits = new ManageCreditsViewModel();
        var login = new LoginViewModel();

        // CanExecute is decided per command name, which is passed as the parameter.
        Assert.False(credits.Command.CanExecute("Refresh"));
        Assert.True(login.Command.CanExecute("Login"));

        // After login, the same view model's command accepts Refresh without being rebuilt.
        await ctx.LoginAsync();
        Assert.True(credits.Command.CanExecute("Refresh"));
    }

    [Fact]
    public async Task ExportRefresh_LoadsOnce_WithoutRefreshingItselfForever()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Document/GetExtendedCount", 200, "0");
        await AppServices.UseAsync(portal);
        var vm = new ExportViewModel();
        vm.Initialize();
        vm.NavigationParameter = new ExportNavigation("u1") { Project = ProjectWithService(2041, 2081), ServiceId = 2081 };

        // WaitAsync caps the wait at 30 seconds, so a refresh that keeps triggering itself fails
        // the test instead of hanging it.
        await vm.Command.ExecuteAsync("Refresh").WaitAsync(TimeSpan.FromSeconds(30));

        // Matching on the path prefix counts calls regardless of query string; exactly one shows
        // the refresh loaded once.
        var loads = portal.Requests.Count(r => r.PathAndQuery.StartsWith("/api/Document/GetExtendedCount"));
        Assert.Equal(1, loads);
    }

    [Fact]
    public async Task BladeViewModel_LoadsWhenItsViewHandsOnTheNavigation()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetByUser", 200, "[{\"Id\":3,\"Name\":\"P3\",\"UserId\":\"u1\"}]");
        portal.Map("/api/MarketPlace/GetByUser", 200, "[]");
        var ctx = await AppServices.UseAsync(portal);
        var vm = new ManageCreditsViewModel();
        vm.Initialize();

        // A blade navigates its view with no page and no navigation event.
        Assert.True(await vm.OnNavigateAsync(null, null, null, new ManageCreditsNavigation(ctx.CurrentUser) { IsTransfer = true }));

        // IsTransfer comes from the navigation object, and Data comes from the mapped GetByUser
        // reply holding project 3.
        Assert.True(vm.IsTransfer);
        Assert.Equal(3, Assert.Single(vm.Data).Id);
    }
}
