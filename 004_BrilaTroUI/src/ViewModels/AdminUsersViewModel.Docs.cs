using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using DorsaFen;

namespace BrilaTro.UI.ViewModels;

// Held out until the document area's DocumentQueuePage compile; the lead folds it back into AdminUsersViewModel.cs.
public partial class AdminUsersViewModel
{
    partial void PushDocumentQueueTab()
    {
        PushTab<DocumentQueuePage, DocumentQueueNavigation>(new DocumentQueueNavigation(SelectedItem));
    }
}
