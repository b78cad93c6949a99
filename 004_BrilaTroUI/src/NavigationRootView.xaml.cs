using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Helpers.Common;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.ApplicationModel.Activation;
using CommonViews = BrilaTro.Common.Views;

namespace BrilaTro.UI;

/// <summary>
/// The shell that NavigationRootPage hosts: the menu of top-level pages, one tab per opened page
/// (a Frame with its own NavigationService, filled by TabNavigateMessage), the page header and the
/// user sessions.
/// </summary>
public sealed partial class NavigationRootView : NavigationRootViewX, INavigationRoot
{
    // The start (launch arguments, required actions, background tasks) runs once, in the main window.
    private static bool _started;

    private IActivatedEventArgs? _launchArgs;
    private string? _protocolArgs;

    // Tabs opened from the menu, by tag, so a second click selects the open tab.
    private readonly Dictionary<string, TabViewItem> _menuTabs = new();

    // The account whose pages the tabs show.
    private string? _tabsUserId;

    public NavigationRootView()
    {
        LoginCommand = new AsyncRelayCommand(() => VM.Command.ExecuteAsync("Login"));
        LogoutCommand = new AsyncRelayCommand(() => VM.LogoutAsync());
        // The root view model is never navigated to; it gets its parameter here (the update check
        // and the window id read it).
        VM.NavigationParameter = new BaseNavigationParameter();
        Initialize(InitializeComponent);
        Loaded += NavigationRootView_Loaded;
    }

    public IRelayCommand LoginCommand { get; }

    public IRelayCommand LogoutCommand { get; }

    public NavigationView NavigationView => navView;

    public PageHeader PageHeader => pageHeader;

    public bool IsFocusSupported => true;

    public FrameworkElement GetTitleBar() => AppTitleBar;

    public void SetLaunchArgs(IActivatedEventArgs launchArgs, string protocolArgs)
    {
        _launchArgs = launchArgs;
        _protocolArgs = protocolArgs;
    }

    public void NavigateLaunchArgs(IActivatedEventArgs? args, string? protocolArgs = null)
    {
        // A non-launch activation brings no event args; a protocol argument still opens its page.
        if (args is not null)
            VM.NavigateLaunchArgs(args, protocolArgs);
        else if (!string.IsNullOrWhiteSpace(protocolArgs))
            VM.NavigateUri(new LaunchUri(protocolArgs));
    }

    private bool IsInMainWindow => XamlRoot is not null && XamlRoot == (Helpers.Tools.MainWindow as Window)?.Content?.XamlRoot;

    private async void NavigationRootView_Loaded(object sender, RoutedEventArgs e)
    {
        if (_started || !IsInMainWindow)
            return;
        _started = true;

        MessageBus.Subscribe<NavigationRootView, MessageBus.TabNavigateMessage>(this, (r, m) => r.OpenTab(m.Value));
        VM.OpenPage = OpenPage;
        // A session restored from the last run is checked with the server and gets the sign-in
        // loading (before LoginChanged is handled: the required actions below run once for it).
        // A refused session is cleared through the dispatcher queue; the loading queues behind it.
        if (VM.IsLoggedIn)
        {
            await VM.ValidateAuthenticationAsync();
            await Tools.RunInUIThreadAsync(DispatcherQueue, async () => { if (VM.IsLoggedIn) await VM.OnLoginChangedAsync("Login"); });
        }
        _tabsUserId = VM.CurrentUserId;
        VM.LoginChanged += OnLoginChanged;

        VM.StartBackgroundTasks();
        // The landing page first, so the page of a launch link opens in front of it.
        await VM.TryHandleRequiredActions();
        NavigateLaunchArgs(_launchArgs, _protocolArgs);
    }

    /// <summary>
    /// After a sign-in the user passes the required actions (terms, privacy policy, studio setup)
    /// and lands on the page of their role. Another account, or a sign-out, first closes the previous
    /// account's tabs; the pages opened while signed out (a link's page, Settings, About) stay.
    /// </summary>
    private void OnLoginChanged(string message)
    {
        DispatcherQueue.TryEnqueue(async () =>
        {
            if (_tabsUserId is not null && VM.CurrentUserId != _tabsUserId)
            {
                foreach (var tab in tabMain.TabItems.OfType<TabViewItem>())
                    NavigationService.Remove(tab.Content as Frame);
                tabMain.TabItems.Clear();
                _menuTabs.Clear();
            }
            _tabsUserId = VM.CurrentUserId;
            if (VM.IsLoggedIn)
                await VM.TryHandleRequiredActions();
        });
    }

