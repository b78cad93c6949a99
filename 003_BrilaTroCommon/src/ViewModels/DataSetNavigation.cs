/*
 * Navigation state for a data set page, with the data set id, its definition, and wizard and
 * field-management flags; the id can also be read from a launch link.
 */
using BrilaTro.API;
using BrilaTro.Helpers.Common;
using CommunityToolkit.Mvvm.ComponentModel;
namespace BrilaTro.Common.ViewModels;

public partial class DataSetNavigation : BaseServiceNavigation, IBaseServiceNavigation
{
    /// <summary>
    /// The toolkit generates public IsWizard, DataSetId, DatasetPD and CanManageFields properties
    /// that raise change notifications.
    /// </summary>
    [ObservableProperty]
    private bool _isWizard;

    [ObservableProperty]
    private int? _dataSetId;

    [ObservableProperty]
    private ParameterDefViewModel _datasetPD;

    [ObservableProperty]
    private bool _canManageFields = true;

    public DataSetNavigation() : base() { }
    public DataSetNavigation(string userId) : base(userId)
    {
    }
    public DataSetNavigation(UserViewModel user) : base(user) { }
    public DataSetNavigation(LaunchUri uri) : base(uri) { }

    /// <summary>
    /// brilatro://dataset/{data set id}
    /// </summary>
    public override Task ProcessLaunchUriAsync(IContext ctx)
    {
        // Strips the slashes from the second segment, e.g. "42/" gives 42; a non-numeric segment
        // makes int.Parse throw.
        DataSetId = int.Parse(LaunchUri.Segments[1].Trim('/'));
        return Task.CompletedTask;
    }

}
