/*
 * Adds a selected service to the project navigation: its id and type, plus switches that tell the
 * next page whether to load children, summaries and previews and whether to show a hierarchy.
 * DisposeAsync disposes the service type before the project-level disposal runs.
 */
using BrilaTro.API;
using BrilaTro.Helpers.Common;
namespace BrilaTro.Common.ViewModels;

public partial class BaseServiceNavigation : BaseProjectNavigation, IBaseServiceNavigation
{
    private ServiceTypeViewModel _stl;
    /// <summary>
    /// Hierarchy view and loading children are both on by default.
    /// </summary>
    private bool _isHierarchy = true;
    private int? serviceId;
    public bool LoadChildren { get; set; } = true;
    public BaseServiceNavigation() : base()
    {
    }
    public BaseServiceNavigation(string userId) : base(userId)
    {
    }
    public BaseServiceNavigation(UserViewModel user) : base(user) { }
    public BaseServiceNavigation(LaunchUri uri) : base(uri) { }
    public BaseServiceNavigation(API.ProjectViewModel project) : base(project) { }
    /// <summary>
    /// Takes only ServiceId from the definition; service must not be null.
    /// </summary>
    public BaseServiceNavigation(API.ProjectViewModel project, ParameterDefViewModel service) : base(project)
    {
        ServiceId = service.ServiceId;
    }
    public int? ServiceId { get => serviceId; set => SetProperty(ref serviceId, value); }
    public ServiceTypeViewModel ServiceType
    {
        get { return _stl; }
        set { SetProperty(ref _stl, value); }
    }
    public bool IsHierarchy
    {
        get { return _isHierarchy; }
        set { SetProperty(ref _isHierarchy, value); }
    }

    public bool LoadSummary { get; set; }
    public bool LoadPreviews { get; set; }

    public int? SummaryServiceId { get; set; }

    public override async ValueTask DisposeAsync()
    {
        SetDisposing();
        ServiceType?.Dispose();
        ServiceType = null;
        await base.DisposeAsync();
    }
}
