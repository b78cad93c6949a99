// Stand-in for Syncfusion's WinUI data grid (Syncfusion.UI.Xaml.DataGrid and its .Renderers, .Export, .Print,
// .Serialization namespaces): SfDataGrid shows the records of a CollectionViewAdv (see SfGridBase), with its columns, summary,
// unbound and stacked rows, details views, cells, renderers, events, in-place editing and an Excel export of the view.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;

namespace Syncfusion.UI.Xaml.DataGrid
{
    public enum AddNewRowPosition { None, Top, Bottom, FixedTop }
    public enum GridCellRegion { None, FrozenColumnCell, FooterColumnCell, NormalCell }
    public enum IndentColumnType { BeforeExpander, InExpanderExpanded, InExpanderCollapsed, InDataRow, InAddNewRow, InSummaryRow, InTableSummaryRow, InUnBoundRow, InFilterRow, InLastGroupRow }
    public enum FilterRowPosition { None, Top, FixedTop, Bottom }
    public enum FilterRowCondition { Equals, NotEquals, LessThan, LessThanOrEqual, GreaterThan, GreaterThanOrEqual, BeginsWith, EndsWith, Contains, Empty, NotEmpty, Null, NotNull }

    /// <summary>A column of <see cref="SfDataGrid"/>.</summary>
    public class GridColumn : GridColumnBase
    {
        public static readonly DependencyProperty AllowGroupingProperty = Dp.Reg<GridColumn, bool>(nameof(AllowGrouping), true);
        public static readonly DependencyProperty FilterRowConditionProperty = Dp.Reg<GridColumn, FilterRowCondition>(nameof(FilterRowCondition));
        public static readonly DependencyProperty HorizontalAlignmentProperty = Dp.Reg<GridColumn, HorizontalAlignment>(nameof(HorizontalAlignment), HorizontalAlignment.Stretch);
        public bool AllowGrouping { get => (bool)GetValue(AllowGroupingProperty); set => SetValue(AllowGroupingProperty, value); }
        public FilterRowCondition FilterRowCondition { get => (FilterRowCondition)GetValue(FilterRowConditionProperty); set => SetValue(FilterRowConditionProperty, value); }
        public HorizontalAlignment HorizontalAlignment { get => (HorizontalAlignment)GetValue(HorizontalAlignmentProperty); set => SetValue(HorizontalAlignmentProperty, value); }
        public SfDataGrid DataGrid => GridBase as SfDataGrid;
    }
    public class GridTextColumnBase : GridColumn
    {
        public static readonly DependencyProperty TextTrimmingProperty = Dp.Reg<GridTextColumnBase, TextTrimming>(nameof(TextTrimming));
        public static readonly DependencyProperty TextWrappingProperty = Dp.Reg<GridTextColumnBase, TextWrapping>(nameof(TextWrapping));
        public TextTrimming TextTrimming { get => (TextTrimming)GetValue(TextTrimmingProperty); set => SetValue(TextTrimmingProperty, value); }
        public TextWrapping TextWrapping { get => (TextWrapping)GetValue(TextWrappingProperty); set => SetValue(TextWrappingProperty, value); }
    }
    public class GridTextColumn : GridTextColumnBase
    {
        public static readonly DependencyProperty IsSpellCheckEnabledProperty = Dp.Reg<GridTextColumn, bool>(nameof(IsSpellCheckEnabled));
        public bool IsSpellCheckEnabled { get => (bool)GetValue(IsSpellCheckEnabledProperty); set => SetValue(IsSpellCheckEnabledProperty, value); }
    }
    public class GridTemplateColumn : GridTextColumnBase
    {
        public GridTemplateColumn() => CellType = "Template";
        public static readonly DependencyProperty EditTemplateProperty = Dp.Reg<GridTemplateColumn, DataTemplate>(nameof(EditTemplate));
        public static readonly DependencyProperty EditTemplateSelectorProperty = Dp.Reg<GridTemplateColumn, DataTemplateSelector>(nameof(EditTemplateSelector));
        public DataTemplate EditTemplate { get => (DataTemplate)GetValue(EditTemplateProperty); set => SetValue(EditTemplateProperty, value); }
        public DataTemplateSelector EditTemplateSelector { get => (DataTemplateSelector)GetValue(EditTemplateSelectorProperty); set => SetValue(EditTemplateSelectorProperty, value); }
    }
    public class GridCheckBoxColumn : GridColumn
    {
        public GridCheckBoxColumn() => CellType = "CheckBox";
        public static readonly DependencyProperty IsThreeStateProperty = Dp.Reg<GridCheckBoxColumn, bool>(nameof(IsThreeState));
        public bool IsThreeState { get => (bool)GetValue(IsThreeStateProperty); set => SetValue(IsThreeStateProperty, value); }
    }
    public class GridToggleSwitchColumn : GridColumn
    {
        public GridToggleSwitchColumn() => CellType = "ToggleSwitch";
        public static readonly DependencyProperty OnContentProperty = Dp.Reg<GridToggleSwitchColumn, object>(nameof(OnContent));
        public static readonly DependencyProperty OffContentProperty = Dp.Reg<GridToggleSwitchColumn, object>(nameof(OffContent));
        public object OnContent { get => GetValue(OnContentProperty); set => SetValue(OnContentProperty, value); }
        public object OffContent { get => GetValue(OffContentProperty); set => SetValue(OffContentProperty, value); }
    }
    public class GridNumericColumn : GridTextColumnBase
    {
        public GridNumericColumn() => CellType = "Numeric";
        public static readonly DependencyProperty DisplayNumberFormatProperty = Dp.Reg<GridNumericColumn, string>(nameof(DisplayNumberFormat));
        public static readonly DependencyProperty AllowNullProperty = Dp.Reg<GridNumericColumn, bool>(nameof(AllowNull));
        public static readonly DependencyProperty MinValueProperty = Dp.Reg<GridNumericColumn, double>(nameof(MinValue), double.MinValue);
        public static readonly DependencyProperty MaxValueProperty = Dp.Reg<GridNumericColumn, double>(nameof(MaxValue), double.MaxValue);
        public string DisplayNumberFormat { get => (string)GetValue(DisplayNumberFormatProperty); set => SetValue(DisplayNumberFormatProperty, value); }
        public bool AllowNull { get => (bool)GetValue(AllowNullProperty); set => SetValue(AllowNullProperty, value); }
        public double MinValue { get => (double)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }
        public double MaxValue { get => (double)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }
    }
    public class GridDateColumn : GridTextColumnBase
    {
        public GridDateColumn() => CellType = "DateTime";
        public static readonly DependencyProperty AllowNullProperty = Dp.Reg<GridDateColumn, bool>(nameof(AllowNull));
        public static readonly DependencyProperty EditModeProperty = Dp.Reg<GridDateColumn, Syncfusion.UI.Xaml.Editors.DateTimeEditMode>(nameof(EditMode));
        public bool AllowNull { get => (bool)GetValue(AllowNullProperty); set => SetValue(AllowNullProperty, value); }
        public Syncfusion.UI.Xaml.Editors.DateTimeEditMode EditMode { get => (Syncfusion.UI.Xaml.Editors.DateTimeEditMode)GetValue(EditModeProperty); set => SetValue(EditModeProperty, value); }
    }
    public class GridComboBoxColumn : GridColumn
    {
        public GridComboBoxColumn() => CellType = "ComboBox";
        public static readonly DependencyProperty ItemsSourceProperty = Dp.Reg<GridComboBoxColumn, object>(nameof(ItemsSource));
        public static readonly DependencyProperty DisplayMemberPathProperty = Dp.Reg<GridComboBoxColumn, string>(nameof(DisplayMemberPath));
        public static readonly DependencyProperty SelectedValuePathProperty = Dp.Reg<GridComboBoxColumn, string>(nameof(SelectedValuePath));
        public static readonly DependencyProperty ItemTemplateProperty = Dp.Reg<GridComboBoxColumn, DataTemplate>(nameof(ItemTemplate));
        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public string DisplayMemberPath { get => (string)GetValue(DisplayMemberPathProperty); set => SetValue(DisplayMemberPathProperty, value); }
        public string SelectedValuePath { get => (string)GetValue(SelectedValuePathProperty); set => SetValue(SelectedValuePathProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
    }
    public class Columns : ObservableCollection<GridColumn>
    {
        public GridColumn this[string mappingName] => this.FirstOrDefault(c => c.MappingName == mappingName);
    }

    public class GroupColumnDescription : DependencyObject
    {
        public static readonly DependencyProperty ColumnNameProperty = Dp.Reg<GroupColumnDescription, string>(nameof(ColumnName));
        public string ColumnName { get => (string)GetValue(ColumnNameProperty); set => SetValue(ColumnNameProperty, value); }
        public IComparer<object> Comparer { get; set; }
        public Func<string, object, object> KeySelector { get; set; }
        public bool SortGroupRecords { get; set; }
    }
    public class GroupColumnDescriptions : ObservableCollection<GroupColumnDescription> { }

    /// <summary>Summary column of a <see cref="GridSummaryRow"/>.</summary>
    public class GridSummaryColumn : DependencyObject, ISummaryColumn
    {
        public string Name { get; set; }
        public string MappingName { get; set; }
        public string Format { get; set; }
        public SummaryType SummaryType { get; set; }
        public ISummaryAggregate CustomAggregate { get; set; }
    }
    public class GridSummaryRow : DependencyObject
    {
        public string Name { get; set; }
        public bool ShowSummaryInRow { get; set; }
        public string Title { get; set; }
        public int TitleColumnCount { get; set; }
        public DataTemplate TitleTemplate { get; set; }
        public DataTemplateSelector TitleTemplateSelector { get; set; }
        public SummaryCalculationUnit CalculationUnit { get; set; }
        public ObservableCollection<ISummaryColumn> SummaryColumns { get; set; } = new();
    }
    public class GridTableSummaryRow : GridSummaryRow { public TableSummaryRowPosition Position { get; set; } }
    public enum TableSummaryRowPosition { Bottom, Top }

    public class GridUnboundRow : DependencyObject
    {
        public UnboundRowsPosition Position { get; set; }
        public bool ShowBelowSummary { get; set; }
        public int RowIndex { get; internal set; } = -1;
        public int UnboundRowIndex { get; internal set; }
    }
    public class UnboundRows : ObservableCollection<GridUnboundRow> { }

    /// <summary>A nested grid shown under a record.</summary>
    public abstract class ViewDefinition : DependencyObject { public string RelationalColumn { get; set; } }
    public class GridViewDefinition : ViewDefinition { public SfDataGrid DataGrid { get; set; } }
    public class DetailsViewDefinition : ObservableCollection<ViewDefinition> { }

    /// <summary>Lazily filled list: <see cref="LoadMoreItemsAsync"/> calls the loader with the current count.</summary>
    public class IncrementalList<T> : ObservableCollection<T>, Microsoft.UI.Xaml.Data.ISupportIncrementalLoading
    {
        readonly Action<uint, int> load;
        readonly Func<System.Threading.CancellationToken, uint, int, Task<IList<T>>> loadAsync;
        public IncrementalList(Action<uint, int> loadMoreItemsAction) => load = loadMoreItemsAction;
        public IncrementalList(Func<System.Threading.CancellationToken, uint, int, Task<IList<T>>> loadMoreItemsAsync) => loadAsync = loadMoreItemsAsync;
        public int MaxItemCount { get; set; } = int.MaxValue;
        public bool HasMoreItems => Count < MaxItemCount;
        bool isBusy;
        public bool IsLoading => isBusy;
        public void LoadItems(IEnumerable<T> items) { foreach (var i in items) Add(i); }
        public Windows.Foundation.IAsyncOperation<Microsoft.UI.Xaml.Data.LoadMoreItemsResult> LoadMoreItemsAsync(uint count) =>
            System.Runtime.InteropServices.WindowsRuntime.AsyncInfo.Run(async ct =>
            {
                isBusy = true; var before = Count;
                try
                {
                    if (loadAsync != null) LoadItems(await loadAsync(ct, count, before) ?? []);
                    else await Task.Run(() => load?.Invoke(count, before));
                }
                finally { isBusy = false; }
                return new Microsoft.UI.Xaml.Data.LoadMoreItemsResult { Count = (uint)Math.Max(0, Count - before) };
            });
    }


    // ---- rows, cells and their data ----
    public class DataColumnBase
    {
        public GridColumn GridColumn { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public FrameworkElement ColumnElement { get; set; }
        public bool IsEditing { get; set; }
        public object Renderer { get; set; }
    }
    public class DataRowBase
    {
        public int RowIndex { get; set; }
        public object RowData { get; set; }
        public bool IsSelectedRow { get; set; }
        public IList<DataColumnBase> VisibleColumns { get; } = new List<DataColumnBase>();
        public FrameworkElement Element { get; set; }
    }
    /// <summary>The data context a template cell is given when its column's SetCellBoundValue is on: the cell's value as Value
    /// and the row's record, read by name as Record.</summary>
    public class DataContextHelper
    {
        public object Value { get; set; }
        public object Record { get; set; }
    }
    public class GridRowInfo
    {
        public GridRowInfo(int rowIndex, object rowData) { RowIndex = rowIndex; RowData = rowData; }
        public int RowIndex { get; }
        public object RowData { get; }
        public bool IsAddNewRow { get; set; }
        public bool IsDataRow => RowData != null && !IsAddNewRow;
        public object NodeEntry { get; set; }
    }
    public class GridCellInfo
    {
        public GridCellInfo(GridColumn column, object rowData, object nodeEntry, int rowIndex = -1) { Column = column; RowData = rowData; NodeEntry = nodeEntry; RowIndex = rowIndex; }
        public GridColumn Column { get; }
        public object RowData { get; }
        public object NodeEntry { get; }
        public int RowIndex { get; }
        public bool IsDataRowCell => RowData != null;
    }

    public class GridCell : ContentControl
    {
        public static readonly DependencyProperty ErrorMessageProperty = Dp.Reg<GridCell, string>(nameof(ErrorMessage));
        public static readonly DependencyProperty SelectionForegroundProperty = Dp.Reg<GridCell, Brush>(nameof(SelectionForeground));
        public string ErrorMessage { get => (string)GetValue(ErrorMessageProperty); set => SetValue(ErrorMessageProperty, value); }
        public Brush SelectionForeground { get => (Brush)GetValue(SelectionForegroundProperty); set => SetValue(SelectionForegroundProperty, value); }
        public bool HasError => !string.IsNullOrEmpty(ErrorMessage);
        public DataColumnBase ColumnBase { get; internal set; }
    }
    public class GridIndentCell : GridCell
    {
        public static readonly DependencyProperty ColumnTypeProperty = Dp.Reg<GridIndentCell, IndentColumnType>(nameof(ColumnType));
        public IndentColumnType ColumnType { get => (IndentColumnType)GetValue(ColumnTypeProperty); set => SetValue(ColumnTypeProperty, value); }
    }
    public class GridCaptionSummaryCell : GridCell { }
    public class GridDetailsViewExpanderCell : GridCell
    {
        public static readonly DependencyProperty ExpanderIconVisibilityProperty = Dp.Reg<GridDetailsViewExpanderCell, Visibility>(nameof(ExpanderIconVisibility));
        public static readonly DependencyProperty IsExpandedProperty = Dp.Reg<GridDetailsViewExpanderCell, bool>(nameof(IsExpanded));
        public Visibility ExpanderIconVisibility { get => (Visibility)GetValue(ExpanderIconVisibilityProperty); set => SetValue(ExpanderIconVisibilityProperty, value); }
        public bool IsExpanded { get => (bool)GetValue(IsExpandedProperty); set => SetValue(IsExpandedProperty, value); }
        public RowColumnIndex RowColumnIndex { get; internal set; }
    }
    public class GridExpanderCellControl : Control
    {
        public static readonly DependencyProperty IsExpandedProperty = Dp.Reg<GridExpanderCellControl, bool>(nameof(IsExpanded));
        public bool IsExpanded { get => (bool)GetValue(IsExpandedProperty); set => SetValue(IsExpandedProperty, value); }
    }
    public class GridHeaderCellControl : ContentControl
    {
        public static readonly DependencyProperty ColumnProperty = Dp.Reg<GridHeaderCellControl, GridColumn>(nameof(Column));
        public static readonly DependencyProperty FilterIconVisibilityProperty = Dp.Reg<GridHeaderCellControl, Visibility>(nameof(FilterIconVisibility), Visibility.Collapsed);
        public static readonly DependencyProperty GridCellRegionProperty = Dp.Reg<GridHeaderCellControl, GridCellRegion>(nameof(GridCellRegion));
        public static readonly DependencyProperty SortDirectionProperty = Dp.Reg<GridHeaderCellControl, object>(nameof(SortDirection));
        public static readonly DependencyProperty SortNumberVisibilityProperty = Dp.Reg<GridHeaderCellControl, Visibility>(nameof(SortNumberVisibility), Visibility.Collapsed);
        public GridColumn Column { get => (GridColumn)GetValue(ColumnProperty); set => SetValue(ColumnProperty, value); }
        public Visibility FilterIconVisibility { get => (Visibility)GetValue(FilterIconVisibilityProperty); set => SetValue(FilterIconVisibilityProperty, value); }
        public GridCellRegion GridCellRegion { get => (GridCellRegion)GetValue(GridCellRegionProperty); set => SetValue(GridCellRegionProperty, value); }
        public object SortDirection { get => GetValue(SortDirectionProperty); set => SetValue(SortDirectionProperty, value); }
        public Visibility SortNumberVisibility { get => (Visibility)GetValue(SortNumberVisibilityProperty); set => SetValue(SortNumberVisibilityProperty, value); }
        public string SortNumber { get; internal set; }
    }
    public class GridRowHeaderCell : ContentControl
    {
        public static readonly DependencyProperty RowErrorMessageProperty = Dp.Reg<GridRowHeaderCell, string>(nameof(RowErrorMessage));
        public static readonly DependencyProperty RowIndexProperty = Dp.Reg<GridRowHeaderCell, int>(nameof(RowIndex));
        public string RowErrorMessage { get => (string)GetValue(RowErrorMessageProperty); set => SetValue(RowErrorMessageProperty, value); }
        public int RowIndex { get => (int)GetValue(RowIndexProperty); set => SetValue(RowIndexProperty, value); }
    }
    public class DataGridRowControl : ContentControl
    {
        public static readonly DependencyProperty HighlightSelectionBorderVisibilityProperty = Dp.Reg<DataGridRowControl, Visibility>(nameof(HighlightSelectionBorderVisibility), Visibility.Collapsed);
        public static readonly DependencyProperty RowBorderStateProperty = Dp.Reg<DataGridRowControl, string>(nameof(RowBorderState));
        public static readonly DependencyProperty RowHoverForegroundProperty = Dp.Reg<DataGridRowControl, Brush>(nameof(RowHoverForeground));
        public static readonly DependencyProperty SelectionBorderVisibilityProperty = Dp.Reg<DataGridRowControl, Visibility>(nameof(SelectionBorderVisibility), Visibility.Collapsed);
        public static readonly DependencyProperty SelectionForegroundProperty = Dp.Reg<DataGridRowControl, Brush>(nameof(SelectionForeground));
        public Visibility HighlightSelectionBorderVisibility { get => (Visibility)GetValue(HighlightSelectionBorderVisibilityProperty); set => SetValue(HighlightSelectionBorderVisibilityProperty, value); }
        public string RowBorderState { get => (string)GetValue(RowBorderStateProperty); set => SetValue(RowBorderStateProperty, value); }
        public Brush RowHoverForeground { get => (Brush)GetValue(RowHoverForegroundProperty); set => SetValue(RowHoverForegroundProperty, value); }
        public Visibility SelectionBorderVisibility { get => (Visibility)GetValue(SelectionBorderVisibilityProperty); set => SetValue(SelectionBorderVisibilityProperty, value); }
        public Brush SelectionForeground { get => (Brush)GetValue(SelectionForegroundProperty); set => SetValue(SelectionForegroundProperty, value); }
        public DataRowBase DataRow { get; set; }
    }
    public class AddNewRowControl : DataGridRowControl
    {
        public static readonly DependencyProperty AddNewRowTextProperty = Dp.Reg<AddNewRowControl, string>(nameof(AddNewRowText));
        public string AddNewRowText { get => (string)GetValue(AddNewRowTextProperty); set => SetValue(AddNewRowTextProperty, value); }
    }

    // ---- controllers ----
    /// <summary>Tracks the current cell; EndEdit ends the grid's cell edit (see SfDataGrid.EndCellEdit).</summary>
    public class CurrentCellManager
    {
        readonly SfDataGrid grid;
        public CurrentCellManager(SfDataGrid grid) => this.grid = grid;
        public DataColumnBase CurrentCell { get; set; } = new();
        public RowColumnIndex CurrentRowColumnIndex { get; set; } = RowColumnIndex.Empty;
        public bool EndEdit(bool canCommit = true) => grid.EndCellEdit(canCommit);
        /// <summary>
        /// In this stub, this only sets the current cell's IsEditing flag and always returns true.
        /// Syncfusion's CurrentCellManager starts an edit of the current cell: it raises
        /// CurrentCellBeginEdit and shows the editor.
        /// </summary>
        public bool BeginEdit() { CurrentCell.IsEditing = true; return true; }
    }
    public interface IGridSelectionController { CurrentCellManager CurrentCellManager { get; } void ClearSelections(bool exceptCurrentRow); }
    public class GridSelectionController : IGridSelectionController
    {
        public GridSelectionController(SfDataGrid grid) { DataGrid = grid; CurrentCellManager = new CurrentCellManager(grid); }
        public SfDataGrid DataGrid { get; }
        public CurrentCellManager CurrentCellManager { get; }
        public virtual void ClearSelections(bool exceptCurrentRow) => DataGrid.ClearSelections(exceptCurrentRow);
        /// <summary>Commits the item being added through the add-new row.</summary>
        protected virtual void CommitAddNew(bool changeState = true) => DataGrid.View?.CommitNew();
    }
    /// <summary>Options for <see cref="DataGridColumnSizer.GetAutoRowHeight"/>.</summary>
    public class GridRowSizingOptions
    {
        public List<string> ExcludeColumns { get; set; } = new();
        public bool CanExcludeHiddenColumns { get; set; }
    }
    public enum AutoScrollOrientation { None, Horizontal, Vertical, Both }
    public class AutoScroller { public AutoScrollOrientation AutoScrolling { get; set; } = AutoScrollOrientation.Both; public bool IsEnabled { get; set; } = true; }
    public class DataGridColumnSizer : DataGridRowColumnSizer<SfDataGrid>
    {
        public DataGridColumnSizer() { }
        public DataGridColumnSizer(SfDataGrid g) : base(g) { }
        /// <summary>Gives the height a row needs for its text: lines of the tallest non-excluded cell times the
        /// row height. False when the row is not a record or needs no more than the default height.</summary>
        public bool GetAutoRowHeight(int rowIndex, GridRowSizingOptions options, out double autoHeight, bool canExcludeHeader = false)
        {
            autoHeight = double.NaN;
            var view = Grid?.View;
            var rec = view != null && rowIndex >= 1 && rowIndex <= view.Count ? view.Records[rowIndex - 1].Data : null;
            if (rec == null) return false;
            int lines = Grid.Columns.Where(c => !(options?.ExcludeColumns?.Contains(c.MappingName) ?? false) && !(options?.CanExcludeHiddenColumns == true && c.IsHidden))
                .Select(c => (Convert.ToString(ItemProperty.Get(rec, c.MappingName)) ?? "").Split('\n').Length).DefaultIfEmpty(1).Max();
            if (lines <= 1) return false;
            autoHeight = lines * Grid.RowHeight * 0.75;
            return true;
        }
    }
    public class GridColumnResizingController { public GridColumnResizingController(SfDataGrid g) => DataGrid = g; public SfDataGrid DataGrid { get; } }
    public class DataGridColumnDragDropController { public DataGridColumnDragDropController(SfDataGrid g) => DataGrid = g; public SfDataGrid DataGrid { get; } }
    public interface IDataGridClipboardController { void Copy(); void Paste(); void Cut(); void CopyRowsToClipboard(int startRecordIndex, int endRecordIndex); }
    /// <summary>Copies the selected records as tab-separated text of the visible columns.</summary>
    public class DataGridClipboardController : IDataGridClipboardController
    {
        public DataGridClipboardController(SfDataGrid g) => DataGrid = g;
        public SfDataGrid DataGrid { get; }
        public virtual void Copy() => CopyToClipboard(DataGrid.SelectedItems);
        /// <summary>Copies the view records from start to end (record indexes, inclusive).</summary>
        public virtual void CopyRowsToClipboard(int startRecordIndex, int endRecordIndex) =>
            CopyToClipboard(DataGrid.View?.Records.Skip(startRecordIndex).Take(endRecordIndex - startRecordIndex + 1).Select(r => r.Data) ?? Enumerable.Empty<object>());
        void CopyToClipboard(IEnumerable<object> rows)
        {
            var cols = DataGrid.Columns.Where(c => !c.IsHidden).ToList();
            var lines = rows.Select(r => string.Join("\t", cols.Select(c => ItemProperty.Get(r, c.MappingName))));
            if (DataGrid.CopyOption.HasFlag(GridCopyOptions.IncludeHeaders)) lines = lines.Prepend(string.Join("\t", cols.Select(c => c.HeaderText ?? c.MappingName)));
            var text = string.Join("\r\n", lines);
            var package = new Windows.ApplicationModel.DataTransfer.DataPackage();
            package.SetText(text);
            Windows.ApplicationModel.DataTransfer.Clipboard.SetContent(package);
        }
        /// <summary>
        /// In this stub, Cut only copies the selected records. Unlike Syncfusion's clipboard
        /// controller, it leaves the cut cells' values in place.
        /// </summary>
        public virtual void Cut() => Copy();
        /// <summary>Hands the clipboard text's non-empty lines to PasteToRows.</summary>
        public virtual async void Paste()
        {
            var content = Windows.ApplicationModel.DataTransfer.Clipboard.GetContent();
            if (!content.Contains(Windows.ApplicationModel.DataTransfer.StandardDataFormats.Text)) return;
            var text = await content.GetTextAsync();
            PasteToRows(text.Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries));
        }
        /// <summary>
        /// This stub's PasteToRows is empty, so a paste never changes a record. Syncfusion's
        /// controller writes the pasted lines into the selected rows.
        /// </summary>
        protected virtual void PasteToRows(object clipboardRows) { }
    }
    /// <summary>
    /// Items is never filled in this stub, unlike Syncfusion's RowGenerator, which holds the row
    /// objects of the rows currently shown.
    /// </summary>
    public class RowGenerator { public RowGenerator(SfDataGrid g) => Owner = g; public SfDataGrid Owner { get; } public IList<DataRowBase> Items { get; } = new List<DataRowBase>(); }
    public interface IDetailsViewNotifyListener { }
    public class GridCellRendererCollection : Dictionary<string, object> { }

    // ---- events ----
    public class CurrentCellValidatingEventArgs : GridHandledEventArgs
    {
        public CurrentCellValidatingEventArgs(object s) : base(s) { }
        public GridColumn Column { get; set; }
        public object OldValue { get; set; }
        public object NewValue { get; set; }
        public object RowData { get; set; }
        public bool IsValid { get; set; } = true;
        public string ErrorMessage { get; set; }
    }
    public class CurrentCellBeginEditEventArgs : GridCancelEventArgs { public CurrentCellBeginEditEventArgs(object s) : base(s) { } public GridColumn Column { get; set; } public RowColumnIndex RowColumnIndex { get; set; } }
    public class CurrentCellEndEditEventArgs : GridHandledEventArgs { public CurrentCellEndEditEventArgs(object s) : base(s) { } public RowColumnIndex RowColumnIndex { get; set; } }
    public class RowValidatingEventArgs : GridHandledEventArgs
    {
        public RowValidatingEventArgs(object s) : base(s) { }
        public object RowData { get; set; }
        public int RowIndex { get; set; }
        public bool IsValid { get; set; } = true;
    }
    public class QueryRowHeightEventArgs : GridHandledEventArgs { public QueryRowHeightEventArgs(object s) : base(s) { } public int RowIndex { get; set; } public double Height { get; set; } }
    public class AutoGeneratingColumnArgs : GridCancelEventArgs { public AutoGeneratingColumnArgs(GridColumn column, object s) : base(s) => Column = column; public GridColumn Column { get; set; } }
    public class AutoGeneratingRelationsArgs : GridCancelEventArgs { public AutoGeneratingRelationsArgs(GridViewDefinition d, object s) : base(s) => GridViewDefinition = d; public GridViewDefinition GridViewDefinition { get; set; } }
    public class GridCellTappedEventArgs : GridHandledEventArgs { public GridCellTappedEventArgs(object s) : base(s) { } public GridColumn Column { get; set; } public object Record { get; set; } public RowColumnIndex RowColumnIndex { get; set; } }
    public class AddNewRowInitiatingEventArgs : GridHandledEventArgs { public AddNewRowInitiatingEventArgs(object s) : base(s) { } public object NewObject { get; set; } }
    public class DetailsViewLoadingAndUnloadingEventArgs : GridHandledEventArgs { public DetailsViewLoadingAndUnloadingEventArgs(object s, SfDataGrid detailsView) : base(s) => DetailsViewDataGrid = detailsView; public SfDataGrid DetailsViewDataGrid { get; } }
    public class QueryDetailsViewExpanderStateEventArgs : GridHandledEventArgs { public QueryDetailsViewExpanderStateEventArgs(object s) : base(s) { } public object Record { get; set; } public bool ExpanderVisibility { get; set; } = true; }
    public class GridDetailsViewExpandingEventArgs : GridCancelEventArgs { public GridDetailsViewExpandingEventArgs(object s) : base(s) { } public object Record { get; set; } public Dictionary<string, IEnumerable> DetailsViewItemsSource { get; } = new(); }
    public class GridSortColumnsChangingEventArgs : GridCancelEventArgs
    {
        public GridSortColumnsChangingEventArgs(object s) : base(s) { }
        public IList<SortColumnDescription> AddedItems { get; set; } = new List<SortColumnDescription>();
        public IList<SortColumnDescription> RemovedItems { get; set; } = new List<SortColumnDescription>();
        public System.Collections.Specialized.NotifyCollectionChangedAction Action { get; set; }
    }
    public class GridItemsSourceChangedEventArgs : GridHandledEventArgs
    {
        public GridItemsSourceChangedEventArgs(object s, object oldItemsSource, object newItemsSource, ICollectionViewAdv oldView, ICollectionViewAdv newView) : base(s) { OldItemsSource = oldItemsSource; NewItemsSource = newItemsSource; OldView = oldView; NewView = newView; }
        public object OldItemsSource { get; }
        public object NewItemsSource { get; }
        public ICollectionViewAdv OldView { get; }
        public ICollectionViewAdv NewView { get; }
    }
    public class ResizingColumnsEventArgs : GridCancelEventArgs { public ResizingColumnsEventArgs(object s) : base(s) { } public int ColumnIndex { get; set; } public double Width { get; set; } }

    /// <summary>The data grid: shows <see cref="ItemsSource"/> through <see cref="View"/>, which sorts by
    /// <see cref="SfGridBase.SortColumnDescriptions"/> and groups by <see cref="GroupColumnDescriptions"/>.</summary>
    public class SfDataGrid : SfGridBase
    {
        public static readonly DependencyProperty ItemsSourceProperty = Dp.Reg<SfDataGrid, object>(nameof(ItemsSource), null, (d, e) => ((SfDataGrid)d).OnItemsSourceChanged(e.OldValue, e.NewValue));
        public static readonly DependencyProperty ColumnsProperty = Dp.Reg<SfDataGrid, Columns>(nameof(Columns));
        public static readonly DependencyProperty AddNewRowPositionProperty = Dp.Reg<SfDataGrid, AddNewRowPosition>(nameof(AddNewRowPosition), AddNewRowPosition.None, (d, e) => ((SfDataGrid)d).Draw());
        public static readonly DependencyProperty AddNewRowTextProperty = Dp.Reg<SfDataGrid, string>(nameof(AddNewRowText));
        public static readonly DependencyProperty AllowGroupingProperty = Dp.Reg<SfDataGrid, bool>(nameof(AllowGrouping));
        public static readonly DependencyProperty AllowFilteringProperty = Dp.Reg<SfDataGrid, bool>(nameof(AllowFiltering));
        public static readonly DependencyProperty AlternatingRowStyleProperty = Dp.Reg<SfDataGrid, Style>(nameof(AlternatingRowStyle));
        public static readonly DependencyProperty AlternatingRowStyleSelectorProperty = Dp.Reg<SfDataGrid, StyleSelector>(nameof(AlternatingRowStyleSelector));
        public static readonly DependencyProperty AlternationCountProperty = Dp.Reg<SfDataGrid, int>(nameof(AlternationCount), 2);
        public static readonly DependencyProperty AutoExpandGroupsProperty = Dp.Reg<SfDataGrid, bool>(nameof(AutoExpandGroups));
        public static readonly DependencyProperty AutoGenerateRelationsProperty = Dp.Reg<SfDataGrid, bool>(nameof(AutoGenerateRelations));
        public static readonly DependencyProperty CaptionSummaryRowProperty = Dp.Reg<SfDataGrid, GridSummaryRow>(nameof(CaptionSummaryRow));
        public static readonly DependencyProperty CellStyleProperty = Dp.Reg<SfDataGrid, Style>(nameof(CellStyle));
        public static readonly DependencyProperty CellStyleSelectorProperty = Dp.Reg<SfDataGrid, StyleSelector>(nameof(CellStyleSelector));
        public static readonly DependencyProperty ColumnWidthModeProperty = Dp.Reg<SfDataGrid, ColumnWidthMode>(nameof(ColumnWidthMode));
        public static readonly DependencyProperty CurrentColumnProperty = Dp.Reg<SfDataGrid, GridColumn>(nameof(CurrentColumn));
        public static readonly DependencyProperty CurrentItemProperty = Dp.Reg<SfDataGrid, object>(nameof(CurrentItem));
        public static readonly DependencyProperty DataFetchSizeProperty = Dp.Reg<SfDataGrid, int>(nameof(DataFetchSize), 5);
        public static readonly DependencyProperty DetailsViewPaddingProperty = Dp.Reg<SfDataGrid, Thickness>(nameof(DetailsViewPadding));
        public static readonly DependencyProperty EnableDataVirtualizationProperty = Dp.Reg<SfDataGrid, bool>(nameof(EnableDataVirtualization));
        public static readonly DependencyProperty FrozenFooterRowsCountProperty = Dp.Reg<SfDataGrid, int>(nameof(FrozenFooterRowsCount));
        public static readonly DependencyProperty FrozenRowsCountProperty = Dp.Reg<SfDataGrid, int>(nameof(FrozenRowsCount));
        public static readonly DependencyProperty GroupColumnDescriptionsProperty = Dp.Reg<SfDataGrid, GroupColumnDescriptions>(nameof(GroupColumnDescriptions));
        public static readonly DependencyProperty GroupSummaryRowsProperty = Dp.Reg<SfDataGrid, ObservableCollection<GridSummaryRow>>(nameof(GroupSummaryRows));
        public static readonly DependencyProperty HeaderStyleProperty = Dp.Reg<SfDataGrid, Style>(nameof(HeaderStyle));
        public static readonly DependencyProperty HeaderTemplateProperty = Dp.Reg<SfDataGrid, DataTemplate>(nameof(HeaderTemplate));
        public static readonly DependencyProperty HideEmptyGridViewDefinitionProperty = Dp.Reg<SfDataGrid, bool>(nameof(HideEmptyGridViewDefinition));
        public static readonly DependencyProperty NotificationSubscriptionModeProperty = Dp.Reg<SfDataGrid, NotificationSubscriptionMode>(nameof(NotificationSubscriptionMode));
        public static readonly DependencyProperty RowStyleProperty = Dp.Reg<SfDataGrid, Style>(nameof(RowStyle));
        public static readonly DependencyProperty RowStyleSelectorProperty = Dp.Reg<SfDataGrid, StyleSelector>(nameof(RowStyleSelector));
        public static readonly DependencyProperty SelectionBackgroundProperty = Dp.Reg<SfDataGrid, Brush>(nameof(SelectionBackground));
        public static readonly DependencyProperty SelectionForegroundProperty = Dp.Reg<SfDataGrid, Brush>(nameof(SelectionForeground));
        public static readonly DependencyProperty SourceTypeProperty = Dp.Reg<SfDataGrid, Type>(nameof(SourceType));
        public static readonly DependencyProperty TableSummaryRowsProperty = Dp.Reg<SfDataGrid, ObservableCollection<GridSummaryRow>>(nameof(TableSummaryRows));
        public static readonly DependencyProperty UnboundRowCellStyleProperty = Dp.Reg<SfDataGrid, Style>(nameof(UnboundRowCellStyle));
        public static readonly DependencyProperty UnboundRowStyleProperty = Dp.Reg<SfDataGrid, Style>(nameof(UnboundRowStyle));
        public static readonly DependencyProperty UnboundRowsProperty = Dp.Reg<SfDataGrid, UnboundRows>(nameof(UnboundRows));
        public static readonly DependencyProperty UsePLINQProperty = Dp.Reg<SfDataGrid, bool>(nameof(UsePLINQ));
        public static readonly DependencyProperty DetailsViewDefinitionProperty = Dp.Reg<SfDataGrid, DetailsViewDefinition>(nameof(DetailsViewDefinition));
        public static readonly DependencyProperty PrintSettingsProperty = Dp.Reg<SfDataGrid, Print.DataGridPrintSettings>(nameof(PrintSettings));

        public SfDataGrid()
        {
            Columns = new Columns();
            GroupColumnDescriptions = new GroupColumnDescriptions();
            GroupSummaryRows = new ObservableCollection<GridSummaryRow>();
            TableSummaryRows = new ObservableCollection<GridSummaryRow>();
            UnboundRows = new UnboundRows();
            DetailsViewDefinition = new DetailsViewDefinition();
            SelectionController = new GridSelectionController(this);
            ClipboardController = new DataGridClipboardController(this);
            ColumnSizer = new DataGridColumnSizer(this);
            ColumnResizingController = new GridColumnResizingController(this);
            ColumnDragDropController = new DataGridColumnDragDropController(this);
            RowGenerator = new RowGenerator(this);
            Columns.CollectionChanged += (s, e) => { foreach (var c in Columns) c.GridBase = this; Draw(); };
            GroupColumnDescriptions.CollectionChanged += (s, e) => ApplyGroups();
        }

        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public Columns Columns { get => (Columns)GetValue(ColumnsProperty); set => SetValue(ColumnsProperty, value); }
        public AddNewRowPosition AddNewRowPosition { get => (AddNewRowPosition)GetValue(AddNewRowPositionProperty); set => SetValue(AddNewRowPositionProperty, value); }
        public string AddNewRowText { get => (string)GetValue(AddNewRowTextProperty); set => SetValue(AddNewRowTextProperty, value); }
        public bool AllowGrouping { get => (bool)GetValue(AllowGroupingProperty); set => SetValue(AllowGroupingProperty, value); }
        public bool AllowFiltering { get => (bool)GetValue(AllowFilteringProperty); set => SetValue(AllowFilteringProperty, value); }
        public Style AlternatingRowStyle { get => (Style)GetValue(AlternatingRowStyleProperty); set => SetValue(AlternatingRowStyleProperty, value); }
        public StyleSelector AlternatingRowStyleSelector { get => (StyleSelector)GetValue(AlternatingRowStyleSelectorProperty); set => SetValue(AlternatingRowStyleSelectorProperty, value); }
        public int AlternationCount { get => (int)GetValue(AlternationCountProperty); set => SetValue(AlternationCountProperty, value); }
        public bool AutoExpandGroups { get => (bool)GetValue(AutoExpandGroupsProperty); set => SetValue(AutoExpandGroupsProperty, value); }
        public bool AutoGenerateRelations { get => (bool)GetValue(AutoGenerateRelationsProperty); set => SetValue(AutoGenerateRelationsProperty, value); }
        public GridSummaryRow CaptionSummaryRow { get => (GridSummaryRow)GetValue(CaptionSummaryRowProperty); set => SetValue(CaptionSummaryRowProperty, value); }
        public Style CellStyle { get => (Style)GetValue(CellStyleProperty); set => SetValue(CellStyleProperty, value); }
        public StyleSelector CellStyleSelector { get => (StyleSelector)GetValue(CellStyleSelectorProperty); set => SetValue(CellStyleSelectorProperty, value); }
        public ColumnWidthMode ColumnWidthMode { get => (ColumnWidthMode)GetValue(ColumnWidthModeProperty); set => SetValue(ColumnWidthModeProperty, value); }
        public GridColumn CurrentColumn { get => (GridColumn)GetValue(CurrentColumnProperty); set => SetValue(CurrentColumnProperty, value); }
        public object CurrentItem { get => GetValue(CurrentItemProperty); set => SetValue(CurrentItemProperty, value); }
        public int DataFetchSize { get => (int)GetValue(DataFetchSizeProperty); set => SetValue(DataFetchSizeProperty, value); }
        public Thickness DetailsViewPadding { get => (Thickness)GetValue(DetailsViewPaddingProperty); set => SetValue(DetailsViewPaddingProperty, value); }
        public bool EnableDataVirtualization { get => (bool)GetValue(EnableDataVirtualizationProperty); set => SetValue(EnableDataVirtualizationProperty, value); }
        public int FrozenFooterRowsCount { get => (int)GetValue(FrozenFooterRowsCountProperty); set => SetValue(FrozenFooterRowsCountProperty, value); }
        public int FrozenRowsCount { get => (int)GetValue(FrozenRowsCountProperty); set => SetValue(FrozenRowsCountProperty, value); }
        public GroupColumnDescriptions GroupColumnDescriptions { get => (GroupColumnDescriptions)GetValue(GroupColumnDescriptionsProperty); set => SetValue(GroupColumnDescriptionsProperty, value); }
        public ObservableCollection<GridSummaryRow> GroupSummaryRows { get => (ObservableCollection<GridSummaryRow>)GetValue(GroupSummaryRowsProperty); set => SetValue(GroupSummaryRowsProperty, value); }
        public Style HeaderStyle { get => (Style)GetValue(HeaderStyleProperty); set => SetValue(HeaderStyleProperty, value); }
        public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
        public bool HideEmptyGridViewDefinition { get => (bool)GetValue(HideEmptyGridViewDefinitionProperty); set => SetValue(HideEmptyGridViewDefinitionProperty, value); }
        public NotificationSubscriptionMode NotificationSubscriptionMode { get => (NotificationSubscriptionMode)GetValue(NotificationSubscriptionModeProperty); set => SetValue(NotificationSubscriptionModeProperty, value); }
        public Style RowStyle { get => (Style)GetValue(RowStyleProperty); set => SetValue(RowStyleProperty, value); }
        public StyleSelector RowStyleSelector { get => (StyleSelector)GetValue(RowStyleSelectorProperty); set => SetValue(RowStyleSelectorProperty, value); }
        public Brush SelectionBackground { get => (Brush)GetValue(SelectionBackgroundProperty); set => SetValue(SelectionBackgroundProperty, value); }
        public Brush SelectionForeground { get => (Brush)GetValue(SelectionForegroundProperty); set => SetValue(SelectionForegroundProperty, value); }
        public Type SourceType { get => (Type)GetValue(SourceTypeProperty); set => SetValue(SourceTypeProperty, value); }
        public ObservableCollection<GridSummaryRow> TableSummaryRows { get => (ObservableCollection<GridSummaryRow>)GetValue(TableSummaryRowsProperty); set => SetValue(TableSummaryRowsProperty, value); }
        public Style UnboundRowCellStyle { get => (Style)GetValue(UnboundRowCellStyleProperty); set => SetValue(UnboundRowCellStyleProperty, value); }
        public Style UnboundRowStyle { get => (Style)GetValue(UnboundRowStyleProperty); set => SetValue(UnboundRowStyleProperty, value); }
        public UnboundRows UnboundRows { get => (UnboundRows)GetValue(UnboundRowsProperty); set => SetValue(UnboundRowsProperty, value); }
        public bool UsePLINQ { get => (bool)GetValue(UsePLINQProperty); set => SetValue(UsePLINQProperty, value); }
        public DetailsViewDefinition DetailsViewDefinition { get => (DetailsViewDefinition)GetValue(DetailsViewDefinitionProperty); set => SetValue(DetailsViewDefinitionProperty, value); }
        public Print.DataGridPrintSettings PrintSettings { get => (Print.DataGridPrintSettings)GetValue(PrintSettingsProperty); set => SetValue(PrintSettingsProperty, value); }
        public Style CaptionSummaryCellStyle { get; set; }
        public Style GroupSummaryCellStyle { get; set; }
        public Style DetailsViewDataGridStyle { get; set; }
        public bool ShowDetailsViewIndentCell { get; set; } = true;
        public double ExpanderColumnWidth { get; set; } = 24;
        public bool IsDynamicItemsSource { get; set; }

        public CollectionViewAdv View { get; private set; }
        public SortComparers SortComparers { get; } = new();
        public GridCellInfo CurrentCellInfo { get; set; }
        public SfDataGrid SelectedDetailsViewGrid { get; set; }
        public IDetailsViewNotifyListener NotifyListener { get; set; }
        public bool IsListenerSuspended { get; private set; }
        public IGridSelectionController SelectionController { get; set; }
        public IDataGridClipboardController ClipboardController { get; set; }
        public DataGridColumnSizer ColumnSizer { get; set; }
        public GridColumnResizingController ColumnResizingController { get; set; }
        public DataGridColumnDragDropController ColumnDragDropController { get; set; }
        public Serialization.SerializationController SerializationController { get; set; }
        public AutoScroller AutoScroller { get; set; } = new();
        public RowGenerator RowGenerator { get; }
        public GridCellRendererCollection CellRenderers { get; } = new();
        public ObservableCollection<CoveredCellInfo> CoveredCells { get; } = new();

        public event EventHandler<AddNewRowInitiatingEventArgs> AddNewRowInitiating;
        public event EventHandler<AutoGeneratingColumnArgs> AutoGeneratingColumn;
        public event EventHandler<AutoGeneratingRelationsArgs> AutoGeneratingRelations;
        public event EventHandler<GridCellTappedEventArgs> CellTapped;
        public event EventHandler<GridCellTappedEventArgs> CellDoubleTapped;
        public event EventHandler<CurrentCellBeginEditEventArgs> CurrentCellBeginEdit;
        public event EventHandler<CurrentCellEndEditEventArgs> CurrentCellEndEdit;
        public event EventHandler<CurrentCellValidatingEventArgs> CurrentCellValidating;
        public event EventHandler<GridDetailsViewExpandingEventArgs> DetailsViewExpanding;
        public event EventHandler<DetailsViewLoadingAndUnloadingEventArgs> DetailsViewLoading;
        public event EventHandler<QueryDetailsViewExpanderStateEventArgs> QueryDetailsViewExpanderState;
        public event EventHandler<QueryRowHeightEventArgs> QueryRowHeight;
        public event EventHandler<RowValidatingEventArgs> RowValidating;
        public event EventHandler<GridSortColumnsChangingEventArgs> SortColumnsChanging;
        public event EventHandler<GridItemsSourceChangedEventArgs> ItemsSourceChanged;

        protected virtual void OnItemsSourceChanged(object oldValue, object newValue)
        {
            var oldView = View;
            editor = null; editRow = null;
            View = newValue is IEnumerable e ? new CollectionViewAdv(e) : null;
            if (View != null)
            {
                if (AutoGenerateColumns && (Columns.Count == 0 || AutoGenerateColumnsMode != AutoGenerateColumnsMode.None)) GenerateColumns((IEnumerable)newValue);
                ApplySort(); ApplyGroups();
                View.CollectionChanged += (s, e) => Draw();
            }
            Draw();
            ItemsSourceChanged?.Invoke(this, new GridItemsSourceChangedEventArgs(this, oldValue, newValue, oldView, View));
        }
        void GenerateColumns(IEnumerable source)
        {
            var type = SourceType ?? source.GetType().GetInterfaces().FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0]
                       ?? source.Cast<object>().FirstOrDefault()?.GetType();
            if (type == null) return;
            // Dynamic rows (ExpandoObject) give their first row's keys; other rows their type's properties.
            var fields = source.Cast<object>().FirstOrDefault() is IDictionary<string, object> row
                ? row.Select(f => (f.Key, Type: f.Value?.GetType() ?? typeof(string)))
                : type.GetProperties().Where(p => p.GetIndexParameters().Length == 0).Select(p => (Key: p.Name, Type: p.PropertyType));
            foreach (var (name, fieldType) in fields.Where(f => Columns[f.Key] == null).ToList())
            {
                var t = Nullable.GetUnderlyingType(fieldType) ?? fieldType;
                // An enum gets a combo box of its values, a bool a check box, a date a date column, a number a numeric column.
                GridColumn col = t.IsEnum ? new GridComboBoxColumn { ItemsSource = Enum.GetValues(t).Cast<object>().ToList() } : t == typeof(bool) ? new GridCheckBoxColumn() : t == typeof(DateTime) || t == typeof(DateTimeOffset) ? new GridDateColumn()
                    : t.IsPrimitive || t == typeof(decimal) ? new GridNumericColumn() : new GridTextColumn();
                col.MappingName = name; col.HeaderText = name;
                var args = new AutoGeneratingColumnArgs(col, this);
                AutoGeneratingColumn?.Invoke(this, args);
                if (!args.Cancel) Columns.Add(args.Column);
            }
        }
        protected override void ApplySort()
        {
            if (View == null) return;
            View.PropertyComparers.Clear();
            foreach (var c in SortComparers.Where(c => c.Comparer != null)) View.PropertyComparers[c.PropertyName] = c.Comparer;
            View.SortDescriptions.Clear();
            foreach (var s in SortColumnDescriptions) View.SortDescriptions.Add(new SortDescription(s.ColumnName, s.SortDirection));
        }
        /// <summary>A tapped header sorts by its column where sorting is allowed (the column's AllowSorting where it is
        /// set, else the grid's): ascending, then descending, then back to ascending or, with AllowTriStateSorting, unsorted.
        /// The other columns' sorts go unless Ctrl is down. SortColumnsChanging may cancel the change.</summary>
        protected override void OnHeaderTapped(GridColumnBase column)
        {
            if (!(column.ReadLocalValue(GridColumnBase.AllowSortingProperty) == DependencyProperty.UnsetValue ? AllowSorting : column.AllowSorting)) return;
            var old = SortColumnDescriptions.FirstOrDefault(s => s.ColumnName == column.MappingName);
            var keep = Microsoft.UI.Input.InputKeyboardSource.GetKeyStateForCurrentThread(Windows.System.VirtualKey.Control).HasFlag(Windows.UI.Core.CoreVirtualKeyStates.Down);
            var removed = SortColumnDescriptions.Where(s => s == old || !keep).ToList();
            var added = old?.SortDirection == SortDirection.Descending && AllowTriStateSorting ? new List<SortColumnDescription>()
                : new List<SortColumnDescription> { new() { ColumnName = column.MappingName, SortDirection = old?.SortDirection == SortDirection.Ascending ? SortDirection.Descending : SortDirection.Ascending } };
            var args = new GridSortColumnsChangingEventArgs(this) { AddedItems = added, RemovedItems = removed,
                Action = added.Count == 0 ? NotifyCollectionChangedAction.Remove : removed.Count == 0 ? NotifyCollectionChangedAction.Add : NotifyCollectionChangedAction.Replace };
            SortColumnsChanging?.Invoke(this, args);
            if (args.Cancel) return;
            foreach (var s in removed) SortColumnDescriptions.Remove(s);
            foreach (var s in added) SortColumnDescriptions.Add(s);
        }
        void ApplyGroups()
        {
            if (View == null) return;
            View.GroupDescriptions.Clear();
            foreach (var g in GroupColumnDescriptions) View.GroupDescriptions.Add(g.ColumnName);
        }

        protected override IEnumerable<GridColumnBase> ShownColumns() => Columns;
        /// <summary>The view's records, after the add-new row where AddNewRowPosition is Top, before it where Bottom.</summary>
        protected override IEnumerable<object> ShownRows()
        {
            var rows = View?.Records.Select(r => r.Data) ?? Enumerable.Empty<object>();
            return View == null || AddNewRowPosition == AddNewRowPosition.None ? rows : AddNewRowPosition == AddNewRowPosition.Bottom ? rows.Append(NewRow) : rows.Prepend(NewRow);
        }
        /// <summary>The add-new row stands for the item being added (none until an edit begins on it).</summary>
        protected override object RecordOf(object row) => row == NewRow ? View?.CurrentAddItem : row;
        /// <summary>Raises CellTapped or CellDoubleTapped; the one the EditTrigger names begins the cell's edit.</summary>
        protected override void OnCellTapped(object row, GridColumnBase column, RowColumnIndex index, bool doubleTapped)
        {
            (doubleTapped ? CellDoubleTapped : CellTapped)?.Invoke(this, new GridCellTappedEventArgs(this) { Column = (GridColumn)column, Record = RecordOf(row), RowColumnIndex = index });
            if (doubleTapped == (EditTrigger == EditTrigger.OnDoubleTap)) BeginEdit(row, (GridColumn)column, index);
        }

        // ---- editing: one cell at a time, in the row the view edits (EditItem) or adds (AddNew) ----
        static readonly object NewRow = new();
        object editRow;
        GridColumn editColumn;
        RowColumnIndex editIndex;
        FrameworkElement editor;
        object oldValue;

        bool CanEdit(GridColumn column) => AllowEditing && column.AllowEditing && (column is not GridTemplateColumn t || t.EditTemplate != null);
        object EditRecord => View?.CurrentAddItem ?? View?.CurrentEditItem;

        /// <summary>The cell being edited gets its editor: a text box on the MappingName value, a check box for check-box
        /// columns, a combo box of the column's items for combo-box columns, the EditTemplate for template columns. The
        /// add-new row shows AddNewRowText until an edit begins on it.</summary>
        protected override FrameworkElement CellOf(object row, GridColumnBase column)
        {
            if (row == NewRow && View?.CurrentAddItem == null)
                return new TextBlock { Text = column == Columns.FirstOrDefault(c => !c.IsHidden) ? AddNewRowText ?? "Click here to add new row" : "", Opacity = 0.6 };
            if (row != editRow || column != editColumn) return base.CellOf(row, column);
            // Numeric and date columns get a plain text box here, unlike Syncfusion's grid, which
            // edits them with its numeric and date editors. The text typed in is handed to
            // ItemProperty.Set as a string.
            editor = column switch
            {
                GridCheckBoxColumn c => new CheckBox { IsChecked = oldValue as bool?, IsThreeState = c.IsThreeState },
                GridComboBoxColumn c => new ComboBox { ItemsSource = c.ItemsSource, DisplayMemberPath = c.DisplayMemberPath, SelectedValuePath = c.SelectedValuePath, SelectedValue = oldValue },
                GridTemplateColumn c => new ContentControl { Content = RecordOf(row), ContentTemplate = c.EditTemplate, IsTabStop = false, HorizontalContentAlignment = HorizontalAlignment.Stretch },
                _ => new TextBox { Text = Convert.ToString(oldValue) },
            };
            if (editor is CheckBox box) box.Click += (s, e) => EndCellEdit();
            else if (editor is ComboBox combo) combo.DropDownClosed += (s, e) => { if (s == editor) EndCellEdit(); };
            else editor.LostFocus += (s, e) => { if (s == editor) EndCellEdit(); };
            editor.KeyDown += (s, e) =>
            {
                if (e.Key == Windows.System.VirtualKey.Enter) { e.Handled = true; EndRowEdit(); }
                else if (e.Key == Windows.System.VirtualKey.Escape) { e.Handled = true; EndCellEdit(false); if (View?.IsAddingNew == true) { View.CancelNew(); Draw(); } }
            };
            editor.Loaded += (s, e) => { foreach (var c in Descendants((FrameworkElement)s).Prepend((FrameworkElement)s).OfType<Control>()) if (c.Focus(FocusState.Programmatic)) break; };
            return editor;
        }
        static IEnumerable<DependencyObject> Descendants(DependencyObject e) =>
            Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(e)).Select(i => VisualTreeHelper.GetChild(e, i)).SelectMany(c => Descendants(c).Prepend(c));

