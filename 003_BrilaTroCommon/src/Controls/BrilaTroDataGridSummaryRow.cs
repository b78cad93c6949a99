/*
 * Subclasses Syncfusion's GridSummaryRow as is; the empty constructor only runs the base one.
 */
namespace BrilaTro.Common.Controls
{
    public class BrilaTroDataGridSummaryRow : Syncfusion.UI.Xaml.DataGrid.GridSummaryRow
    {
        public BrilaTroDataGridSummaryRow()
        {

        }
    }
}
