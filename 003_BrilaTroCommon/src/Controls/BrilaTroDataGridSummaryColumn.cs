/*
 * Subclasses Syncfusion's GridSummaryColumn without adding state or behaviour beyond the base
 * constructor.
 */
namespace BrilaTro.Common.Controls
{
    public class BrilaTroDataGridSummaryColumn : Syncfusion.UI.Xaml.DataGrid.GridSummaryColumn
    {
        public BrilaTroDataGridSummaryColumn()
        {

        }
    }
}
