/*
 * Heatmap view model for verifications, holding analytic record lists for key usage, provider
 * usage and documents plus a document count; lists start empty, not null.
 */
namespace BrilaTro.UI.ViewModels;

public class VerificationsHeatmapViewModel : BrilaTroHeatmapViewModel<VerificationNavigation>
{
    #region Publics

    public List<AnalyticRecord> KeyUsageData { get; set; } = new List<AnalyticRecord>();
    public List<AnalyticRecord> ProviderUsageData { get; set; } = new List<AnalyticRecord>();
    public List<AnalyticRecord> DocData { get; set; } = new List<AnalyticRecord>();
    public int DocCount { get; set; }
    #endregion

    #region Events

    #endregion
}
