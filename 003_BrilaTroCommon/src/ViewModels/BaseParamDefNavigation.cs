/*
 * Extends the service navigation with what a parameter-definition page needs: the chosen
 * definition and its setting, view flags, and lists that narrow which categories, groupings and
 * value types are offered. The lists hold nullable entries and stay null until a caller sets them.
 * DisposeAsync empties and drops each list, then hands over to the base disposal chain.
 */
using BrilaTro.API;
using BrilaTro.Helpers.Common;
namespace BrilaTro.Common.ViewModels;

public partial class BaseParamDefNavigation : BaseServiceNavigation, IBaseServiceNavigation
{
    private bool _isManagement;
    private bool _iswizard;
    private bool _isNoClassView;
    private bool _issimpleview;
    private List<ParameterDefinitionCategory?> _paramdefcategories;
    private List<GroupingType?> _groupings;
    private List<API.ValueType?> _vts;
    private List<API.ValueType?> _excludevts;
    /// <summary>
    /// Management is allowed unless a caller turns it off.
    /// </summary>
    private bool _canManage = true;
    /// <summary>
    /// Has three states: null when never set, otherwise an explicit true or false.
    /// </summary>
    private bool? _loadUsageStats;
    public BaseParamDefNavigation() : base()
    {
    }
    public BaseParamDefNavigation(string userId) : base(userId)
    {
    }
    public BaseParamDefNavigation(UserViewModel user) : base(user) { }
    public BaseParamDefNavigation(LaunchUri uri) : base(uri) { }
    public int? PDId { get; set; }
    public ParameterDefViewModel PD { get; set; }
    public ParameterDefSettingViewModel Setting { get; set; }
    public bool IsManagement { get => _isManagement; set => SetProperty(ref _isManagement, value); }
    public bool IsWizard { get => _iswizard; set => SetProperty(ref _iswizard, value); }
    public bool IsNoClassView { get => _isNoClassView; set => SetProperty(ref _isNoClassView, value); }
    public bool IsSimpleView { get => _issimpleview; set => SetProperty(ref _issimpleview, value); }
    public List<ParameterDefinitionCategory?> ParamDefCategories { get => _paramdefcategories; set => SetProperty(ref _paramdefcategories, value); }
    public List<GroupingType?> Groupings { get => _groupings; set => SetProperty(ref _groupings, value); }
    public List<API.ValueType?> ValueTypes { get => _vts; set => SetProperty(ref _vts, value); }
    public List<API.ValueType?> ExcludeValueTypes { get => _excludevts; set => SetProperty(ref _excludevts, value); }
    public bool CanManage { get => _canManage; set => SetProperty(ref _canManage, value); }
    public bool? LoadUsageStats { get => _loadUsageStats; set => SetProperty(ref _loadUsageStats, value); }

    public override async ValueTask DisposeAsync()
    {
        // Clear empties the list object itself, so any caller that passed in or still holds the
        // same list sees it emptied too.
        ParamDefCategories?.Clear();
        ParamDefCategories = null;
        Groupings?.Clear();
        Groupings = null;
        ValueTypes?.Clear();
        ValueTypes = null;
        ExcludeValueTypes?.Clear();
        ExcludeValueTypes = null;
        // Continues through BaseServiceNavigation and BaseProjectNavigation, which release the
        // service type, project, group and categories.
        await base.DisposeAsync();
    }

}