        /// <summary>Begins the edit of a cell where the grid and the column allow editing. A cell of another row first
        /// ends the row being edited. On the add-new row the view adds an item, which AddNewRowInitiating may fill or
        /// replace; on a record row the view edits the record. CurrentCellBeginEdit may cancel.</summary>
        void BeginEdit(object row, GridColumn column, RowColumnIndex index)
        {
            if (View == null || (row == editRow && column == editColumn && RecordOf(row) != null)) return;
            if (!(ReferenceEquals(RecordOf(row), EditRecord) ? EndCellEdit() : EndRowEdit()) || !CanEdit(column)) return;
            if (row == NewRow && View.CurrentAddItem == null)
            {
                var args = new AddNewRowInitiatingEventArgs(this) { NewObject = View.CanAddNew ? View.AddNew() : null };
                AddNewRowInitiating?.Invoke(this, args);
                View.CurrentAddItem = args.NewObject;
                if (args.NewObject == null) return;
            }
            else if (row != NewRow && View.CurrentEditItem != row) View.EditItem(row);
            var begin = new CurrentCellBeginEditEventArgs(this) { Column = column, RowColumnIndex = index };
            CurrentCellBeginEdit?.Invoke(this, begin);
            if (begin.Cancel) { Draw(); return; }
            (editRow, editColumn, editIndex, oldValue) = (row, column, index, ItemProperty.Get(RecordOf(row), column.MappingName));
            SelectionController.CurrentCellManager.CurrentCell.IsEditing = true;
            Draw();
        }

