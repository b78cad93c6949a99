/*
 * Subclasses Syncfusion's GridCaptionSummaryCell without adding state or behaviour beyond the base
 * constructor.
 */
namespace BrilaTro.Common.Controls
{
    public class BrilaTroGridCaptionSummaryCell : Syncfusion.UI.Xaml.DataGrid.GridCaptionSummaryCell
    {
        public BrilaTroGridCaptionSummaryCell()
        {

        }
    }
}
