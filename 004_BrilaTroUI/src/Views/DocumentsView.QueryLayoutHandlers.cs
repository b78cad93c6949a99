/*
 * Keeps the view's header size in step with a summary expander and hands grid selection changes
 * on. Expanding or collapsing records the state, sets the view's own height only when it is
 * neither nested nor horizontal, and updates HeaderHeight.
 */
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Shapes;
using Windows.Foundation;

namespace BrilaTro.UI.Views;
[ObservableObject]
public sealed partial class DocumentsView
    : DocumentsViewX
{
    #region Events
    private bool PreSearchExpanded = true;
    /// <summary>
    /// e is treated as a Grid: measuring it with unbounded size and then arranging it gives its
    /// natural height, so 120 yields a HeaderHeight of 210. A non-Grid argument or a zero height
    /// leaves 90.
    /// </summary>
    void ExpSummary_ExpanderExpanded(object _, object e)
    {
        PreSearchExpanded = true;
        if (!IsNested)
        {
            if (Orientation != Orientation.Horizontal)
            {
                this.Height = 90;
            }
        }

        (e as Grid)?.Measure(new Windows.Foundation.Size(System.Double.PositiveInfinity, System.Double.PositiveInfinity));
        (e as Grid)?.Arrange(new Rect(new Windows.Foundation.Point(0, 0), (e as Grid).DesiredSize));
        var actHeight = (e as Grid)?.DesiredSize.Height ?? 0;
        HeaderHeight = actHeight > 0 ? actHeight + 90 : 90;
    }
    void ExpSummary_ExpanderCollapsed(object _, object e)
    {
        PreSearchExpanded = false;
        if (!IsNested)
        {
            if (Orientation != Orientation.Horizontal)
            {
                this.Height = 35;
            }
        }
        HeaderHeight = 35;
    }
    private void DataGridCore_ControlSelectionChanged(object? sender, Syncfusion.UI.Xaml.Grid.GridSelectionChangedEventArgs? e)
    {
        // Senders that are not a DataGridCore are ignored; otherwise dataGrid, when present, takes
        // the sender as its DataGridCore.
        if (sender is not DataGridCore d)
            return;

        if (dataGrid is not null)
            dataGrid.DataGridCore = d;
    }
    void MaintOptionGrid_RefreshClicked(object? sender, EventArgs? e)
    {
    }
    #endregion
}
