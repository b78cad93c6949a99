/*
 * A text-block cell renderer for the data grid whose two overrides, SetControlValue and
 * InitializeDisplayElement, pass their arguments unchanged to GridCellTextBlockRenderer, so its
 * cells show exactly what the base renderer produces.
 */
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Renderers;

namespace BrilaTro.Common
{
    public class GridCellZeroValueTextRenderer : GridCellTextBlockRenderer
    {
        public GridCellZeroValueTextRenderer() : base()
        {

        }

        public override void SetControlValue(object value)
        {
            base.SetControlValue(value);
        }

        public override void InitializeDisplayElement(DataColumnBase dataColumn, TextBlock uiElement, object dataContext)
        {
            base.InitializeDisplayElement(dataColumn, uiElement, dataContext);
        }
    }
}
