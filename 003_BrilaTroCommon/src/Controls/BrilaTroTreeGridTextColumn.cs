/*
 * Extends Syncfusion's TreeGridTextColumn with no added members; construction defers entirely to
 * the base.
 */
using Syncfusion.UI.Xaml.TreeGrid;

namespace BrilaTro.Common.Controls
{
    public class BrilaTroTreeGridTextColumn : TreeGridTextColumn
    {
        public BrilaTroTreeGridTextColumn() : base()
        {

        }
    }
}
