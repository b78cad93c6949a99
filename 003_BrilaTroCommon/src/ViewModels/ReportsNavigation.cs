/*
 * Navigation parameter for report pages. It holds optional project, service, shared-user and date
 * filters, which GetPowerBiUri appends as query parameters to a base address.
 */
using Microsoft.UI.Xaml.Data;
using BrilaTro.API;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public class ReportsNavigation : BaseNavigationParameter
{
    private Uri? _reportsUri;

    private int? _projectId;

    private int? _serviceId;

    private DateTime? _fromDate;

    private DateTime? _toDate;

    private string? _sharedUserId = null!;

    /// <summary>
    /// Starts as null despite its non-nullable type, so the other parameter is left out until Other
    /// is set.
    /// </summary>
    private string _other = null!;

    public ReportsNavigation()
    {
    }

    public ReportsNavigation(string userId)
        : base(userId)
    {
    }

    public ReportsNavigation(UserViewModel user)
        : base(user)
    {
    }

    public Uri? ReportsUri
    {
        get => _reportsUri;
        set => SetProperty(ref _reportsUri, value);
    }

    public int? ProjectId
    {
        get => _projectId;
        set => SetProperty(ref _projectId, value);
    }

    public int? ServiceId
    {
        get => _serviceId;
        set => SetProperty(ref _serviceId, value);
    }

    public DateTime? FromDate
    {
        get => _fromDate;
        set => SetProperty(ref _fromDate, value);
    }

    public DateTime? ToDate
    {
        get => _toDate;
        set => SetProperty(ref _toDate, value);
    }

    public string? SharedUserId
    {
        get => _sharedUserId;
        set => SetProperty(ref _sharedUserId, value);
    }

    public string Other
    {
        get => _other;
        set => SetProperty(ref _other, value);
    }

    public Uri GetPowerBiUri(string baseuri)
    {
        var powerBiUri = baseuri;
        powerBiUri += "?userId=" + UserId;
        if (ProjectId != null)
        {
            powerBiUri += $"&projectId={ProjectId}";
        }
        if (ServiceId.HasValue)
        {
            powerBiUri += $"&serviceId={ServiceId}";
        }
        if (SharedUserId != null)
        {
            powerBiUri += "&sharedUserId=" + SharedUserId;
        }
        if (FromDate.HasValue)
        {
            // Dates use DateTime's default ToString, so their text follows the current culture.
            powerBiUri += $"&fromDate={FromDate}";
        }
        if (ToDate.HasValue)
        {
            powerBiUri += $"&toDate={ToDate}";
        }
        if (Other != null)
        {
            powerBiUri += "&other=" + Other;
        }
        // new Uri throws if baseuri plus the query is not a valid absolute URI.
        return new Uri(powerBiUri);
    }
}
