// Stand-in for the common grid layer of Syncfusion's WinUI grids (Syncfusion.UI.Xaml.Grids and .Grids.ScrollAxis):
// the grid base control, column base, sort descriptions, stacked headers, covered cells, shared events and enums.
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;

namespace Syncfusion.UI.Xaml.Grids
{
    /// <summary>Registers a dependency property of owner type <typeparamref name="TOwner"/>.</summary>
    internal static class Dp
    {
        public static DependencyProperty Reg<TOwner, T>(string name, T def = default, PropertyChangedCallback changed = null) =>
            DependencyProperty.Register(name, typeof(T), typeof(TOwner), new PropertyMetadata(def, changed));
    }

    public enum GridLinesVisibility { None, Horizontal, Vertical, Both }
    public enum ColumnWidthMode { None, Auto, AutoLastColumnFill, AutoWithLastColumnFill, LastColumnFill, SizeToCells, SizeToHeader, Star }
    public enum GridValidationMode { None, InEdit, InView, PostPropertyChanged }
    public enum GridSelectionMode { None, Single, Multiple, Extended }
    public enum GridSelectionUnit { Row, Cell, Any }
    public enum NavigationMode { Cell, Row }
    public enum SortClickAction { SingleClick, DoubleClick }
    public enum UnboundRowsPosition { None, Top, Bottom }
    public enum AutoGenerateColumnsMode { None, Reset, ResetAll, RetainOld, SmartReset }
    public enum AutoGenerateColumnsModeForCustomType { Parent, Child, Both }
    public enum EditTrigger { OnTap, OnDoubleTap }
    public enum EditorSelectionBehavior { SelectAll, MoveLast }
    public enum FilteredFrom { None, FilterRow, AdvancedFilter, CheckboxFilter }
    public enum LostFocusBehavior { Default, EndEditCurrentCell }
    [Flags] public enum GridCopyOptions { None = 0, CopyData = 1, CutData = 2, IncludeHeaders = 4, IncludeHiddenColumn = 8, IncludeFormat = 16 }
    [Flags] public enum GridPasteOptions { None = 0, PasteData = 1, ExcludeFirstLine = 2, IncludeHiddenColumn = 4 }

    /// <summary>Event data that a handler can mark as handled; carries the grid that raised it.</summary>
    public class GridHandledEventArgs : EventArgs
    {
        public GridHandledEventArgs(object originalSource) => OriginalSender = originalSource;
        public object OriginalSender { get; }
        public bool Handled { get; set; }
    }
    public class GridCancelEventArgs : GridHandledEventArgs
    {
        public GridCancelEventArgs(object originalSource) : base(originalSource) { }
        public bool Cancel { get; set; }
    }
    public class GridSelectionChangedEventArgs : GridHandledEventArgs
    {
        public GridSelectionChangedEventArgs(object originalSource) : base(originalSource) { }
        public IList<object> AddedItems { get; set; } = new List<object>();
        public IList<object> RemovedItems { get; set; } = new List<object>();
    }
    public class GridSelectionChangingEventArgs : GridCancelEventArgs
    {
        public GridSelectionChangingEventArgs(object originalSource) : base(originalSource) { }
        public IList<object> AddedItems { get; set; } = new List<object>();
        public IList<object> RemovedItems { get; set; } = new List<object>();
    }

    /// <summary>Sorts the grid's view by one property.</summary>
    public class SortColumnDescription : DependencyObject
    {
        public static readonly DependencyProperty ColumnNameProperty = Dp.Reg<SortColumnDescription, string>(nameof(ColumnName));
        public static readonly DependencyProperty SortDirectionProperty = Dp.Reg<SortColumnDescription, SortDirection>(nameof(SortDirection));
        public string ColumnName { get => (string)GetValue(ColumnNameProperty); set => SetValue(ColumnNameProperty, value); }
        public SortDirection SortDirection { get => (SortDirection)GetValue(SortDirectionProperty); set => SetValue(SortDirectionProperty, value); }
    }
    public class SortColumnDescriptions : ObservableCollection<SortColumnDescription> { }

    public class StackedColumn : DependencyObject
    {
        public static readonly DependencyProperty ChildColumnsProperty = Dp.Reg<StackedColumn, string>(nameof(ChildColumns));
        public static readonly DependencyProperty HeaderTextProperty = Dp.Reg<StackedColumn, string>(nameof(HeaderText));
        public static readonly DependencyProperty MappingNameProperty = Dp.Reg<StackedColumn, string>(nameof(MappingName));
        /// <summary>Comma-separated mapping names of the columns under this header.</summary>
        public string ChildColumns { get => (string)GetValue(ChildColumnsProperty); set => SetValue(ChildColumnsProperty, value); }
        public string HeaderText { get => (string)GetValue(HeaderTextProperty); set => SetValue(HeaderTextProperty, value); }
        public string MappingName { get => (string)GetValue(MappingNameProperty); set => SetValue(MappingNameProperty, value); }
    }
    public class StackedColumns : ObservableCollection<StackedColumn> { }
    public class StackedHeaderRow : DependencyObject
    {
        public static readonly DependencyProperty NameProperty = Dp.Reg<StackedHeaderRow, string>(nameof(Name));
        public string Name { get => (string)GetValue(NameProperty); set => SetValue(NameProperty, value); }
        public StackedColumns StackedColumns { get; } = new();
    }
    public class StackedHeaderRows : ObservableCollection<StackedHeaderRow> { }

    /// <summary>A block of merged cells, from (Top, Left) to (Bottom, Right).</summary>
    public class CoveredCellInfo
    {
        public CoveredCellInfo(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public CoveredCellInfo(int left, int right, int top, int bottom, string name) : this(left, right, top, bottom) => Name = name;
        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
        public string Name { get; }
        public int Row => Top;
        public int Width => Right - Left + 1;
        public int Height => Bottom - Top + 1;
        public int RowSpan => Height;
        public RowColumnIndex MappedRowColumnIndex { get; set; }
        public bool Contains(int row, int column) => row >= Top && row <= Bottom && column >= Left && column <= Right;
    }

