/*
 * Derives from Syncfusion's TreeGridNumericColumn without adding behaviour; its constructor only
 * calls the base constructor.
 */
using Syncfusion.UI.Xaml.TreeGrid;

namespace BrilaTro.Common.Controls
{
    public class BrilaTroTreeGridNumericColumn : TreeGridNumericColumn
    {
        public BrilaTroTreeGridNumericColumn() : base()
        {

        }
    }
}
