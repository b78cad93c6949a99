/*
 * View model for document verifications on the grouping/filter base, with a static helper that
 * turns grouping enum values into GroupingItem entries bound to record property paths.
 */
using System.Collections.ObjectModel;
using BrilaTro.API;

namespace BrilaTro.UI.ViewModels;

public class DocumentVerificationViewModel: BrilaTroGroupingFilterViewModel<VerificationNavigation>
{
    #region Overrides

    #endregion

    #region Publics
    /// <summary>
    /// Builds a new collection on each call, one item per input in input order. Duplicates are
    /// kept, and an empty array gives an empty collection.
    /// </summary>
    public static ObservableCollection<GroupingItem> GetDefaultGroupings(GroupingType[] groupingTypes)
    {
        var defaultGroupings = new ObservableCollection<GroupingItem>();
        foreach (var groupingType in groupingTypes)
        {
            // Maps the enum to the bound member name, e.g. DocumentType becomes DocType; unlisted
            // values use the enum name.
            string displayMemberPath = groupingType switch 
            {
                GroupingType.CreatorName => "CreatorName",
                GroupingType.CorrelationId => "CorrelationId",
                GroupingType.DocumentType => "DocType",

                GroupingType.Created => "Created",

                GroupingType.PromptKeyName => "PromptKeyName",
                GroupingType.ProviderKeyName => "ProviderKeyName",

                GroupingType.PromptStatus => "PromptLastCheckStatus",
                GroupingType.ProviderStatus => "ProviderLastCheckStatus",

                GroupingType.ModelKind => "ModelKind",
                GroupingType.ModelName => "ModelName",
                _ => groupingType.ToString(),
            };
            // DisplayText stays the enum name even when the member path differs.
            defaultGroupings.Add(new GroupingItem() 
            {
                Value = (int)groupingType,
                DisplayText = groupingType.ToString(),
                DisplayMemberPath = displayMemberPath
            });
        }
        return defaultGroupings;
    }
    #endregion
}
