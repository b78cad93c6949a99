/*
 * Hosts the column-chooser UI for a BrilaTroDataGrid and, on request, forwards ApplyColumnFilters
 * to that grid, doing nothing while no grid is set.
 */
using BrilaTro.Common.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.DataGrid;

namespace BrilaTro.Common.Controls
{
    public sealed partial class GridColumnChooser : BaseControl
    {
        /// <summary>
        /// The toolkit source generator turns this field into the observable DataGrid property that
        /// GridColumnChooserPopup assigns.
        /// </summary>
        [ObservableProperty]
        private BrilaTroDataGrid dataGrid;

        // ctor
        public GridColumnChooser()
        {
            InitializeComponent();
        }

        #region Properites
        private bool HasGrid
        {
            get { return DataGrid != null; }
        }
        #endregion Properites

        public void ApplyColumnFilters()
        {
            if (!HasGrid) return;

            DataGrid.ApplyColumnFilters();
        }
    }
}
