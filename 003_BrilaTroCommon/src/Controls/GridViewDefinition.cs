/*
 * Reuses the Syncfusion base's simple name, so that base is written with its full namespace.
 */
namespace BrilaTro.Common.Controls
{
    public class GridViewDefinition : Syncfusion.UI.Xaml.DataGrid.GridViewDefinition
    {
        public GridViewDefinition()
        {

        }
    }
}
