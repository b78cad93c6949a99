/*
 * Verification documents page: the attribute lists the grouping names the view offers, and the
 * grouping hook seeds the grouping control with defaults built by the view model's
 * GetDefaultGroupings.
 */
namespace BrilaTro.UI.Pages;

/// <summary>
/// DocumentVerificationPage page.
/// </summary>
[ViewControl(GroupingNames = [
    nameof(GroupingType.CorrelationId),
    nameof(GroupingType.DocumentType),
    nameof(GroupingType.PromptKeyName),
    nameof(GroupingType.PromptStatus),
    nameof(GroupingType.ModelKind),
    nameof(GroupingType.ModelName),
    nameof(GroupingType.ProviderKeyName),
    nameof(GroupingType.ProviderStatus),
    nameof(GroupingType.CreatorName),
    nameof(GroupingType.Created),
])]
public sealed partial class DocumentVerificationPage : BasePage<DocumentVerificationViewModel>, IQueryAttributable
{
    #region Publics

    #endregion

    #region Overrides

    protected override void OnGridViewControlGroupingSet(BrilaTroGroupingItemsControl? name)
    {
        // A null control is skipped. Items keep this array order. DocumentStatus and
        // ProcessingType have no explicit case in the mapping switch, so their member path is the
        // enum name, while PromptStatus binds to PromptLastCheckStatus.
        if (name != null)
            name.DefaultGroupings = DocumentVerificationViewModel.GetDefaultGroupings([
                GroupingType.Created,

                GroupingType.CreatorName,

                GroupingType.CorrelationId,

                GroupingType.DocumentStatus,
                GroupingType.DocumentType,

                GroupingType.PromptKeyName,
                GroupingType.ProviderKeyName,

                GroupingType.PromptStatus,
                GroupingType.ProviderStatus,
                GroupingType.ProcessingType
            ]);
    }
    #endregion
}
