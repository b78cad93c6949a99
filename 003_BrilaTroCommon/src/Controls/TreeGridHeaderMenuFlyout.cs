using BrilaTro.Core;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.TreeGrid;

namespace BrilaTro.Common.Controls;

public partial class TreeGridHeaderMenuFlyout : MenuFlyout
{
    private TreeGridColumnChooserPopup columnChooserFlyout;
    private BrilaTroTreeGrid columnChooserGrid;

    public TreeGridHeaderMenuFlyout()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Gets the <see cref="BrilaTroTreeGrid"/> of the header cell this flyout is attached to.
    /// </summary>
    public BrilaTroTreeGrid TreeGrid
    {
        get
        {
            // Recomputed from the current Target on every access. It is null unless the flyout
            // targets a header cell whose column exposes a BrilaTroTreeGrid.
            if (this.Target is not TreeGridHeaderCell thc) return null;
            var tgc = thc.Column;
            if (tgc == null) return null;

            return Tools.GetPropertyValue(tgc, nameof(TreeGrid)) is BrilaTroTreeGrid tg ? tg : null;
        }
    }

    /// <summary>
    /// Gets whether This instance has a grid
    /// </summary>
    private bool HasGrid => TreeGrid != null;

    private void mfiChoose_Click(object sender, RoutedEventArgs e)
    {
        // Created on the first click and reused while the grid stays the same.
        var grid = TreeGrid;
        if (columnChooserFlyout == null || !ReferenceEquals(columnChooserGrid, grid))
        {
            columnChooserFlyout = new TreeGridColumnChooserPopup(grid);
            columnChooserGrid = grid;
        }

        columnChooserFlyout.Show();
    }

    private void mfiReset_Click(object sender, RoutedEventArgs e)
    {
        // Does nothing when no grid is found.
        TreeGrid?.ResetColumnFilters();
    }
}
