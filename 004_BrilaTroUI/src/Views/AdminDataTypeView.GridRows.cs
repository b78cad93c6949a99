/*
 * Grows the selected data type row to the full height of its content while other rows keep the
 * grid's fixed row height, and scrolls to rows chosen by search or selection. A selection change
 * flags the added row true and the removed row false in rowFullHeights, then invalidates both rows
 * so the grid asks QueryRowHeight again. That handler returns the measured height only for a
 * flagged row. After layout, LayoutUpdated scrolls to a flagged row and clears its flag so the
 * scroll runs once.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using System.Collections.Generic;
using System.Linq;

namespace BrilaTro.UI.Views
{
    public sealed partial class AdminDataTypeView : AdminDataTypeViewX
    {
        private double autoHeight;
        /// <summary>
        /// Columns listed here are skipped when measuring, so only the remaining columns decide a
        /// row's expanded height.
        /// </summary>
        private GridRowSizingOptions gridRowResizingOptions = new() { ExcludeColumns = ["Id", "Name", "Description", "Category", "ValueTypeName", "DefaultValue", "Icon", "Color", "Info"] };
        /// <summary>
        /// Keyed by grid row index; true means draw at content height and scroll into view on the
        /// next layout pass.
        /// </summary>
        private Dictionary<int, bool> rowFullHeights = [];

        public AdminDataTypeView()
        {
            Initialize(InitializeComponent);
        }

        private void SearchDataTypes_SearchSelected(DataTypeViewModel selectedItem)
        {
            if (selectedItem is null)
                return;

            VM.SelectedItem = selectedItem;
            // Selected record index plus one gives the grid row index, e.g. record 0 is row 1.
            dataGrid.ScrollInView(new RowColumnIndex(dataGrid.SelectedIndex + 1, 0));
        }

        private void GrdData_LayoutUpdated(object sender, object e)
        {
            if (rowFullHeights.Any(a => a.Value))
            {
                var index = rowFullHeights.FirstOrDefault(f => f.Value).Key;
                if(rowFullHeights[index])
                {
                    dataGrid.ScrollInView(new RowColumnIndex(index, 0));
                    // Clearing the flag stops later layout passes from scrolling again.
                    rowFullHeights[index] = false;
                }
            }
        }

        private void GrdData_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
            if(sender is SfDataGrid data)
            {
                // Only the first removed and added item is handled.
                if (e.RemovedItems.FirstOrDefault() is GridRowInfo removed)
                {
                    rowFullHeights[removed.RowIndex] = false;
                    data.InvalidateRowHeight(removed.RowIndex);
                }

                if (e.AddedItems.FirstOrDefault() is GridRowInfo added)
                {
                    rowFullHeights[added.RowIndex] = true;
                    data.InvalidateRowHeight(added.RowIndex);
                }
            }
        }

        /// <summary>
        /// Example: RowHeight 30 and measured 90 give 90 for a flagged row and 30 otherwise; a
        /// measured height of 30 or less leaves the event unhandled for the default height.
        /// </summary>
        private void GrdData_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            try
            {
                if (sender is not SfDataGrid data)
                    return;

                // Calculates the auto row height for the specified row index and stores in autoHeight[out] variable.
                if ( data.ColumnSizer.GetAutoRowHeight(e.RowIndex, this.gridRowResizingOptions, out autoHeight, true) )
                {
                    // Checks whether the autoHeight is larger than the RowHeight
                    if ( autoHeight > dataGrid.RowHeight )
                    {
                        // Set the required height to rows
                        e.Height = rowFullHeights.ContainsKey(e.RowIndex) ? rowFullHeights[e.RowIndex] ? autoHeight : dataGrid.RowHeight : dataGrid.RowHeight;
                        // Suppress default calculation and prevent overriding the set row height.
                        e.Handled = true;
                    }
                }
            }
            catch { }
        }
    }
}