    /// <summary>Column state shared by data grid and tree grid columns.</summary>
    public class GridColumnBase : DependencyObject, INotifyPropertyChanged
    {
        public static readonly DependencyProperty MappingNameProperty = Dp.Reg<GridColumnBase, string>(nameof(MappingName));
        public static readonly DependencyProperty HeaderTextProperty = Dp.Reg<GridColumnBase, string>(nameof(HeaderText));
        public static readonly DependencyProperty HeaderProperty = Dp.Reg<GridColumnBase, object>(nameof(Header));
        public static readonly DependencyProperty WidthProperty = Dp.Reg<GridColumnBase, double>(nameof(Width), double.NaN);
        public static readonly DependencyProperty MaximumWidthProperty = Dp.Reg<GridColumnBase, double>(nameof(MaximumWidth), double.NaN);
        public static readonly DependencyProperty IsHiddenProperty = Dp.Reg<GridColumnBase, bool>(nameof(IsHidden), false, (d, e) => ((GridColumnBase)d).Changed(nameof(IsHidden)));
        public static readonly DependencyProperty IsReadOnlyProperty = Dp.Reg<GridColumnBase, bool>(nameof(IsReadOnly));
        public static readonly DependencyProperty AllowEditingProperty = Dp.Reg<GridColumnBase, bool>(nameof(AllowEditing), true);
        public static readonly DependencyProperty AllowSortingProperty = Dp.Reg<GridColumnBase, bool>(nameof(AllowSorting), true);
        public static readonly DependencyProperty AllowFilteringProperty = Dp.Reg<GridColumnBase, bool>(nameof(AllowFiltering));
        public static readonly DependencyProperty AllowResizingProperty = Dp.Reg<GridColumnBase, bool>(nameof(AllowResizing), true);
        public static readonly DependencyProperty AllowDraggingProperty = Dp.Reg<GridColumnBase, bool>(nameof(AllowDragging), true);
        public static readonly DependencyProperty CellTemplateProperty = Dp.Reg<GridColumnBase, DataTemplate>(nameof(CellTemplate));
        public static readonly DependencyProperty CellTemplateSelectorProperty = Dp.Reg<GridColumnBase, DataTemplateSelector>(nameof(CellTemplateSelector));
        public static readonly DependencyProperty HeaderTemplateProperty = Dp.Reg<GridColumnBase, DataTemplate>(nameof(HeaderTemplate));
        public static readonly DependencyProperty CellStyleProperty = Dp.Reg<GridColumnBase, Style>(nameof(CellStyle));
        public static readonly DependencyProperty CellStyleSelectorProperty = Dp.Reg<GridColumnBase, StyleSelector>(nameof(CellStyleSelector));
        public static readonly DependencyProperty HeaderStyleProperty = Dp.Reg<GridColumnBase, Style>(nameof(HeaderStyle));
        public static readonly DependencyProperty TextAlignmentProperty = Dp.Reg<GridColumnBase, TextAlignment>(nameof(TextAlignment));
        public static readonly DependencyProperty ColumnWidthModeProperty = Dp.Reg<GridColumnBase, ColumnWidthMode>(nameof(ColumnWidthMode));
        public static readonly DependencyProperty ShowToolTipProperty = Dp.Reg<GridColumnBase, bool>(nameof(ShowToolTip));
        public static readonly DependencyProperty SetCellBoundValueProperty = Dp.Reg<GridColumnBase, bool>(nameof(SetCellBoundValue));
        public static readonly DependencyProperty DataValidationModeProperty = Dp.Reg<GridColumnBase, GridValidationMode>(nameof(DataValidationMode));
        public static readonly DependencyProperty PaddingProperty = Dp.Reg<GridColumnBase, Thickness>(nameof(Padding));
        public static readonly DependencyProperty ColumnFilterProperty = Dp.Reg<GridColumnBase, ColumnFilter>(nameof(ColumnFilter));
        public static readonly DependencyProperty FilterBehaviorProperty = Dp.Reg<GridColumnBase, FilterBehavior>(nameof(FilterBehavior));
        public static readonly DependencyProperty AllowBlankFiltersProperty = Dp.Reg<GridColumnBase, bool>(nameof(AllowBlankFilters), true);
        public static readonly DependencyProperty ImmediateUpdateColumnFilterProperty = Dp.Reg<GridColumnBase, bool>(nameof(ImmediateUpdateColumnFilter));
        public static readonly DependencyProperty FilterPopupStyleProperty = Dp.Reg<GridColumnBase, Style>(nameof(FilterPopupStyle));
        public static readonly DependencyProperty FilterPopupTemplateProperty = Dp.Reg<GridColumnBase, DataTemplate>(nameof(FilterPopupTemplate));
        public static readonly DependencyProperty ColumnMemberTypeProperty = Dp.Reg<GridColumnBase, Type>(nameof(ColumnMemberType));

