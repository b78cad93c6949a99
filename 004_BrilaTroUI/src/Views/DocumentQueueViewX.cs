using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

/// <summary>
/// Adds no members of its own; view-model and navigation wiring come from the generic base view.
/// </summary>
public class DocumentQueueViewX : BaseContentView<DocumentQueueViewModel, DocumentQueueNavigation>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentQueueViewX"/> class.
    /// </summary>
    public DocumentQueueViewX()
    {
    }
}
