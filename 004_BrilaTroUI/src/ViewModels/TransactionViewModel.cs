/*
 * Loads an account statement for a user, turns each API row into a view-model item, groups the
 * rows per project, and keeps only the groups that match the checked user groups. It sums their
 * opening and closing balances and orders them for display. It then builds one wallet summary per
 * user group, plus an "All Wallets" entry, from the same grouped rows. `_balances` caches the
 * fetched rows and `_allBalances` holds the grouped rows, which `LoadWalletsAsync` reads, so
 * balances must be loaded before wallets. Group check changes, navigation filter changes and three
 * row commands feed back into this load path or push detail tabs.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using HtmlAgilityPack;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using AccountBalanceItem = BrilaTro.Common.ViewModels.AccountBalanceItem;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public partial class TransactionViewModel : BasePersistenceGroupViewModel<AccountBalanceItem, AccountBalanceItem, AccountBalanceGroup, TransactionsNavigation>
{
    private int _totalCredits;
    private int _totalDebits;
    /// <summary>
    /// Backing field for the sum of the filtered groups' opening balances; it is set on each
    /// `LoadBalancesAsync` pass.
    /// </summary>
    private decimal _openingBalance;
    /// <summary>
    /// Backing field for the sum of the filtered groups' closing balances; it is computed the same
    /// way as the opening balance.
    /// </summary>
    private decimal _closingBalance;
    private NavigationViewItem _selectedNav;
    private UserViewModel _user;
    /// <summary>
    /// Flat statement rows. They are kept between loads and fetched again only when this is null or
    /// `forceRefresh` is true, so filter-only reloads regroup the cached rows.
    /// </summary>
    private List<AccountBalanceItem> _balances;
    /// <summary>
    /// Per-project groups after the deleted-project filter but before the user-group check filter.
    /// Wallet totals in `LoadWalletsAsync` are computed from this list, so unchecking a group does
    /// not change wallet balances.
    /// </summary>
    private List<AccountBalanceGroup> _allBalances;
    [ObservableProperty()]
    private ObservableCollection<Wallet> _wallets;
    [ObservableProperty()]
    private Wallet _currentWallet;
    /// <summary>
    /// Day counts offered for `SelectedDayFilter`; each one becomes the day part of
    /// `IntervalFilter`, and 0 leaves the interval to `HoursFilter` alone.
    /// </summary>
    private ObservableCollection<int> _days = new ObservableCollection<int>() { 0, 1, 7, 30, 60, 90, 180 };
    /// <summary>
    /// Set to true only while `LoadWalletsAsync` reassigns `CurrentWallet` with
    /// `triggerWalletChange` false, and set back to false right after.
    /// </summary>
    private bool _ignoreWalletChange;

    /// <summary>
    /// Replacing this collection first unhooks the old one in `OnPropertyChanging`, then hooks the
    /// new one in `OnGroupViewModelsChanged`, so only the current collection drives check handling.
    /// </summary>
    [ObservableProperty()]
    private ObservableCollection<GroupViewModel> _groupViewModels = new ObservableCollection<GroupViewModel>();
    /// <summary>
    /// Wires the three row commands and the group-accept command to their async handlers.
    /// </summary>
    public TransactionViewModel() : base()
    {
        Title = "Wallets & Billing";

        ProjectDetailsCommand = new AsyncRelayCommand<AccountBalanceGroup>(ProjectDetailsDelegateActionAsync);
        ServiceDetailsCommand = new AsyncRelayCommand<AccountBalanceItem>(ServiceDetailsDelegateActionAsync);
        OpenServiceCommand = new AsyncRelayCommand<AccountBalanceItem>(OpenServiceDelegateActionAsync);
        GroupsAcceptCommand = new AsyncRelayCommand(GroupsAcceptActionAsync);
    }

    public int TotalCredits
    {
        get => _totalCredits;
        set { SetProperty(ref _totalCredits, value); }
    }
    public int TotalDebits
    {
        get => _totalDebits;
        set { SetProperty(ref _totalDebits, value); }
    }

    public decimal OpeningBalance
    {
        get => _openingBalance;
        set { SetProperty(ref _openingBalance, value); }
    }

    public decimal ClosingBalance
    {
        get => _closingBalance;
        set { SetProperty(ref _closingBalance, value); }
    }

    public ObservableCollection<int> Days
    {
        get => _days;
        set
        {
            SetProperty(ref _days, value);
        }
    }

    public NavigationViewItem SelectedNav
    {
        get => _selectedNav;
        set { SetProperty(ref _selectedNav, value); }
    }

    public UserViewModel User
    {
        get => _user;
        set { SetProperty(ref _user, value); }
    }

    public string? CurrentView { get; set; } = "Statement";

    public AsyncRelayCommand<AccountBalanceGroup>? ProjectDetailsCommand { get; private set; }
    public AsyncRelayCommand<AccountBalanceItem>? ServiceDetailsCommand { get; private set; }
    public AsyncRelayCommand<AccountBalanceItem>? OpenServiceCommand { get; private set; }
    public AsyncRelayCommand? GroupsAcceptCommand { get; private set; }

    /// <summary>
    /// Runs the base refresh and then, unless there are unsaved changes, fetches the statement
    /// again and rebuilds the wallet list without raising a wallet change.
    /// </summary>
    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);

        if (!UnsavedChanges)
            await LoadBalancesAsync(false, true, true);
    }

    /// <summary>
    /// The first load fetches the statement; wallets are built only if none exist yet.
    /// </summary>
    public override async Task LoadAsync(TransactionsNavigation n)
    {
        await base.LoadAsync(n);
        await LoadBalancesAsync(false, true);
    }
    /// <summary>
    /// Uses the viewed user when one is set, otherwise the current user.
    /// </summary>
    public async Task LoadBalancesAsync(bool triggerWalletChange = true, bool forceRefresh = false, bool refreshWallets = false)
    {
        await LoadBalancesAsync(UserId ?? CurrentUserId, triggerWalletChange, forceRefresh, refreshWallets);
    }
    /// <summary>
    /// Loads groups, fetches or reuses rows, groups and filters them, sums the totals and orders
    /// the result into `Data`. The busy indicator stays shown from here until `HideBusy` at the
    /// end.
    /// </summary>
    public async Task LoadBalancesAsync(string userId, bool triggerWalletChange = true, bool forceRefresh = false, bool refreshWallets = false)
    {
        SetBusy("Loading wallets & billing, please wait...");

        // `UserId` is assigned before `LoadUserGroupsAsync` because that method chooses between
        // the viewed user's groups and the current user's groups based on it.
        UserId = userId;

        await LoadUserGroupsAsync();

        if (_balances == null || forceRefresh)
        {
            var apiBalances = await GetStatementAsync();

            // Convert API models → VM models
            _balances = apiBalances
                .ToList()
                .ConvertAll(d => d.CloneAs<AccountBalanceItem>());
        }

        // Group the Balances by project name
        if (NavigationParameter.DeletedProjectsFilter)
        {
            // With deleted projects included, every row is grouped by project. The header of each
            // group is the first row of that project whose `Info` contains "closing balance". For
            // example, rows A, B and "Closing balance" C for project 5 give a group with header C
            // and items A, B and C. With no such row, the header is null.
            _allBalances = _balances
                .GroupBy(b => new { b.ProjectId })
                .Select(g => new AccountBalanceGroup(
                    _balances.FirstOrDefault(d => d.ProjectId == g.Key.ProjectId && d.Info.Contains("closing balance", StringComparison.OrdinalIgnoreCase)),
                    g.ToObservableCollection())).ToList();
        }
        else
        {
            // Drops rows whose `Project` or `Service` contains "(deleted)". Because a null
            // `?.Contains` result is not equal to false, rows with a null `Project` or `Service`
            // are dropped too. The header lookup still searches the unfiltered `_balances`.
            _allBalances = _balances.Where(b => b.Project?.Contains("(deleted)") == false && b.Service?.Contains("(deleted)") == false)
                .GroupBy(b => new { b.ProjectId })
                .Select(g => new AccountBalanceGroup(
                    _balances.FirstOrDefault(d => d.ProjectId == g.Key.ProjectId && d.Info.Contains("closing balance", StringComparison.OrdinalIgnoreCase)),
                    g.ToObservableCollection())).ToList();
        }


        // Reads whether the -1 ("all") group entry is checked and passes that to each group match.
        bool isAllChecked = BrilaTro.Tools.IsChecked(GroupViewModels, -1);
        // Keeps groups that have a project id and that `GetGroupMatch` maps to a group; all others
        // are left out of the totals and `Data`.
        var balances = _allBalances
            .Where(d => d.ProjectId != null)
            .Select(d => new { d, grp = Tools.GetGroupMatch(d.ProjectId.Value, GroupViewModels, Context.ProjectUserLinks, isAllChecked) })
            .Where(a=> a.grp != null)
            .Select(a => a.d)
            .ToList();

        // A group with no opening or closing balance adds 0 to the sums.
        OpeningBalance = balances.Sum(r => r.OpeningBalance.GetValueOrDefault());
        ClosingBalance = balances.Sum(r => r.ClosingBalance.GetValueOrDefault());

        // Rows whose weighting is 0 (billing projects with a group) sort first, then the rest
        // follow by group user id and project name.
        Data = balances
            .OrderBy(GetNameWeighting)
            .ThenBy(b => b.Group?.UserId)
            .ThenBy(b => b.ProjectName)
            .ToObservableCollection();

        // Wallets are rebuilt only when the list is missing or empty, or when a refresh of wallets
        // is asked for.
        if ((Wallets == null ||Wallets.Count == 0)|| refreshWallets)
        {
            await LoadWalletsAsync(triggerWalletChange);
        }

        HideBusy();
    }
    /// <summary>
    /// Returns 0 only when the group has a `Group` and its project name contains "billing",
    /// ignoring case; otherwise 9999. For example, "Team Billing" with a group gives 0, "Web" gives
    /// 9999, and a billing project with no group also gives 9999.
    /// </summary>
    private static int GetNameWeighting(AccountBalanceGroup accountBalance)
    {
        if (accountBalance.Group == null)
            return 9999;

        if (accountBalance.ProjectName.Contains("billing", StringComparison.OrdinalIgnoreCase))
            return 0;

        return 9999;
    }
    /// <summary>
    /// Applies the group selection by refreshing, which skips reloading when there are unsaved
    /// changes.
    /// </summary>
    private async Task GroupsAcceptActionAsync()
    {
        await RefreshAsync();
    }
    /// <summary>
    /// When viewing another user, that user's groups are fetched on each call and set to null if
    /// none come back. For the current user, the shared preference collection is built once if
    /// empty and then that instance itself is assigned.
    /// </summary>
    public async Task LoadUserGroupsAsync()
    {
        // LOAD OTHER USER GROUPS
        if (UserId != null && UserId != CurrentUserId)
        {
            ObservableCollection<GroupViewModel>? ugs = await UserPreferences.ProjectPreferences.GetUserGroupsAsync(Context, UserId);
            GroupViewModels = ugs == null ? null : ugs.ToObservableCollection();
        }
        else
        {
            if (UserPreferences.ProjectPreferences.GroupViewModels == null || UserPreferences.ProjectPreferences.GroupViewModels.Count == 0)
                await UserPreferences.ProjectPreferences.BuildUserGroupsAsync(Context, UserId ?? CurrentUserId);

            GroupViewModels = UserPreferences.ProjectPreferences.GroupViewModels;
        }
    }

    /// <summary>
    /// Keeps the -1 entry and the other group entries consistent. Checking -1 checks every entry,
    /// unchecking -1 unchecks every entry, and changing any other entry unchecks -1. For example,
    /// unchecking group 3 while "all" is checked leaves group 3 off and turns "all" off.
    /// </summary>
    private async Task SetUserGroupCheckedAsync(GroupViewModel userGroup)
    {
        if (Disposed)
            return;

        if (UserPreferences == null)
            await LoadUserPreferencesAsync(UserId ?? CurrentUserId);

        if (GroupViewModels == null)
            return;

        // suppress triggering events on modification of filtered values
        UserPreferences.ProjectPreferences.UXChangesTriggerEvents = false;

        if (userGroup.Id == -1 && userGroup.UX.IsChecked)
        {
            foreach (var ug in GroupViewModels)
            {
                ug.UX.IsChecked = true;
            }
        }
        else if (userGroup.Id == -1 && !userGroup.UX.IsChecked)
        {
            foreach (var ug in GroupViewModels)
            {
                ug.UX.IsChecked = false;
            }
        }
        else if (userGroup.Id != -1)
        {
            // This branch requires a -1 entry to be present in the list.
            GroupViewModels.FirstOrDefault(u => u.Id == -1).UX.IsChecked = false;
        }
        // re-enable triggering events
        UserPreferences.ProjectPreferences.UXChangesTriggerEvents = true;
    }

    partial void OnGroupViewModelsChanged(ObservableCollection<GroupViewModel> value) => HookGroupViewModelsEvents(value);

    /// <summary>
    /// Subscribes to list changes and to the check changes of each current item.
    /// </summary>
    private void HookGroupViewModelsEvents(ObservableCollection<GroupViewModel> groupViewModels)
    {
        if (groupViewModels == null) return;

        // Track added/removed items
        groupViewModels.CollectionChanged -= GroupViewModels_CollectionChanged;
        groupViewModels.CollectionChanged += GroupViewModels_CollectionChanged;

        // Track existing items
        for (int i = 0; i < groupViewModels.Count; i++)
        {
            groupViewModels[i].UXPropertyChanged -= GroupViewModel_PropertyChanged;
            groupViewModels[i].UXPropertyChanged += GroupViewModel_PropertyChanged;
        }
    }

    /// <summary>
    /// Called before the collection is replaced, so the old items no longer start check handling.
    /// </summary>
    private void UnhookGroupViewModelsEvents(ObservableCollection<GroupViewModel> groupViewModels)
    {
        if (groupViewModels == null) return;

        // Stop tracking added/removed items
        groupViewModels.CollectionChanged -= GroupViewModels_CollectionChanged;

        // Stop tracking existing items
        for (int i = 0; i < groupViewModels.Count; i++)
        {
            groupViewModels[i].UXPropertyChanged -= GroupViewModel_PropertyChanged;
        }
    }
    /// <summary>
    /// On a Reset notification both item lists are null, so no subscriptions change.
    /// </summary>
    private void GroupViewModels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (GroupViewModel newItem in e.NewItems)
            {
                // Removing before adding keeps a re-added item at exactly one UXPropertyChanged
                // subscription, so one check toggles the group once.
                newItem.UXPropertyChanged -= GroupViewModel_PropertyChanged;
                newItem.UXPropertyChanged += GroupViewModel_PropertyChanged;
            }
        }

        if (e.OldItems != null)
        {
            foreach (GroupViewModel oldItem in e.OldItems)
            {
                oldItem.UXPropertyChanged -= GroupViewModel_PropertyChanged;
            }
        }
    }
    /// <summary>
    /// Only `IsChecked` changes are handled. They are ignored while preferences have turned off
    /// event triggering, which happens during the bulk updates in `SetUserGroupCheckedAsync`.
    /// </summary>
    private void GroupViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (sender is not GroupViewModel ugvm)
            return;
        if (UserPreferences?.ProjectPreferences.UXChangesTriggerEvents == false) return;

        switch (e.PropertyName)
        {
            case nameof(GroupViewModel.IsChecked):
                SetUserGroupCheckedAsync(ugvm);
                break;
        }
    }
    /// <summary>
    /// Rebuilds the wallet list from `_allBalances`, using the project-user links of the viewed
    /// user, and then selects a wallet again.
    /// </summary>
    public async Task LoadWalletsAsync(bool triggerWalletChange = true)
    {
        SetBusy("Loading Wallet...");

        ObservableCollection<GroupRoleViewModel>? otherProjectUserLinks = null;

        // The previous selection is saved before the list is cleared, so it can be found again by
        // id after the rebuild.
        Wallet currentWallet = CurrentWallet;

        (Wallets ?? (Wallets = new ObservableCollection<Wallet>())).Clear();

        // The current user's links come from the context; another user's links are fetched.
        if (Context.CurrentUserId == (UserId ?? CurrentUserId))
        {
            otherProjectUserLinks = Context.ProjectUserLinks;
        }
        else
        {
            otherProjectUserLinks = await Context.GetProjectUserLinksAsync(UserId ?? CurrentUserId, null, true);
        }

        // This loops over GroupViewModels, which hold the viewed user's groups.
        foreach (var userGroup in GroupViewModels ?? Enumerable.Empty<GroupViewModel>())
        {
            // Prefers an accepted owner link for the group and falls back to any accepted link.
            var groupLink = otherProjectUserLinks.FirstOrDefault(pu => pu.GroupId == userGroup.Id && pu.Type == GroupRoleType.Owner && pu.Status == GroupRoleStatus.Accepted)
                ?? otherProjectUserLinks.FirstOrDefault(pu => pu.GroupId == userGroup.Id && pu.Status == GroupRoleStatus.Accepted);

            // A group with a positive id and no accepted link gets no wallet. Entries with id 0 or
            // below always get one covering all balances.
            if (userGroup?.Id > 0 && groupLink == null) // not a valid group link.
                continue;
            
            // For a real group, the project groups are joined to the links of that group.
            // `DistinctBy` keeps each project once when several links point to it.
            var balances = userGroup?.Id > 0 ? _allBalances
                            .Join(otherProjectUserLinks, d => d.ProjectId, pu => pu.ProjectId, (d, pu) => new { d, pu })
                            .Where(a => a.pu.GroupId == (groupLink.Group?.Id ?? groupLink.GroupId))
                            .Select(a => a.d)
                            .DistinctBy(d => d.ProjectId)
                            .ToList() : _allBalances.Select(d => d);

            // The net balance is the sum of the closing balances of the selected projects.
            var balNet = (decimal?)balances.Sum(d => d.ClosingBalance);

            // Debits come from each project's latest non-transfer item by `Seq`. For example, Seq
            // 1 (DR 10) and Seq 2 (a transfer, DR 5) give 10. Credits, credits out and the
            // quantity come from the latest item regardless of transfer.
            var balDR = (decimal?)balances.Sum(d => d.Items.OrderByDescending(i => i.Seq).FirstOrDefault(f => !(f.IsTransfer.GetValueOrDefault()))?.DR);
            var balCR = (decimal?)balances.Sum(d => d.Items.OrderByDescending(i => i.Seq).FirstOrDefault()?.CR);

            var balCrOut = (decimal?)balances.Sum(d => d.Items.OrderByDescending(i => i.Seq).FirstOrDefault()?.CrOut);

            var balTransactions = (decimal?)balances.Sum(d => d.Items.OrderByDescending(i => i.Seq).FirstOrDefault()?.DRQty);

            // Entries with id 0 or below are named "All Wallets" and typed as owner; others take
            // the type of their link.
            Wallets.Add(new Wallet()
            {
                Id = userGroup.Id,
                Name = userGroup?.Id <= 0 ? "All Wallets" : $"{userGroup?.Name} {userGroup?.TenantName} {userGroup.UserDisplayName}",
                Balance = balNet,
                CreditsUsed = balDR,
                CreditsIn = balCR,
                CreditsOut = balCrOut ?? 0m,
                Transactions = balTransactions,
                UserId = userGroup.UserId,
                Type = userGroup?.Id > 0 ? groupLink.Type : GroupRoleType.Owner,
                GroupId = userGroup.Id
            });
        }

        // When no change event should follow, the flag stays up only during the reselection below.
        if (!triggerWalletChange)
        {
            _ignoreWalletChange = true;
        }

        // Reselection order: the wallet with the previous id, then the viewed user's wallet, then
        // the first wallet; with an empty list it stays null.
        CurrentWallet = Wallets.FirstOrDefault(w => w.Id == currentWallet?.Id);

        if (CurrentWallet == null)
            CurrentWallet = Wallets.FirstOrDefault(w => w.UserId == (UserId ?? CurrentUserId));

        if (CurrentWallet == null)
            CurrentWallet = Wallets.FirstOrDefault();

        CurrentWallet?.RaiseChanges();

        if (!triggerWalletChange)
        {
            _ignoreWalletChange = false;
        }

        HideBusy();
    }

    /// <summary>
    /// "TransferFunds" opens credit management for the current user; any other command goes to the
    /// base class.
    /// </summary>
    public override async Task CommandActionAsync(string p)
    {

        switch (p)
        {
            case "TransferFunds":
                await Tools.ManageCreditsAsync(this, CurrentUser, true);
                break;
            default:
                await base.CommandActionAsync(p);
                break;
        }
    }

    /// <summary>
    /// Collects service, health and handler definitions. Each top-level match is followed by its
    /// matching direct children. Then the same walk runs over the children of every collected
    /// entry, and those results are appended at the end.
    /// </summary>
    private List<ParameterDefViewModel> GetServices(IList<ParameterDefViewModel>? parameterDefs)
    {
        if (parameterDefs == null || parameterDefs.Count == 0)
            return new List<ParameterDefViewModel>();

        List<ParameterDefViewModel> services = new List<ParameterDefViewModel>();

        foreach (var serviceDef in parameterDefs)
        {
            if (serviceDef.Category != ParameterDefinitionCategory.Service &&
                serviceDef.Category != ParameterDefinitionCategory.Health &&
                serviceDef.Category != ParameterDefinitionCategory.Handler)
                continue;

            // Build a list of child services and add it at the end of the return list
            services.Add(serviceDef);
            if (serviceDef.Children != null && serviceDef.Children.Count > 0)
            {
                services.AddRange(serviceDef.Children.Where(c => c.Category == ParameterDefinitionCategory.Service ||
                            c.Category == ParameterDefinitionCategory.Health ||
                            c.Category == ParameterDefinitionCategory.Handler));
            }
        }

        var childServices = new List<ParameterDefViewModel>();
        foreach (var service in services)
        {
            childServices.AddRange(GetServices(service.Children));
        }
        services.AddRange(childServices);

        return services;
    }
    /// <summary>
    /// A statement is requested for one user unless `AllUsers` is set. The interval is sent only
    /// when it is positive.
    /// </summary>
    public async Task<ObservableCollection<BrilaTro.API.AccountBalanceItem>> GetStatementAsync()
    {
        try
        {
            var statement = await Context.ProjectClient.GetStatementAsync(
                userId: (!NavigationParameter.AllUsers ? (NavigationParameter.UserId ?? UserId ?? CurrentUserId) : null),
                projectId: NavigationParameter.Project?.Id,
                stpdId: NavigationParameter.ServiceId,
                groupId: null,
                fromDate: NavigationParameter.FilterStart,
                toDate: NavigationParameter.FilterEnd,
                allRelated: NavigationParameter.AllRelated,
                interval: (NavigationParameter.IntervalFilter?.TotalNanoseconds > 0 ? NavigationParameter.IntervalFilter : null));

            return statement.Result;
        }
        catch (Exception exc) 
        {
            // On failure the error is logged and an empty collection is returned, so
            // `LoadBalancesAsync` gets no rows instead of an exception.
            AddError(exc);
        }

        return new ObservableCollection<BrilaTro.API.AccountBalanceItem>();
    }

    /// <summary>
    /// Unhooks the outgoing `GroupViewModels` before the generated setter stores the new value;
    /// this pairs with the hook in `OnGroupViewModelsChanged`.
    /// </summary>
    protected override void OnPropertyChanging(PropertyChangingEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(GroupViewModels):
                UnhookGroupViewModelsEvents(GroupViewModels);
                break;
        }
        base.OnPropertyChanging(e);
    }
    /// <summary>
    /// Maps each navigation filter change to a reload. Deleted-project and group changes only
    /// regroup cached rows. `AllRelated` fetches the statement again and rebuilds wallets, and
    /// `AllWalletBalances` rebuilds wallets only.
    /// </summary>
    public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
    {
        switch (args.PropertyName)
        {
            case nameof(NavigationParameter.DeletedProjectsFilter):
                await LoadBalancesAsync(false);
                break;
            case nameof(NavigationParameter.Group):
                await LoadBalancesAsync(false);
                break;
            case nameof(NavigationParameter.SelectedDayFilter):
                // Days and hours are exclusive. Choosing 7 days sets hours to 0 and the interval
                // to 7.00:00:00, while choosing 3 hours sets days to 0 and the interval to
                // 03:00:00. The new interval then reloads through the `IntervalFilter` case.
                if (NavigationParameter.SelectedDayFilter != 0)
                    NavigationParameter.HoursFilter = TimeSpan.FromSeconds(0);
                NavigationParameter.IntervalFilter = new TimeSpan(NavigationParameter.SelectedDayFilter, NavigationParameter.HoursFilter.Hours, NavigationParameter.HoursFilter.Minutes, NavigationParameter.HoursFilter.Seconds);
                break;
            case nameof(NavigationParameter.HoursFilter):
                if (NavigationParameter.HoursFilter != TimeSpan.Zero)
                    NavigationParameter.SelectedDayFilter = 0;
                NavigationParameter.IntervalFilter = new TimeSpan(NavigationParameter.SelectedDayFilter, NavigationParameter.HoursFilter.Hours, NavigationParameter.HoursFilter.Minutes, NavigationParameter.HoursFilter.Seconds);
                break;
            case nameof(NavigationParameter.IntervalFilter):
                await RefreshAsync();
                break;
            case nameof(NavigationParameter.AllRelated):
                await LoadBalancesAsync(false, true, true);
                break;
            case nameof(NavigationParameter.AllWalletBalances):
                await LoadWalletsAsync(false);
                break;
        }

        await base.NavigationPropertyChangedAsync(args);
    }
    /// <summary>
    /// Opens details for the group's header row, which is its "closing balance" row. A group
    /// without one makes `LoadSelectedAuditAsync` return at once.
    /// </summary>
    public async Task ProjectDetailsDelegateActionAsync(AccountBalanceGroup? selectedItem)
    {
        SelectedItem = selectedItem.Group;

        // load child statements for item
        await LoadSelectedAuditAsync(selectedItem.Group, true);
    }
    /// <summary>
    /// Opens audit details for one statement row.
    /// </summary>
    public async Task ServiceDetailsDelegateActionAsync(AccountBalanceItem? selectedItem)
    {
        SelectedItem = selectedItem;

        // load child statements for item
        await LoadSelectedAuditAsync(selectedItem, true);
    }
    /// <summary>
    /// Opens the service page for one statement row.
    /// </summary>
    public async Task OpenServiceDelegateActionAsync(AccountBalanceItem? selectedItem)
    {
        SelectedItem = selectedItem;

        // load child statements for item
        await LoadSelectedServiceAsync(SelectedItem);
    }
    /// <summary>
    /// Resolves the project, group and, for audits, the service definition of a row, then pushes a
    /// details tab. Lookups that fail for the project or group fall back to minimal objects built
    /// from the row, so navigation still proceeds.
    /// </summary>
    public async Task LoadSelectedAuditAsync(AccountBalanceItem? selectedItem, bool loadAudit = false)
    {
        try
        {
            if (selectedItem == null)
                return;

            // Audits of deleted services are refused with a toast, and the selection is cleared.
            if (loadAudit && selectedItem.Service != null && selectedItem.Service.Contains("(deleted)"))
            {
                SendToast("Service Deleted", "Unfortunately we cannot open transaction details for a deleted service.");
                SelectedItem = null;
                return;
            }

            SetBusy($"Loading details {selectedItem.Project} {selectedItem.Service}...");

            BrilaTro.API.ProjectViewModel? project = null;
            GroupViewModel? group = null;
            ParameterDefViewModel? stpd = null;

            try
            {
                // A failed project lookup is ignored here and replaced just below with a minimal
                // project built from the row's id and name.
                project = await Context.GetProjectAsync(UserId, selectedItem.ProjectId);
            }
            catch { }

            if (project == null)
            {
                project = new BrilaTro.API.ProjectViewModel() { Id = selectedItem.ProjectId.Value, Name = selectedItem.Project };
            }

            if (selectedItem.GroupId != null)
            {
                try
                {
                    var groupResponse = await Context.GroupClient.GetAsync(selectedItem.GroupId, false);
                    group = groupResponse.Result;
                }
                catch { }
                if (group == null)
                    group = new GroupViewModel() { Id = selectedItem.GroupId.Value };
            }

            // The service definition is fetched only for audits; its id narrows the details page.
            if (selectedItem.ServiceId != null && loadAudit)
            {
                var stpdResponse = await Context.ServicesClient.GetAsync(selectedItem.ServiceId.Value);
                stpd = stpdResponse.Result;
            }

            // "Project credits" rows and non-audit calls open either the hierarchy view, when the
            // advanced wallet view is enabled, or a credits-only service view.
            if (string.Equals(selectedItem.Service, "project credits", StringComparison.OrdinalIgnoreCase) || !loadAudit)
            {
                if (UserPreferences?.WalletPreferences?.EnableAdvancedView == true)
                {
                    PushTab<TransactionDetailsPage, TransactionDetailsNavigation>(new TransactionDetailsNavigation(UserId ?? CurrentUserId)
                    {

                        Project = project.DeepClone(),
                        Group = group.DeepClone(),
                        ServiceId = null,
                        IntervalFilter = NavigationParameter.IntervalFilter.DeepClone(),
                        FilterStart = NavigationParameter.FilterStart,
                        FilterEnd = NavigationParameter.FilterEnd,
                        IsHierarchy = true,
                        OnlyTransfersFilter = selectedItem.IsTransfer ?? false
                    });
                }
                else
                {
                    PushTab<TransactionServicePage, TransactionDetailsNavigation>(new TransactionDetailsNavigation(UserId ?? CurrentUserId)
                    {
                        Project = project.DeepClone(),
                        Group = group.DeepClone(),
                        ServiceId = stpd?.Id,
                        IntervalFilter = NavigationParameter.IntervalFilter.DeepClone(),
                        FilterStart = NavigationParameter.FilterStart,
                        FilterEnd = NavigationParameter.FilterEnd,
                        IsHierarchy = false,
                        OnlyCreditsFilter = true,
                        ShowTransactionDestination = selectedItem.Project?.Contains("billing", StringComparison.OrdinalIgnoreCase) == true ? true : false,
                        OnlyTransfersFilter = selectedItem.IsTransfer ?? false
                    });
                }
            }
            else if (loadAudit)
            {
                // show details
                PushTab<TransactionServicePage, TransactionDetailsNavigation>(new TransactionDetailsNavigation(UserId ?? CurrentUserId)
                {
                    Project = project.DeepClone(),
                    Group = group.DeepClone(),
                    ServiceId = stpd?.Id,
                    IntervalFilter = NavigationParameter.IntervalFilter.DeepClone(),
                    FilterStart = NavigationParameter.FilterStart,
                    FilterEnd = NavigationParameter.FilterEnd,
                    IsHierarchy = false,
                    ShowTransactionDestination = selectedItem.Project?.Contains("billing", StringComparison.OrdinalIgnoreCase) == true ? true : false,
                    OnlyTransfersFilter = selectedItem.IsTransfer ?? false
                });
            }
        }
        catch (Exception exc)
        {
            AddError(exc);
            SendException("Load Transactions Exception", "An exception occurred while loading transaction details. Please view the error log for more information.");
        }

        HideBusy();
        await Task.FromResult(true);
    }
    /// <summary>
    /// Opens a service only when the row has a service id and neither its project nor its service
    /// is marked "(deleted)"; otherwise a toast explains why and the selection is cleared.
    /// </summary>
    public async Task LoadSelectedServiceAsync(AccountBalanceItem? selectedItem)
    {
        if (selectedItem == null)
            return;

        if (selectedItem.ServiceId == null)
        {
            SendToast("Open Service", "We regret that the selected service cannot be null");
            SelectedItem = null;
            return;
        }
        else if (selectedItem.Project != null && selectedItem.Project.Contains("(deleted)"))
        {
            SendToast("Project Deleted", "Unfortunately we cannot open a service from a deleted project.");
            SelectedItem = null;
            return;
        }
        else if (selectedItem.Service != null && selectedItem.Service.Contains("(deleted)"))
        {
            SendToast("Service Deleted", "Unfortunately we cannot open a deleted service.");
            SelectedItem = null;
            return;
        }

        SetBusy($"Loading service");

        // Loads the project and the service definition, then pushes the service page with previews
        // off and the summary on.
        BrilaTro.API.ProjectViewModel? project = await Context.GetProjectAsync(UserId, selectedItem.ProjectId);
        ParameterDefViewModel? stpd = await BrilaTro.Tools.LoadServiceAsync(Context, project, selectedItem.ServiceId.Value, null, true, true, false, false);

        SetBusy($"Opening Service");
        PushTab<ServicePage, ProjectServiceNavigation>(new ProjectServiceNavigation(UserId ?? CurrentUserId)
        {
            Project = project.DeepClone(),
            ServiceId = stpd.Id,
            LoadPreviews = false,
            LoadSummary = true
        });

        HideBusy();
    }
    /// <summary>
    /// Uses the current user when no user id is set or when the account lookup does not return
    /// status 200.
    /// </summary>
    private async Task LoadUserAsync()
    {
        if (string.IsNullOrEmpty(UserId))
        {
            User = CurrentUser;
            return;
        }

        var pr = await Context.AccountClient.GetByIdAsync(UserId);
        if (pr.StatusCode == 200)
        {
            User = pr.Result;
        }
        else
        {
            User = CurrentUser;
        }
    }

    /// <summary>
    /// Releases the cached rows, wallets, user and commands before the base disposal runs.
    /// </summary>
    public override async ValueTask DisposeAsync(bool forceGC = true)
    {
        await BrilaTro.Common.Tools.DisposeBindableBaseAsync(_balances);
        _balances?.Clear();
        _balances = null;

        await BrilaTro.Common.Tools.DisposeBindableBaseAsync(Wallets);
        Wallets?.Clear();
        Wallets = null;

        SelectedNav = null;
        User?.Dispose();
        User = null;
        ProjectDetailsCommand = null;
        OpenServiceCommand = null;
        ServiceDetailsCommand = null;

        await base.DisposeAsync(forceGC);
    }
}
