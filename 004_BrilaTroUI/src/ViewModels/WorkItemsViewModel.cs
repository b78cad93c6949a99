/*
 * Runs a work-flow board: it fetches work items through the work item client using the filters
 * held in NavigationParameter, wraps each item in a kanban card, and keeps five counters that add
 * up a work-flow summary by type and status. LoadAsync picks the entry path: an item id from a
 * launch URI, a user id, or the default load. The item-id overload first narrows the filters to
 * that item and then loads. After StartBackgroundTasks, a thread-pool timer re-runs the same query
 * through UpdateWorkQueueAsync and merges the result into Data in place. OriginalData holds the
 * previous batch and is what marks cards as new or updated. StartBackgroundTasks does nothing
 * while UserPreferences is null, so it depends on InitializeNavAsync having loaded them first.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Data;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.System.Threading;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public partial class WorkItemsViewModel: BaseDataViewModel<WorkItemsKanbanViewModel, WorkItemsNavigation>
    {
        #region Members

        /// <summary>
        /// The previous batch of cards. UpdateDataAsync compares against it to mark new and updated
        /// cards, then replaces it with the refreshed batch.
        /// </summary>
        private List<WorkItemsKanbanViewModel> _originalData;

        private ObservableCollection<WorkFlowSummary> _kanbansummary;

        private List<GroupRoleViewModel> _projectRoles;

        private List<RoleViewModel> _allRoles;

        private ObservableCollection<BrilaTro.API.ProjectViewModel> _projects;

        private ObservableCollection<ParameterDefViewModel> _services;

        private ObservableCollection<UserViewModel> _users;

        /// <summary>
        /// The five counters stay null until a summary loads. After that they hold sums, which are
        /// 0 rather than null when no rows match.
        /// </summary>
        private int? _shredCount;

        private int? _docCount;

        private int? _escalateCount;

        private int? _transferCount;

        private int? _verifiedCount;

        /// <summary>
        /// Set to true after a successful 2xx update, even if the placeholder was shown. Nothing in
        /// this class sets it back to false.
        /// </summary>
        private bool _resetFilters;

        private bool _isKanBan;

        private object _selectedPivot;

        #endregion

        #region Properties

        public List<WorkItemsKanbanViewModel> OriginalData
        {
            get=>_originalData;
            set=>SetProperty(ref _originalData,value);
        }

        public ObservableCollection<WorkFlowSummary> KanBanSummary
        {
            get=>_kanbansummary;
            set=>SetProperty(ref _kanbansummary,value);
        }

        public List<GroupRoleViewModel> ProjectRoles 
        {
            get=>_projectRoles;
            set=>SetProperty(ref _projectRoles, value);
        }

        public List<RoleViewModel> AllRoles
        {
            get=>_allRoles;
            set=>SetProperty(ref _allRoles, value);
        }

        public ObservableCollection<BrilaTro.API.ProjectViewModel> Projects
        {
            get => _projects;
            set => SetProperty(ref _projects, value);
        }

        public ObservableCollection<ParameterDefViewModel> Services
        {
            get => _services;
            set => SetProperty(ref _services, value);
        }

        public ObservableCollection<UserViewModel> Users
        {
            get => _users;
            set => SetProperty(ref _users, value);
        }

        public int? ShredCount
        {
            get => _shredCount;
            set => SetProperty(ref _shredCount, value);
        }

        public int? DocCount
        {
            get => _docCount;
            set => SetProperty(ref _docCount, value);
        }

        public int? EscalateCount
        {
            get => _escalateCount;
            set => SetProperty(ref _escalateCount, value);
        }

        public int? TransferCount
        {
            get => _transferCount;
            set => SetProperty(ref _transferCount, value);
        }

        public int? VerifiedCount
        {
            get => _verifiedCount;
            set=>SetProperty(ref _verifiedCount,value);
        }

        public bool ResetFilters
        {
            get => _resetFilters;
            set => SetProperty(ref _resetFilters, value);
        }

        public bool IsKanBan
        {
            get=>_isKanBan;
            set=>SetProperty(ref _isKanBan, value);
        }

        public object SelectedPivot
        {
            get => _selectedPivot;
            set => SetProperty(ref _selectedPivot, value);
        }

        public EventHandler<WorkItemProcessCallback> WorkItemProcessed { get; set; }

        /// <summary>
        /// The offline placeholder counts as one item, so HasData is true while only "No Work
        /// Items" is shown.
        /// </summary>
        public bool HasData => Data != null && Data.Count > 0;

        #endregion

        #region Commands

        public AsyncRelayCommand<WorkItemViewModel> VerifyShredCommand { get; }

        public AsyncRelayCommand<WorkItemViewModel> VerifyDocCommand { get; }

        public AsyncRelayCommand<WorkItemViewModel> VerifyDataSetCommand { get; }

        public AsyncRelayCommand<WorkItemViewModel> TransferCommand { get; }

        public AsyncRelayCommand<WorkItemViewModel> EscalateCommand { get; }

        public AsyncRelayCommand<WorkItemViewModel> RejectCommand { get; }

        public AsyncRelayCommand FilterProjectsCommand { get; }

        public AsyncRelayCommand FilterServicesCommand { get; }

        public AsyncRelayCommand FilterUsersCommand { get; }

        #endregion

        #region Constructor

        public WorkItemsViewModel():base()
        {
            Title = "Work Flow";
            VerifyShredCommand = new AsyncRelayCommand<WorkItemViewModel>(VerifyShredActionAsync);
            VerifyDocCommand = new AsyncRelayCommand<WorkItemViewModel>(VerifyDocActionAsync);
            VerifyDataSetCommand = new AsyncRelayCommand<WorkItemViewModel>(VerifyDataSetActionAsync);
            TransferCommand = new AsyncRelayCommand<WorkItemViewModel>(TransferActionAsync);
            EscalateCommand = new AsyncRelayCommand<WorkItemViewModel>(EscalateActionAsync);
            RejectCommand = new AsyncRelayCommand<WorkItemViewModel>(RejectActionAsync);
            FilterProjectsCommand = new AsyncRelayCommand(FilterProjectsAsync);
            FilterServicesCommand = new AsyncRelayCommand(FilterServicesAsync);
            FilterUsersCommand = new AsyncRelayCommand(FilterUsersAsync);
        }

        #endregion

        #region Methods

        public override bool BindChildren()
        {
            return true;
        }

        public async Task InitializeNavAsync()
        {
            DisableNavPropertyChanges();
            // A non-null UserId means another user's queue is being viewed. Throughout this class,
            // UserId ?? CurrentUserId picks whose preferences, items and summary are loaded.
            await LoadUserPreferencesAsync(UserId ?? CurrentUserId);
            // Subtraction binds tighter than ??, so this reads (UtcNow - span) ?? FilterStart. If
            // the preferences or the span are null, the lifted subtraction yields null and the old
            // FilterStart stays. A 30-day span gives a start 30 days before now.
            NavigationParameter.FilterStart = DateTime.UtcNow - UserPreferences?.WorkFlowTimeSpan ?? NavigationParameter.FilterStart;
            EnableNavPropertyChanges();
        }

        public void StartBackgroundTasks()
        {
            
            // The null check on updateTimer means repeated calls never start a second timer. The
            // period comes from WorkFlowUpdateTimeSpan.
            if ((UserPreferences?.AutoUpdateWorkflow ?? false) && updateTimer == null)
            {
                updateTimer = ThreadPoolTimer.CreatePeriodicTimer(new TimerElapsedHandler(RunWorkQueueCheckLoop), UserPreferences.WorkFlowUpdateTimeSpan);
            }
        }

        public void RunWorkQueueCheckLoop(ThreadPoolTimer timer)
        {
            // This runs on a thread-pool thread, so the update is queued to the UI thread, where it
            // sets the bound Data and ResetFilters; the task is not awaited. UpdateWorkQueueAsync
            // catches and logs its own exceptions.
            BrilaTro.Helpers.Tools.RunInUIThread(DispatcherQueue, () => UpdateWorkQueueAsync());
        }

        public async override Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
            // If the base refresh leaves unsaved changes in place, the queue is not reloaded, so
            // those edits are not replaced.
            if (UnsavedChanges)
            {
                return;
            }
            await LoadWorkQueueAsync(false);
        }

        public async override Task LoadAsync(WorkItemsNavigation n)
        {
            await base.LoadAsync(n);
            if (n.IsLaunchUri())
            {
                // Segments[0] is the root "/", so Segments[1] is the first path segment, parsed as
                // the work item id. A path of /42 loads item 42.
                await LoadWorkQueueAsync(int.Parse(n.LaunchUri.Segments[1]));
            }
            else if (n.IsUser())
            {
                // Setting the user and loading share one call. The summary is not loaded on either
                // of these LoadAsync paths.
                await LoadWorkQueueAsync(n.UserId, true, false);
            }
            else
            {
                await LoadWorkQueueAsync(true, false);
            }
                
        }

        public async Task LoadWorkQueueAsync(int id, bool initializeNav = true, bool loadSummary = true)
        {

            // Every path after SetBusy ends in HideBusy, both the early return on error and the
            // normal end.
            this.SetBusy("Loading work item");
            WorkItemViewModel w;
            try
            {
                w = (await Context.WorkItemClient.GetByIdAsync(id)).Result;
            }
            catch (Exception ex)
            {
                // A work item that is missing or fails to load is reported, and no queue is loaded
                // for it.
                AddError(ex);
                SendException("Load Work Item", $"Work item {id} could not be loaded.");
                this.HideBusy();
                return;
            }
            
            // The queue is narrowed to the item's project, document and shred. These values stay
            // in NavigationParameter, so later timer updates keep the same narrowing.
            NavigationParameter.Project = w.Project;
            NavigationParameter.DocIdFilter = w.DocumentId;
            NavigationParameter.ShredIdFilter = w.ShredId;
            // The window runs from seven days before w.DTC to seven days after w.DTM. With DTC on
            // day 10 and DTM on day 12, it covers day 3 to day 19.
            NavigationParameter.FilterStart = w.DTC.AddDays(-7);
            NavigationParameter.FilterEnd = w.DTM.AddDays(7);
            await LoadWorkQueueAsync(initializeNav, loadSummary);
            this.HideBusy();
        }

        public async Task LoadWorkQueueAsync(string userId, bool initializeNav = true, bool loadSummary = true)
        {
            // UserId is kept rather than passed along. Every later load, timer update and summary
            // uses this user until it is changed.
            UserId = userId;
            await LoadWorkQueueAsync(initializeNav, loadSummary);
        }

        public async Task LoadWorkQueueAsync(int docId, int? shredId, bool initializeNav = true, bool loadSummary = true)
        {
            // Like the item-id overload, this leaves the filters in NavigationParameter for later
            // updates.
            NavigationParameter.DocIdFilter =docId;
            NavigationParameter.ShredIdFilter =  shredId;
            await LoadWorkQueueAsync(initializeNav, loadSummary);
        }

        public async Task UpdateWorkQueueAsync(bool loadSummary = true)
        {
            try
            {
                // The same query as LoadWorkQueueAsync, built from the navigation filters.
                var wi = await Context.WorkItemClient.GetAsync(UserId ?? CurrentUserId, NavigationParameter.Project?.Id ?? NavigationParameter.ProjectId,
                    NavigationParameter.FilterStart, NavigationParameter.FilterEnd, NavigationParameter.WorkItemTypeFilter is WorkItemType.None ? null : NavigationParameter.WorkItemTypeFilter,
                    NavigationParameter.WorkItemActionFilter is WorkItemAction.None ? null : NavigationParameter.WorkItemActionFilter,
                    NavigationParameter.WorkItemStatusFilter is WorkItemStatus.None ? null : NavigationParameter.WorkItemStatusFilter,
                    NavigationParameter.DocIdFilter, NavigationParameter.ShredIdFilter, NavigationParameter.CommentFilter, null, null, null, null);

                // Only a 2xx status counts as success. An empty or null result then shows the
                // placeholder and still sets ResetFilters, while a failed status shows the
                // placeholder without setting it.
                if (wi.StatusCode is >= 200 and < 300)
                {
                    if (wi.Result == null || wi.Result.Count == 0)
                    {
                        CreateOfflineData();
                    }
                    else
                    {
                        await UpdateDataAsync(wi.Result);
                    }
                    ResetFilters = true;
                }
                else
                {
                    CreateOfflineData();
                }

                // The summary is refreshed whether or not the item request succeeded.
                if (loadSummary)
                {
                    await UpdateSummaryDataAsync();
                }
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
            
        }

        private List<WorkItemsKanbanViewModel> _checkedWorkItems;

        /// <summary>
        /// Created once by StartBackgroundTasks. Its being non-null is what stops a second timer
        /// from starting.
        /// </summary>
        private ThreadPoolTimer updateTimer;

        /// <summary>
        /// Replaces Data with one invisible card, Id 1 in the "Created" column, so Data is never
        /// empty. OriginalData is left alone, so the next merge still compares against the last
        /// real batch.
        /// </summary>
        private void CreateOfflineData()
        {
            Data = new ObservableCollection<WorkItemsKanbanViewModel>() {

                        new WorkItemsKanbanViewModel() {
                        Id=1,
                        Title="No Work Items",
                        Description="No Work Items",
                        Category="Created",
                        UX=new UXProperties(){IsVisible=false},
                    }
                
            };
        }

        /// <summary>
        /// Replaces the whole board in one step, unlike UpdateDataAsync. No card gets IsNew or
        /// IsUpdated, and OriginalData becomes this batch.
        /// </summary>
        public void PopulateData(ObservableCollection<WorkItemViewModel> data)
        {
            var newData = new ObservableCollection<WorkItemsKanbanViewModel>();

            foreach (var item in data)
            {
                if (item.Project == null)
                {
                    // A missing project is filled from the local cache by the service's project
                    // id. This changes the incoming item itself.
                    item.Project = Context.GetProjectLocal(item.Service?.ProjectId);
                }
                // IsAssigned is true when the item's user is the viewed user, or when the
                // signed-in user owns the project. IsOwner checks the viewed user only. SourceItem
                // is set only when the parent is in the same batch. For example, if item 6 has
                // parent 5 and both are in the batch, card 6 gets a separate copy of card 5 with
                // its own title, project name and status. If 5 is missing, SourceItem is null.
                // Each parent lookup scans the whole batch.
                var wi = new WorkItemsKanbanViewModel(item)
                {
                    Title = BrilaTro.Common.Tools.GetWorkItemTitle(item),
                    Description = item.Project?.Name,
                    DocCategory = item.DocCategory,
                    Category = item.Status.ToString(),
                    IsAssigned = ((UserId ?? CurrentUserId) == item.User?.Id) || CurrentUserId == item.Project?.UserId,
                    IsOwner = (UserId ?? CurrentUserId) == item.Project?.UserId,
                    SourceItem = data.FirstOrDefault(da => da.Id == item.Parent?.Id) == null ? null : new WorkItemsKanbanViewModel(data.FirstOrDefault(da => da.Id == item.Parent?.Id))
                    {
                        Title = BrilaTro.Common.Tools.GetWorkItemTitle(data.FirstOrDefault(da => da.Id == item.Parent?.Id)),
                        Description = data.FirstOrDefault(da => da.Id == item.Parent?.Id)?.Project?.Name,
                        Category = data.FirstOrDefault(da => da.Id == item.Parent?.Id)?.Status.ToString()
                    }
                };

                // Each card's CopyLink and Deleted events are routed to this view model, so the
                // handlers act on the card that raised them.
                wi.CopyLink += CopyLinkActionAsync;
                wi.Deleted += DeleteCommandActionAsync;

                wi.UX.IsVisible = true;
                newData.Add(wi);
            }


            Data =  newData;

            // ToList copies the list, so later adds and removes on Data do not change
            // OriginalData. The card instances are shared between the two.
            OriginalData = newData.ToList();
        }

        /// <summary>
        /// This merges a refreshed batch into the existing Data in place, rather than replacing it.
        /// Cards already on the board whose status and title are unchanged keep their instances, so
        /// the view keeps its state.
        /// </summary>
        public async Task UpdateDataAsync(ObservableCollection<WorkItemViewModel> data)
        {
            // Cards are built the same way as in PopulateData. Keep the two in step when card
            // fields change.
            var newData = new List<WorkItemsKanbanViewModel>();

            foreach (var item in data)
            {
                if (item.Project == null)
                {
                    item.Project = Context.GetProjectLocal(item.Service?.ProjectId);
                }
                var wi = new WorkItemsKanbanViewModel(item)
                {
                    Title = BrilaTro.Common.Tools.GetWorkItemTitle(item),
                    Description = item.Project?.Name,
                    DocCategory = item.DocCategory,
                    Category = item.Status.ToString(),
                    IsAssigned = ((UserId ?? CurrentUserId) == item.User?.Id) || CurrentUserId == item.Project?.UserId,
                    IsOwner = (UserId ?? CurrentUserId) == item.Project?.UserId,
                    SourceItem = data.FirstOrDefault(da => da.Id == item.Parent?.Id) == null ? null : new WorkItemsKanbanViewModel(data.FirstOrDefault(da => da.Id == item.Parent?.Id))
                    {
                        Title = BrilaTro.Common.Tools.GetWorkItemTitle(data.FirstOrDefault(da => da.Id == item.Parent?.Id)),
                        Description = data.FirstOrDefault(da => da.Id == item.Parent?.Id)?.Project?.Name,
                        Category = data.FirstOrDefault(da => da.Id == item.Parent?.Id)?.Status.ToString()
                    }
                };

                wi.CopyLink += CopyLinkActionAsync;
                wi.Deleted += DeleteCommandActionAsync;

                // A card is new when its id is missing from the previous batch. With no previous
                // batch (OriginalData null), nothing is marked new.
                if (OriginalData != null && OriginalData.FirstOrDefault(o => o.Id == wi.Id) == null)
                {
                    wi.UX.IsNew = true;
                }

                wi.UX.IsVisible = true;
                newData.Add(wi);
            }

            // The collection changes are queued to the UI thread, so this method can also be reached
            // off it.
            await BrilaTro.Helpers.Tools.RunInUIThreadAsync(DispatcherQueue, () =>
            {
                // Cards whose id no longer appears in the refreshed batch are removed, and so are
                // cards whose status (column) or title changed, which the loop below adds back as
                // the refreshed instance. This includes the offline placeholder.
                var removeData = Data.Where(b => !newData.Any(d => d.Id == b.Id && Equals(d.Category, b.Category) && d.Title == b.Title)).ToList();
                // Walking backwards means RemoveAt does not shift the indices still to be visited.
                // Example: card 7 is in ReadyForWork and comes back Verified. It is removed here
                // and added below as the refreshed instance in the Verified column. IsNew stays
                // false because id 7 was in the previous batch.
                for (int i = Data.Count - 1; i >= 0; i-- )
                {
                    if (removeData.FirstOrDefault(r=>r.Id == Data[i].Id) != null) {
                        Data.RemoveAt(i);
                    }
                    
                }

                // At this point Data holds only the cards that were kept, because new ones are
                // added after this step, so added cards are never marked updated. The check uses
                // WorkItemsKanbanViewModel.Equals against the previous batch.
                var changedData = Data.Where(b => !OriginalData.Any(d => d.Equals(b))).ToList();
                foreach (var wi in changedData)
                {
                    wi.UX.IsUpdated = true;
                }

                foreach (var wi in newData)
                {
                    // Only ids not already on the board are added. For an id still on the board,
                    // the old instance stays and the refreshed instance is not inserted.
                    if (Data.FirstOrDefault(d => d.Id == wi.Id) == null)
                    {
                        Data.Add(wi);
                    }
                }
            }, DispatcherQueuePriority.Low);

            // This runs after the dispatcher work has finished. OriginalData becomes the refreshed
            // instances, which for kept ids are not the instances that stay in Data.
            OriginalData = newData;
        }

        public async Task LoadSummaryDataAsync()
        {
            this.SetBusy("Loading work summary");
            // A null FilterStart or FilterEnd becomes DateTime.MinValue through GetValueOrDefault.
            var summary = await Context.GetWorkFlowSummaryAsync(UserId ?? CurrentUserId, NavigationParameter.FilterStart.GetValueOrDefault(), NavigationParameter.FilterEnd.GetValueOrDefault());
            if(summary == null)
            {
                this.HideBusy();
                return;
            }
            // Shred and document counts cover open work only: ready, in transfer, or awaiting a
            // response. The escalate, transfer and verified counts cover every type. For example,
            // rows (VerifyShred, ReadyForWork, 3), (VerifyShred, AwaitingResponse, 2) and
            // (VerifyDocument, AwaitingResponse, 4) give Shred 5, Doc 4, Escalate 6, Transfer 0
            // and Verified 0.
            ShredCount = summary.Where(s=>s.Type == WorkItemType.VerifyShred && (s.Status == WorkItemStatus.ReadyForWork || s.Status == WorkItemStatus.TransferInProcess || s.Status == WorkItemStatus.AwaitingResponse)).Sum(s => s.Count);
            DocCount = summary.Where(s => s.Type == WorkItemType.VerifyDocument && (s.Status == WorkItemStatus.ReadyForWork ||  s.Status == WorkItemStatus.TransferInProcess || s.Status == WorkItemStatus.AwaitingResponse)).Sum(s => s.Count);
            EscalateCount = summary.Where(s =>  s.Status == WorkItemStatus.AwaitingResponse).Sum(s => s.Count);
            TransferCount = summary.Where(s => s.Status == WorkItemStatus.TransferInProcess).Sum(s => s.Count);
            VerifiedCount = summary.Where(s => s.Status == WorkItemStatus.Verified).Sum(s => s.Count);
            this.HideBusy();
        }

        /// <summary>
        /// Uses the same rules as LoadSummaryDataAsync but shows no busy indicator, which suits the
        /// timer path. Keep the two sets of counting rules identical.
        /// </summary>
        public async Task UpdateSummaryDataAsync()
        {         
            var summary = await Context.GetWorkFlowSummaryAsync(UserId ?? CurrentUserId, NavigationParameter.FilterStart.GetValueOrDefault(), NavigationParameter.FilterEnd.GetValueOrDefault());
            if (summary == null)
            {
                return;
            }
            // The counters are bound properties, and this method can be reached off the UI thread,
            // so they are set through the UI dispatcher.
            await BrilaTro.Helpers.Tools.RunInUIThreadAsync(DispatcherQueue, () =>
            {
                ShredCount = summary.Where(s => s.Type == WorkItemType.VerifyShred && (s.Status == WorkItemStatus.ReadyForWork || s.Status == WorkItemStatus.TransferInProcess || s.Status == WorkItemStatus.AwaitingResponse)).Sum(s => s.Count);
                DocCount = summary.Where(s => s.Type == WorkItemType.VerifyDocument && (s.Status == WorkItemStatus.ReadyForWork || s.Status == WorkItemStatus.TransferInProcess || s.Status == WorkItemStatus.AwaitingResponse)).Sum(s => s.Count);
                EscalateCount = summary.Where(s => s.Status == WorkItemStatus.AwaitingResponse).Sum(s => s.Count);
                TransferCount = summary.Where(s => s.Status == WorkItemStatus.TransferInProcess).Sum(s => s.Count);
                VerifiedCount = summary.Where(s => s.Status == WorkItemStatus.Verified).Sum(s => s.Count);
            }, DispatcherQueuePriority.Low);
            
        }


        #endregion

    }
}