        public string MappingName { get => (string)GetValue(MappingNameProperty); set => SetValue(MappingNameProperty, value); }
        public string HeaderText { get => (string)GetValue(HeaderTextProperty); set => SetValue(HeaderTextProperty, value); }
        public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public double Width { get => (double)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }
        public double MaximumWidth { get => (double)GetValue(MaximumWidthProperty); set => SetValue(MaximumWidthProperty, value); }
        public bool IsHidden { get => (bool)GetValue(IsHiddenProperty); set => SetValue(IsHiddenProperty, value); }
        public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
        public bool AllowEditing { get => (bool)GetValue(AllowEditingProperty); set => SetValue(AllowEditingProperty, value); }
        public bool AllowSorting { get => (bool)GetValue(AllowSortingProperty); set => SetValue(AllowSortingProperty, value); }
        public bool AllowFiltering { get => (bool)GetValue(AllowFilteringProperty); set => SetValue(AllowFilteringProperty, value); }
        public bool AllowResizing { get => (bool)GetValue(AllowResizingProperty); set => SetValue(AllowResizingProperty, value); }
        public bool AllowDragging { get => (bool)GetValue(AllowDraggingProperty); set => SetValue(AllowDraggingProperty, value); }
        public DataTemplate CellTemplate { get => (DataTemplate)GetValue(CellTemplateProperty); set => SetValue(CellTemplateProperty, value); }
        public DataTemplateSelector CellTemplateSelector { get => (DataTemplateSelector)GetValue(CellTemplateSelectorProperty); set => SetValue(CellTemplateSelectorProperty, value); }
        public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
        public Style CellStyle { get => (Style)GetValue(CellStyleProperty); set => SetValue(CellStyleProperty, value); }
        public StyleSelector CellStyleSelector { get => (StyleSelector)GetValue(CellStyleSelectorProperty); set => SetValue(CellStyleSelectorProperty, value); }
        public Style HeaderStyle { get => (Style)GetValue(HeaderStyleProperty); set => SetValue(HeaderStyleProperty, value); }
        public TextAlignment TextAlignment { get => (TextAlignment)GetValue(TextAlignmentProperty); set => SetValue(TextAlignmentProperty, value); }
        public ColumnWidthMode ColumnWidthMode { get => (ColumnWidthMode)GetValue(ColumnWidthModeProperty); set => SetValue(ColumnWidthModeProperty, value); }
        public bool ShowToolTip { get => (bool)GetValue(ShowToolTipProperty); set => SetValue(ShowToolTipProperty, value); }
        public bool SetCellBoundValue { get => (bool)GetValue(SetCellBoundValueProperty); set => SetValue(SetCellBoundValueProperty, value); }
        public GridValidationMode DataValidationMode { get => (GridValidationMode)GetValue(DataValidationModeProperty); set => SetValue(DataValidationModeProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public ColumnFilter ColumnFilter { get => (ColumnFilter)GetValue(ColumnFilterProperty); set => SetValue(ColumnFilterProperty, value); }
        public FilterBehavior FilterBehavior { get => (FilterBehavior)GetValue(FilterBehaviorProperty); set => SetValue(FilterBehaviorProperty, value); }
        public bool AllowBlankFilters { get => (bool)GetValue(AllowBlankFiltersProperty); set => SetValue(AllowBlankFiltersProperty, value); }
        public bool ImmediateUpdateColumnFilter { get => (bool)GetValue(ImmediateUpdateColumnFilterProperty); set => SetValue(ImmediateUpdateColumnFilterProperty, value); }
        public Style FilterPopupStyle { get => (Style)GetValue(FilterPopupStyleProperty); set => SetValue(FilterPopupStyleProperty, value); }
        public DataTemplate FilterPopupTemplate { get => (DataTemplate)GetValue(FilterPopupTemplateProperty); set => SetValue(FilterPopupTemplateProperty, value); }
        public Type ColumnMemberType { get => (Type)GetValue(ColumnMemberTypeProperty); set => SetValue(ColumnMemberTypeProperty, value); }
        public ObservableCollection<FilterPredicate> FilterPredicates { get; } = new();
        public FilteredFrom FilteredFrom { get; set; }
        public string CellType { get; protected set; } = "TextBlock";

        /// <summary>Binding that gives the shown value; defaults to a binding on <see cref="MappingName"/>.</summary>
        public BindingBase DisplayBinding { get; set; }
        public double ActualWidth { get; set; }
        public object GridBase { get; internal set; }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void Changed(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>Simple reflection over property paths ("A.B") and dictionaries / dynamic objects.</summary>
    internal static class ItemProperty
    {
        public static object Get(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path)) return item;
            foreach (var part in path.Split('.'))
            {
                if (item == null) return null;
                if (item is IDictionary<string, object> d) { d.TryGetValue(part, out item); continue; }
                var p = item.GetType().GetProperty(part);
                item = p?.GetValue(item);
            }
            return item;
        }
        public static void Set(object item, string path, object value)
        {
            var i = path.LastIndexOf('.');
            var owner = i < 0 ? item : Get(item, path[..i]);
            var name = path[(i + 1)..];
            if (owner is IDictionary<string, object> d) { d[name] = value; return; }
            var p = owner?.GetType().GetProperty(name);
            if (p?.CanWrite != true) return;
            var nullable = Nullable.GetUnderlyingType(p.PropertyType);
            var t = nullable ?? p.PropertyType;
            // An empty text clears a nullable property.
            p.SetValue(owner, value == null || t.IsInstanceOfType(value) ? value : value is "" && nullable != null ? null : Convert.ChangeType(value, t));
        }
    }

    /// <summary>Sizes grid columns; callers set it on the grid and ask it to refresh.</summary>
    public class DataGridRowColumnSizer<TGrid> where TGrid : class
    {
        public DataGridRowColumnSizer() { }
        public DataGridRowColumnSizer(TGrid grid) => Grid = grid;
        public TGrid Grid { get; set; }
        public double AutoFitPadding { get; set; } = 10;
        /// <summary>
        /// Both bodies are empty, so neither call recalculates or re-lays anything in this stub.
        /// Syncfusion's sizer recomputes the auto-sized column widths and refreshes the grid.
        /// </summary>
        public virtual void ResetAutoCalculationforAllColumns() { }
        public virtual void Refresh() { }
    }

    /// <summary>Base of the data grid and tree grid controls: selection, sorting, stacked headers and appearance. Its look
    /// is built in code: a header row of the columns' HeaderText over a list of one row per record.</summary>
    public class SfGridBase : ContentControl
    {
        /// <summary>
        /// Draw reads only SelectionMode, SortClickAction, SortColumnDescriptions and
        /// RecordContextFlyout. Properties such as RowHeight, HeaderRowHeight, GridLinesVisibility,
        /// FrozenColumnsCount, SelectionUnit, HeaderContextFlyout and the current cell border only
        /// store values here and change nothing on screen, unlike in Syncfusion's grid. Selection
        /// is always by whole record, and header cells get no context flyout.
        /// </summary>
        public static readonly DependencyProperty AllowDraggingColumnsProperty = Dp.Reg<SfGridBase, bool>(nameof(AllowDraggingColumns));
        public static readonly DependencyProperty AllowResizingColumnsProperty = Dp.Reg<SfGridBase, bool>(nameof(AllowResizingColumns));
        public static readonly DependencyProperty AllowResizingHiddenColumnsProperty = Dp.Reg<SfGridBase, bool>(nameof(AllowResizingHiddenColumns));
        public static readonly DependencyProperty AllowRowDragDropProperty = Dp.Reg<SfGridBase, bool>(nameof(AllowRowDragDrop));
        public static readonly DependencyProperty AllowSelectionOnPointerPressedProperty = Dp.Reg<SfGridBase, bool>(nameof(AllowSelectionOnPointerPressed));
        public static readonly DependencyProperty AllowSortingProperty = Dp.Reg<SfGridBase, bool>(nameof(AllowSorting), true);
        public static readonly DependencyProperty AllowTriStateSortingProperty = Dp.Reg<SfGridBase, bool>(nameof(AllowTriStateSorting));
        public static readonly DependencyProperty AllowEditingProperty = Dp.Reg<SfGridBase, bool>(nameof(AllowEditing));
        public static readonly DependencyProperty AllowDeletingProperty = Dp.Reg<SfGridBase, bool>(nameof(AllowDeleting));
        public static readonly DependencyProperty AutoGenerateColumnsProperty = Dp.Reg<SfGridBase, bool>(nameof(AutoGenerateColumns), true);
        public static readonly DependencyProperty AutoGenerateColumnsForCustomTypeProperty = Dp.Reg<SfGridBase, bool>(nameof(AutoGenerateColumnsForCustomType));
        public static readonly DependencyProperty AutoGenerateColumnsModeProperty = Dp.Reg<SfGridBase, AutoGenerateColumnsMode>(nameof(AutoGenerateColumnsMode), AutoGenerateColumnsMode.Reset);
        public static readonly DependencyProperty AutoGenerateColumnsModeForCustomTypeProperty = Dp.Reg<SfGridBase, AutoGenerateColumnsModeForCustomType>(nameof(AutoGenerateColumnsModeForCustomType));
        public static readonly DependencyProperty CellTemplateSelectorProperty = Dp.Reg<SfGridBase, DataTemplateSelector>(nameof(CellTemplateSelector));
        public static readonly DependencyProperty CopyOptionProperty = Dp.Reg<SfGridBase, GridCopyOptions>(nameof(CopyOption), GridCopyOptions.CopyData);
        public static readonly DependencyProperty PasteOptionProperty = Dp.Reg<SfGridBase, GridPasteOptions>(nameof(PasteOption), GridPasteOptions.PasteData);
        public static readonly DependencyProperty CurrentCellBorderBrushProperty = Dp.Reg<SfGridBase, Brush>(nameof(CurrentCellBorderBrush));
        public static readonly DependencyProperty CurrentCellBorderThicknessProperty = Dp.Reg<SfGridBase, Thickness>(nameof(CurrentCellBorderThickness));
        public static readonly DependencyProperty FrozenColumnsCountProperty = Dp.Reg<SfGridBase, int>(nameof(FrozenColumnsCount));
        public static readonly DependencyProperty FrozenFooterColumnsCountProperty = Dp.Reg<SfGridBase, int>(nameof(FrozenFooterColumnsCount));
        public static readonly DependencyProperty GridLinesVisibilityProperty = Dp.Reg<SfGridBase, GridLinesVisibility>(nameof(GridLinesVisibility), GridLinesVisibility.Horizontal);
        public static readonly DependencyProperty HeaderLinesVisibilityProperty = Dp.Reg<SfGridBase, GridLinesVisibility>(nameof(HeaderLinesVisibility), GridLinesVisibility.Both);
        public static readonly DependencyProperty HeaderContextFlyoutProperty = Dp.Reg<SfGridBase, MenuFlyout>(nameof(HeaderContextFlyout));
        public static readonly DependencyProperty RecordContextFlyoutProperty = Dp.Reg<SfGridBase, MenuFlyout>(nameof(RecordContextFlyout));
        public static readonly DependencyProperty HeaderRowHeightProperty = Dp.Reg<SfGridBase, double>(nameof(HeaderRowHeight), 32d);
        public static readonly DependencyProperty RowHeaderWidthProperty = Dp.Reg<SfGridBase, double>(nameof(RowHeaderWidth), 24d);
        public static readonly DependencyProperty RowHeightProperty = Dp.Reg<SfGridBase, double>(nameof(RowHeight), 32d);
        public static readonly DependencyProperty IsReadOnlyProperty = Dp.Reg<SfGridBase, bool>(nameof(IsReadOnly));
        public static readonly DependencyProperty NavigationModeProperty = Dp.Reg<SfGridBase, NavigationMode>(nameof(NavigationMode));
        /// <summary>
        /// In this stub SelectedIndex stays -1 unless code sets it: Select and ChangeSelection
        /// never update it, and setting it selects no row. In Syncfusion's grid it follows the
        /// selection.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty = Dp.Reg<SfGridBase, int>(nameof(SelectedIndex), -1);
        public static readonly DependencyProperty SelectedItemProperty = Dp.Reg<SfGridBase, object>(nameof(SelectedItem), null, (d, e) => ((SfGridBase)d).OnSelectedItemChanged(e.NewValue));
        public static readonly DependencyProperty SelectedItemsProperty = Dp.Reg<SfGridBase, ObservableCollection<object>>(nameof(SelectedItems));
        public static readonly DependencyProperty SelectionModeProperty = Dp.Reg<SfGridBase, GridSelectionMode>(nameof(SelectionMode), GridSelectionMode.Single);
        public static readonly DependencyProperty SelectionUnitProperty = Dp.Reg<SfGridBase, GridSelectionUnit>(nameof(SelectionUnit));
        public static readonly DependencyProperty ShowSortNumbersProperty = Dp.Reg<SfGridBase, bool>(nameof(ShowSortNumbers));
        public static readonly DependencyProperty ShowToolTipProperty = Dp.Reg<SfGridBase, bool>(nameof(ShowToolTip));
        public static readonly DependencyProperty SortClickActionProperty = Dp.Reg<SfGridBase, SortClickAction>(nameof(SortClickAction));
        public static readonly DependencyProperty SortColumnDescriptionsProperty = Dp.Reg<SfGridBase, SortColumnDescriptions>(nameof(SortColumnDescriptions), null, (d, e) => ((SfGridBase)d).OnSortColumnDescriptionsChanged((SortColumnDescriptions)e.OldValue, (SortColumnDescriptions)e.NewValue));
        public static readonly DependencyProperty StackedHeaderRowsProperty = Dp.Reg<SfGridBase, StackedHeaderRows>(nameof(StackedHeaderRows));
        public static readonly DependencyProperty EditTriggerProperty = Dp.Reg<SfGridBase, EditTrigger>(nameof(EditTrigger), EditTrigger.OnDoubleTap);
        public static readonly DependencyProperty EditorSelectionBehaviorProperty = Dp.Reg<SfGridBase, EditorSelectionBehavior>(nameof(EditorSelectionBehavior));
        public static readonly DependencyProperty LostFocusBehaviorProperty = Dp.Reg<SfGridBase, LostFocusBehavior>(nameof(LostFocusBehavior));
        public static readonly DependencyProperty DataValidationModeProperty = Dp.Reg<SfGridBase, GridValidationMode>(nameof(DataValidationMode), GridValidationMode.None);
        public static readonly DependencyProperty AllowDraggingRowsProperty = Dp.Reg<SfGridBase, bool>(nameof(AllowDraggingRows));

        public SfGridBase()
        {
            SelectedItems = new ObservableCollection<object>();
            SortColumnDescriptions = new SortColumnDescriptions();
            StackedHeaderRows = new StackedHeaderRows();
            HorizontalContentAlignment = HorizontalAlignment.Stretch;
            VerticalContentAlignment = VerticalAlignment.Stretch;
        }

        public bool AllowDraggingColumns { get => (bool)GetValue(AllowDraggingColumnsProperty); set => SetValue(AllowDraggingColumnsProperty, value); }
        public bool AllowResizingColumns { get => (bool)GetValue(AllowResizingColumnsProperty); set => SetValue(AllowResizingColumnsProperty, value); }
        public bool AllowResizingHiddenColumns { get => (bool)GetValue(AllowResizingHiddenColumnsProperty); set => SetValue(AllowResizingHiddenColumnsProperty, value); }
        public bool AllowRowDragDrop { get => (bool)GetValue(AllowRowDragDropProperty); set => SetValue(AllowRowDragDropProperty, value); }
        public bool AllowSelectionOnPointerPressed { get => (bool)GetValue(AllowSelectionOnPointerPressedProperty); set => SetValue(AllowSelectionOnPointerPressedProperty, value); }
        public bool AllowSorting { get => (bool)GetValue(AllowSortingProperty); set => SetValue(AllowSortingProperty, value); }
        public bool AllowTriStateSorting { get => (bool)GetValue(AllowTriStateSortingProperty); set => SetValue(AllowTriStateSortingProperty, value); }
        public bool AllowEditing { get => (bool)GetValue(AllowEditingProperty); set => SetValue(AllowEditingProperty, value); }
        public bool AllowDeleting { get => (bool)GetValue(AllowDeletingProperty); set => SetValue(AllowDeletingProperty, value); }
        public bool AllowDraggingRows { get => (bool)GetValue(AllowDraggingRowsProperty); set => SetValue(AllowDraggingRowsProperty, value); }
        public bool AutoGenerateColumns { get => (bool)GetValue(AutoGenerateColumnsProperty); set => SetValue(AutoGenerateColumnsProperty, value); }
        public bool AutoGenerateColumnsForCustomType { get => (bool)GetValue(AutoGenerateColumnsForCustomTypeProperty); set => SetValue(AutoGenerateColumnsForCustomTypeProperty, value); }
        public AutoGenerateColumnsMode AutoGenerateColumnsMode { get => (AutoGenerateColumnsMode)GetValue(AutoGenerateColumnsModeProperty); set => SetValue(AutoGenerateColumnsModeProperty, value); }
        public AutoGenerateColumnsModeForCustomType AutoGenerateColumnsModeForCustomType { get => (AutoGenerateColumnsModeForCustomType)GetValue(AutoGenerateColumnsModeForCustomTypeProperty); set => SetValue(AutoGenerateColumnsModeForCustomTypeProperty, value); }
        public DataTemplateSelector CellTemplateSelector { get => (DataTemplateSelector)GetValue(CellTemplateSelectorProperty); set => SetValue(CellTemplateSelectorProperty, value); }
        public GridCopyOptions CopyOption { get => (GridCopyOptions)GetValue(CopyOptionProperty); set => SetValue(CopyOptionProperty, value); }
        public GridPasteOptions PasteOption { get => (GridPasteOptions)GetValue(PasteOptionProperty); set => SetValue(PasteOptionProperty, value); }
        public Brush CurrentCellBorderBrush { get => (Brush)GetValue(CurrentCellBorderBrushProperty); set => SetValue(CurrentCellBorderBrushProperty, value); }
        public Thickness CurrentCellBorderThickness { get => (Thickness)GetValue(CurrentCellBorderThicknessProperty); set => SetValue(CurrentCellBorderThicknessProperty, value); }
        public int FrozenColumnsCount { get => (int)GetValue(FrozenColumnsCountProperty); set => SetValue(FrozenColumnsCountProperty, value); }
        public int FrozenFooterColumnsCount { get => (int)GetValue(FrozenFooterColumnsCountProperty); set => SetValue(FrozenFooterColumnsCountProperty, value); }
        public GridLinesVisibility GridLinesVisibility { get => (GridLinesVisibility)GetValue(GridLinesVisibilityProperty); set => SetValue(GridLinesVisibilityProperty, value); }
        public GridLinesVisibility HeaderLinesVisibility { get => (GridLinesVisibility)GetValue(HeaderLinesVisibilityProperty); set => SetValue(HeaderLinesVisibilityProperty, value); }
        public MenuFlyout HeaderContextFlyout { get => (MenuFlyout)GetValue(HeaderContextFlyoutProperty); set => SetValue(HeaderContextFlyoutProperty, value); }
        public MenuFlyout RecordContextFlyout { get => (MenuFlyout)GetValue(RecordContextFlyoutProperty); set => SetValue(RecordContextFlyoutProperty, value); }
        public double HeaderRowHeight { get => (double)GetValue(HeaderRowHeightProperty); set => SetValue(HeaderRowHeightProperty, value); }
        public double RowHeaderWidth { get => (double)GetValue(RowHeaderWidthProperty); set => SetValue(RowHeaderWidthProperty, value); }
        public double RowHeight { get => (double)GetValue(RowHeightProperty); set => SetValue(RowHeightProperty, value); }
        public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
        public NavigationMode NavigationMode { get => (NavigationMode)GetValue(NavigationModeProperty); set => SetValue(NavigationModeProperty, value); }
        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public ObservableCollection<object> SelectedItems { get => (ObservableCollection<object>)GetValue(SelectedItemsProperty); set => SetValue(SelectedItemsProperty, value); }
        public GridSelectionMode SelectionMode { get => (GridSelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public GridSelectionUnit SelectionUnit { get => (GridSelectionUnit)GetValue(SelectionUnitProperty); set => SetValue(SelectionUnitProperty, value); }
        public bool ShowSortNumbers { get => (bool)GetValue(ShowSortNumbersProperty); set => SetValue(ShowSortNumbersProperty, value); }
        public bool ShowToolTip { get => (bool)GetValue(ShowToolTipProperty); set => SetValue(ShowToolTipProperty, value); }
        public SortClickAction SortClickAction { get => (SortClickAction)GetValue(SortClickActionProperty); set => SetValue(SortClickActionProperty, value); }
        public SortColumnDescriptions SortColumnDescriptions { get => (SortColumnDescriptions)GetValue(SortColumnDescriptionsProperty); set => SetValue(SortColumnDescriptionsProperty, value); }
        public StackedHeaderRows StackedHeaderRows { get => (StackedHeaderRows)GetValue(StackedHeaderRowsProperty); set => SetValue(StackedHeaderRowsProperty, value); }
        public EditTrigger EditTrigger { get => (EditTrigger)GetValue(EditTriggerProperty); set => SetValue(EditTriggerProperty, value); }
        public EditorSelectionBehavior EditorSelectionBehavior { get => (EditorSelectionBehavior)GetValue(EditorSelectionBehaviorProperty); set => SetValue(EditorSelectionBehaviorProperty, value); }
        public LostFocusBehavior LostFocusBehavior { get => (LostFocusBehavior)GetValue(LostFocusBehaviorProperty); set => SetValue(LostFocusBehaviorProperty, value); }
        public GridValidationMode DataValidationMode { get => (GridValidationMode)GetValue(DataValidationModeProperty); set => SetValue(DataValidationModeProperty, value); }

        public event EventHandler<GridSelectionChangedEventArgs> SelectionChanged;
        public event EventHandler<GridSelectionChangingEventArgs> SelectionChanging;

        /// <summary>The rows follow the sort descriptions as they change, also a collection a binding sets.</summary>
        void OnSortColumnDescriptionsChanged(SortColumnDescriptions old, SortColumnDescriptions now)
        {
            if (old != null) old.CollectionChanged -= SortColumnDescriptionsCollectionChanged;
            if (now != null) now.CollectionChanged += SortColumnDescriptionsCollectionChanged;
            ApplySort();
        }
        void SortColumnDescriptionsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) => ApplySort();
        /// <summary>Sorts the shown rows by <see cref="SortColumnDescriptions"/>.</summary>
        protected virtual void ApplySort() { }
        /// <summary>A header cell was tapped (double-tapped where SortClickAction is DoubleClick).</summary>
        protected virtual void OnHeaderTapped(GridColumnBase column) { }

        bool selecting;
        /// <summary>A selected item set from outside (code or binding) becomes the only selected item.</summary>
        void OnSelectedItemChanged(object item)
        {
            if (selecting || SelectedItems == null) return;
            SelectedItems.Clear();
            if (item != null) SelectedItems.Add(item);
            ShowSelection();
        }
        /// <summary>Selects <paramref name="item"/> (alone unless <paramref name="add"/>) and raises the selection events.</summary>
        protected void Select(object item, bool add = false)
        {
            var removed = add ? new List<object>() : SelectedItems.Where(i => !Equals(i, item)).ToList();
            var added = item != null && !SelectedItems.Contains(item) ? new List<object> { item } : new List<object>();
            ChangeSelection(added, removed);
        }
        void ChangeSelection(List<object> added, List<object> removed)
        {
            var changing = new GridSelectionChangingEventArgs(this) { AddedItems = added, RemovedItems = removed };
            SelectionChanging?.Invoke(this, changing);
            if (!changing.Cancel)
            {
                foreach (var r in removed) SelectedItems.Remove(r);
                foreach (var a in added) SelectedItems.Add(a);
                selecting = true;
                try { SelectedItem = SelectedItems.FirstOrDefault(); } finally { selecting = false; }
                SelectionChanged?.Invoke(this, new GridSelectionChangedEventArgs(this) { AddedItems = added, RemovedItems = removed });
            }
            ShowSelection();
        }
        /// <summary>
        /// In this stub exceptCurrentRow is ignored and every selected item is removed.
        /// Syncfusion's ClearSelections keeps the current row selected when the argument is true.
        /// </summary>
        public virtual void ClearSelections(bool exceptCurrentRow) => Select(null);

        readonly ListView rowList = new();
        readonly Microsoft.UI.Xaml.Controls.Grid headerRow = new() { Padding = new Thickness(12, 0, 12, 0) };
        bool drawing;

        /// <summary>The columns shown, in order.</summary>
        protected virtual IEnumerable<GridColumnBase> ShownColumns() => Enumerable.Empty<GridColumnBase>();
        /// <summary>The rows shown: the view's records (the tree grid's visible nodes).</summary>
        protected virtual IEnumerable<object> ShownRows() => Enumerable.Empty<object>();
        /// <summary>The record a shown row stands for.</summary>
        protected virtual object RecordOf(object row) => row;
        /// <summary>What comes before a row's first cell (the tree grid's indent, expander and check box).</summary>
        protected virtual FrameworkElement RowLead(object row) => null;
        /// <summary>Raises the grid's cell tapped or double-tapped event.</summary>
        protected virtual void OnCellTapped(object row, GridColumnBase column, RowColumnIndex index, bool doubleTapped) { }
        /// <summary>What a cell shows: its column's CellTemplate over the record (with SetCellBoundValue, over a DataContextHelper
        /// of the cell's MappingName value and the record), or its MappingName value as text.</summary>
        protected virtual FrameworkElement CellOf(object row, GridColumnBase column) => column.CellTemplate != null
            ? new ContentControl { Content = column.SetCellBoundValue ? new Syncfusion.UI.Xaml.DataGrid.DataContextHelper { Value = ItemProperty.Get(RecordOf(row), column.MappingName), Record = RecordOf(row) } : RecordOf(row), ContentTemplate = column.CellTemplate } : new TextBlock { Text = $"{ItemProperty.Get(RecordOf(row), column.MappingName)}" };

        /// <summary>Draws the header row and one row per shown row, a cell per column (<see cref="CellOf"/>). Selecting rows
        /// selects their records; right-click opens RecordContextFlyout.</summary>
        protected internal void Draw()
        {
            if (DispatcherQueue != null && !DispatcherQueue.HasThreadAccess) { DispatcherQueue.TryEnqueue(Draw); return; }
            if (Content == null)
            {
                var panel = new Microsoft.UI.Xaml.Controls.Grid { RowDefinitions = { new RowDefinition { Height = GridLength.Auto }, new RowDefinition() } };
                Microsoft.UI.Xaml.Controls.Grid.SetRow(rowList, 1);
                panel.Children.Add(headerRow);
                panel.Children.Add(rowList);
                rowList.SelectionChanged += (s, e) => { if (!drawing) SelectRows(); };
                Content = new ScrollViewer { Content = panel, HorizontalScrollMode = ScrollMode.Auto, HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollMode = ScrollMode.Disabled, VerticalScrollBarVisibility = ScrollBarVisibility.Disabled };
            }
            drawing = true;
            var columns = ShownColumns().Where(c => !c.IsHidden).ToList();
            Fill(headerRow, columns, null, HeaderOf);
            rowList.SelectionMode = SelectionMode switch { GridSelectionMode.None => ListViewSelectionMode.None, GridSelectionMode.Single => ListViewSelectionMode.Single, _ => ListViewSelectionMode.Extended };
            rowList.Items.Clear();
            foreach (var row in ShownRows())
            {
                var record = RecordOf(row);
                var cells = new Microsoft.UI.Xaml.Controls.Grid();
                Fill(cells, columns, RowLead(row), c => CellOf(row, c));
                var item = new ListViewItem { Content = cells, Tag = row, Padding = headerRow.Padding, ContextFlyout = RecordContextFlyout };
                item.Tapped += (s, e) => Tap(item, e.OriginalSource, columns, false);
                item.DoubleTapped += (s, e) => Tap(item, e.OriginalSource, columns, true);
                item.RightTapped += (s, e) => { if (!SelectedItems.Contains(record)) Select(record); };
                rowList.Items.Add(item);
            }
            drawing = false;
            ShowSelection();
        }
        /// <summary>A header cell: the column's HeaderText with the arrow of its sort direction, if it is sorted.</summary>
        TextBlock HeaderOf(GridColumnBase column)
        {
            var sort = SortColumnDescriptions?.FirstOrDefault(s => s.ColumnName == column.MappingName);
            var header = new TextBlock { Text = (column.HeaderText ?? column.MappingName) + (sort == null ? "" : sort.SortDirection == SortDirection.Ascending ? " \u25B4" : " \u25BE"), FontWeight = Microsoft.UI.Text.FontWeights.SemiBold };
            if (SortClickAction == SortClickAction.DoubleClick) header.DoubleTapped += (s, e) => OnHeaderTapped(column);
            else header.Tapped += (s, e) => OnHeaderTapped(column);
            return header;
        }
        static void Fill(Microsoft.UI.Xaml.Controls.Grid row, IList<GridColumnBase> columns, FrameworkElement lead, Func<GridColumnBase, FrameworkElement> cell)
        {
            row.Children.Clear();
            row.ColumnDefinitions.Clear();
            for (int i = 0; i < columns.Count; i++)
            {
                row.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(double.IsNaN(columns[i].Width) ? 150 : columns[i].Width) });
                var e = cell(columns[i]);
                e.Tag = columns[i];
                e.VerticalAlignment = VerticalAlignment.Center;
                var shown = i == 0 && lead != null ? new StackPanel { Orientation = Orientation.Horizontal, Children = { lead, e } } : e;
                Microsoft.UI.Xaml.Controls.Grid.SetColumn(shown, i);
                row.Children.Add(shown);
            }
        }
        void Tap(ListViewItem item, object source, IList<GridColumnBase> columns, bool doubleTapped)
        {
            var e = source as DependencyObject;
            while (e != null && e != item && (e as FrameworkElement)?.Tag is not GridColumnBase) e = VisualTreeHelper.GetParent(e);
            if ((e as FrameworkElement)?.Tag is GridColumnBase column)
                OnCellTapped(item.Tag, column, new RowColumnIndex(rowList.Items.IndexOf(item) + 1, columns.IndexOf(column)), doubleTapped);
        }
        void SelectRows()
        {
            var chosen = rowList.SelectedItems.Cast<ListViewItem>().Select(i => RecordOf(i.Tag)).Where(r => r != null).ToList();
            ChangeSelection(chosen.Except(SelectedItems).ToList(), SelectedItems.Except(chosen).ToList());
        }
        void ShowSelection()
        {
            drawing = true;
            foreach (ListViewItem i in rowList.Items) i.IsSelected = SelectedItems.Contains(RecordOf(i.Tag));
            drawing = false;
        }
    }
}

namespace Syncfusion.UI.Xaml.Core.Tooltip
{
    /// <summary>Raised before a tooltip opens; a handler may change its content or cancel it.</summary>
    public class TooltipOpeningEventArgs : EventArgs
    {
        public object Record { get; set; }
        public object Content { get; set; }
        public ToolTip Tooltip { get; set; }
        public bool Cancel { get; set; }
        public Syncfusion.UI.Xaml.Grids.ScrollAxis.RowColumnIndex RowColumnIndex { get; set; }
    }
}

namespace Syncfusion.UI.Xaml.Grid
{
    /// <summary>The selection-changed event data under the namespace the older grid used.</summary>
    public class GridSelectionChangedEventArgs : Syncfusion.UI.Xaml.Grids.GridSelectionChangedEventArgs
    {
        public GridSelectionChangedEventArgs(object originalSource) : base(originalSource) { }
    }
}

namespace Syncfusion.UI.Xaml.Grids.ScrollAxis
{
    /// <summary>A row and column position in a grid.</summary>
    public struct RowColumnIndex : IEquatable<RowColumnIndex>
    {
        public RowColumnIndex(int rowIndex, int columnIndex) { RowIndex = rowIndex; ColumnIndex = columnIndex; }
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public static RowColumnIndex Empty => new(int.MinValue, int.MinValue);
        public bool IsEmpty => RowIndex == int.MinValue && ColumnIndex == int.MinValue;
        public bool Equals(RowColumnIndex o) => RowIndex == o.RowIndex && ColumnIndex == o.ColumnIndex;
        public override bool Equals(object o) => o is RowColumnIndex r && Equals(r);
        public override int GetHashCode() => HashCode.Combine(RowIndex, ColumnIndex);
        public static bool operator ==(RowColumnIndex a, RowColumnIndex b) => a.Equals(b);
        public static bool operator !=(RowColumnIndex a, RowColumnIndex b) => !a.Equals(b);
        public override string ToString() => $"RowColumnIndex = {{ RowIndex = {RowIndex}, ColumnIndex = {ColumnIndex} }}";
    }