    /// <summary>
    /// The commands MainViewModel leaves to its view: the queues, registration and configuration.
    /// </summary>
    public override void OnVMOnCommandAction(object? sender, string? action)
    {
        switch (action)
        {
            case "VerificationQueue":
                OpenWorkQueue(action, WorkItemType.Verification);
                break;
            case "ExtractionQueue":
                OpenWorkQueue(action, WorkItemType.Extraction);
                break;
            case "ClassificationQueue":
                OpenWorkQueue(action, WorkItemType.Classification);
                break;
            case "EmailQueue":
                // Mailed-in documents wait in the document queue.
                OpenPage("DocumentQueue", null);
                break;
            case "Register":
                OpenPage("Register", null);
                break;
            case "Configure":
                OpenPage("Settings", null);
                break;
            case "Notifications":
                // The page header's log button: the app's own notifications, with their clear action.
                OpenTab(new NavigationContainer<CommonViews.NotificationsPage, NotificationsNavigation>(
                    new NotificationsNavigation(VM.CurrentUser, VM.Notifications, () => { VM.SystemNotificationCount = 0; VM.SystemNotificationLabel = "0 Log(s)"; })), "Log(s)");
                break;
            default:
                base.OnVMOnCommandAction(sender, action);
                break;
        }
    }

    private void OpenWorkQueue(string tag, WorkItemType type)
        => Open<WorkFlowItemsPage, WorkItemsNavigation>(tag, tag, null, n => n.WorkItemTypeFilter = type);

    private static readonly HashSet<string> CommandTags = new()
    {
        "VerificationQueue", "ExtractionQueue", "ClassificationQueue", "EmailQueue", "Register", "ShowErrors", "ShowLogs", "FirstAid", "RealtimeDebug",
    };

    private void NavView_ItemInvoked(NavigationView sender, NavigationViewItemInvokedEventArgs args)
    {
        if (args.InvokedItemContainer?.Tag is not string tag)
            return;
        // The items of MainViewModel's commands go through the command, which keeps its guards
        // (queues while logged in, Register while logged out).
        if (CommandTags.Contains(tag))
        {
            if (VM.Command.CanExecute(tag))
                VM.Command.Execute(tag);
        }
        else
            OpenPage(tag, null);
    }

