/*
 * Grid selection controller for SfDataGrid that exposes the protected add-new commit as a public
 * CommitNew call, which always passes true to change state.
 */
using Syncfusion.UI.Xaml.DataGrid;

namespace BrilaTro.Common
{
    public class AFGridSelectionController : GridSelectionController
    {
        public AFGridSelectionController(SfDataGrid dataGrid) : base(dataGrid)
        {
        }

        public void CommitNew()
        {
            CommitAddNew(true);
        }

        protected override void CommitAddNew(bool changeState = true)
        {
            base.CommitAddNew(changeState);
        }
    }
}
