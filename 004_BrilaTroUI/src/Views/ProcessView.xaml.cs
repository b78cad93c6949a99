/*
 * Shows a Syncfusion data grid of log entries with a collapsible log area, keeps the grid scrolled
 * to the newest entry, and caps tall rows until they are selected. Setting the view model
 * subscribes to its Logged event, and the grid's events are wired on its first Loaded. Selecting a
 * row marks it in rowFullHeights and re-queries its height, so QueryRowHeight can return its full
 * height. The next LayoutUpdated scrolls to the last data row and clears that mark. Changes to
 * IsLogVisible resize the log controls from the width of the parent ContentPresenter, and
 * DisposeAsync removes every handler this view attached.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace BrilaTro.UI.Views
{
    public sealed partial class ProcessView : ProcessViewX
    {
        /// <summary>
        /// The Timestamp and Level columns are left out of auto-height measurement, so only the
        /// other columns decide how tall a row becomes.
        /// </summary>
        private GridRowSizingOptions gridRowResizingOptions = new GridRowSizingOptions()
        {
            ExcludeColumns = new System.Collections.Generic.List<string>() { "Timestamp", "Level" }
        };
        /// <summary>
        /// Shared out target for GetAutoRowHeight and overwritten on every height query, so it only
        /// holds the most recently measured row.
        /// </summary>
        private double autoHeight;

        /// <summary>
        /// Maps a grid row index to whether that row may render at full height: true when the row
        /// is selected, false after it is deselected or once LayoutUpdated has scrolled for it.
        /// </summary>
        private Dictionary<int, bool> rowFullHeights = new Dictionary<int, bool>();

        /// <summary>
        /// Kept so DisposeAsync can unsubscribe from the same ContentPresenter that
        /// UpdateViewWidths hooked.
        /// </summary>
        private ContentPresenter? sizeParent;

        public ProcessView()
        {
            this.Initialize(InitializeComponent);
        }

        public override void OnVMSet(in ProcessViewModel vm)
        {
            base.OnVMSet(in vm);
            if (VM == null) return;
            VM.Logged += VM_Logged;
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            grdData.Loaded += GrdData_Loaded;
        }

        private void GrdData_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribes straight away, so the grid's handlers are attached only on the first
            // Loaded.
            grdData.Loaded -= GrdData_Loaded;
            AttachGridEvents();
        }

        private void VM_Logged()
        {
            if (grdData?.View == null) return;
            // Auto-scroll is skipped while the grid has a current item, so a new log entry does
            // not pull the user away from a row they picked.
            if (grdData?.View?.CurrentItem != null) return;
            // The scroll is queued at low dispatcher priority, and any exception from ScrollInView
            // is ignored.
            grdData.RunInUIThread(() =>
            {
                try
                {
                    // Uses the view's item count as the row index, falling back to 0 if the view
                    // has gone.
                    grdData.ScrollInView(new Syncfusion.UI.Xaml.Grids.ScrollAxis.RowColumnIndex(grdData?.View?.Count ?? 0, 0));
                    return;
                }
                catch
                {

                }
            }, DispatcherQueuePriority.Low);
        }

        private void AttachGridEvents()
        {
            if (grdData == null) return;
            // Removing each handler before adding it keeps a single subscription even if this
            // method runs more than once.
            grdData.LayoutUpdated -= GrdData_LayoutUpdated; ;
            grdData.QueryRowHeight -= GrdData_QueryRowHeight;
            grdData.SelectionChanged -= GrdData_SelectionChanged;
            grdData.LayoutUpdated += GrdData_LayoutUpdated; ;
            grdData.QueryRowHeight += GrdData_QueryRowHeight;
            grdData.SelectionChanged += GrdData_SelectionChanged;
        }

        private void DettachGridEvents()
        {
            if (grdData == null) return;
            grdData.LayoutUpdated -= GrdData_LayoutUpdated; ;
            grdData.QueryRowHeight -= GrdData_QueryRowHeight;
            grdData.SelectionChanged -= GrdData_SelectionChanged;
        }

        //Log is visible is bound to progress log header, this gets triggered on log expand change
        public override void OnVMPropertyChanged(object sender, string? PropertyName)
        {
            if (PropertyName == nameof(VM.IsLogVisible))
            {
                UpdateViewWidths();
            }
            base.OnVMPropertyChanged(sender, PropertyName);
        }

        //This method makes the size of the form and contents inside
        //According to the window size available in master page
        //[without this signl instances of textboxes will be seen with some disproportionate width]
        private void UpdateViewWidths()
        {
            // Widths are measured against the nearest ContentPresenter above vwMain; without one,
            // nothing is resized.
            var crp = vwMain.GetParent<ContentPresenter>();
            if (crp == null) return;
            crp.SizeChanged -= Parent_SizeChanged;
            crp.SizeChanged += Parent_SizeChanged;
            sizeParent = crp;
            // Called directly so the sizes apply at once instead of waiting for the next resize;
            // the event args are never read.
            Parent_SizeChanged(crp, null!);
        }

        private void Parent_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (sender is not FrameworkElement parent) return;
            if (VM == null) return;
            if (txtLog == null) return;
            if (prgLog == null) return;
            // With the log shown, both controls track the parent, e.g. a parent 1200 wide gives
            // 1150; with it hidden they stay at 400.
            if (VM.IsLogVisible)
            {
                txtLog.MaxWidth = parent.ActualWidth - 50;
                prgLog.Width = parent.ActualWidth - 50;
                return;
            }
            txtLog.MaxWidth = 400;
            prgLog.Width = 400;
        }

        private void GrdData_LayoutUpdated(object? sender, object e)
        {
            if (rowFullHeights.Any(a => a.Value))
            {
                // Only the first row flagged true is handled in each layout pass.
                var rowIndex = (rowFullHeights?.FirstOrDefault(f => f.Value))?.Key;
                if (rowIndex == null) return;

                if (rowFullHeights[rowIndex.Value])
                {
                    if (VM?.Data?.Count < 1) return;
                    // Scrolls to the grid row resolved from the last data index, then clears the
                    // flag so later layout passes do not scroll again.
                    grdData?.ScrollInView(new Syncfusion.UI.Xaml.Grids.ScrollAxis.RowColumnIndex(grdData?.ResolveToRowIndex(VM.Data.Count - 1) ?? 0, 0));
                    rowFullHeights[rowIndex.Value] = false;
                }
            }
        }

        private void GrdData_SelectionChanged(object? sender, GridSelectionChangedEventArgs e)
        {
            if (sender is SfDataGrid grid)
            {
                // Only the first removed and first added item are used, and each has its height
                // re-queried so QueryRowHeight sees the new flag.
                if (e.RemovedItems.FirstOrDefault() is GridRowInfo rowInfoRemoved)
                {
                    rowFullHeights[rowInfoRemoved.RowIndex] = false;
                    grid.InvalidateRowHeight(rowInfoRemoved.RowIndex);
                }
                if (e.AddedItems.FirstOrDefault() is GridRowInfo rowInfoAdded)
                {
                    rowFullHeights[rowInfoAdded.RowIndex] = true;
                    grid.InvalidateRowHeight(rowInfoAdded.RowIndex);
                }
            }
        }

        private void GrdData_QueryRowHeight(object? sender, QueryRowHeightEventArgs e)
        {
            try
            {
                if (sender is SfDataGrid grid)
                {
                    // If no auto height can be measured, or it is 50 or less, the event is left
                    // unhandled and the grid keeps its default height.
                    if (grid.ColumnSizer.GetAutoRowHeight(e.RowIndex, gridRowResizingOptions, out autoHeight))
                    {
                        // If row height is greater than 50, then it is an error row
                        // Prevent it from rendering at full height eg 1000+
                        if (autoHeight > 50 && autoHeight <= 150)
                        {
                            e.Height = autoHeight;
                            e.Handled = true;
                        }
                        else if (autoHeight > 150)
                        {
                            // Rows taller than 150 are capped at 150 unless flagged; for example,
                            // an auto height of 900 renders as 150, or as 900 while that row is
                            // selected.
                            e.Height = rowFullHeights.ContainsKey(e.RowIndex)
                                ? rowFullHeights[e.RowIndex]
                                    ? autoHeight
                                    : 150
                                : 150;
                            e.Handled = true;
                        }
                    }
                }
            }
            catch { }
        }

        private void grdData_PreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            // Escape clears the selection, which raises SelectionChanged for the removed row and
            // shrinks it back to its capped height.
            if (e.Key == Windows.System.VirtualKey.Escape)
            {
                grdData.ClearSelections(false);
            }
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // Handlers are detached before grdData is nulled, because DettachGridEvents returns
            // early when the grid is null.
            DettachGridEvents();
            if (VM != null) VM.Logged -= VM_Logged;
            if (sizeParent != null) sizeParent.SizeChanged -= Parent_SizeChanged;
            sizeParent = null;
            if (grdData != null) grdData.ItemsSource = null;
            grdData = null;
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}
