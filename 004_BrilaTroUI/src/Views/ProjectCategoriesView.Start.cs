// Held out until the start area's SfDataGridPasteNewRows (src/BrilaTro/Common) compiles; the lead folds it back into ProjectCategoriesView.2.xaml.cs.
using System.Collections.Generic;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public sealed partial class ProjectCategoriesView
    {
        partial void SetPasteNewRowsController()
        {
                // Pasted rows are added as new items; the two headers map clipboard columns in order
                // to Name then Description, matching the grid's column order.
                this.grdData.ClipboardController = new SfDataGridPasteNewRows<ClassesViewModel, BaseProjectNavigation, ProjectCategoriesViewModel>(this.grdData, this.VM) { CustomHeaders = new List<string>() { nameof(ClassesViewModel.Name), nameof(ClassesViewModel.Description) } };
        }
    }
}
