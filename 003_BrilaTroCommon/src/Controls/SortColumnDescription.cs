/*
 * Reuses the Syncfusion base's simple name, so that base is written with its full namespace.
 */
namespace BrilaTro.Common.Controls
{
    public class SortColumnDescription : Syncfusion.UI.Xaml.Grids.SortColumnDescription
    {
        public SortColumnDescription()
        {

        }
    }
}
