using Syncfusion.UI.Xaml.DataGrid;

namespace BrilaTro.Common.Controls
{
    /// <summary>
    /// Does not implement IBrilaTroGridColumn, so code hiding columns through that interface never
    /// reaches it.
    /// </summary>
    public class BrilaTroGridComboBoxColumn : GridComboBoxColumn
    {
        public BrilaTroGridComboBoxColumn()
        {

        }
    }
}