        /// <summary>Ends the cell's edit. On commit, CurrentCellValidating may refuse the value (the editor stays and its
        /// tooltip says why); otherwise a changed value goes to the record (a template editor's own bindings are pushed)
        /// and CurrentCellEndEdit is raised.</summary>
        internal bool EndCellEdit(bool commit = true)
        {
            if (editor == null) return true;
            var record = RecordOf(editRow);
            if (commit && record != null)
            {
                var texts = Descendants(editor).OfType<TextBox>().ToList();
                var value = editor switch { TextBox t => t.Text, CheckBox c => c.IsChecked, ComboBox c => c.SelectedValue, _ => texts.Count > 0 ? texts[0].Text : ItemProperty.Get(record, editColumn.MappingName) };
                var args = new CurrentCellValidatingEventArgs(this) { Column = editColumn, OldValue = oldValue, NewValue = value, RowData = record };
                CurrentCellValidating?.Invoke(this, args);
                if (!args.IsValid) { ToolTipService.SetToolTip(editor, args.ErrorMessage); return false; }
                try
                {
                    if (editor is ContentControl) texts.ForEach(t => t.GetBindingExpression(TextBox.TextProperty)?.UpdateSource());
                    else if (RecordOf(editRow) == record && !Equals(value, oldValue) && !(value is string text && text == Convert.ToString(oldValue))) ItemProperty.Set(record, editColumn.MappingName, value);
                }
                catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException) { ToolTipService.SetToolTip(editor, e.Message); return false; }
            }
            var (shown, row) = (editor, editRow);
            editor = null; editRow = null;
            SelectionController.CurrentCellManager.CurrentCell.IsEditing = false;
            CurrentCellEndEdit?.Invoke(this, new CurrentCellEndEditEventArgs(this) { RowColumnIndex = editIndex });
            // The value takes the editor's place in its row (a redraw would drop the row a tap is landing on).
            if (shown.Parent is Microsoft.UI.Xaml.Controls.Grid cells && RecordOf(row) != null)
            {
                var cell = CellOf(row, editColumn);
                (cell.Tag, cell.VerticalAlignment) = (editColumn, VerticalAlignment.Center);
                Microsoft.UI.Xaml.Controls.Grid.SetColumn(cell, Microsoft.UI.Xaml.Controls.Grid.GetColumn(shown));
                cells.Children[cells.Children.IndexOf(shown)] = cell;
            }
            else Draw();
            return true;
        }

