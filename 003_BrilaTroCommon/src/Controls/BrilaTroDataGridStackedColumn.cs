/*
 * Subclasses Syncfusion's StackedColumn without adding state or behaviour beyond the base
 * constructor.
 */
namespace BrilaTro.Common.Controls
{
    public class BrilaTroDataGridStackedColumn : Syncfusion.UI.Xaml.Grids.StackedColumn
    {
        public BrilaTroDataGridStackedColumn()
        {

        }
    }
}
