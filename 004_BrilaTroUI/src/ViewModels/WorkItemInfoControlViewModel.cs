/*
 * Fills a work-item info panel from its navigation parameter. Once the base load has been awaited,
 * SetProperties copies the parameter's work item into SelectedItem. It then derives the user name
 * and the confidence, colour and status of the item's first shred verification.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using Microsoft.UI;
using Microsoft.UI.Xaml.Data;
using System;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public class WorkItemInfoControlViewModel : BaseDataViewModel<WorkItemViewModel, WorkItemInfoControlNavigation>
{
    private string _selectedusername;
    private double _shredconfidence;
    private Color _shredconfidencecolor;

    private VerificationStatus? _shredstatus;
    public string SelectedUserName { get => _selectedusername; set => SetProperty(ref _selectedusername, value); }
    public double ShredConfidence { get => _shredconfidence; set => SetProperty(ref _shredconfidence, value); }
    public Color ShredConfidenceColor { get => _shredconfidencecolor; set => SetProperty(ref _shredconfidencecolor, value); }
    public VerificationStatus? ShredStatus { get => _shredstatus; set => SetProperty(ref _shredstatus, value); }

    public WorkItemInfoControlViewModel() : base()
    {
    }

    public override async Task LoadAsync(WorkItemInfoControlNavigation n)
    {
        await base.LoadAsync(n);

        SetProperties();
    }

    public void SetProperties()
    {
        // Without a work item the method returns early, and SelectedItem and the derived
        // properties keep their previous values.
        if (NavigationParameter.WorkItem == null) return;
        SelectedItem = NavigationParameter.WorkItem;

        SelectedUserName = this.SelectedItem.User?.DisplayName.Trim();

        // A missing shred, verification or confidence converts to 0; otherwise the fraction is
        // scaled to a percentage and rounded to two places, e.g. 0.87654 becomes 87.65.
        ShredConfidence = Math.Round(Convert.ToDouble(this.SelectedItem.Shred?.Verifications?.FirstOrDefault()?.Confidence) * 100, 2);

        // The colour is computed from the unscaled confidence, not from the percentage above.
        ShredConfidenceColor = BrilaTro.Helpers.Tools.GetConfidenceColor(Convert.ToDouble(this.SelectedItem.Shred?.Verifications?.FirstOrDefault()?.Confidence), Colors.DarkGreen, 200);

        ShredStatus = this.SelectedItem.Shred?.Verifications?.FirstOrDefault()?.Status;
    }
}
