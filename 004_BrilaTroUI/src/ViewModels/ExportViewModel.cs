/*
 * A view model that pulls filtered documents and their extracted values from the document client
 * for export, and feeds rows to a grid a page at a time. Every request uses the filters carried by
 * NavigationParameter. GetExtractionAsync counts the matching records first, then fetches them in
 * numbered pages and advances the busy progress after each page. DataSet is an incremental list
 * whose loader slices Genset by start index and count. Duplicate column names are made unique
 * using the parent labels found in Definitions.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System.Collections;
using Syncfusion.UI.Xaml.DataGrid;
using System.Collections.ObjectModel;
using System.Text.Json;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public partial class ExportViewModel : BasePersistenceDataViewModel<DocumentExtraction, ExportNavigation>
{
    private int _maxItems;
    /// <summary>
    /// Incremental source for the grid; its loader is the three-argument LoadMoreItemsAsync, which
    /// reads Genset, so Genset must be assigned before the grid asks for rows.
    /// </summary>
    private IncrementalList<object> _dataset;
    private Dictionary<int, string> _columns;
    private ObservableCollection<ParameterDefViewModel> _definitions;
    /// <summary>
    /// Cached root of the parameter definition tree, walked by LoadDefinitionsAsync and fetched
    /// from the context only when the walk yields no definitions.
    /// </summary>
    private ParameterDefViewModel _pdHierarchy;
    private List<DocumentViewModel> _docs;
    /// <summary>
    /// Its count sizes the progress step computed in SetLoadProgressAsync.
    /// </summary>
    private List<DocumentExtraction[]> _extractions;

    public ExportViewModel()
    {
        Title = "Export Results";
        // MaxItemCount is taken from Data.Count when the view model is built; LoadAllRecordsAsync
        // compares against it to tell when every row is loaded.
        _dataset = new(LoadMoreItemsAsync) { MaxItemCount = Data.Count };
    }

    public int MaxItems
    {

        get => _maxItems;
        set => SetProperty(ref _maxItems, value);
    }

    public List<object> Genset { get; set; }
    public IncrementalList<object> DataSet
    {
        get => _dataset;
        set => SetProperty(ref _dataset, value);
    }

    public async Task<IList<object>> LoadMoreItemsAsync(CancellationToken c, uint count, int baseIndex)
    {
        IList<object> items = null;
        // Returns the slice of Genset that starts at baseIndex, e.g. baseIndex 40 and count 20
        // give items 40 to 59; a start past the end gives an empty list.
        await Task.Run(() => { items = Genset.Skip(baseIndex).Take((int)count).ToList(); });
        return items;
    }

    public async Task LoadMoreItemsAsync()
    {
        // Any failure while waiting or loading is swallowed, and CommandChangeCanExecute is then
        // not reached.
        try
        {
            while ((bool)BrilaTro.Helpers.Tools.GetFieldValue(_dataset, "isBusy")) await Task.Delay(100);
            await _dataset.LoadMoreItemsAsync((uint)DataFetchSize).AsTask();
            CommandChangeCanExecute();
        }
        catch
        {

        }
    }

    public Dictionary<int, string> Columns
    {
        get => _columns;
        set => SetProperty(ref _columns, value);
    }

    public ObservableCollection<ParameterDefViewModel> Definitions
    {

        get => _definitions;
        set => SetProperty(ref _definitions, value);
    }

    public int ChildDepth { get; set; }

    /// <summary>
    /// Refreshes current view.
    /// </summary>
    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await LoadDataAsync(true);
    }

    /// <summary>
    /// Loads the ViewModel's state using the assigned CoreNavigationParameter.
    /// </summary>
    public override async Task LoadAsync(ExportNavigation n)
    {
        await LoadDataAsync(true);
    }

    /// <summary>
    /// Load the count of documents based on the filter object.
    /// </summary>
    public async Task<int> LoadDocCountAsync()
    {
        // Stays 0 when the call throws, in which case the exception goes through AddError, and
        // also when the status code is outside 2xx.
        int docCount = 0;
        try
        {
            // Start and end dates are sent as null whenever FilterDropsDates is set.
            var r = await Context.DocumentClient.GetExtendedCountAsync(UserId ?? CurrentUserId,
            Project.Id,
            Service.Id,
            NavigationParameter.FilterUsage,
            NavigationParameter.FilterStatuses,
            NavigationParameter.FilterCategory?.Name,
            NavigationParameter.FilterFilename,
            NavigationParameter.FilterFileType,
            FilterDropsDates ? null : NavigationParameter.FilterStart, FilterDropsDates ? null : NavigationParameter.FilterEnd,
            NavigationParameter.Doc?.Id, NavigationParameter.FilterComment, result: NavigationParameter.FilterResult);
            if (r.StatusCode is >= 200 and < 300)
                docCount = r.Result;
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
        return docCount;
    }

    /// <summary>
    /// Load the documents.
    /// </summary>
    public async Task<ObservableCollection<DocumentViewModel>> GetDocsAsync(DateTime? start, DateTime? end,
        int? pageSize, int? pageNo, SortField sortField, SortDirection sortDirection)
    {
        // Left null on failure, so callers get null rather than an empty collection.
        ObservableCollection<DocumentViewModel> docs = null;
        try
        {
            var r = await Context.DocumentClient.GetExtendedAsync(UserId ?? CurrentUserId,
                NavigationParameter.Project.Id,
                NavigationParameter.ServiceId,
                NavigationParameter.FilterUsage,
                NavigationParameter.FilterStatuses,
                NavigationParameter.FilterCategory?.Name,
                NavigationParameter.FilterFilename,
                NavigationParameter.FilterFileType,
                start, end,
                NavigationParameter.Doc?.Id,
                pageNo: pageNo,
                pageSize: pageSize,
                sortField: sortField,
                sortDirection: sortDirection,
                comment: NavigationParameter.FilterComment,
                result: NavigationParameter.FilterResult);
            if (r.StatusCode is >= 200 and < 300)
                docs = r.Result.Select(d => BrilaTro.Common.Tools.GetDocumentViewModel(d)).ToObservableCollection();
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
        return docs;
    }

    float? progIncr;
    private async Task SetLoadProgressAsync(string? busyText = null)
    {
        // Computed on the first call only and reused afterwards: the share of progress still left,
        // divided by the extraction count plus 3 and scaled to a fraction. With no progress yet it
        // is 0.5.
        progIncr ??= (float)(BusyProgress > 0 ? (100 - BusyProgress) / ((_extractions?.Count ?? 0) + 3) / 100 : 0.5);
        // With no progress yet this jumps to 50; after that each call multiplies the current
        // progress by 1 + progIncr, e.g. 50 becomes 75.
        SetProgress((float)(BusyProgress > 0 ? BusyProgress * (1 + progIncr) : 50), busyText ?? BusyText);
        // Every progress update also waits 250 ms, so each call adds that delay to the load.
        await Task.Delay(250);
    }

    private Dictionary<int, string> CheckFixColumnNames(Dictionary<int, string> columns)
    {
        if (columns == null) return null;
        // Groups keys that share a name; the passed dictionary is changed in place and returned.
        // For example, if keys 5 and 9 are both "Amount", key 5 with parent label "Invoice"
        // becomes "Invoice_Amount", while key 9 with no parent becomes "Amount 9".
        var dupes = columns.GroupBy(c => c.Value).Select(g => g).Where(g => g.Count() > 1).ToList();
        foreach (var g in dupes)
        {
            int child_no = 1;
            foreach (var c in g)
            {
                // Requires Definitions to be loaded; the parent label is used when present,
                // otherwise the parent name.
                var parentId = Definitions.FirstOrDefault(d => d.Id == c.Key)?.ParentId;
                if (parentId != null)
                {
                    var parent = Definitions.FirstOrDefault(d => d.Id == parentId);
                    if (parent != null)
                        columns[c.Key] = $"{parent.Label ?? parent.Name}_{c.Value}";
                    else
                        columns[c.Key] = $"{c.Value} {c.Key}";
                }
                else
                    columns[c.Key] = $"{c.Value} {c.Key}";
                child_no++;
            }
        }
        return columns;
    }

    public async Task<ObservableCollection<ParameterDefViewModel>> LoadDefinitionsAsync(bool retry = true)
    {
        var from_hierarchy = _pdHierarchy;
        var categories = new List<ParameterDefinitionCategory?>
        {
            ParameterDefinitionCategory.Results,
            ParameterDefinitionCategory.Document,
            ParameterDefinitionCategory.ProviderHeader
        };
        var groupings = new List<GroupingType?>
        {
            GroupingType.Field,
            GroupingType.Cluster,
            GroupingType.Table,
            GroupingType.Column,
            GroupingType.Child,
            GroupingType.Parent,
            GroupingType.Array
        };
        var availabilities = new List<Availability?>
        {
            Availability.Public,
            Availability.Private,
            Availability.Shared,
            null
        };
        // The category, grouping and availability lists above are passed as filters to the walk of
        // the cached hierarchy.
        var _defs = BrilaTro.Tools.GetAllChildren(from_hierarchy, null, categories, groupings, null, availabilities, callcount: 0).ToObservableCollection();
        // A null result skips the retry. An empty result fetches the hierarchy once and walks it
        // again with retry off, so there is at most one extra fetch.
        if (_defs?.Count == 0 && retry)
        {
            // A null ServiceId is sent as 0.
            _pdHierarchy = await Context.GetProjectsParamDefHierarchyAsync(NavigationParameter.Project.Id, NavigationParameter.ServiceId.GetValueOrDefault());
            _defs = await LoadDefinitionsAsync(false);
        }
        return _defs;
    }

    public async Task LoadAllRecordsAsync()
    {
        // Nothing to do once the loaded count has reached MaxItemCount.
        if (DataSet.Count == DataSet.MaxItemCount) return;
        SetBusy($"Loading all records, this may take a while...");
        await Task.Delay(250);
        var temp = DataFetchSize;
        // Raises the fetch size to the whole of Genset so that a single load call pulls every
        // remaining row. The old size is restored afterwards, and because the load swallows its
        // errors, the restore is always reached.
        DataFetchSize = Genset.Count;
        await LoadMoreItemsAsync();
        DataFetchSize = temp;
        HideBusy();
    }

    public virtual async Task<List<DocumentExtraction[]>> GetExtractionAsync(int chunkSize = 100)
    {
        // count records
        var cnt = await Context.DocumentClient.GetExtendedCountAsync(UserId ?? CurrentUserId,
            NavigationParameter.Project.Id,
            NavigationParameter.ServiceId,
            NavigationParameter.FilterUsage,
            NavigationParameter.FilterStatuses,
            NavigationParameter.FilterCategory?.Name ?? "Verification",
            NavigationParameter.FilterFilename,
            NavigationParameter.FilterFileType,
            NavigationParameter.FilterStart, NavigationParameter.FilterEnd,
            NavigationParameter.Doc?.Id, NavigationParameter.FilterComment, result: NavigationParameter.FilterResult);
        // The count is stored on the navigation parameter, and the page count below is derived
        // from it.
        NavigationParameter.TotalCount = cnt.Result;
        await SetLoadProgressAsync();

        // get records in chunks for faster load
        int total = NavigationParameter.TotalCount;
        // Pages are 1-based and always one more than the whole number of chunks. For example, 250
        // records in chunks of 100 give 3 pages, and 200 records also give 3, the last of which
        // may come back empty.
        int pageCnt = (total / chunkSize) + 1;
        // Only the first sort column decides the field and direction of every page.
        var sortColumn = NavigationParameter.SortColumnDescriptions.FirstOrDefault();
        var sortField = BrilaTro.Common.Tools.ConvertSortField(sortColumn);
        var sortDir = BrilaTro.Common.Tools.ConvertSortDirection(sortColumn);

        List<DocumentExtraction[]> extractions = new();
        for (int i = 1; i <= pageCnt ; i++)
        {
            var v = await Context.DocumentClient.GetExtendedExportAsync(UserId ?? CurrentUserId,
                        NavigationParameter.Project.Id,
                        NavigationParameter.ServiceId,
                        NavigationParameter.FilterUsage,
                        NavigationParameter.FilterStatuses,
                        NavigationParameter.FilterCategory?.Name,
                        NavigationParameter.FilterFilename,
                        NavigationParameter.FilterFileType,
                        NavigationParameter.FilterStart, NavigationParameter.FilterEnd,
                        NavigationParameter.Doc?.Id, page: i, page_size: chunkSize,
                        sort_field: sortField, sort_dir: sortDir, comment: NavigationParameter.FilterComment);
            // Each page is kept as its own array, so the caller receives a list of chunks rather
            // than one flat list.
            extractions.Add(v.Result.ToArray());

            await SetLoadProgressAsync();
        }
        return extractions;
    }
}
