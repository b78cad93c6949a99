using BrilaTro.UI.Views;

namespace BrilaTro.UI.ViewModels
{
    // Held out until ExportViewModel and ExportPage compile; then folds back into CommandActionAsync's "Export"
    // case (DocumentsViewModel.11.cs) as PushTab<ExportPage, ExportNavigation>(new ExportNavigation(...) { ... }).
    public partial class DocumentsViewModel
    {
        partial void PushExportTab(ExportNavigation nav) => PushTab<ExportPage, ExportNavigation>(nav);
    }
}
