/*
 * Forwards column-filter application to an optional BrilaTroTreeGrid, doing nothing until a grid
 * has been assigned.
 */
using BrilaTro.Core;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.TreeGrid;

namespace BrilaTro.Common.Controls;

public partial class TreeGridColumnChooser : BrilaTro.Common.Views.BaseControl
{
    /// <summary>
    /// The MVVM toolkit generates the public TreeGrid property from this field, raising change
    /// notifications when it is set.
    /// </summary>
    [ObservableProperty]
    private BrilaTroTreeGrid treeGrid;

    public TreeGridColumnChooser()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Gets whether This instance has a grid.
    /// </summary>
    private bool HasGrid => TreeGrid != null;

    public void ApplyColumnFilters()
    {
        if (!HasGrid) return;

        TreeGrid.ApplyColumnFilters();
    }
}
