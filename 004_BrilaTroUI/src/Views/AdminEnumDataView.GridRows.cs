/*
 * Shows the selected grid row at its full content height and returns a deselected row to the fixed
 * row height. Selection changes set a per-row flag and invalidate that row's height, so
 * QueryRowHeight measures it again; after layout, the first flagged row is scrolled into view and
 * its flag is cleared.
 */
using System.Collections.Generic;
using System.Linq;
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;

namespace BrilaTro.UI.Views;

public sealed partial class AdminEnumDataView : AdminEnumDataViewX
{
    private double autoHeight;

    /// <summary>
    /// Columns named here are left out of the auto-height measurement, so the expanded height comes
    /// from the remaining columns.
    /// </summary>
    private GridRowSizingOptions gridRowResizingOptions = new()
    {
        ExcludeColumns =
        [
            "Id",
            "Type",
            "TypeName",
            "Name",
            "Value",
            "Description",
            "Icon",
            "Color"
        ]
    };

    /// <summary>
    /// Maps a row index to whether that row should show its full height; a deselected row keeps its
    /// entry, set to false.
    /// </summary>
    private Dictionary<int, bool> rowFullHeights = new();

    public AdminEnumDataView()
    {
        Initialize(InitializeComponent);
    }

    private void SearchEnumData_SearchSelected(EnumDataViewModel selectedItem)
    {
        if (selectedItem is null)
            return;
        VM.SelectedItem = selectedItem;
        // Adds one to turn the selected record index into a grid row index, so record 0 scrolls to
        // row 1.
        dataGrid.ScrollInView(new RowColumnIndex(dataGrid.SelectedIndex + 1, 0));
    }

    private void GrdData_LayoutUpdated(object sender, object e)
    {
        if (rowFullHeights.Any(a => a.Value))
        {
            int key = rowFullHeights.FirstOrDefault(f => f.Value).Key;
            if (rowFullHeights[key])
            {
                dataGrid.ScrollInView(new RowColumnIndex(key, 0));
                // Cleared so the row is scrolled to only once per selection.
                rowFullHeights[key] = false;
            }
        }
    }

    private void GrdData_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
    {
        SfDataGrid sfDataGrid;
        if ((sfDataGrid = sender as SfDataGrid) != null)
        {
            GridRowInfo gridRowInfo;
            if ((gridRowInfo =
                    e.RemovedItems.ToList().FirstOrDefault() as GridRowInfo) != null)
            {
                rowFullHeights[gridRowInfo.RowIndex] = false;
                sfDataGrid.InvalidateRowHeight(gridRowInfo.RowIndex);
            }

            GridRowInfo gridRowInfo2;
            if ((gridRowInfo2 =
                    e.AddedItems.ToList().FirstOrDefault() as GridRowInfo) != null)
            {
                rowFullHeights[gridRowInfo2.RowIndex] = true;
                sfDataGrid.InvalidateRowHeight(gridRowInfo2.RowIndex);
            }
        }
    }

    private void GrdData_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
    {
        try
        {
            SfDataGrid sfDataGrid;
            if ((sfDataGrid = sender as SfDataGrid) != null)
            {
                // A row whose measured height does not exceed the default keeps the grid's default
                // height, because the event is left unhandled.
                if (sfDataGrid.ColumnSizer.GetAutoRowHeight(e.RowIndex, gridRowResizingOptions, out autoHeight, true) &&
                    autoHeight > dataGrid.RowHeight)
                {
                    // With a measured height of 60 and a RowHeight of 30, the selected row gets 60
                    // and any other row gets 30.
                    e.Height = rowFullHeights.ContainsKey(e.RowIndex)
                        ? rowFullHeights[e.RowIndex] ? autoHeight : dataGrid.RowHeight
                        : dataGrid.RowHeight;
                    e.Handled = true;
                }
            }
        }
        catch
        {
        }
    }
}
