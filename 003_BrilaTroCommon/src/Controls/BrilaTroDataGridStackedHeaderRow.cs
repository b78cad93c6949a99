/*
 * Subclasses Syncfusion's StackedHeaderRow as is; the empty constructor only runs the base one.
 */
using Syncfusion.UI.Xaml.Grids;

namespace BrilaTro.Common.Controls
{
    public class BrilaTroDataGridStackedHeaderRow : StackedHeaderRow
    {
        public BrilaTroDataGridStackedHeaderRow()
        {

        }
    }
}
