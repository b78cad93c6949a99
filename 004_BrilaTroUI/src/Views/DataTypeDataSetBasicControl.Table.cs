/*
 * Code-behind for a grid-like dataset view: the column headers come from the view model's
 * DataSet.Definitions and the rows from DataSet.Data, and the code keeps each header lined up with
 * the widest cell in its column. Each row control is wired to this control as it loads. It gets a
 * width callback and reports cell loads, width changes and selections back. When the DataSet
 * changes, the bindings are swapped and two flags put off a one-time width pass until the second
 * layout update. That pass stores per-column maxima in _maxWidths, re-measures cells to them and
 * offsets the header grids. Horizontal row scrolling is mirrored onto the header scroller, and
 * header taps cycle the sort field and direction.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Helpers;
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Syncfusion.Data.Extensions;
using System.ComponentModel;

namespace BrilaTro.UI.Views
{
    public partial class DataTypeDataSetBasicControl : DataTypeDataSetBasicControlX
    {
        /// <summary>
        /// Set by ItemsDataSet_Loaded; until then every LayoutUpdated event is ignored.
        /// </summary>
        private bool _loaded = false;
        /// <summary>
        /// True from a DataSet change until the bulk width pass runs; while set, the per-cell load
        /// and width-change handlers skip their own redraws.
        /// </summary>
        private bool _initialLoad = false;
        /// <summary>
        /// Makes the first layout pass after a DataSet change do nothing, so the bulk width pass
        /// runs on the following pass.
        /// </summary>
        private bool _initialLayout = false;
        /// <summary>
        /// Set when a field is added; the next cell load rebuilds the widths and header positions
        /// once and clears it.
        /// </summary>
        private bool reloadMaxWidths = false;
        /// <summary>
        /// Widest width seen per column position, rebuilt from scratch by LoadMaxWidths; stays null
        /// until the first rebuild.
        /// </summary>
        private List<double>? _maxWidths;
        /// <summary>
        /// Re-entry guards for UpdateHeaderPositionsAsync and RedrawCellsAsync; each is cleared at
        /// the end of its method.
        /// </summary>
        private bool busyUpdatingHeaderPositions = false;
        private bool busyRedrawingCells = false;

        public DataTypeDataSetBasicControl() : base()
        {
            Initialize(InitializeComponent);
        }

        public override void Initialize(Action initializeComponent)
        {
            base.Initialize(initializeComponent);

            HookEvents();

            // HeaderBlock_Tapped reads NavigationParameter.SortByDirection without a null check,
            // so a default is created here.
            if (VM.NavigationParameter == null)
            {
                VM.NavigationParameter = new BaseParamDefNavigation();
            }

            EnableProgressView(VM);
        }

        protected override void OnVMPropertyChanging(object? sender, PropertyChangingEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(VM.DataSet):
                    // Rows are found by walking the visual tree, so they are unhooked while the
                    // old DataSet's containers still exist, before the sources are emptied below.
                    if (itemsDataSet != null)
                    {
                        UnhookRowEvents();
                    }

                    itemsDataHeader.SetBinding(ItemsControl.ItemsSourceProperty, new Binding() { Mode = BindingMode.OneWay, Source = new List<object>() });
                    itemsDataSet.SetBinding(ItemsControl.ItemsSourceProperty, new Binding() { Mode = BindingMode.OneWay, Source = new List<object>() });
                    break;
                default:
                    break;
            }

            base.OnVMPropertyChanging(sender, e);
        }

        protected override void OnVMPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(VM.DataSet):
                    // Arms the deferred width pass in ItemsDataSet_LayoutUpdated for the new
                    // DataSet.
                    _initialLoad = true;
                    _initialLayout = true;

                    // Bindings use the new DataSet as an explicit Source, so headers follow
                    // Definitions and rows follow Data of exactly this instance.
                    itemsDataHeader.SetBinding(ItemsControl.ItemsSourceProperty, new Binding() { Path = new PropertyPath(nameof(VM.DataSet.Definitions)), Mode = BindingMode.OneWay, Source = VM.DataSet });
                    itemsDataSet.SetBinding(ItemsControl.ItemsSourceProperty, new Binding() { Path = new PropertyPath(nameof(VM.DataSet.Data)), Mode = BindingMode.OneWay, Source = VM.DataSet });
                    break;
                default:
                    break;
            }

            base.OnVMPropertyChanged(sender, e);
        }

        /// <summary>
        /// propertyName is a local copy, so anything the view model writes through ref is not seen
        /// by the caller.
        /// </summary>
        public bool CanCommandAction(string propertyName) => VM.CanCommandAction(ref propertyName);

        private void VM_OnCommandAction(object? sender, string e)
        {
        }

        public override void UpdateVisualFromVM()
        {
            VM.CreateAndUpdateDataSetTable();
        }

        public override void UpdateVMFromVisual()
        {
            VM.UpdateOptionFromVisual();
        }

        protected override void HookVMEvents(DataSetDataTypeViewModel<BaseParamDefNavigation>? vm)
        {
            if (vm == null)
            {
                return;
            }

            base.HookVMEvents(vm);

            // Removing before adding keeps repeated hook calls from subscribing twice, because
            // delegates made from the same method and target compare equal.
            vm.FieldAdded -= new Action<ParameterDefViewModel>(VM_FieldAdded);
            vm.FieldAdded += new Action<ParameterDefViewModel>(VM_FieldAdded);
            vm.RecordAdded -= new Action<object?>(VM_RecordAdded);
            vm.RecordAdded += new Action<object?>(VM_RecordAdded);
        }

        protected override void UnhookVMEvents(DataSetDataTypeViewModel<BaseParamDefNavigation>? vm)
        {
            if (vm == null)
            {
                return;
            }

            base.UnhookVMEvents(vm);

            vm.FieldAdded -= new Action<ParameterDefViewModel>(VM_FieldAdded);
            vm.RecordAdded -= new Action<object?>(VM_RecordAdded);
        }

        private void HookEvents()
        {
            VM.OnRefreshedAsync -= new AsyncEventHandler(VMRefreshedAsync);
            VM.OnCommandAction -= new EventHandler<string>(VM_OnCommandAction);
            VM.OnRefreshedAsync += new AsyncEventHandler(VMRefreshedAsync);
            VM.OnCommandAction += new EventHandler<string>(VM_OnCommandAction);
            // Loaded enables the width logic and attaches the scroll sync; LayoutUpdated drives
            // the deferred width pass.
            itemsDataSet.Loaded -= new RoutedEventHandler(ItemsDataSet_Loaded);
            itemsDataSet.Loaded += new RoutedEventHandler(ItemsDataSet_Loaded);
            itemsDataSet.LayoutUpdated -= new System.EventHandler<object>(ItemsDataSet_LayoutUpdated);
            itemsDataSet.LayoutUpdated += new System.EventHandler<object>(ItemsDataSet_LayoutUpdated);
        }

        private void UnhookEvents()
        {
            VM.OnRefreshedAsync -= new AsyncEventHandler(VMRefreshedAsync);
            VM.OnCommandAction -= new EventHandler<string>(VM_OnCommandAction);
            itemsDataSet.Loaded -= new RoutedEventHandler(ItemsDataSet_Loaded);
            itemsDataSet.LayoutUpdated -= new System.EventHandler<object>(ItemsDataSet_LayoutUpdated);
            // ViewChanged was attached to the inner ScrollViewer in ItemsDataSet_Loaded, so the
            // same viewer is looked up again to detach it.
            ScrollViewer? scrollViewer = itemsDataSet.FindChildOfType<ScrollViewer>();
            if (scrollViewer == null)
            {
                return;
            }
            scrollViewer.ViewChanged -= new EventHandler<ScrollViewerViewChangedEventArgs>(ScrollViewer_ViewChanged);
        }

        private void HookRowEvents(CustomDatasetRowControl row)
        {
            if (row == null)
            {
                return;
            }

            // Lets each row ask for its column width from _maxWidths and report edits to the view
            // model.
            row.GetIndexMinWidth = GetIndexMinWidth;
            row.SetUnsavedChanges = VM.CheckAndSetUnsavedChanges;
            row.CellLoaded -= new CustomDatasetRowControl.CellLoadedEventHandler(Row_CellLoaded);
            row.CellLoaded += new CustomDatasetRowControl.CellLoadedEventHandler(Row_CellLoaded);
            row.CellWidthChanged -= new CustomDatasetRowControl.CellWidthChangedEventHandler(Row_CellWidthChanged);
            row.CellWidthChanged += new CustomDatasetRowControl.CellWidthChangedEventHandler(Row_CellWidthChanged);
            row.CellSelected -= new CustomDatasetRowControl.CellSelectedEventHandler(Row_CellSelected);
            row.CellSelected += new CustomDatasetRowControl.CellSelectedEventHandler(Row_CellSelected);
            row.RowSelected -= new CustomDatasetRowControl.RowSelectedEventHandler(Row_RowSelected);
            row.RowSelected += new CustomDatasetRowControl.RowSelectedEventHandler(Row_RowSelected);
        }

        private void UnhookRowEvents(bool dispose = false)
        {
            // Only row controls currently present in the visual tree are found and detached.
            List<CustomDatasetRowControl>? rows = itemsDataSet?.FindChildrenOfType<CustomDatasetRowControl>();
            if (rows?.Count > 0)
            {
                foreach (CustomDatasetRowControl row in rows)
                {
                    row.GetIndexMinWidth = null;
                    row.SetUnsavedChanges = null;
                    row.CellLoaded -= new CustomDatasetRowControl.CellLoadedEventHandler(Row_CellLoaded);
                    row.CellWidthChanged -= new CustomDatasetRowControl.CellWidthChangedEventHandler(Row_CellWidthChanged);
                    row.CellSelected -= new CustomDatasetRowControl.CellSelectedEventHandler(Row_CellSelected);
                    row.RowSelected -= new CustomDatasetRowControl.RowSelectedEventHandler(Row_RowSelected);
                    if (dispose)
                    {
                        // Row disposal is started without being awaited.
                        _ = row.DisposeAsync().ConfigureAwait(false);
                    }
                }
            }
        }

        private void VM_FieldAdded(ParameterDefViewModel? field)
        {
            if (field == null)
            {
                return;
            }

            // Cells of the new column load later, and Row_CellLoaded does the width rebuild then.
            reloadMaxWidths = true;
        }

        private void VM_RecordAdded(object? record)
        {
        }

        private void Row_RowSelected(CustomDatasetRowControl sender, CustomDataSetRecord e)
        {
            VM.SelectedRecord = e;
        }

        private void Row_CellSelected(CustomDatasetRowControl sender, CustomDatasetCellControl e)
        {
            // Ignores cells past the last definition; with three definitions, index 3 gives 3 > 2
            // and returns.
            if (e.Index > VM.DataSet.Definitions.Count - 1)
            {
                return;
            }
            // PrevFieldName keeps the name as selected, so EditColumnCancelButton_Click can
            // restore FieldName after edits.
            VM.PrevFieldName = VM.DataSet.Definitions[e.Index].Name;
            VM.FieldName = VM.DataSet.Definitions[e.Index].Name;
        }

        private void Search_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
        {
            if (args.ChosenSuggestion is DataSetIndex index)
            {
                // ContainerFromItem returns null for a row with no realized container, and then
                // only the selection changes, with no scrolling.
                VM.SelectedRecord = VM.DataSet.Data[index.Row];
                UIElement? e = itemsDataSet.ContainerFromItem(VM.DataSet.Data[index.Row]) as UIElement;
                e?.StartBringIntoView();
            }
        }

        private void flyoutNewColumn_Opened(object? sender, object e)
        {
            flyoutNewColumn.SetFocus();
        }

        private void flyoutEditColumn_Opened(object? sender, object e)
        {
            txtEditColumn.Focus(FocusState.Programmatic);
        }

        private void TextFlyout_SecondaryButtonClicked(object? sender, RoutedEventArgs args)
        {
            // Secondary button acts as cancel for the new-column flyout and discards the typed
            // name.
            VM.NewFieldName = string.Empty;
            flyoutNewColumn?.Hide();
        }

        private void EditColumnCancelButton_Click(object? sender, RoutedEventArgs e)
        {
            // Undoes any edit to the column name by restoring the value saved in Row_CellSelected.
            VM.FieldName = VM.PrevFieldName;
            flyoutEditColumn?.Hide();
        }

        private void CustomDatasetRowControl_RowLoaded(CustomDatasetRowControl? sender, EventArgs e)
        {
            // Row wiring happens here as each row control loads, not when the DataSet is bound.
            HookRowEvents(sender);
        }

        async Task VMRefreshedAsync(object? sender, EventArgs e)
        {
            // The rebuild is synchronous, so the handler returns an already completed task.
            UpdateVisualFromVM();
            await Task.FromResult(true);
        }

        private void ItemsDataSet_LayoutUpdated(object? sender, object e)
        {
            if (!_loaded)
            {
                return;
            }

            // The first pass after a DataSet change is skipped here. The next pass, with
            // _initialLoad still true, runs the bulk width update once and then clears
            // _initialLoad.
            if (_initialLayout)
            {
                _initialLayout = false;
                return;
            }

            if (!_initialLoad)
            {
                return;
            }

            LoadMaxWidths();
            // These async calls are not awaited. UpdateHeaderPositionsAsync only awaits a
            // completed task, so it finishes before _initialLoad is cleared.
            RedrawCellsAsync();
            UpdateHeaderPositionsAsync();
            _initialLoad = false;
        }

        private void ItemsDataSet_Loaded(object? sender, RoutedEventArgs e)
        {
            _loaded = true;

            // The rows' own ScrollViewer is inside the ItemsControl template, so it is found only
            // after Loaded.
            ScrollViewer? scrollViewer = itemsDataSet.FindChildOfType<ScrollViewer>();
            if (scrollViewer == null)
            {
                return;
            }

            scrollViewer.ViewChanged -= new EventHandler<ScrollViewerViewChangedEventArgs>(ScrollViewer_ViewChanged);
            scrollViewer.ViewChanged += new EventHandler<ScrollViewerViewChangedEventArgs>(ScrollViewer_ViewChanged);
        }

        private void Row_CellLoaded(CustomDatasetRowControl? sender, CustomDatasetCellControl e)
        {
            // A pending field addition triggers one full width rebuild, whatever the state of
            // _initialLoad.
            if (reloadMaxWidths)
            {
                reloadMaxWidths = false;
                LoadMaxWidths();
                UpdateHeaderPositionsAsync();
            }

            // During the initial load, the bulk pass in ItemsDataSet_LayoutUpdated measures all
            // cells at once.
            if (_initialLoad)
            {
                return;
            }

            RedrawCell(e);
        }

        private void Row_CellWidthChanged(CustomDatasetRowControl? sender, CustomDatasetCellControl? e)
        {
            if (_initialLoad)
            {
                return;
            }

            // A full rebuild runs only when the cell's width differs from the stored width for its
            // column. With _maxWidths [120, 80], a column-1 cell at 95 triggers one, and a cell at
            // 80 does not.
            if (_maxWidths?.Count > 0 && e.Index >= 0 && e.Index < _maxWidths.Count)
            {
                // Width changes are handled by rebuilding every column, not by patching one entry,
                // because LoadMaxWidths recomputes from all rows.
                if (_maxWidths[e.Index] != e.ActualWidth)
                {
                    LoadMaxWidths();
                    RedrawCellsAsync();
                    UpdateHeaderPositionsAsync();
                }
            }
            else if (_maxWidths == null || _maxWidths.Count == 0)
            {
                // No widths stored yet, so any width change starts the first full rebuild.
                LoadMaxWidths();
                RedrawCellsAsync();
                UpdateHeaderPositionsAsync();
            }
        }

        /// <summary>
        /// Rebuilds _maxWidths from every row in the visual tree. Columns are matched by the
        /// position of each cell within its row, not by cell.Index.
        /// </summary>
        private void LoadMaxWidths()
        {
            _maxWidths = new();

            List<CustomDatasetRowControl>? rows = itemsDataSet.FindChildrenOfType<CustomDatasetRowControl>();

            if (rows?.Count == 0)
            {
                return;
            }

            foreach (CustomDatasetRowControl row in rows)
            {
                // Counts cell positions within this row; the count restarts for each row.
                int cellIndex = 0;
                List<CustomDatasetCellControl>? cells = row.FindChildrenOfType<CustomDatasetCellControl>();
                foreach (CustomDatasetCellControl cell in cells)
                {
                    // Cells that accept code are measured against their container width limit, the
                    // others against the plain cell width limit.
                    if(cell.CanAcceptCode)
                    {
                        cell.Measure(new Windows.Foundation.Size(cell.MaxCellContainerWidth, cell.MaxCellHeight));
                    }
                    else
                    {
                        cell.Measure(new Windows.Foundation.Size(cell.MaxCellWidth, cell.MaxCellHeight));
                    }

                    // The first row that reaches a column adds its width, raised to MinCellWidth
                    // if smaller. Later rows only raise the entry. Example: row widths [50, 150]
                    // with MinCellWidth 80 give [80, 150]; a next row of [120, 100] gives [120,
                    // 150].
                    if (_maxWidths.Count < cellIndex + 1)
                    {
                        if (cell.ActualWidth < cell.MinCellWidth)
                        {
                            _maxWidths.Add(cell.MinCellWidth);
                        }
                        else
                        {
                            _maxWidths.Add(cell.ActualWidth);
                        }
                    }
                    else if (_maxWidths[cellIndex] < cell.ActualWidth)
                    {
                        _maxWidths[cellIndex] = cell.ActualWidth;
                    }
                    cellIndex++;
                }
            }
        }

        /// <summary>
        /// Callback given to each row: the stored width for the column, or 200 when the index is
        /// negative, nothing is stored yet, or the column has no entry.
        /// </summary>
        private double GetIndexMinWidth(int index)
        {
            if (index < 0)
            {
                return 200;
            }
            if (_maxWidths == null)
            {
                return 200;
            }
            if (index + 1 > _maxWidths.Count)
            {
                return 200;
            }
            return _maxWidths[index];
        }

        /// <summary>
        /// Sums stored widths of columns 0 through index. With [120, 150, 90], index 1 gives 270.
        /// </summary>
        private double GetIndexWidthSum(int index)
        {
            if (index < 0)
            {
                return 0;
            }
            if (_maxWidths == null)
            {
                return 0;
            }
            if (index + 1 > _maxWidths.Count)
            {
                // Indexes past the end clamp to the last column, so index 5 gives 360. An empty
                // list recurses with -1 and returns 0.
                return GetIndexWidthSum(_maxWidths.Count - 1);
            }
            return _maxWidths.GetRange(0, index + 1).Sum();
        }

        /// <summary>
        /// Computes each column's left edge from _maxWidths and turns it into a left margin on the
        /// matching header grid.
        /// </summary>
        private async Task UpdateHeaderPositionsAsync()
        {
            if (busyUpdatingHeaderPositions)
            {
                return;
            }

            if (itemsDataHeader == null)
            {
                return;
            }

            if (itemsDataSet == null)
            {
                return;
            }

            busyUpdatingHeaderPositions = true;

            List<double> margins = new();
            // Header grids are matched to columns by their order among grids named grdHeader,
            // compared without case.
            List<Grid>? headerBlocks = itemsDataHeader?.FindChildrenOfType<Grid>()?.Where(g => g.Name.Equals("grdHeader", StringComparison.OrdinalIgnoreCase)).ToList();
            int cIndex = 0;

            foreach (double column in _maxWidths)
            {
                double widthSum = 0;
                if (cIndex > 0)
                {
                    widthSum = GetIndexWidthSum(cIndex - 1);
                    // Adds a 10-unit gap for each preceding column. With widths [120, 150, 90],
                    // the edges are [0, 130, 290].
                    widthSum += 10 * cIndex;
                }
                margins.Add(widthSum);
                cIndex++;
            }

            cIndex = 0;
            foreach (double width in margins)
            {
                if (headerBlocks.Count < cIndex + 1)
                {
                    cIndex++;
                    continue;
                }

                // Column 0 always has edge 0 and is skipped here, so its header keeps its current
                // margin.
                if (margins[cIndex] == 0)
                {
                    cIndex++;
                    continue;
                }

                if (cIndex > 0)
                {
                    // The margin is relative to the previous header, treating that header as
                    // starting at its own edge. With edge 130, a previous header 100 wide and a
                    // previous edge of 0, the left margin is 30.
                    headerBlocks[cIndex].Margin = new Thickness(width - headerBlocks[cIndex - 1].ActualWidth - margins[cIndex - 1], 0, 0, 0);
                }
                else
                {
                    headerBlocks[cIndex].Margin = new Thickness(width, 0, 0, 0);
                }
                cIndex++;
            }

            // The awaited task is already complete, so the method runs to the end before its
            // caller continues.
            await Task.FromResult(true);
            busyUpdatingHeaderPositions = false;
        }

        /// <summary>
        /// Re-measures one cell to its column's stored width. Cells with Index -1 are left alone.
        /// </summary>
        private void RedrawCell(CustomDatasetCellControl cell)
        {
            if (cell == null)
            {
                return;
            }

            if (cell.Index == -1)
            {
                return;
            }

            if (cell.Index >= 0)
            {
                // A cell already matching the stored width (actual or desired) is skipped, but
                // only when it is not in the last stored column. The last column is always
                // re-measured.
                if (_maxWidths?.Count > 0 && cell.Index + 1 < _maxWidths.Count)
                {
                    if (cell.ActualWidth == _maxWidths[cell.Index] || cell.DesiredSize.Width == _maxWidths[cell.Index])
                    {
                        return;
                    }
                }
            }

            // Columns with no stored width are not measured.
            if (_maxWidths.Count <= cell.Index)
            {
                return;
            }

            cell.Measure(new Windows.Foundation.Size(_maxWidths[cell.Index], cell.MaxCellHeight));
        }

        /// <summary>
        /// Does the same per-row pass as RedrawCellsAsync, skipping cells whose actual width
        /// already matches, except in the last stored column.
        /// </summary>
        private void RedrawCells(CustomDatasetRowControl row)
        {
            List<CustomDatasetCellControl>? cells = row.FindChildrenOfType<CustomDatasetCellControl>();

            if (cells?.Count == 0)
            {
                return;
            }
            foreach (CustomDatasetCellControl cell in cells)
            {
                if (cell.Index >= 0)
                {
                    if (_maxWidths?.Count > 0 && cell.Index + 1 < _maxWidths.Count)
                    {
                        if (cell.ActualWidth == _maxWidths[cell.Index])
                        {
                            continue;
                        }
                    }
                }
                cell.Measure(new Windows.Foundation.Size(_maxWidths[cell.Index], cell.MaxCellHeight));
            }
        }

        private async Task RedrawCellsAsync()
        {
            if (busyRedrawingCells)
            {
                return;
            }

            // The flag is cleared on both exit paths, so an empty row list does not block later
            // redraws.
            busyRedrawingCells = true;

            List<CustomDatasetRowControl>? rows = itemsDataSet.FindChildrenOfType<CustomDatasetRowControl>();
            if (rows?.Count == 0)
            {
                busyRedrawingCells = false;
                return;
            }
            await foreach (CustomDatasetRowControl row in rows.ToAsyncEnumerable())
            {
                List<CustomDatasetCellControl>? cells = row.FindChildrenOfType<CustomDatasetCellControl>();

                if (cells?.Count == 0)
                {
                    continue;
                }
                foreach (CustomDatasetCellControl cell in cells)
                {
                    // With three stored widths, cells at index 0 and 1 are skipped when they
                    // already match, and index 2 is always measured.
                    if (cell.Index >= 0)
                    {
                        if (_maxWidths?.Count > 0 && cell.Index + 1 < _maxWidths.Count)
                        {
                            if (cell.ActualWidth == _maxWidths[cell.Index])
                            {
                                continue;
                            }
                        }
                    }
                    // Negative indexes are never measured, since they have no column entry.
                    if (cell.Index >= 0)
                    {
                        cell.Measure(new Windows.Foundation.Size(_maxWidths[cell.Index], cell.MaxCellHeight));
                    }
                }
            }

            busyRedrawingCells = false;
        }

        private void ScrollViewer_ViewChanged(object? sender, ScrollViewerViewChangedEventArgs e)
        {
            ScrollViewer scrollViewer = itemsDataSet.FindChildOfType<ScrollViewer>();
            if (itemsDataHeaderScroller == null || scrollViewer == null)
            {
                return;
            }

            // Keeps the header as wide as the rows' scroll extent, so the header scroller can
            // reach the same horizontal offset.
            if (itemsDataHeader.ActualWidth != scrollViewer.ExtentWidth)
            {
                itemsDataHeader.Width = scrollViewer.ExtentWidth;
            }

            // Copies only the horizontal offset onto the header scroller; vertical stays at 0 and
            // the zoom factor is unchanged.
            itemsDataHeaderScroller.ChangeView(scrollViewer.HorizontalOffset, 0, itemsDataHeaderScroller.ZoomFactor);
        }

        private void HeaderBlock_Loaded(object? sender, RoutedEventArgs e)
        {
            if (sender is FrameworkElement el)
            {
                // Shows the hand cursor because tapping a header changes the sort.
                el.SetCursor(InputSystemCursorShape.Hand);
            }
        }

        private void HeaderBlock_Tapped(object sender, TappedRoutedEventArgs e)
        {
            if (sender is Grid grid)
            {
                if (grid.DataContext is ParameterDefViewModel field)
                {
                    // The first tap with no sort field only selects the field and keeps the
                    // current direction. From an unsorted state, taps give: field set with no
                    // direction, Ascending, Descending, then direction and field cleared.
                    if (VM.FieldId == null)
                    {
                        VM.FieldId = field.Id;
                        _ = VM.RefreshAsync(true);
                    }
                    else
                    {
                        // The direction advances whichever column is tapped. Tapping column B
                        // while column A is Ascending sorts B Descending.
                        switch (VM.NavigationParameter.SortByDirection)
                        {
                            case SortDirection.Ascending:
                                VM.NavigationParameter.SortByDirection = SortDirection.Descending;
                                break;
                            case SortDirection.Descending:
                                VM.NavigationParameter.SortByDirection = null;
                                break;
                            default:
                                VM.NavigationParameter.SortByDirection = SortDirection.Ascending;
                                break;
                        }

                        // A cleared direction also clears the sort field, so the next tap starts
                        // the cycle again.
                        if (VM.NavigationParameter.SortByDirection == null)
                        {
                            VM.FieldId = null;
                        }
                        else
                        {
                            VM.FieldId = field.Id;
                        }

                        _ = VM.RefreshAsync(true);
                    }
                }
            }
        }

        public override async ValueTask DisposeAsync()
        {
            if (itemsDataSet != null)
            {
                // Handlers and rows are released before ItemsSource is emptied, because
                // UnhookRowEvents finds rows through the visual tree.
                UnhookEvents();
                UnhookRowEvents(true);
                itemsDataSet.SetBinding(ItemsControl.ItemsSourceProperty, new Binding() { Mode = BindingMode.OneWay, Source = new List<object>() });
            }
            if (itemsDataHeader != null)
            {
                itemsDataHeader.SetBinding(ItemsControl.ItemsSourceProperty, new Binding() { Mode = BindingMode.OneWay, Source = new List<object>() });
            }
            await base.DisposeAsync().ConfigureAwait(false);
        }
    }
}
