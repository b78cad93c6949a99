/*
 * Reuses the Syncfusion base's simple name, so that base is written with its full namespace.
 */
namespace BrilaTro.Common.Controls
{
    public class GroupColumnDescription : Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription
    {
        public GroupColumnDescription()
        {

        }
    }
}
