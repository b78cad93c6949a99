using BrilaTro.UI.Models;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels;

/// <summary>
/// Members the view calls that no piece held.
/// </summary>
public partial class DocumentVerificationViewModel
{
    /// <summary>
    /// An element of the field (source names which, such as its verification control) got the focus:
    /// the field is focused and becomes the selected field. Unless keepOthersFocused, the other
    /// fields lose their focus first.
    /// </summary>
    public async Task DoFieldElementFocusReceivedAsync(FieldInfoHierarchy field, ILogger logger, bool keepOthersFocused, string source)
    {
        if (field?.Rec is null)
            return;

        logger?.LogDebug("{Source}: focus received by {Field}", source, field.Rec.Name);
        if (!keepOthersFocused)
            FieldInfoHierarchy.UnfocusAll(Fields, [field]);
        FieldInfoHierarchy.Focus(field);
        SelectedField = field;

        await Task.FromResult(true);
    }
}