    /// <summary>
    /// Opens the top-level page of the tag in its tab; a link, when given, goes to the page in its
    /// navigation parameter.
    /// </summary>
    public void OpenPage(string tag, LaunchUri? uri)
    {
        switch (tag)
        {
            case "Projects": Open<ProjectsPage, BaseNavigationParameter>(tag, "Projects", uri); break;
            case "DocumentQueue": Open<DocumentQueuePage, DocumentQueueNavigation>(tag, "Document Queue", uri); break;
            case "WorkFlowItems": Open<WorkFlowItemsPage, WorkItemsNavigation>(tag, "Work Items", uri); break;
            case "Verification": Open<VerificationPage, VerificationNavigation>(tag, "Verification", uri); break;
            case "DataSet": Open<DataSetPage, DataSetNavigation>(tag, "Data Sets", uri); break;
            case "ServicesPricing": Open<ServicesPricingPage, ServicesPricingNavigation>(tag, "Services Pricing", uri); break;
            case "Reports": Open<CommonViews.ReportsPage, ReportsNavigation>(tag, "Reports", uri); break;
            case "UserGroups": Open<UserGroupsPage, UserGroupsNavigation>(tag, "Groups", uri); break;
            case "Notifications": Open<CommonViews.NotificationsPage, NotificationsNavigation>(tag, "Notifications", uri); break;
            case "Transactions": Open<TransactionsPage, TransactionsNavigation>(tag, "Transactions", uri); break;
            case "Payments": Open<CommonViews.PaymentsPage, PaymentsNavigation>(tag, "Payments", uri); break;
            case "AdminUsers": Open<AdminUsersPage, AdminUsersNavigation>(tag, "Users", uri); break;
            case "AdminRoles": Open<AdminRolesPage, BaseNavigationParameter>(tag, "Roles", uri); break;
            case "AdminDataType": Open<AdminDataTypePage, BaseNavigationParameter>(tag, "Data Types", uri); break;
            case "AdminEnumData": Open<AdminEnumDataPage, BaseNavigationParameter>(tag, "Enum Data", uri); break;
            case "AdminUserSettings": Open<AdminUserSettingsPage, UserSettingsNavigation>(tag, "User Settings", uri); break;
            case "ServiceTypes": Open<CommonViews.ServiceTypesPage, ServiceTypesNavigation>(tag, "Service Types", uri); break;
            case "Bundles": Open<CommonViews.BundlesPage, BundlesNavigationParameter>(tag, "Bundles", uri); break;
            case "Register": Open<CommonViews.RegisterPage, BaseNavigationParameter>(tag, "Register", uri); break;
            case "Activate": Open<CommonViews.ActivatePage, BaseNavigationParameter>(tag, "Activate", uri); break;
            case "ForgotPassword": Open<CommonViews.ForgotPasswordPage, BaseNavigationParameter>(tag, "Forgot Password", uri); break;
            case "ChangePassword": Open<CommonViews.ChangePasswordPage, BaseNavigationParameter>(tag, "Change Password", uri); break;
            case "Errors": Open<CommonViews.ErrorsPage, ErrorsNavigation>(tag, "Errors", uri, n => { n.Errors = VM.Errors; n.ClearAction = VM.ClearErrors; n.CanClear = true; }); break;
            case "Logs": Open<CommonViews.LogsPage, LogsNavigation>(tag, "Logs", uri); break;
            case "About": Open<CommonViews.AboutPage, BaseNavigationParameter>(tag, "About", uri); break;
            case "Settings": Open<SettingsPage, BaseNavigationParameter>(tag, "Settings", uri); break;
            case "Profile": Open<UserProfilePage, EditUserNavigation>(tag, "Profile", uri, n => n.UserId = VM.CurrentUserId); break;
            case "Service": Open<ServicePage, ProjectServiceNavigation>(tag, "Service", uri); break;
            case "AcceptGroupInvite": Open<UserGroupAcceptInvitePage, UserGroupsNavigation>(tag, "Group Invitation", uri); break;
        }
    }

    private void Open<TPage, TNav>(string tag, string header, LaunchUri? uri, Action<TNav>? init = null)
        where TPage : Page, IGenericPage<TNav>
        where TNav : BaseNavigationParameter, new()
    {
        // A page opened again without a link shows its open tab.
        if (uri is null && _menuTabs.TryGetValue(tag, out var open) && tabMain.TabItems.Contains(open))
        {
            tabMain.SelectedItem = open;
            return;
        }

        var nav = new TNav { LaunchUri = uri };
        init?.Invoke(nav);
        _menuTabs[tag] = OpenTab(new NavigationContainer<TPage, TNav>(nav), header);
    }

    /// <summary>
    /// Opens a page in a new tab: the handler of TabNavigateMessage, which every PushTab sends.
    /// </summary>
    public TabViewItem? OpenTab(INavigationContainer container, string? header = null)
    {
        if (container?.PageType is null)
            return null;

        var frame = new Frame();
        var svc = new NavigationService(frame);
        var tab = new TabViewItem
        {
            Header = header ?? container.PageType.Name.Replace("Page", string.Empty),
            Content = frame,
            Tag = svc,
        };
        tabMain.TabItems.Add(tab);
        tabMain.SelectedItem = tab;
        svc.Push(container);
        return tab;
    }

    private void TabMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        var svc = (tabMain.SelectedItem as TabViewItem)?.Tag as NavigationService;
        NavigationService.ActiveNavigationService = svc;
        pageHeader.NavSvc = svc;
    }

    /// <summary>
    /// A tab dragged out of the window goes on in a window of its own (Tools.ShowNewNavWindowAsync).
    /// </summary>
    private async void TabMain_TabDroppedOutside(TabView sender, TabViewTabDroppedOutsideEventArgs args)
    {
        sender.TabItems.Remove(args.Tab);
        await Tools.ShowNewNavWindowAsync(args.Tab, args.Tab.Header?.ToString());
    }

    private void TabMain_TabCloseRequested(TabView sender, TabViewTabCloseRequestedEventArgs args)
    {
        sender.TabItems.Remove(args.Tab);
        NavigationService.Remove(args.Tab.Content as Frame);
    }
}
