/*
 * Runs the account, shell, settings, about, error and notification view models against
 * LocalPortal, which records every request and answers mapped paths with set responses. Each test
 * makes its own portal and hands it to AppServices.UseAsync, which signs in unless told not to. It
 * then runs a command with the name its button passes and checks the recorded requests or the
 * resulting state. The collection attribute stops these tests from running in parallel with others
 * in the same collection, because they share common tools state.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Common;
using BrilaTro.Tests.API;
using BrilaTro.UI.ViewModels;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Jobs 1-13 (access, shell, settings, about, diagnostics, notifications): each view model's command, as its button
/// sends it, down to the request on the local portal. See AppServices.
/// </summary>
[Collection("Common tools state")]
public class AccessJobsTests
{
    /// <summary>
    /// True when any recorded request's path and query starts with the given path, so a query
    /// string after it does not matter.
    /// </summary>
    private static bool Sent(LocalPortal portal, string path) => portal.Requests.Any(r => r.PathAndQuery.StartsWith(path));

    [Fact]
    public async Task Job1_LoginButton_SignsInByPassword_AndReportsSuccess()
    {
        using var portal = new LocalPortal();
        // With signIn false the context stays signed out, so the login command itself has to sign
        // in.
        var ctx = await AppServices.UseAsync(portal, signIn: false);
        var vm = new LoginViewModel();
        vm.SelectedItem.UserName = "ann";
        vm.SelectedItem.CurrentPassword = "secret";
        bool? completed = null;
        vm.LoginCompleted += (_, ok) => completed = ok;

        // The string is the command parameter the button sends, and the view model acts on it.
        await vm.Command.ExecuteAsync("Login");

        Assert.True(completed);
        // A true completion flag and a signed-in context both follow from a successful login.
        Assert.True(ctx.IsLoggedIn);
        // Login goes to the token endpoint with a form-encoded body that holds the user name.
        Assert.Contains(portal.Requests, r => r.PathAndQuery == "/connect/token" && r.Body.Contains("username=ann"));
    }

    [Fact]
    public async Task Job3_RegisterActivateAndResend_SendTheirAccountRequests()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal, signIn: false);
        var register = new RegisterViewModel();
        register.SelectedItem.UserName = "bob";
        register.SelectedItem.Email = "bob@corp.example";
        register.SelectedItem.NewPassword = register.SelectedItem.ConfirmPassword = "Secret123!";
        var activate = new ActivateViewModel();
        // Sets the user and the token that an activation link carries, and the activate request
        // must include that token.
        activate.SetUserToken("bob", "t1");
        var resend = new ResendViewModel();
        resend.SelectedItem.UserName = "bob";

        await register.Command.ExecuteAsync("Register");
        await activate.Command.ExecuteAsync("Activate");
        await resend.Command.ExecuteAsync("Resend");

        // Single also checks that each request was sent exactly once.
        Assert.Contains("\"bob@corp.example\"", portal.Requests.Single(r => r.PathAndQuery.StartsWith("/api/Account/Register")).Body);
        Assert.Contains("\"t1\"", portal.Requests.Single(r => r.PathAndQuery.StartsWith("/api/Account/ActivateAccount")).Body);
        // Resend needs only the user name.
        Assert.True(Sent(portal, "/api/Account/SendRegistrationMail"));
    }

    [Fact]
    public async Task Job1And3_AnEmptyNameOrMismatchedPasswords_SendNothing()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal, signIn: false);
        var login = new LoginViewModel();
        login.SelectedItem.CurrentPassword = "secret";
        var register = new RegisterViewModel();
        register.SelectedItem.UserName = "bob";
        register.SelectedItem.Email = "bob@corp.example";
        register.SelectedItem.NewPassword = "Secret123!";
        register.SelectedItem.ConfirmPassword = "Secret124!";

        // Neither command may reach the portal, because login has no user name and the two
        // registration passwords differ. Validation errors are set on those fields instead.
        await login.Command.ExecuteAsync("Login");
        await register.Command.ExecuteAsync("Register");

        Assert.Empty(portal.Requests);
        Assert.NotEmpty(login.SelectedItem.GetErrors(nameof(UserEditViewModel.UserName)));
        Assert.NotEmpty(register.SelectedItem.GetErrors(nameof(UserEditViewModel.NewPassword)));
    }

    [Fact]
    public async Task Job4_ChangeAndForgotPassword_SendTheResetRequests()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal, signIn: false);
        var change = new ChangePasswordViewModel();
        change.SetUserToken("bob", "t2");
        change.SelectedItem.Password = change.SelectedItem.ConfirmPassword = "Secret123!";
        var forgot = new ForgotPasswordViewModel();
        forgot.SelectedItem.UserName = "bob";

        // Change sends the token set above together with the new password.
        await change.Command.ExecuteAsync("Change");
        await forgot.Command.ExecuteAsync("Reset");

        // The reset path is matched whether or not it carries a query string.
        Assert.Contains("\"t2\"", portal.Requests.Single(r => r.PathAndQuery.StartsWith("/api/Account/PasswordReset?") || r.PathAndQuery == "/api/Account/PasswordReset").Body);
        Assert.True(Sent(portal, "/api/Account/PasswordResetRequest"));
    }

    [Fact]
    public async Task Job5_StudioSetup_SavesTheChoice()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal);
        var prefs = new UserPreferences { UIPreferences = new UIPreferences() };
        var vm = new StudioSetupViewModel { UserPreferences = prefs };
        UserPreferences saved = null;
        var recipient = new object();
        // Captures the preferences carried by the saved message, so the test can check that the
        // very same object was published.
        MessageBus.Subscribe<object, MessageBus.UserPreferencesSavedMessage>(recipient, (_, m) => saved = m.Value);

        // Basic chooses the simple view.
        await vm.Command.ExecuteAsync("Basic");

        Assert.True(prefs.UIPreferences.UseSimpleView);
        Assert.Same(prefs, saved);
    }

    [Fact]
    public async Task Job5_LandingPage_AUserWithoutRoles_SignsInAsNoVerifier()
    {
        using var portal = new LocalPortal();
        var ctx = await AppServices.UseAsync(portal);

        // TryHandleRequiredActions (MainViewModel) opens Work Items for these roles, else Projects.
        Assert.DoesNotContain(ctx.CurrentUser.Roles, r => r is "verifydoc" or "verifyshred" or "verifyadmin" or "verification");
    }

    [Fact]
    public async Task Job6_OwnProfile_SaveAndPicture_ReachTheAccountAndPictureRequests()
    {
        using var portal = new LocalPortal();
        // Maps the account lookup, the role list and the update to answers, so the page can load
        // and save.
        portal.Map("/api/Account/GetById", 200, "{\"Id\":\"u1\",\"UserName\":\"ann\",\"Roles\":[]}");
        portal.Map("/api/Roles/GetAll", 200, "[]");
        portal.Map("/api/Account/Update", 200, "true");
        await AppServices.UseAsync(portal);
        var vm = new EditUserViewModel();
        // Loading with the user id fetches the account before any edit is made.
        await vm.LoadAsync(new EditUserNavigation("u1"));
        vm.SelectedItem.FullName = "Ann Smith";

        await vm.Command.ExecuteAsync("Save");
        // The upload reads its bytes from the stream factory, and the file name must appear in the
        // request.
        await vm.SetPictureAsync(new FileData("me.png", "me.png", () => new MemoryStream([1, 2, 3])));

        Assert.Contains("\"Ann Smith\"", portal.Requests.Single(r => r.PathAndQuery.StartsWith("/api/Account/Update")).Body);
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/UserSettings/SetPicture") && r.Body.Contains("me.png"));
    }

    [Fact]
    public async Task Job8_Links_GiveTheirPagesTheLinkedItem()
    {
        using var portal = new LocalPortal();
        // These mapped paths answer the lookups that the link handlers make while resolving their
        // ids.
        portal.Map("/api/Services/Get", 200, "{\"Id\":12,\"ProjectId\":5}");
        portal.Map("/api/Project/GetUserProject", 200, "{\"Id\":5,\"UserId\":\"u1\"}");
        portal.Map("/api/Project/GetByUser", 200, "[]");
        portal.Map("/api/MarketPlace/ApproveRequest", 200, "{\"Id\":42}");
        var ctx = await AppServices.UseAsync(portal);

        var service = new ProjectServiceNavigation(new LaunchUri("brilatro://service/12"));
        // ProcessLaunchUriAsync reads the id from the link path, 12 here.
        await service.ProcessLaunchUriAsync(ctx);
        Assert.Equal(12, service.ServiceId);

        var dataset = new DataSetNavigation(new LaunchUri("brilatro://dataset/9"));
        await dataset.ProcessLaunchUriAsync(ctx);
        Assert.Equal(9, dataset.DataSetId);

        var invite = new UserGroupAcceptInviteViewModel();
        // The invite page takes its request id from the link as a string.
        await invite.LoadAsync(new UserGroupsNavigation { LaunchUri = new LaunchUri("brilatro://groupinvitationaccept/42") });
        Assert.Equal("42", invite.NavigationParameter.InviteRequestId);
        // Approving sends that id in the query of the approve request.
        await invite.ApproveGroupInviteCommand.ExecuteAsync(invite.NavigationParameter.InviteRequestId);
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/MarketPlace/ApproveRequest") && r.PathAndQuery.Contains("42"));
    }

    [Fact]
    public async Task Job9_Settings_SaveUsesThePickedEndpoint()
    {
        using var portal = new LocalPortal();
        var ctx = await AppServices.UseAsync(portal, signIn: false);
        // Save copies the picked endpoint into the config's BaseUrl.
        var vm = new ConfigViewModel { SelectedEndpoint = "https://other.example/" };

        await vm.Command.ExecuteAsync("Save");

        Assert.Equal("https://other.example/", ctx.Config.BaseUrl);
    }

    [Fact]
    public async Task Job10_About_ShowsTheServersAboutUrl()
    {
        using var portal = new LocalPortal();
        // The system date and info are mapped so the page can connect and read its about link.
        portal.Map("/api/System/GetSystemDate", 200, "\"2026-01-01T00:00:00\"");
        portal.Map("/api/System/GetSystemInfo", 200, "{\"AboutUrl\":\"https://about.example/brilatro\"}");
        await AppServices.UseAsync(portal);
        var vm = new AboutViewModel();

        await vm.LoadAsync(new BaseNavigationParameter());

        Assert.True(vm.CanConnect);
        Assert.Equal(new Uri("https://about.example/brilatro"), vm.AboutSource);
    }

    [Fact]
    public async Task Job11_Errors_ListsTheShellsErrors_AndClearEmptiesThemThere()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal);
        var errors = new ObservableCollection<Error> { new() { Message = "boom" } };
        var cleared = false;
        var vm = new ErrorsViewModel();
        // The page shows the shell's own collection and runs the given callback on clear. CanClear
        // enables the command.
        await vm.LoadAsync(new ErrorsNavigation(errors, () => cleared = true) { CanClear = true });
        Assert.Same(errors, vm.Data);

        await vm.Command.ExecuteAsync("ClearErrors");

        // Clearing empties the shared collection itself and also runs the callback.
        Assert.Empty(errors);
        Assert.True(cleared);
    }

    [Fact]
    public async Task Job13_Notifications_MarkAsReadAndDelete_SendTheirRequests()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Notification/FlagAsRead", 200, "true");
        portal.Map("/api/Notification/Delete", 200, "true");
        await AppServices.UseAsync(portal);
        var vm = new NotificationsViewModel { NavigationParameter = new NotificationsNavigation() };
        vm.SelectedItem = new NotificationViewModel { Id = 7, Subject = "Hello" };

        // The command can run once a notification is selected.
        Assert.True(vm.Command.CanExecute("MarkAsRead"));
        await vm.Command.ExecuteAsync("MarkAsRead");
        await vm.Command.ExecuteAsync("DeleteNotification");

        // Both requests carry the selected notification's id, 7, in their query.
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Notification/FlagAsRead") && r.PathAndQuery.Contains("7"));
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Notification/Delete") && r.PathAndQuery.Contains("7"));
    }

    [Fact]
    public async Task Job13_Notifications_FiltersLeftAtNone_AreLeftOutOfTheCountAsOfThePage()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Notification/GetCount", 200, "12");
        portal.Map("/api/Notification/Get", 200, "[]");
        await AppServices.UseAsync(portal);
        var vm = new NotificationsViewModel { NavigationParameter = new NotificationsNavigation
            { FilterType = NotificationType.None, FilterStatus = NotificationStatus.None, FilterArea = NotificationArea.None } };

        // Loads the count and the page of notifications from the two mapped paths.
        await vm.LoadNotificationsAsync();

        // The number returned by GetCount ends up in TotalCount.
        Assert.Equal(12, vm.NavigationParameter.TotalCount);
        // Filters left at None are left out of the count query rather than sent as "=None".
        Assert.DoesNotContain("=None", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Notification/GetCount")).PathAndQuery);
    }

    [Fact]
    public async Task Job13_NotificationSetting_ADeletedContactRow_LeavesTheSetting()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Contact/Get", 200, "[{\"Id\":5,\"Name\":\"Ann\",\"Address\":\"ann@x.com\"},{\"Id\":6,\"Name\":\"Bob\",\"Address\":\"bob@x.com\"}]");
        await AppServices.UseAsync(portal);
        // The setting holds two portal contacts by id and one external address kept in Contacts.
        var vm = new NotificationSettingViewModel { Setting = new NotificationSetting { Name = "Alerts", ContactIds = [5, 6], Contacts = new() { ["ext@x.com"] = "Ext" } } };
        await vm.LoadContactsAsync();

        // Deleting a row removes only that contact's id, and the external entry in Contacts is
        // kept.
        await vm.DeleteCommand!.ExecuteAsync(vm.Data.Single(c => c.Id == 6));   // the grid's delete of Bob's row

        Assert.Equal([5], vm.Setting.ContactIds);
        Assert.Equal("Ext", Assert.Single(vm.Setting.Contacts).Value);
    }
}