        /// <summary>Ends the edit of the row: its cell first, then RowValidating, which may refuse the row (it stays in
        /// edit); otherwise the view commits the added item into the source, or the edited record.</summary>
        bool EndRowEdit()
        {
            if (!EndCellEdit()) return false;
            if (EditRecord is not { } record) return true;
            var args = new RowValidatingEventArgs(this) { RowData = record, RowIndex = editIndex.RowIndex };
            RowValidating?.Invoke(this, args);
            if (!args.IsValid) return false;
            if (View.IsAddingNew) View.CommitNew(); else View.CommitEdit();
            Draw();
            return true;
        }

        /// <summary>Row index of a record index: records follow the header row, stacked header rows and a top add-new row.</summary>
        public int ResolveToRowIndex(int recordIndex) => recordIndex < 0 ? -1 : recordIndex + HeaderRowsCount;
        public int ResolveToRowIndex(object record) => ResolveToRowIndex(View?.Records.Select(r => r.Data).ToList().IndexOf(record) ?? -1);
        int HeaderRowsCount => 1 + StackedHeaderRows.Count + (AddNewRowPosition == AddNewRowPosition.Top || AddNewRowPosition == AddNewRowPosition.FixedTop ? 1 : 0);
        /// <summary>Selects the record's row and makes <paramref name="column"/> the current column.</summary>
        public void SelectCell(object record, GridColumn column, bool needToClearSelection = true) { CurrentColumn = column; CurrentItem = record; Select(record, !needToClearSelection); }
        /// <summary>
        /// Does nothing in this stub, unlike Syncfusion's SfDataGrid, which scrolls so that the
        /// given row and column come into view.
        /// </summary>
        public void ScrollInView(RowColumnIndex rowColumnIndex) { }
        /// <summary>
        /// This stub reads RowIndex as an index into View.Records, not as a grid row index that
        /// counts header rows (compare ResolveToRowIndex). It only selects the record: the current
        /// column and the scroll position stay as they are, unlike Syncfusion's, which moves the
        /// current cell to that row and column.
        /// </summary>
        public void MoveCurrentCell(RowColumnIndex rowColumnIndex, bool needToClearSelection = true) { if (View != null && rowColumnIndex.RowIndex >= 0 && rowColumnIndex.RowIndex < View.Count) Select(View.Records[rowColumnIndex.RowIndex].Data, !needToClearSelection); }
        /// <summary>
        /// Does nothing in this stub, unlike Syncfusion's SfDataGrid, which begins editing the cell
        /// at the given row and column. In this stub, edits begin only through a cell tap (see
        /// OnCellTapped and the private BeginEdit).
        /// </summary>
        public void BeginEdit(int rowIndex, int columnIndex) { }
        /// <summary>
        /// In this stub, this only commits the view's edited item. Syncfusion's SfDataGrid ends the
        /// current cell's edit instead. Any open editor and the editing state kept in editRow and
        /// editor are left as they are.
        /// </summary>
        public void EndEdit() => View?.CommitEdit();
        public void ClearFilters() { if (View == null) return; View.ColumnPredicates.Clear(); View.RefreshFilter(); }
        public void Refresh() => View?.Refresh();
        /// <summary>
        /// Does nothing in this stub, unlike Syncfusion's SfDataGrid, which resets the row's height
        /// so that QueryRowHeight is raised for it again on the next layout.
        /// </summary>
        public void InvalidateRowHeight(int rowIndex) { }
        public void SuspendNotifyListener() => IsListenerSuspended = true;
        public void ResumeNotifyListener() => IsListenerSuspended = false;
        public override void ClearSelections(bool exceptCurrentRow) => base.ClearSelections(exceptCurrentRow);
        /// <summary>Printing needs a print surface this stand-in does not have: it does nothing.</summary>
        public void Print() { }
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool isDisposing) { if (isDisposing) { View = null; SelectedItems.Clear(); } }
    }
}

