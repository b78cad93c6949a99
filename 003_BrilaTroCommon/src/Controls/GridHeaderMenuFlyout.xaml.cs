using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.DataGrid;

namespace BrilaTro.Common.Controls
{
    public sealed partial class GridHeaderMenuFlyout : MenuFlyout
    {
        // fields
        private GridColumnChooserPopup columnChooserFlyout;

        // ctor
        public GridHeaderMenuFlyout()
        {
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// Resolved again on each access from the header cell the menu was opened on. It is null
        /// when Target is not a GridHeaderCellControl, its column is not a GridColumn, or the
        /// column's DataGrid value is not a BrilaTroDataGrid.
        /// </summary>
        public BrilaTroDataGrid DataGrid
        {
            get
            {
                if (Target is not GridHeaderCellControl target) return null;
                var column = target.Column as GridColumn;
                if (column == null) return null;
                var dataGrid = Helpers.Tools.GetPropertyValue(column, "DataGrid") as BrilaTroDataGrid;
                return dataGrid ?? null;
            }
        }
        private bool HasGrid
        {
            get { return DataGrid != null; }
        }
        #endregion Properties

        private void mfiChoose_Click(object sender, RoutedEventArgs e)
        {
            // The popup is created on the first click with the grid resolved at that moment, then
            // reused for later clicks.
            columnChooserFlyout ??= new GridColumnChooserPopup(DataGrid);

            columnChooserFlyout.Show();
        }

        private void mfiReset_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing when no grid can be resolved.
            DataGrid?.ResetColumnFilters();
        }
    }
}