    /// <summary>Gives the size and hidden state of lines; a run of <c>repeatValueCount</c> lines shares the value.</summary>
    public interface ILineSizeHost
    {
        double GetSize(int index, out int repeatValueCount);
        bool GetHidden(int index, out int repeatValueCount);
        int GetLineCount();
        double GetDefaultLineSize();
    }
    public interface INestedDistancesHost { IDistanceCounterCollection GetDistances(int line); }

    /// <summary>A list of line distances (sizes) with running totals.</summary>
    public interface IDistanceCounterCollection
    {
        double DefaultDistance { get; set; }
        int Count { get; set; }
        double TotalDistance { get; }
        double this[int index] { get; set; }
        void Insert(int insertAt, int count);
        void Remove(int removeAt, int count);
        void SetRange(int from, int to, double distance);
        void SetNestedDistances(int line, IDistanceCounterCollection nestedCollection);
        IDistanceCounterCollection GetNestedDistances(int line);
        double GetCumulatedDistanceAt(int index);
        void Clear();
    }

    /// <summary>Plain list implementation of <see cref="IDistanceCounterCollection"/>; lines with nested distances
    /// count the nested total.</summary>
    public class DistanceCounterCollection : IDistanceCounterCollection
    {
        readonly List<double> sizes = new();
        readonly Dictionary<int, IDistanceCounterCollection> nested = new();
        public double DefaultDistance { get; set; } = 1;
        public int Count { get => sizes.Count; set { if (value < sizes.Count) Remove(value, sizes.Count - value); else Insert(sizes.Count, value - sizes.Count); } }
        public double TotalDistance => Enumerable.Range(0, Count).Sum(i => this[i]);
        public double this[int index] { get => nested.TryGetValue(index, out var n) ? n.TotalDistance : sizes[index]; set => sizes[index] = value; }
        public void Insert(int insertAt, int count)
        {
            sizes.InsertRange(insertAt, Enumerable.Repeat(DefaultDistance, count));
            foreach (var k in nested.Keys.Where(k => k >= insertAt).OrderByDescending(k => k).ToList()) { nested[k + count] = nested[k]; nested.Remove(k); }
        }
        public void Remove(int removeAt, int count)
        {
            sizes.RemoveRange(removeAt, count);
            foreach (var k in nested.Keys.Where(k => k >= removeAt).OrderBy(k => k).ToList()) { var v = nested[k]; nested.Remove(k); if (k >= removeAt + count) nested[k - count] = v; }
        }
        public void SetRange(int from, int to, double distance) { for (int i = from; i <= to; i++) { sizes[i] = distance; nested.Remove(i); } }
        public void SetNestedDistances(int line, IDistanceCounterCollection nestedCollection) { if (nestedCollection == null) { nested.Remove(line); sizes[line] = 0; } else nested[line] = nestedCollection; }
        public IDistanceCounterCollection GetNestedDistances(int line) => nested.TryGetValue(line, out var n) ? n : null;
        public double GetCumulatedDistanceAt(int index) => Enumerable.Range(0, Math.Min(index, Count)).Sum(i => this[i]);
        public void Clear() { sizes.Clear(); nested.Clear(); }
    }
}