namespace Syncfusion.UI.Xaml.DataGrid.Renderers
{
    using Syncfusion.UI.Xaml.DataGrid;

    /// <summary>Draws a cell's display element from its column's value.</summary>
    public class GridVirtualizingCellRenderer<TDisplay, TEdit> where TDisplay : FrameworkElement where TEdit : FrameworkElement
    {
        public SfDataGrid DataGrid { get; set; }
        public bool HasCurrentCellState { get; protected set; }
        protected object CurrentCellValue { get; set; }
        public virtual void OnInitializeDisplayElement(DataColumnBase dataColumn, TDisplay uiElement, object dataContext) => InitializeDisplayElement(dataColumn, uiElement, dataContext);
        public virtual void InitializeDisplayElement(DataColumnBase dataColumn, TDisplay uiElement, object dataContext)
        {
            if (uiElement is TextBlock tb) tb.Text = Convert.ToString(ItemProperty.Get(dataContext, dataColumn?.GridColumn?.MappingName)) ?? "";
        }
        public virtual void OnInitializeEditElement(DataColumnBase dataColumn, TEdit uiElement, object dataContext) { }
        public virtual void SetControlValue(object value) => CurrentCellValue = value;
        protected virtual void OnEnteredEditMode(DataColumnBase dataColumn, FrameworkElement currentRendererElement) { }
        protected virtual void OnEditingComplete(DataColumnBase dataColumn, FrameworkElement currentRendererElement) { }
    }
    public class GridCellTextBlockRenderer : GridVirtualizingCellRenderer<TextBlock, TextBlock> { }
    public class GridCellNumericRenderer : GridVirtualizingCellRenderer<TextBlock, NumberBox> { }
    public class GridCellTemplateRenderer : GridVirtualizingCellRenderer<ContentControl, ContentControl>
    {
        public override void InitializeDisplayElement(DataColumnBase dataColumn, ContentControl uiElement, object dataContext)
        {
            uiElement.ContentTemplate = dataColumn?.GridColumn?.CellTemplate;
            uiElement.Content = dataContext;
        }
    }
}

namespace Syncfusion.UI.Xaml.DataGrid.Print
{
    public class DataGridPrintSettings
    {
        public Windows.Graphics.Printing.PrintOrientation Orientation { get; set; }
        public bool CanPrintStackedHeaders { get; set; }
    }
}

namespace Syncfusion.UI.Xaml.DataGrid.Serialization
{
    /// <summary>Serializes the grid's columns and descriptions.</summary>
    public class SerializationController { public SerializationController(SfDataGrid grid) => DataGrid = grid; public SfDataGrid DataGrid { get; } }
}
