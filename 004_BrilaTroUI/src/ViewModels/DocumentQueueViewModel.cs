/*
 * Loads a user's document queue and builds several views of it. The first is a project → service →
 * usage/status tree for the tiles. The second is a text filter that waits 500 ms before it runs.
 * The third is per-status and per-usage statistics. RefreshAsync and both LoadDocumentQueueAsync
 * overloads fetch through Context and pass the rows to LoadDocumentQueue. That method replaces
 * Data and GroupedData, then calls CreateStatistics. Changing Filter cancels any pending filter
 * run and starts FilterChangedAsync, which writes FilterData. SelectedGroupItem moves the checked
 * mark between tiles, and the Open methods fetch the project before pushing a tab.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DocumentsSummary = BrilaTro.API.DocumentsSummary;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.UI.ViewModels

{
    [Bindable]
    public class DocumentQueueViewModel : BaseDataViewModel<DocumentsSummary, DocumentQueueNavigation>
    {
        public DocumentQueueViewModel () : base()
        {
            Title = "Document Queue";
            AutoTriggerSelectedItemOnDataSet = false;
        }


        #region Properties

        ObservableCollection< DocumentsSummaryGroup > _groupedData = new ObservableCollection<DocumentsSummaryGroup>();
        public ObservableCollection<DocumentsSummaryGroup> GroupedData
        {
            get => _groupedData;
            set => SetProperty(ref _groupedData, value);
        }


        BrilaTro.Common.ViewModels.DocumentsSummary? _prevSelectedGroupItem;
        public BrilaTro.Common.ViewModels.DocumentsSummary? PrevSelectedGroupItem
        {
            get => _prevSelectedGroupItem;
            set => SetProperty(ref _prevSelectedGroupItem, value);
        }


        BrilaTro.Common.ViewModels.DocumentsSummary? _selectedGroupItem;
        public BrilaTro.Common.ViewModels.DocumentsSummary? SelectedGroupItem
        {
            get => _selectedGroupItem;
            set
            {
                // The previous item is written to the backing field directly, so
                // PrevSelectedGroupItem raises no change notification. Assigning the same item
                // again unchecks it and then checks it again.
                _prevSelectedGroupItem = _selectedGroupItem;
                if( _prevSelectedGroupItem != null )
                    _prevSelectedGroupItem.UX.IsChecked = false;
                SetProperty(ref _selectedGroupItem, value);
                if( _selectedGroupItem != null )
                    _selectedGroupItem.UX.IsChecked = true;
            }
        }


        string _filter = string.Empty;
        public string Filter
        {
            get => _filter;
            set
            {
                // Assigning unchanged text returns here, so no new filter run is started.
                if (!SetProperty(ref _filter, value))
                    return;
                // A newer text cancels the pending filter, so only the last one typed is applied.
                CancelFilter?.Cancel();
                CancelFilter = new CancellationTokenSource();
                // The run is not awaited; any exception it raises is swallowed inside
                // FilterChangedAsync.
                _ = FilterChangedAsync(value, CancelFilter.Token);
            }
        }


        ObservableCollection<DocumentsSummaryGroup>? _filterGroupedData = null;
        public ObservableCollection<DocumentsSummaryGroup>? FilterGroupedData
        {
            get => _filterGroupedData;
            set => SetProperty(ref _filterGroupedData, value);
        }


        ObservableCollection<DocumentsSummary>? _filterData = null;
        public ObservableCollection<DocumentsSummary>? FilterData
        {
            get => _filterData;
            set => SetProperty(ref _filterData, value);
        }


        List<DocumentsSummary> _summaryData = new List<DocumentsSummary>();
        public List<DocumentsSummary> SummaryData
        {
            get => _summaryData;
            set => SetProperty(ref _summaryData, value);
        }


        List<DocumentsSummary> _summaryUsage = new List<DocumentsSummary>();
        public List<DocumentsSummary> SummaryUsage
        {
            get => _summaryUsage;
            set => SetProperty(ref _summaryUsage, value);
        }



        #endregion

        #region Overrides

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
            // When unsaved changes remain after the base refresh, the queue is not reloaded, so
            // those edits are not overwritten.
            if (UnsavedChanges) return;
            await LoadDocumentQueueAsync();
        }


        /// <summary>
        /// Setting Filter starts the delayed filter run, and the current Data is regrouped at once.
        /// LoadDocumentQueue replaces Data with fresh copies, so the delayed run later reads those
        /// copies.
        /// </summary>
        public async Task ApplyFilterAsync( string filter )
        {
            Filter = filter;
            
            LoadDocumentQueue( Data );
            await System.Threading.Tasks.Task.FromResult(true);
        }


        public async Task LoadDocumentQueueAsync( string userId )
        {
            SetBusy("Loading work queue");

            // The stored UserId is also used by the later loads and by both Open methods; when it
            // is null, CurrentUserId is used instead.
            UserId = userId;

            await LoadDocumentQueueAsync();
        }


        public async Task LoadDocumentQueueAsync()
        {
            SetBusy("Loading work queue");

            try
            {
                var data = await Context.GetDocumentQueueAsync(UserId ?? CurrentUserId);

                LoadDocumentQueue( data );
            }
            finally
            {
                // HideBusy runs even when the fetch or the grouping throws, so the busy state is
                // cleared.
                HideBusy();
            }
        }


        /// <summary>
        /// A null input is treated as empty, which gives an empty Data, an empty GroupedData and
        /// empty statistics. Each row is copied rather than reused. Name is replaced by the locally
        /// cached project name, and becomes null when the project is not found. Only IsChecked is
        /// carried over from UX.
        /// </summary>
        public void LoadDocumentQueue( ObservableCollection<DocumentsSummary> data )
        {
            if( data == null )
                data = new ObservableCollection<DocumentsSummary>();

            Data = data.Select(d => new DocumentsSummary()
            {
                ClassId = d.ClassId,
                ClassName = d.ClassName,
                Count = d.Count,
                DT = d.DT,
                EditableValueState = d.EditableValueState,
                FileType = d.FileType,
                Name = Context.GetProjectLocal(d.ProjectId)?.Name,
                ProjectId = d.ProjectId,
                ServiceId = d.ServiceId,
                ServiceName = d.ServiceName,
                ServiceType = d.ServiceType,
                Status = d.Status,
                StatusName = d.StatusName,
                Usage = d.Usage,
                UsageName = d.UsageName,
                Value = d.Value,
                UX = new UXProperties() { IsChecked = d.UX.IsChecked }
            }).ToObservableCollection();


            // Only rows whose Status is in Tools.AllWorkItemStatuses are kept, and they are
            // grouped on three levels: by project (ProjectId, Name), then by service (ServiceId,
            // ServiceName, ServiceType), then by (Status, Usage) with Count summed. For example,
            // two rows for the same project and service with usage U, status S and counts 2 and 5
            // become one work item named "U S" with Count 7.
            GroupedData = Data.Where( d => Tools.AllWorkItemStatuses.Contains(d.Status)).GroupBy(d => new { d.ProjectId, d.Name })
                            .Select(g => new DocumentsSummaryGroup(new DocumentsSummary
                            {
                                ProjectId = g.Key.ProjectId,
                                Name = g.Key.Name
                            },
                            g.GroupBy(s => new { s.ProjectId, s.ServiceId, s.ServiceName, s.ServiceType })
                            .Select(sg => new BrilaTro.Common.ViewModels.DocumentsSummary
                            {
                                ProjectId = sg.Key.ProjectId,
                                ServiceId = sg.Key.ServiceId,
                                ServiceName = sg.Key.ServiceName,
                                ServiceType = sg.Key.ServiceType,
                                WorkItems = sg.GroupBy(r => new { r.Status, r.Usage })
                                            .Select(rg => new DocumentsSummary
                                            {
                                                Name = $"{rg.Key.Usage} {rg.Key.Status}",
                                                Status = rg.Key.Status,
                                                Usage = rg.Key.Usage,
                                                Count = rg.Sum(x => x.Count),
                                            }).ToList()
                            }).ToObservableCollection()
                                    )
                                ).ToObservableCollection();



            // The statistics are built from the input rows, not from the copies, so their Name is
            // the input's Name rather than the resolved project name.
            CreateStatistics( data );
        }


        /// <summary>
        /// Returns null for blank text or null data, and FilterChangedAsync stores that null as
        /// FilterData. Rows are matched case-insensitively on Name or ServiceName. One entry is
        /// produced per usage, project and service, and Status and Count are not carried. The work
        /// is synchronous; Task.FromResult only wraps the result.
        /// </summary>
        public async Task<ObservableCollection<DocumentsSummary>?> FilterDocumentQueue(ObservableCollection<DocumentsSummary> data, string filter )
        {
            if ( string.IsNullOrWhiteSpace(filter) || data == null ) 
                return null;

            ObservableCollection<DocumentsSummary> result = null;

            result = data.Where(d => Tools.AllWorkItemStatuses.Contains(d.Status))
                             .Where(d => (d.Name?.Contains(filter, StringComparison.InvariantCultureIgnoreCase) ?? false) ||
                                (d.ServiceName?.Contains(filter, StringComparison.InvariantCultureIgnoreCase) ?? false))
                             .GroupBy(d => new { d.Usage, d.ProjectId, d.ServiceId, d.ServiceName, d.ServiceType }).Select(g =>
                             new DocumentsSummary
                             {
                                 Name = Context.GetProjectLocal(g.Key.ProjectId)?.Name,
                                 ProjectId = g.Key.ProjectId,
                                 ServiceId = g.Key.ServiceId,
                                 ServiceName = g.Key.ServiceName,
                                 ServiceType = g.Key.ServiceType,
                                 Usage = g.Key.Usage
                             }).ToObservableCollection();

            return await Task.FromResult(result);
        }


        /// <summary>
        /// Matches whole groups on the group header's Name or ServiceName. Headers built by
        /// LoadDocumentQueue carry only ProjectId and Name, so for those groups only the project
        /// name can match.
        /// </summary>
        public async Task<ObservableCollection<DocumentsSummaryGroup>?> FilterDocumentQueue(ObservableCollection<DocumentsSummaryGroup> data, string filter )
        {
            if ( string.IsNullOrWhiteSpace(filter) || data == null ) 
                return null;

            ObservableCollection<DocumentsSummaryGroup> result = null;

            result = data.Where(d => (d.Group.Name?.Contains(filter, StringComparison.InvariantCultureIgnoreCase) ?? false) ||
                            (d.Group.ServiceName?.Contains(filter, StringComparison.InvariantCultureIgnoreCase) ?? false))
                             .ToObservableCollection();

            return await Task.FromResult(result);
        }

        #endregion

        #region Overrides

        public override bool CanCommandAction(in string p)
        {
            // New, Update and Delete are enabled only for admins, Cancel is always enabled, and
            // every other command is decided by the base class.
            bool isAdmin = Context.IsAdmin();

            switch (p)
            {
                case ViewModels.UserCommand.New:
                case ViewModels.UserCommand.Update:
                case ViewModels.UserCommand.Delete:
                    return isAdmin;
                case ViewModels.UserCommand.Cancel:
                    return true;
                default:
                    return base.CanCommandAction(p);
            }
        }


        public override async Task CommandActionAsync(string p)
        {
            // New, Update and Delete are accepted but do nothing here, and they never reach the
            // base handler.
            switch (p)
            {
                case ViewModels.UserCommand.New:
                case ViewModels.UserCommand.Update:
                case ViewModels.UserCommand.Delete:
                    break;
                default:
                    await base.CommandActionAsync(p);
                    break;
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Holds the source for the pending filter run. It is replaced each time Filter changes,
        /// after the previous one is cancelled.
        /// </summary>
        CancellationTokenSource? CancelFilter;


        public async Task OpenServiceAsync(BrilaTro.Common.ViewModels.DocumentsSummary? p)
        {
            // A null tile is ignored, and no progress is shown.
            if (p == null)
                return;

            SetProgress(25, "Loading project for " + p.Name);

            var project = await Context.GetProjectAsync(UserId ?? CurrentUserId, p.ProjectId);

            SetProgress(25, "Loading service " + p.ServiceName);

            SetProgress(75, "Open " + project.Name);

            // Opens the service page with its summary loaded and previews skipped. The service
            // comes from the clicked tile and the project comes from the fetch above.
            PushTab<Views.ServicePage, ProjectServiceNavigation>(new ProjectServiceNavigation(UserId ?? CurrentUserId)
            {
                Project = project,
                ServiceId = p.ServiceId,
                LoadPreviews = false,
                LoadSummary = true
            });

            SetProgress(100, "Done", TimeSpan.FromSeconds(1));
        }


        public async Task OpenDocumentAsync(DocumentsSummary? p)
        {
            if (p == null)
                return;

            SetProgress(20, "Loading project for " + p.Name);

            var project = await Context.GetProjectAsync(UserId ?? CurrentUserId, p.ProjectId);

            SetProgress(80, "Loading documents for " + project.Name + " " + p.ServiceName);

            // The documents page opens filtered to the clicked item's single usage and single
            // status, showing only reference and main-info parameters.
            PushTab<Views.DocumentsPage, DocumentsNavigation>(new DocumentsNavigation(UserId ?? CurrentUserId)
            {
                Project = project,
                ServiceId = p.ServiceId,
                FilterUsage = p.Usage,
                FilterStatuses = new List<DocumentStatus>() { p.Status },
                ParameterCategories = new List<ParameterDefinitionCategory?>() { ParameterDefinitionCategory.Reference, ParameterDefinitionCategory.MainInfo },
                Info = "Use this feature to manage documents"
            });

            SetProgress(100, "Done", TimeSpan.FromSeconds(1));
        }

        #endregion

        #region privates

        void CreateStatistics( ObservableCollection<DocumentsSummary> data )
        {
            // Rows are grouped by name, service and status, and their Counts are summed into
            // Value. StatusName holds the enum's text.
            SummaryData = data.GroupBy(x => new { x.Name, x.ServiceName, x.Status }).
                    Select(g => new DocumentsSummary
                    {
                        Name = g.Key.Name,
                        ServiceName = g.Key.ServiceName,
                        StatusName = g.Key.Status.ToString(),
                        Value = g.Sum(d=>d.Count)
                    }).ToList();


            // Counts are summed per usage, and the usage's text is used as Name.
            SummaryUsage = data.GroupBy(x => x.Usage).
                    Select(g => new DocumentsSummary
                    {
                        Name = $"{g.Key}",
                        Count = g.Sum(r => r.Count),
                    }).ToList();
        }

        #endregion


        public async Task FilterChangedAsync(string filter, CancellationToken token)
        {
            try
            {
                // Cancelling during the delay makes Task.Delay throw, and the empty catch ends the
                // run quietly. The check below covers a cancellation that arrives just after the
                // delay completes. For example, typing "ab" and then "abc" within 500 ms cancels
                // the first run, so only "abc" is filtered.
                await Task.Delay(500, token);

                if (token.IsCancellationRequested)
                    return;

                FilterData = await FilterDocumentQueue(Data, filter);
            }
            catch { }
        }

        /// <summary>
        /// Builds a key-only summary for lookup by project, service and service type; the service
        /// tiles carry no usage.
        /// </summary>
        public void SetSelectedGroupItem(int projectId, int serviceId, int serviceType, UsageType usage)
        {
            SetSelectedGroupItem(new BrilaTro.Common.ViewModels.DocumentsSummary { ProjectId = projectId, ServiceId = serviceId, ServiceType = serviceType, Usage = usage });
        }

        public void SetSelectedGroupItem(DocumentsSummary documentsSummary)
        {
            // The group is found by project id, and then the service is found by service id and
            // type. Usage is never compared. When no match is found, the selection becomes null,
            // and the setter still unchecks the previously selected tile.
            var g = GroupedData.FirstOrDefault(g => g.Group.ProjectId == documentsSummary.ProjectId);
            var d = g?.Items.FirstOrDefault(d => d.ServiceId == documentsSummary.ServiceId && d.ServiceType == documentsSummary.ServiceType);
            SelectedGroupItem = d;
        }
    }
}
