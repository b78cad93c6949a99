/*
 * Builds a transaction audit view for a user or a project. Audit rows are fetched through the
 * project client and deduplicated by Id. Credit rows become top-level groups, and debit rows,
 * grouped by related transaction, project and service, hang under the credit whose Id they
 * reference. LoadAsync or RefreshAsync leads to LoadBalancesAsync(userId), which fills Projects
 * and Services so FindProject and FindService can label rows that lack names. It then calls
 * LoadBalancesAsync(), which builds the hierarchy and sets Data and OrphanedTransactionData.
 * Commands open a project-level detail tab or the document linked to a row.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using ColorCode.Compilation.Languages;

using CommunityToolkit.Mvvm.Input;

using DorsaFen;

using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.Web.WebView2.Core;

using Syncfusion.Data;
using Syncfusion.Data.Extensions;
using Syncfusion.UI.Xaml.Grid;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

using ValueType = BrilaTro.API.ValueType;
using TransactionsAuditViewModel = BrilaTro.API.TransactionsAuditViewModel;
using Tools = BrilaTro.Common.Tools;

namespace BrilaTro.UI.ViewModels;
/// <summary>
/// Data holds TransactionsAuditGroup items built by LoadBalancesAsync, and NavigationParameter
/// carries the project, service, date bounds, interval and credits-only filters that drive the
/// fetch.
/// </summary>
[Microsoft.UI.Xaml.Data.Bindable]
public class TransactionDetailsViewModel : BasePersistenceVirtualizedGroupViewModel<TransactionsAuditGroup, TransactionsAuditViewModel, TransactionsAuditGroup, TransactionDetailsNavigation> {
  /// <summary>
  /// Both linked-document commands end in OpenLinkedItemFromItemDelegateActionAsync; the group
  /// command passes the group's head row.
  /// </summary>
  public TransactionDetailsViewModel() {
    Title = "Transaction Details";
    ProjectDetailsCommand = new AsyncRelayCommand<TransactionsAuditViewModel>(ProjectDetailsDelegateActionAsync);
    OpenLinkedIdCommand = new AsyncRelayCommand<TransactionsAuditGroup>(OpenLinkedItemDelegateActionAsync);
    OpenLinkedIdFromItemCommand = new AsyncRelayCommand<TransactionsAuditViewModel>(OpenLinkedItemFromItemDelegateActionAsync);
  }

  #region Properties
  private int _rawDataFetchSize = 50;
  public int RawDataFetchSize {
    get => _rawDataFetchSize;
    set => SetProperty(ref _rawDataFetchSize, value);
  }

  private int _maxItems;
  public int MaxItems {
    get => _maxItems;
    set => SetProperty(ref _maxItems, value);
  }

  private double _totalUsageTransactions;
  public double TotalUsageTransactions {
    get => _totalUsageTransactions;
    set => SetProperty(ref _totalUsageTransactions, value);
  }

  /// <summary>
  /// Deduplicated fetch result taken before the credits-only filter, so it still holds debits;
  /// GetRelatedTransactionByRunId searches it during hierarchy building.
  /// </summary>
  private ObservableCollection<TransactionsAuditViewModel> _rawTransactionData;
  public ObservableCollection<TransactionsAuditViewModel> RawTransactionData {
    get => _rawTransactionData;
    set => SetProperty(ref _rawTransactionData, value);
  }

  /// <summary>
  /// Source for FindProject and FindService; holds a single entry when the navigation targets one
  /// project.
  /// </summary>
  private ObservableCollection<BrilaTro.API.ProjectViewModel> _projects;
  public ObservableCollection<BrilaTro.API.ProjectViewModel> Projects {
    get => _projects;
    set => SetProperty(ref _projects, value);
  }

  private ObservableCollection<ParameterDefViewModel> _services;
  public ObservableCollection<ParameterDefViewModel> Services {
    get => _services;
    set => SetProperty(ref _services, value);
  }

  private List<KeyValuePair<int, double>> _usagehourly = [];
  public List<KeyValuePair<int, double>> UsageHourly {
    get => _usagehourly;
    set => SetProperty(ref _usagehourly, value);
  }

  private List<KeyValuePair<string, double>> _usageWeekday = [];
  public List<KeyValuePair<string, double>> UsageWeekday {
    get => _usageWeekday;
    set => SetProperty(ref _usageWeekday, value);
  }

  /// <summary>
  /// Choices for the day filter; picking 0 changes nothing, because only a positive day count
  /// rebuilds IntervalFilter in NavigationPropertyChangedAsync.
  /// </summary>
  private ObservableCollection<int> _days = [0, 1, 7, 30, 60, 90, 180];

  public ObservableCollection<int> Days {
    get => _days;
    set => SetProperty(ref _days, value);
  }

  /// <summary>
  /// Debit rows whose Id no row in the fetched data names as its RelatedTxnId.
  /// </summary>
  private ObservableCollection<TransactionsAuditViewModel> _orphanedTransactionData;
  public ObservableCollection<TransactionsAuditViewModel> OrphanedTransactionData {
    get => _orphanedTransactionData;
    set => SetProperty(ref _orphanedTransactionData, value);
  }

  public AsyncRelayCommand<TransactionsAuditViewModel> ProjectDetailsCommand { get; }
  public AsyncRelayCommand<TransactionsAuditGroup> OpenLinkedIdCommand { get; }
  public AsyncRelayCommand<TransactionsAuditViewModel> OpenLinkedIdFromItemCommand { get; }
  #endregion

  #region Base Overrides
  /// <summary>
  /// Balances reload only when the base refresh leaves no unsaved changes, and they go through the
  /// project-loading overload with the current UserId.
  /// </summary>
  public async override Task RefreshAsync(bool checkUnsaved = true) {
    await base.RefreshAsync(checkUnsaved);

    // Don't refresh if unsaved changes
    if (UnsavedChanges == false) {
      await LoadBalancesAsync(UserId);
    }
  }

  /// <summary>
  /// Splits the incoming interval into a day count and a time-of-day part so the two filter
  /// controls reflect it, e.g. 2.03:30:00 gives SelectedDayFilter 2 and HoursFilter 03:30:00.
  /// </summary>
  public async override Task LoadAsync(TransactionDetailsNavigation n) {
    await base.LoadAsync(n);

    if (n.IntervalFilter != null) {
      NavigationParameter.SelectedDayFilter = n.IntervalFilter.Value.Days;
      NavigationParameter.HoursFilter = new TimeSpan(n.IntervalFilter.Value.Hours, n.IntervalFilter.Value.Minutes, n.IntervalFilter.Value.Seconds);
    }

    // A user navigation reloads projects and services for that user first; otherwise only
    // transactions are fetched and Projects and Services keep their current values.
    if (n.IsUser()) {
      await LoadBalancesAsync(n.UserId);
    } else {
      await LoadBalancesAsync();
    }
  }

  /// <summary>
  /// UserId is stored before anything else because the fetch and later tab navigation read it.
  /// </summary>
  public async Task LoadBalancesAsync(string userId) {
    UserId = userId;

    if (NavigationParameter.Project != null) {
      Projects = [NavigationParameter.Project];

      // Services is replaced only when it is an empty, non-null collection; a null Services stays
      // null because null?.Count == 0 is false.
      if (Services?.Count == 0) {
        Services = NavigationParameter.Project.Services;
      }
    } else {
      SetBusy("Loading projects and services...");

      var response = await Context.ProjectClient.GetByUserAsync(UserId ?? CurrentUserId, false);

      Projects = response.Result;
      // Services is the flat list of every project's services, used first by FindService.
      Services = Projects?.SelectMany(p => p.Services).ToObservableCollection();
    }

    await LoadBalancesAsync();
  }

  /// <summary>
  /// Steps run in order: fetch, dedupe, keep the raw copy, apply the credits filter, group credits,
  /// attach debits, apply the project filter, then find orphans.
  /// </summary>
  public async Task LoadBalancesAsync() {
    SetBusy("Loading transaction data...");

    #region Make Initial Data
    ObservableCollection<TransactionsAuditViewModel> data = await GetServicesBalancesAsync();

    // DistinctBy keeps the first row for each Id.
    data = data.DistinctBy(d => d.Id).ToObservableCollection();

    // Set before the credits filter and before BuildGroupHierarchy so run-id lookups can still
    // reach debit rows.
    RawTransactionData = data;

    // With only credits left, no debit subgroups can be attached and the orphan list comes out
    // empty, since only non-credit rows can be orphans.
    if (NavigationParameter.OnlyCreditsFilter) {
      data = data.Where(r => r.IsCredit == true).ToObservableCollection();
    }

    List<TransactionsAuditGroup> transactionGroups;
    // For the billing project each credit is its own group (key includes its Id, unique after
    // dedupe); otherwise credits sharing RelatedTxnId, project id and name merge, e.g. two credits
    // with RelatedTxnId 5 in project 3 become one group headed by the first. A missing project
    // name falls back to FindProject; if that also fails, " <3>" trims to "<3>". Counts and sums
    // start at 0 and LastTxnDate is the latest DTC.
    if (NavigationParameter.Project?.Name.Equals("billing", StringComparison.OrdinalIgnoreCase) ?? false) {
      transactionGroups = data.Where(t => t.IsCredit).GroupBy(t => new { t.Id, t.ProjectId, t.ProjectName })
                           .Select(g => new TransactionsAuditGroup(data.FirstOrDefault(d => d.Id == g.Key.Id), []) { DebitProjectId = g.Key.ProjectId, DebitProjectName = !string.IsNullOrWhiteSpace(g.Key.ProjectName) ? $"{g.Key.ProjectName} <{g.Key.ProjectId}>" : $"{FindProject(g.Key.ProjectId)?.Name} <{g.Key.ProjectId}>".Trim(),
                                  DebitCount = 0, DebitSum = 0, LastTxnDate = g.Max(gi => gi.DTC)}).ToList();
    } else {
      transactionGroups = data.Where(t => t.IsCredit).GroupBy(t => new { t.RelatedTxnId, t.ProjectId, t.ProjectName })
                          .Select(g => new TransactionsAuditGroup(g.First(), []) { DebitProjectId = g.Key.ProjectId, DebitProjectName = !string.IsNullOrWhiteSpace(g.Key.ProjectName) ? $"{g.Key.ProjectName} <{g.Key.ProjectId}>" : $"{FindProject(g.Key.ProjectId)?.Name} <{g.Key.ProjectId}>".Trim(),
                                    DebitCount = 0, DebitSum = 0, LastTxnDate = g.Max(gi => gi.DTC)}).ToList();
    }

    // Attaches debit subgroups and fills each group's Credits list.
    transactionGroups = (await BuildGroupHierarchy(transactionGroups, data))?.ToList();

    // With a target project, keeps only headed, labelled groups for that project that show a
    // non-zero debit count, debit sum or head price.
    if (NavigationParameter.Project != null) {
      transactionGroups = transactionGroups.Where(t => t.Group != null && !string.IsNullOrEmpty(t.DebitProjectName) && t.DebitProjectId == NavigationParameter.Project.Id
                              && (t.DebitCount != 0 || t.DebitSum != 0 || t.Group.Price != 0)).ToList();
    }

    // The same rows act as both source and comparison, so a debit is orphaned when no fetched row
    // points back to its Id.
    var orphanedTransactionData = await GetOrphanedTransactionsAsync(data, data);

    // Groups without a head row are dropped from the displayed data.
    Data = transactionGroups.Where(t => t.Group != null).ToObservableCollection();

    OrphanedTransactionData = orphanedTransactionData;

    HideBusy();
    #endregion
  }

  /// <summary>
  /// Walks the rows one by one; a null source gives an empty collection. Each row is checked
  /// against the whole comparison list, so cost grows with the product of the two sizes.
  /// </summary>
  private async Task<ObservableCollection<TransactionsAuditViewModel>?> GetOrphanedTransactionsAsync(IEnumerable<TransactionsAuditViewModel>? transactionData, IEnumerable<TransactionsAuditViewModel> compare) {
    var orphanedData = new ObservableCollection<TransactionsAuditViewModel>();
    await foreach (var d in (transactionData ?? Enumerable.Empty<TransactionsAuditViewModel>()).ToAsyncEnumerable()) {
      if (d.IsCredit == false && compare.Any(c => d.Id == c.RelatedTxnId) == false) {
        orphanedData.Add(d);
      }
    }
    return orphanedData;
  }

  /// <summary>
  /// Debits with a ServiceId are grouped by RelatedTxnId, project and service. Each group's head is
  /// the first row in all data matching those keys, and each child is a leaf group for one debit
  /// with its Qty, Price and DTC. The parent sums them: debits of Qty 2, Price 1.5 and Qty 3, Price
  /// 2 give DebitCount 5 and DebitSum 3.5.
  /// </summary>
  private async Task<IEnumerable<TransactionsAuditGroup>?> BuildGroupHierarchy(IEnumerable<TransactionsAuditGroup> transactionGroups, IEnumerable<TransactionsAuditViewModel> transactionData) {
    var descibed = transactionData.Where(t => t.IsCredit == false && t.ServiceId != null)
                                  .GroupBy(t => new { t.RelatedTxnId, t.ProjectId, t.ProjectName, t.ServiceId, t.ServiceName })
                                  .Select(g => new TransactionsAuditGroup(transactionData?.FirstOrDefault(d => d.RelatedTxnId == g.Key.RelatedTxnId && d.ProjectId == g.Key.ProjectId && d.ServiceId == g.Key.ServiceId),
                                      g.ToList().ConvertAll(c => new TransactionsAuditGroup(c, [])
                                      { DebitProjectId = c.ProjectId,
                                        DebitProjectName = !string.IsNullOrWhiteSpace(c.ProjectName) ? $"{c.ProjectName} <{c.ProjectId}>" : $"{FindProject(c.ProjectId)?.Name} <{c.ProjectId}>".Trim(),
                                        DebitServiceId = c.ServiceId,
                                        DebitServiceName = !string.IsNullOrWhiteSpace(c.ServiceName) ? $"{c.ServiceName} <{c.ServiceId}>" : $"{FindService(c.ServiceId)?.Name} <{c.ServiceId}>".Trim(),
                                        DebitCount = c.Qty, DebitSum = c.Price, LastTxnDate = c.DTC
                                      })) { DebitProjectId = g.Key.ProjectId, DebitProjectName = !string.IsNullOrWhiteSpace(g.Key.ProjectName) ? $"{g.Key.ProjectName} <{g.Key.ProjectId}>" : $"{FindProject(g.Key.ProjectId)?.Name} <{g.Key.ProjectId}>".Trim(), DebitServiceId = g.Key.ServiceId,
                                            DebitServiceName = !string.IsNullOrWhiteSpace(g.Key.ServiceName) ? $"{g.Key.ServiceName} <{g.Key.ServiceId}>" : $"{FindService(g.Key.ServiceId)?.Name} <{g.Key.ServiceId}>".Trim(), DebitCount = g.Sum(gi => gi.Qty), DebitSum = g.Sum(gi => gi.Price), LastTxnDate = g.Max(gi => gi.DTC) }).ToList();

    // Root credits with no RelatedTxnId list only themselves as credits; other groups list the
    // chain of transactions reached through RelatedTxnId.
    await foreach (var transactionGroup in transactionGroups.ToAsyncEnumerable()) {
      if (transactionGroup.Group?.RelatedTxnId == null && transactionGroup.Group.IsCredit) {
        // The name is changed in place on the shared row, so the Contains check stops a second
        // load from appending the id again. Any name already containing the id text, such as "Plan
        // 12" for id 12, is left as is.
        if (transactionGroup.Group.ProjectName.Contains($"{transactionGroup.Group.ProjectId}", StringComparison.OrdinalIgnoreCase) == false) {
          transactionGroup.Group.ProjectName = $"{transactionGroup.Group.ProjectName} <{transactionGroup.Group.ProjectId}>".Trim();
        }
        // A null ServiceName stays null, because ?.Contains gives null, which is not equal to
        // false.
        if (transactionGroup.Group.ServiceName?.Contains($"{transactionGroup.Group.ServiceId}", StringComparison.OrdinalIgnoreCase) == false) {
          transactionGroup.Group.ServiceName = $"{transactionGroup.Group.ServiceName} <{transactionGroup.Group.ServiceId}>".Trim();
        }
        transactionGroup.Credits = new ObservableCollection<TransactionsAuditViewModel>([transactionGroup.Group]);
      } else {
        transactionGroup.Credits = GetRelatedTransactionsRecursively(transactionGroup.Group?.RelatedTxnId, transactionData).ToObservableCollection();
      }

      // Debit subgroups attach to the credit group whose head Id matches their head's
      // RelatedTxnId. A subgroup whose head Id is already among Items is not added twice, but its
      // credits are still updated.
      foreach (var tempTransactionGroup in descibed.Where(t => t.Group != null && transactionGroup.Group != null && transactionGroup.Group.Id == t.Group.RelatedTxnId)) {
        UpdateLinkedCreditsAsync(tempTransactionGroup);
        if (transactionGroup.Group != null && transactionGroup.Items?.Any(i => i.Group?.Id == tempTransactionGroup.Group?.Id) == false) {
          transactionGroup.Items.Add(tempTransactionGroup);
        }
      }

      if (transactionGroup.Items?.Any() == true) {
        transactionGroup.Init();
      }
    }

    return transactionGroups;
  }

  /// <summary>
  /// Follows RelatedTxnId links from the given id, nearest first, and stops at a null id or an id
  /// not in the data. For example, row 7 pointing to row 4, which points to null, gives [7, 4].
  /// Names of the returned rows are given id suffixes in place.
  /// </summary>
  private List<TransactionsAuditViewModel> GetRelatedTransactionsRecursively(int? relatedTxtId, IEnumerable<TransactionsAuditViewModel> transactionData) {
    List<TransactionsAuditViewModel> relatedTxt = [];

    if (relatedTxtId == null) {
      return relatedTxt;
    }

    var relatedTxn = transactionData.FirstOrDefault(t => t.Id == relatedTxtId);

    if (relatedTxn == null) {
      return relatedTxt;
    }

    // Append project id for display consistency with transaction screen
    if (relatedTxn.ProjectName.Contains($"{relatedTxn.ProjectId}", StringComparison.OrdinalIgnoreCase) == false) {
      relatedTxn.ProjectName = $"{relatedTxn.ProjectName} <{relatedTxn.ProjectId}>".Trim();
    }
    // Append service id for display consistency with transaction screen
    if (relatedTxn.ServiceName?.Contains($"{relatedTxn.ServiceId}", StringComparison.OrdinalIgnoreCase) == false) {
      relatedTxn.ServiceName = $"{relatedTxn.ServiceName} <{relatedTxn.ServiceId}>".Trim();
    }

    relatedTxt.Add(relatedTxn);

    relatedTxt.AddRange(GetRelatedTransactionsRecursively(relatedTxn.RelatedTxnId, transactionData));

    return relatedTxt;
  }

  /// <summary>
  /// Checks run in order: child heads that are credits become Credits and end the call. A group
  /// without a BundleId is left alone, and a group with children recurses into each. A leaf parses
  /// RunId as an integer and looks for the raw row with that Id whose RelatedTxnId is this head's
  /// Id, adding it to Credits unless one with the same Id is already there.
  /// </summary>
  private void UpdateLinkedCreditsAsync(TransactionsAuditGroup group) {
    if (group.Items?.Any(i => i.Group?.IsCredit == true) == true) {
      group.Credits = group.Items?.Where(i => i.Group?.IsCredit == true).Select(s => s.Group).ToObservableCollection();
      return;
    }

    var relatedId = group?.Group?.BundleId;
    if (relatedId == null) {
      return;
    }

    if (group.Items?.Any() == true) {
      foreach (var item in group.Items) {
        UpdateLinkedCreditsAsync(item);
      }
      return;
    }

    if (string.IsNullOrWhiteSpace(group.Group.RunId)) {
      return;
    }

    // A RunId that is not an integer skips the lookup.
    if (int.TryParse(group.Group.RunId, out var runId)) {
      var relatedTxn = GetRelatedTransactionByRunId(group.Group.Id, runId);
      if (relatedTxn != null) {

        if (relatedTxn.ProjectName.Contains($"{relatedTxn.ProjectId}", StringComparison.OrdinalIgnoreCase) == false) {
          relatedTxn.ProjectName = $"{relatedTxn.ProjectName} <{relatedTxn.ProjectId}>".Trim();
        }
        if (relatedTxn.ServiceName?.Contains($"{relatedTxn.ServiceId}", StringComparison.OrdinalIgnoreCase) == false) {
          relatedTxn.ServiceName = $"{relatedTxn.ServiceName} <{relatedTxn.ServiceId}>".Trim();
        }

        if (group.Credits == null) {
          group.Credits = [relatedTxn];
        } else if (group.Credits.Any(c => c.Id == relatedTxn.Id) == false) {
          group.Credits.Add(relatedTxn);
        }
      }
    }

    foreach (var item in group.Items) {
      UpdateLinkedCreditsAsync(item);
    }
  }

  /// <summary>
  /// Searches the raw rows, not the filtered data, so matches survive the credits-only filter.
  /// </summary>
  private TransactionsAuditViewModel? GetRelatedTransactionByRunId(int Id, int runId) {
    return RawTransactionData?.FirstOrDefault(t => t.Id == runId && t.RelatedTxnId == Id);
  }

  /// <summary>
  /// Returns null when Projects is null or no project has the id.
  /// </summary>
  public BrilaTro.API.ProjectViewModel FindProject(int? id) => Projects?.FirstOrDefault(p => p.Id == id);

  /// <summary>
  /// Tries the flat Services list first, then asks each project in turn and stops at the first hit;
  /// null when neither finds the id.
  /// </summary>
  public ParameterDefViewModel? FindService(int? id) {
    ParameterDefViewModel? service = Services?.FirstOrDefault(s => s.Id == id);
    if (service != null || Projects == null) {
      return service;
    }

    foreach (var serviceProject in Projects) {
      service = serviceProject.FindService(serviceProject.Services, id);
      if (service != null) {
        break;
      }
    }
    return service;
  }

  /// <summary>
  /// Any failure is recorded through AddError and an empty collection is returned, so loading
  /// carries on with no rows rather than stopping.
  /// </summary>
  public async Task<ObservableCollection<TransactionsAuditViewModel>?> GetServicesBalancesAsync(bool allRelated = true) {
    try {
      var response = await Context.ProjectClient.GetTransactionAuditAsync(NavigationParameter.Project?.Id, NavigationParameter.ServiceId, NavigationParameter.FilterStart,
                                                                          NavigationParameter.FilterEnd, NavigationParameter.IntervalFilter, null, allRelated);
      return response.Result;
    } catch (Exception ex) {
      AddError(ex);
    }

    return new ObservableCollection<TransactionsAuditViewModel>();
  }

  public void SetSummaryDataSources() {
  }

  /// <summary>
  /// Days and hours are exclusive: a positive day count zeroes HoursFilter, and positive hours zero
  /// SelectedDayFilter. Both write IntervalFilter, e.g. hours 05:00 give 05:00:00. Setting the
  /// other filter to zero falls into a case that does nothing, so the two cases don't feed each
  /// other. Only credits-filter and interval changes reload the data.
  /// </summary>
  public async override Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args) {
    switch (args.PropertyName) {
      case nameof(NavigationParameter.OnlyCreditsFilter):
        await RefreshAsync();
        break;
      case nameof(NavigationParameter.SelectedDayFilter):
        if (NavigationParameter.SelectedDayFilter > 0) {
          NavigationParameter.HoursFilter = TimeSpan.FromSeconds(0);
          NavigationParameter.IntervalFilter = new TimeSpan(NavigationParameter.SelectedDayFilter, NavigationParameter.HoursFilter.Hours, NavigationParameter.HoursFilter.Minutes, NavigationParameter.HoursFilter.Seconds);
        }
        break;
      case nameof(NavigationParameter.HoursFilter):
        if (NavigationParameter.HoursFilter > TimeSpan.FromSeconds(0)) {
          NavigationParameter.SelectedDayFilter = 0;
          NavigationParameter.IntervalFilter = new TimeSpan(NavigationParameter.SelectedDayFilter, NavigationParameter.HoursFilter.Hours, NavigationParameter.HoursFilter.Minutes, NavigationParameter.HoursFilter.Seconds);
        }
        break;
      case nameof(NavigationParameter.IntervalFilter):
        await RefreshAsync();
        break;
    }

    await base.NavigationPropertyChangedAsync(args);
  }

  /// <summary>
  /// Passes loadOnlyService false, so the new tab gets no ServiceId and covers the whole project.
  /// </summary>
  public async Task ProjectDetailsDelegateActionAsync(TransactionsAuditViewModel? selectedItem) {
    await LoadSelectedAuditAsync(selectedItem, false);
  }

  /// <summary>
  /// The deleted-service guard applies only in service mode. Errors fetching the project are
  /// swallowed, and a stub with the row's id and name is used instead; that name may already carry
  /// an "&lt;id&gt;" suffix. Project and interval go through DeepClone, while group and date bounds
  /// are passed as they are.
  /// </summary>
  public async Task LoadSelectedAuditAsync(TransactionsAuditViewModel? selectedItem, bool loadOnlyService = false) {
    if (selectedItem == null) {
      return;
    }

    if (loadOnlyService && selectedItem.ServiceName != null && selectedItem.ServiceName.Contains("(deleted)")) {
      SendToast("Service Deleted", "Unfortunately we cannot open transaction details for a deleted service.");
      SelectedItem = null;
      return;
    }

    SetBusy($"Loading details {selectedItem.ProjectName} {selectedItem.ServiceName}...");

    BrilaTro.API.ProjectViewModel? project = null;
    try {
      project = await Context.GetProjectAsync(UserId, selectedItem.ProjectId);
    } catch { }

    if (project == null) {
      project = new BrilaTro.API.ProjectViewModel { Id = selectedItem.ProjectId, Name = selectedItem.ProjectName };
    }

    ParameterDefViewModel? stpd = null;

    if (selectedItem.ServiceId != null && loadOnlyService) {
      var response = await Context.ServicesClient.GetAsync(selectedItem.ServiceId.Value);
      stpd = response.Result;
    }

    var intervalFilter = NavigationParameter.IntervalFilter;

    PushTab<TransactionDetailsPage, TransactionDetailsNavigation>(new TransactionDetailsNavigation(UserId ?? CurrentUserId) {
      Project = BrilaTro.Helpers.Tools.DeepClone(ref project),
      Group = NavigationParameter.Group,
      ServiceId = stpd?.Id,
      IntervalFilter = BrilaTro.Helpers.Tools.DeepClone(ref intervalFilter),
      FilterStart = NavigationParameter.FilterStart,
      FilterEnd = NavigationParameter.FilterEnd,
    });
    HideBusy();

    await Task.FromResult(true);
  }

  /// <summary>
  /// The null-forgiving operator means a null parameter throws NullReferenceException here instead
  /// of returning early.
  /// </summary>
  public async Task OpenLinkedItemDelegateActionAsync(TransactionsAuditGroup? selectedItem) {
    await OpenLinkedItemFromItemDelegateActionAsync(selectedItem!.Group);
  }

  /// <summary>
  /// The document, project and service are resolved in that order; project and service come from
  /// Persistence first and then from the server, and a fetched service is stored back through
  /// UpdateService. Usage picks the lookup: verification usages use verification docs, and training
  /// usages try training docs, then label docs. Any other usage leaves both docs null and is
  /// reported as a missing parent. The tab opens read-only.
  /// </summary>
  public async Task OpenLinkedItemFromItemDelegateActionAsync(TransactionsAuditViewModel? selectedItem) {
    try {
      if (selectedItem?.DocumentId is null) return;

      SetBusy($"Opening document...");

      var selectedDoc = await Context.DocumentClient.GetDocumentAsync(selectedItem.DocumentId);

      if (selectedDoc.Result == null) {
        SendError("Open document", "Could not open document. Document not found.");
        HideBusy();
        return;
      }

      var project = Persistence?.GetProject(selectedDoc.Result.ProjectId);

      if (project == null) {
        var pResponse = await Context!.ProjectClient.GetUserProjectAsync(UserId ?? CurrentUserId, selectedDoc.Result.ProjectId);
        if (pResponse.Result == null) {
          SendError("Open document", "Could not open document. Project not found.");
          HideBusy();
          return;
        }
        project = pResponse.Result;
      }

      var service = Persistence?.GetService(project, selectedDoc.Result.ServiceId);
      if (service == null) {
        // Hack Load Service
        var sResponse = await Context.ServicesClient.GetAsync(selectedDoc.Result.ServiceId);
        if (sResponse.Result == null) {
          SendError("Open document", "Could not open document. Service not found.");
          HideBusy();
          return;
        }
        service = sResponse.Result;
        Persistence?.UpdateService(project, service, false);
      }

      BrilaTro.API.DocumentViewModel? parentDoc = null, resultDoc = null;

      if (selectedDoc.Result.Usage is UsageType.VerificationResult || selectedDoc.Result.Usage is UsageType.VerificationResultRaw) {
        (parentDoc, resultDoc) = await BrilaTro.Common.Tools.GetVerificationDocsAsync(Context!, UserId ?? CurrentUserId, project, service, null, selectedDoc.Result);
      } else if (selectedDoc.Result.Usage is UsageType.TrainingResult || selectedDoc.Result.Usage is UsageType.TrainingResultRaw) {
        (parentDoc, resultDoc) = await BrilaTro.Common.Tools.GetTrainingDocsAsync(Context!, UserId ?? CurrentUserId, project, service, null, selectedDoc.Result);
        if (resultDoc == null) {
          (parentDoc, resultDoc) = await BrilaTro.Common.Tools.GetLabelDocsAsync(Context!, UserId ?? CurrentUserId, project, service, null, selectedDoc.Result);
        }
      }

      if (parentDoc == null) {
        SendError("Open document", "Could not open document. Parent document not found.");
        HideBusy();
        return;
      }

      if (resultDoc == null) {
        SendError("Open document", "Could not open document. Result document not found.");
        HideBusy();
        return;
      }

      PushTab<DocumentVerificationPage, VerificationNavigation>(new VerificationNavigation(UserId ?? CurrentUserId) {
        Doc = BrilaTro.Common.Tools.GetDocumentViewModel(parentDoc),
        Project = project,
        ServiceId = service.Id,
        VerificationDoc = BrilaTro.Common.Tools.GetDocumentViewModel(resultDoc),
        ViewOnly = true
      });

    } catch (SwaggerException ex) {
      // A 404 from the API gets a short message; any other API error shows the full exception
      // text, and both are recorded.
      if (ex.StatusCode == 404) {
        SendError("Open document", "Could not open document. Document not found. Check error log for more information.");
      } else {
        SendException("Open document", ex.ToString());
      }
      AddError(ex);
    } catch (Exception ex) {
      SendException("Open document", ex.ToString());
      AddError(ex);
    }

    // Early returns inside the try call HideBusy themselves; this line covers success and both
    // catch paths.
    HideBusy();
    await Task.FromResult(true);
  }

  /// <summary>
  /// Each collection's items are disposed, then the collection is cleared and released before the
  /// base dispose. When Services was taken from the navigation project, it is that project's own
  /// collection, so clearing it empties the project's list too.
  /// </summary>
  public async override ValueTask DisposeAsync(bool forceGC = false) {
    if (Projects != null) {
      await BrilaTro.Common.Tools.DisposeBindableBaseAsync(Projects);
      Projects.Clear();
      Projects = null;
    }

    if (Services != null) {
      await BrilaTro.Common.Tools.DisposeBindableBaseAsync(Services);
      Services.Clear();
      Services = null;
    }

    if (RawTransactionData != null) {
      await BrilaTro.Common.Tools.DisposeBindableBaseAsync(RawTransactionData);
      RawTransactionData.Clear();
      RawTransactionData = null;
    }

    await base.DisposeAsync(forceGC);
  }
  #endregion
}
