using BrilaTro.Common.ViewModels;

namespace BrilaTro.UI.ViewModels
{
    // Held out until the project area's ServicePage compiles; the lead folds it back into OpenServiceAsync
    // (DocumentQueueViewModel.cs) as PushTab<Views.ServicePage, ProjectServiceNavigation>(new ProjectServiceNavigation(...) { ... }).
    public partial class DocumentQueueViewModel
    {
        partial void PushServiceTab(ProjectServiceNavigation nav) => PushTab<Views.ServicePage, ProjectServiceNavigation>(nav);
    }
}
