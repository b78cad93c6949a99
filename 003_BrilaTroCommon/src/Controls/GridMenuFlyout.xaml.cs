using BrilaTro.Helpers;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Syncfusion.UI.Xaml.DataGrid;
using Windows.ApplicationModel.DataTransfer;

namespace BrilaTro.Common.Controls;

public partial class GridMenuFlyout : MenuFlyout
{
    public GridMenuFlyout()
    {
        InitializeComponent();
    }

    /// <summary>
    /// gets or sets the datagrid this special flyout is for.
    /// </summary>
    public SfDataGrid DataGrid { get; set; } = null;

    /// <summary>
    /// gets if the grid allows editing based on all options in the settings
    /// </summary>
    public bool CanEdit
    {
        get
        {
            // may bind DataGrid from Target as a side effect.
            if (!hasGrid())
                return false;

            if (DataGrid.AddNewRowPosition == AddNewRowPosition.None)
                return false;

            if (!DataGrid.AllowEditing)
                return false;

            return true;
        }
    }

    private void GridMenuFlyout_Opened(object sender, object e)
    {
        // checked on every open, so Paste shows only while the clipboard holds text.
        mfiPaste.Visibility = Tools.MakeVisibility(Clipboard.GetContent()?.Contains(StandardDataFormats.Text), null);
    }

    private void CopyAll_Click(object sender, RoutedEventArgs e)
    {
        if (!hasGrid())
            return;

        // copies every row in the view, index 0 to Count - 1.
        DataGrid.ClipboardController.CopyRowsToClipboard(0, DataGrid.View.Count - 1);
    }

    private void CopySelected_Click(object sender, RoutedEventArgs e)
    {
        if (!hasGrid())
            return;

        DataGrid.ClipboardController.Copy();
    }

    private void Paste_Click(object sender, RoutedEventArgs e)
    {
        if (!CanEdit)
            return;

        DataGrid.ClipboardController.Paste();
    }

    /// <summary>
    /// sends "ExportToExcel" to the view model of the view holding the grid; its view exports the grid.
    /// </summary>
    private void ExportToExcel_Click(object sender, RoutedEventArgs e)
    {
        if (!hasGrid())
            return;

        DataGrid.GetParent<BrilaTro.Core.INavigationVisual>()?.VM?.Command.Execute("ExportToExcel");
    }

    /// <summary>
    /// falls back to the flyout's Target and keeps it, so later opens reuse that first grid.
    /// </summary>
    private bool hasGrid()
    {
        if (DataGrid is null)
        {
            if (Target is not SfDataGrid g)
                return false;

            DataGrid = g;
        }

        return true;
    }
}
