/*
 * Wraps a GridColumnChooser in a GenericPopup with Apply and Cancel buttons, hands it the grid to
 * edit, and applies the column choices after the base handling of Apply.
 */
using BrilaTro.Common.Views;
using CommunityToolkit.Mvvm.ComponentModel;

namespace BrilaTro.Common.Controls
{
    public class GridColumnChooserPopup:GenericPopup<GridColumnChooser>
    {
        // ctor
        public GridColumnChooserPopup(BrilaTroDataGrid datagrid) : base("Choose Datagrid Columns", "Apply", "Cancel")
        {
            SetDataGrid(datagrid);
        }

        protected override void OnPrimaryButtonClicked()
        {
            base.OnPrimaryButtonClicked();

            Control?.ApplyColumnFilters();
        }

        public void SetDataGrid(BrilaTroDataGrid datagrid)
        {
            // If Control is null here, the grid is stored nowhere, so a later Apply has no grid to
            // act on.
            if (Control == null) return;

            Control.DataGrid = datagrid;
        }
    }
}
