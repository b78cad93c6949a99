/*
 * Turns workflow summary records into the totals, grouped aggregates and pivot rows behind a
 * workflow analytics view. A refresh that leaves no unsaved changes loads records for the
 * navigation's user and date filter, either without a project or for the navigation's project. It
 * then caches the definition hierarchy of each service it meets and computes two distinct counts
 * and four grouped AnalyticRecord lists. LoadData then stores the records, builds the user,
 * status, field and category column dictionaries, and uses them to build four lists of
 * ExpandoObject rows whose dynamic members are named by user name, status name or field name. The
 * service cache must be filled before the column dictionaries are built, and those before the row
 * builders run, which is the order LoadWorkFlowDataAsync and LoadData keep.
 */
using System.Collections.ObjectModel;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.WinUI.Helpers;
using DorsaFen;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public class WorkFlowHeatmapViewModel : BaseDataViewModel<WorkFlowSummary, BaseProjectNavigation>
{
    #region Fields
    /// <summary>
    /// Hierarchy per service id, filled by LoadWorkFlowDataAsync and read to name services and
    /// definitions in KeyUsageData, ColumnsFields and CreateShredsData. Entries are only added or
    /// overwritten and never removed, so hierarchies from earlier loads stay.
    /// </summary>
    Dictionary<int, ParameterDefViewModel> ServiceData = new();

    #endregion

    #region Constructors
    public WorkFlowHeatmapViewModel()
    {
        Title = "WorkFlow Analytics";
    }

    #endregion

    #region Methods
    /// <summary>
    /// Each of the four aggregate lists below holds AnalyticRecords with up to four text keys and a
    /// summed Value, rebuilt on every load.
    /// </summary>
    private List<AnalyticRecord> _keyusagedata;

    public virtual List<AnalyticRecord> KeyUsageData
    {
        get => _keyusagedata;
        set => SetProperty(ref _keyusagedata, value);
    }

    private List<AnalyticRecord> _categoryData;

    public virtual List<AnalyticRecord> CategoryData
    {
        get => _categoryData;
        set => SetProperty(ref _categoryData, value);
    }

    private List<AnalyticRecord> _providerusagedata;

    public virtual List<AnalyticRecord> ProviderUsageData
    {
        get => _providerusagedata;
        set => SetProperty(ref _providerusagedata, value);
    }

    private List<AnalyticRecord> _docdata;

    public virtual List<AnalyticRecord> DocData
    {
        get => _docdata;
        set => SetProperty(ref _docdata, value);
    }

    private int _docCount;

    public virtual int DefCount
    {
        get => _docCount;
        set => SetProperty(ref _docCount, value);
    }

    private int _userCount;

    public virtual int UserCount
    {
        get => _userCount;
        set => SetProperty(ref _userCount, value);
    }

    public async Task<ObservableCollection<WorkFlowSummary>> GetWorkFlowDataAsync()
    {
        // With no project the summary call gets only the user id and filter; otherwise the heatmap
        // call adds the project id. A missing filter start or end is passed as the default value
        // of its type.
        if (NavigationParameter.Project == null)
            return await Context.GetWorkFlowSummaryAsync(NavigationParameter.UserId, NavigationParameter.FilterStart.GetValueOrDefault(), NavigationParameter.FilterEnd.GetValueOrDefault());
        return await Context.GetWorkFlowHeatmapAsync(NavigationParameter.UserId, NavigationParameter.Project.Id, NavigationParameter.FilterStart.GetValueOrDefault(), NavigationParameter.FilterEnd.GetValueOrDefault());
    }

    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);
        // A refresh that leaves unsaved changes keeps the current aggregates and rows and does not
        // reload.
        if (UnsavedChanges)
            return;
        await LoadWorkFlowDataAsync();
    }

    public async Task LoadWorkFlowDataAsync()
    {
        SetBusy("Loading verification data");
        try
        {
        var data = await GetWorkFlowDataAsync();
        // Hierarchies are fetched only for records that have a ProjectId, one call per distinct
        // (project, service) pair. A service met under two projects keeps the hierarchy of
        // whichever pair is fetched later.
        foreach (var (projectId, serviceId) in data.Where(p => p.ProjectId.HasValue).Select(p => (p.ProjectId, p.ServiceId)).Distinct())
        {
            if (serviceId.HasValue)
                ServiceData[serviceId.Value] = (await Context.ParamDefClient.GetHierachyAsync(projectId, serviceId)).Result;
        }

        // Distinct counts treat a null id as one value, so DefIds 5, 5, 7 and null give DefCount
        // 3.
        DefCount = data.Select(r => r.DefId).Distinct().Count();
        UserCount = data.Select(r => r.UserId).Distinct().Count();
        // A null ServiceId fails the > 0 test, so only rows with a positive service id are
        // grouped. Value sums the records' own Count, not the number of records: two records with
        // Count 3 and 4 in one group give 7. Project and definition names fall back to the id's
        // text when no name is found.
        KeyUsageData = data.Where(r => r.ServiceId > 0).GroupBy(r => new
        {
            r.ProjectId,
            r.ServiceId,
            r.DefId,
            r.UserName
        }).Select(g => new AnalyticRecord
        {
            Key0 = Context.GetProjectLocal(g.Key.ProjectId)?.Name ?? $"{g.Key.ProjectId}",
            Key1 = ServiceData[g.Key.ServiceId.Value]?.Name ?? $"{g.Key.ServiceId}",
            Key2 = ServiceData[g.Key.ServiceId.Value].GetChild(g.Key.DefId)?.Name ?? $"{g.Key.DefId}",
            Key3 = g.Key.UserName,
            Value = g.Sum(r => r.Count)
        }).ToList();
        // Uses the same service filter as KeyUsageData, grouped by document class, user, status
        // and type, with Value again summing the records' Count.
        CategoryData = data.Where(r => r.ServiceId > 0).GroupBy(r => new
        {
            r.DocClassName,
            r.UserName,
            r.Status,
            r.Type
        }).Select(g => new AnalyticRecord
        {
            Key0 = g.Key.DocClassName,
            Key1 = g.Key.UserName,
            Key2 = $"{g.Key.Status}",
            Key3 = $"{g.Key.Type}",
            Value = g.Sum(r => r.Count)
        }).ToList();
        // ProviderUsageData and DocData take every record, including those with no service id.
        ProviderUsageData = data.GroupBy(r => new
        {
            r.UserName,
            r.Status,
            r.Type
        }).Select(g => new AnalyticRecord
        {
            Key0 = g.Key.UserName,
            Key1 = $"{g.Key.Status}",
            Key2 = $"{g.Key.Type}",
            Value = g.Sum(r => r.Count)
        }).ToList();
        DocData = data.GroupBy(r => new
        {
            r.Action,
            r.Status,
            r.Method
        }).Select(g => new AnalyticRecord
        {
            Key0 = $"{g.Key.Action}",
            Key1 = $"{g.Key.Status}",
            Key2 = $"{g.Key.Method}",
            Value = g.Sum(r => r.Count)
        }).ToList();
        // LoadData runs last because its field names and verification rows read ServiceData, which
        // the loop above has just filled.
        LoadData(data);
        }
        finally
        {
            // The busy state is cleared even if loading throws.
            HideBusy();
        }
    }

    /// <summary>
    /// Expects ServiceData to hold every ServiceId that appears with a DefId or on a verification
    /// record. LoadWorkFlowDataAsync arranges this for records that have a ProjectId. The column
    /// dictionaries are assigned before the four row builders because each builder iterates them.
    /// </summary>
    public void LoadData(ObservableCollection<WorkFlowSummary> data)
    {
        Data = data;
        // Each UserId must come with a single UserName, or ToDictionary throws on the duplicate
        // key.
        ColumnsUser = Data.Select(d => new
        {
            UserId = d.UserId,
            UserName = d.UserName
        }).Distinct().ToDictionary(k => k.UserId, v => v.UserName);
        // Maps each distinct status to its enum view model from Context. CreateDocUserStatusData
        // uses that model's Name for member names and its Color for cell backgrounds.
        ColumnsStatus = Data.Select(d => d.Status).Distinct().ToDictionary(k => k, v => Context.GetEnum(v));
        // Only rows with both a service and a definition can be resolved to a field name. A
        // definition the hierarchy no longer holds is named by its id, as in the key usage records.
        // Each DefId must resolve to a single name, or ToDictionary throws.
        ColumnsFields = Data.Where(d => d.ServiceId.HasValue && d.DefId.HasValue).Select(d => new
        {
            DefId = d.DefId.Value,
            Name = ServiceData[d.ServiceId.Value].GetChild(d.DefId)?.Name ?? $"{d.DefId}"
        }).Distinct().ToDictionary(k => k.DefId, v => v.Name);
        // Records without a class id or class name are left out, and each class id must come with
        // one name, or ToDictionary throws.
        ColumnsCategories = Data.Where(d => d.DocClassId.HasValue && d.DocClassName != null).Select(d => new
        {
            ClassId = d.DocClassId.Value,
            ClassName = d.DocClassName
        }).Distinct().ToDictionary(k => k.ClassId, v => v.ClassName);
        UserDocs = CreateUserDocsData();
        UserDocStatus = CreateDocUserStatusData();
        UserShreds = CreateShredsData();
        UserCategoriesData = CreateUserCategoriesData();
    }

    private Dictionary<string, string> _columnsuser;

    public Dictionary<string, string> ColumnsUser
    {
        get => _columnsuser;
        set => SetProperty(ref _columnsuser, value);
    }

    private Dictionary<WorkItemStatus, EnumDataViewModel> _columnsstatus;

    public Dictionary<WorkItemStatus, EnumDataViewModel> ColumnsStatus
    {
        get => _columnsstatus;
        set => SetProperty(ref _columnsstatus, value);
    }

    private Dictionary<int, string> _columnsfields;

    public Dictionary<int, string> ColumnsFields
    {
        get => _columnsfields;
        set => SetProperty(ref _columnsfields, value);
    }

    private Dictionary<int, string> _columnscategories;

    public Dictionary<int, string> ColumnsCategories
    {
        get => _columnscategories;
        set => SetProperty(ref _columnscategories, value);
    }

    private List<System.Dynamic.ExpandoObject> _genset;

    public List<System.Dynamic.ExpandoObject> UserDocs
    {
        get => _genset;
        set => SetProperty(ref _genset, value);
    }

    private List<System.Dynamic.ExpandoObject> _userDocStatus;

    public List<System.Dynamic.ExpandoObject> UserDocStatus
    {
        get => _userDocStatus;
        set => SetProperty(ref _userDocStatus, value);
    }

    private List<System.Dynamic.ExpandoObject> _categoriesData;

    public List<System.Dynamic.ExpandoObject> UserCategoriesData
    {
        get => _categoriesData;
        set => SetProperty(ref _categoriesData, value);
    }

    private List<System.Dynamic.ExpandoObject> _userShreds;

    public List<System.Dynamic.ExpandoObject> UserShreds
    {
        get => _userShreds;
        set => SetProperty(ref _userShreds, value);
    }

    /// <summary>
    /// Builds one row per document group (id, file name, status, usage, class and type) over
    /// Classification and Extraction records, with one member per user named by that user's name. A
    /// user's cell shows the Status of that user's first record in the group, on the status's
    /// color, or white when it has none. Users with no record in the group get no member.
    /// </summary>
    public List<System.Dynamic.ExpandoObject> CreateUserDocsData()
    {
        List<System.Dynamic.ExpandoObject> data = new();
        var groupedData = Data
            .Where(d => d.Type == WorkItemType.Classification || d.Type == WorkItemType.Extraction)
            .GroupBy(d => new { d.DocId, d.Filename, d.DocStatus, d.DocUsage, d.DocClassName, d.Type }).ToList();
        foreach (var group in groupedData)
        {
            dynamic row = new System.Dynamic.ExpandoObject();
            data.Add(row);
            row.DocId = group.Key.DocId;
            row.DocFileName = group.Key.Filename;
            row.DocType = group.Key.Type;
            row.DocStatus = group.Key.DocStatus;
            row.DocUsage = group.Key.DocUsage;
            row.DocClassName = group.Key.DocClassName;
            // group.Count() counts records here, unlike the analytic lists, which sum each
            // record's Count.
            row.Count = group.Count();
            // A group with no record that has a Duration gets 0. Hours are rounded to two places,
            // so for example 1.2345 becomes 1.23.
            row.Duration = Math.Round(TimedHours(group).Average(), 2);
            foreach (var col in ColumnsUser)
            {
                var item = group.FirstOrDefault(r => r.UserId == col.Key);
                if (item != null)
                {
                    Windows.UI.Color c = Microsoft.UI.Colors.White;
                    var action = Context.GetEnum(item.Status);
                    if (!string.IsNullOrWhiteSpace(action?.Color))
                        c = action.Color.ToColor();
                    ((IDictionary<string, object>)row)[col.Value] = new WorkflowCell { UserId = col.Key, Value = $"{item?.Status}", Background = new(c) };
                }
            }
        }

        return data;
    }

    /// <summary>
    /// Cell object stored in the dynamic row members. ToString returns Value, or an empty string
    /// when Value is null, so a cell rendered as text shows its value. Only CreateShredsData sets
    /// DefId; the other builders leave it 0.
    /// </summary>
    public class WorkflowCell : BindableBase
    {
        private string _userId;

        public string UserId
        {
            get => _userId;
            set => SetProperty(ref _userId, value);
        }

        private int _defId;

        public int DefId
        {
            get => _defId;
            set => SetProperty(ref _defId, value);
        }

        private string _value;

        public string Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        private Microsoft.UI.Xaml.Media.SolidColorBrush _background;

        public Microsoft.UI.Xaml.Media.SolidColorBrush Background
        {
            get => _background;
            set => SetProperty(ref _background, value);
        }

        public override string ToString()
        {
            return Value ?? "";
        }
    }

    // The hours of the records that carry a Duration; a 0 stands in when none does, so the
    // aggregates over it give 0 instead of throwing.
    static IEnumerable<double> TimedHours(IEnumerable<WorkFlowSummary> records) =>
        records.Where(r => r.Duration.HasValue).Select(r => r.Duration.Value.TotalHours).DefaultIfEmpty();

    /// <summary>
    /// Works like CreateUserDocsData, but rows are grouped per document class, status and type
    /// rather than per document. A user's cell therefore shows the status of that user's first
    /// record in the class group.
    /// </summary>
    public List<System.Dynamic.ExpandoObject> CreateUserCategoriesData()
    {
        List<System.Dynamic.ExpandoObject> data = new();
        var groupedData = Data
            .Where(d => d.Type == WorkItemType.Classification || d.Type == WorkItemType.Extraction)
            .GroupBy(d => new
            {
                d.DocClassId,
                d.DocClassName,
                d.DocStatus,
                d.Type
            })
            .ToList();

        foreach (var group in groupedData)
        {
            dynamic row = new System.Dynamic.ExpandoObject();
            data.Add(row);
            row.DocClassId = group.Key.DocClassId;
            row.DocClassName = group.Key.DocClassName;
            row.DocStatus = group.Key.DocStatus;
            row.DocType = group.Key.Type;
            row.Count = group.Count();
            // Averages only the records that have a Duration, so untimed records don't pull the
            // mean toward 0.
            row.Duration = Math.Round(TimedHours(group).Average(), 2);

            foreach (var col in ColumnsUser)
            {
                var item = group.FirstOrDefault(r => r.UserId == col.Key);
                if (item != null)
                {
                    Windows.UI.Color c = Microsoft.UI.Colors.White;
                    var action = Context.GetEnum(item.Status);
                    if (!string.IsNullOrWhiteSpace(action?.Color))
                        c = action.Color.ToColor();
                    ((IDictionary<string, object>)row)[col.Value] = new WorkflowCell { UserId = col.Key, Value = $"{item?.Status}", Background = new(c) };
                }
            }
        }

        return data;
    }

    /// <summary>
    /// Builds one row per user over Classification and Extraction records. For each status in
    /// ColumnsStatus that the user has, four members named by the status's Name plus Count, Avg,
    /// Min and Max hold that status's record count and duration aggregates. Example: two records of
    /// one status lasting 30 and 90 minutes give Count 2, Avg 1, Min 0.5 and Max 1.5 hours.
    /// </summary>
    public List<System.Dynamic.ExpandoObject> CreateDocUserStatusData()
    {
        List<System.Dynamic.ExpandoObject> data = new();
        var groupedData = Data
            .Where(d => d.Type == WorkItemType.Classification || d.Type == WorkItemType.Extraction)
            .GroupBy(d => new
            {
                d.UserId,
                d.UserName
            })
            .ToList();

        foreach (var group in groupedData)
        {
            dynamic row = new System.Dynamic.ExpandoObject();
            data.Add(row);
            row.UserId = group.Key.UserId;
            row.UserName = group.Key.UserName;
            row.Count = group.Count();
            // Min and Max give 0 just like Average when the group holds no timed record.
            row.AvgDuration = Math.Round(TimedHours(group).Average(), 2);
            // Math.Round with a digit count rounds midpoints to even, so 0.125 hours becomes 0.12
            // and 0.375 becomes 0.38.
            row.MinDuration = Math.Round(TimedHours(group).Min(), 2);
            row.MaxDuration = Math.Round(TimedHours(group).Max(), 2);
            foreach (var col in ColumnsStatus)
            {
                // Statuses the user lacks get no members at all, so rows can differ in which
                // members they have.
                var list = group.Where(r => r.Status == col.Key).ToList();
                if (list.Count > 0)
                {
                    Windows.UI.Color color = Microsoft.UI.Colors.White;
                    if (!string.IsNullOrWhiteSpace(col.Value?.Color))
                        color = col.Value.Color.ToColor();
                    WorkflowCell c = new() { UserId = group.Key.UserId, Value = $"{list.Count}", Background = new(color) };
                    // A per-status list with no record carrying a Duration shows 0 for these
                    // aggregates.
                    WorkflowCell c1 = new() { UserId = group.Key.UserId, Value = $"{Math.Round(TimedHours(list).Average(), 2)}", Background = new(color) };
                    WorkflowCell c2 = new() { UserId = group.Key.UserId, Value = $"{Math.Round(TimedHours(list).Min(), 2)}", Background = new(color) };
                    WorkflowCell c3 = new() { UserId = group.Key.UserId, Value = $"{Math.Round(TimedHours(list).Max(), 2)}", Background = new(color) };
                    ((IDictionary<string, object>)row)[col.Value.Name + "Count"] = c;
                    ((IDictionary<string, object>)row)[col.Value.Name + "Avg"] = c1;
                    ((IDictionary<string, object>)row)[col.Value.Name + "Min"] = c2;
                    ((IDictionary<string, object>)row)[col.Value.Name + "Max"] = c3;
                }
            }
        }

        return data;
    }

    /// <summary>
    /// Builds one row per user and service over Verification records with a service id, with one
    /// member per ColumnsFields entry, named by the field name. Every field gets a cell holding the
    /// number of the group's records with that DefId. Fields that belong to other services
    /// therefore show 0.
    /// </summary>
    public List<System.Dynamic.ExpandoObject> CreateShredsData()
    {
        List<System.Dynamic.ExpandoObject> data = new();
        var groupedData = Data
            .Where(d => d.Type == WorkItemType.Verification && d.ServiceId.HasValue)
            .GroupBy(d => new
            {
                d.UserId,
                d.UserName,
                d.ServiceId
            })
            .ToList();
        foreach (var group in groupedData)
        {
            dynamic row = new System.Dynamic.ExpandoObject();
            data.Add(row);
            // The indexer throws KeyNotFoundException if this service id was never cached in
            // ServiceData.
            var service = ServiceData[group.Key.ServiceId.Value];
            row.UserId = group.Key.UserId;
            row.UserName = group.Key.UserName;
            row.ServiceId = service?.Id;
            row.ServiceName = service?.Name;
            row.Count = group.Count();
            foreach (var field in ColumnsFields)
            {
                var child = service.GetChild(field.Key);
                var fieldName = field.Value;
                // A blank field name is replaced with the name of the child definition from the
                // service hierarchy, when the service has that child.
                if (string.IsNullOrWhiteSpace(field.Value) && child != null)
                {
                    fieldName = child.Name;
                    // The replacement name is written back to ColumnsFields, so later rows and
                    // anything reading ColumnsFields see the child's name.
                    ColumnsFields[field.Key] = fieldName;
                }

                // Matches on DefId alone, since the group already fixes the user and the service.
                var fieldGroup = group.Where(r => r.DefId == field.Key).ToList();
                WorkflowCell c = new WorkflowCell { UserId = group.Key.UserId, DefId = field.Key, Value = $"{fieldGroup?.Count()}", Background = new(Microsoft.UI.Colors.White) };
                ((IDictionary<string, object>)row)[fieldName] = c;
            }
        }

        return data;
    }
    #endregion
}
