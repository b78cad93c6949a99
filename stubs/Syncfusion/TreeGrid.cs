// Stand-in for Syncfusion's WinUI tree grid (Syncfusion.UI.Xaml.TreeGrid, .Renderers and the .Export types that
// part 010 builds on): SfTreeGrid shows its visible nodes indented (see SfGridBase) from the items' child collections,
// with its columns, rows, cells, drag-and-drop events (no caller turns row dragging on) and an Excel export of the nodes.
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;

namespace Syncfusion.UI.Xaml.TreeGrid
{
    public enum AutoExpandMode { None, RootNodesExpanded, AllNodesExpanded }
    public enum CheckBoxSelectionMode { Default, SynchronizeSelection }
    public enum FilterLevel { All, Root, Extended }
    public enum LiveNodeUpdateMode { Default, AllowDataShaping }
    public enum RecursiveCheckingMode { Default, ParentNodesOnly, ChildNodesOnly, Both }
    public enum RowIndentMode { Default, Level }
    [Flags] public enum SelfRelationUpdateModes { None = 0, MoveOnPropertyChange = 1, MultipleRootNodes = 2, MoveOnEdit = 4 }
    public enum TreeGridRowDropPosition { None, InFront, Behind, Inside, Flow, DropItems, Before = InFront, After = Behind, Default = None }

    /// <summary>A node of the tree: wraps one item and its child nodes.</summary>
    public class TreeNode : INotifyPropertyChanged
    {
        bool expanded; bool? isChecked = false;
        public TreeNode(object item, int level, TreeNode parent) { Item = item; Level = level; ParentNode = parent; }
        public object Item { get; set; }
        public int Level { get; }
        public TreeNode ParentNode { get; internal set; }
        public TreeNodes ChildNodes { get; } = new();
        public bool HasChildNodes => ChildNodes.Count > 0;
        public bool IsExpanded { get => expanded; set { expanded = value; Changed(nameof(IsExpanded)); } }
        public bool? IsChecked { get => isChecked; set { isChecked = value; Changed(nameof(IsChecked)); } }
        /// <summary>Sets the check state, and with <paramref name="updateChildren"/> the same state on every descendant.</summary>
        public void SetCheckedState(bool? value, bool validate = true, bool updateChildren = false)
        {
            IsChecked = value;
            if (updateChildren) foreach (var c in ChildNodes) c.SetCheckedState(value, validate, true);
        }
        /// <summary>Children come from the item's child collection when the view builds the node, so there is nothing more to load.</summary>
        public void PopulateChildNodes() { }
        public event PropertyChangedEventHandler PropertyChanged;
        void Changed(string n) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(n));
    }
    public class TreeNodes : ObservableCollection<TreeNode>
    {
        public IEnumerable<TreeNode> RootNodes => this.Where(n => n.ParentNode == null);
        public TreeNode GetNode(object item) => Flatten(this).FirstOrDefault(n => Equals(n.Item, item));
        internal static IEnumerable<TreeNode> Flatten(IEnumerable<TreeNode> nodes) => nodes.SelectMany(n => new[] { n }.Concat(Flatten(n.ChildNodes)));
    }

    /// <summary>The view of the tree grid: root nodes built from the items source, children from
    /// <see cref="SfTreeGrid.ChildPropertyName"/> or the self-relation of parent and child properties.</summary>
    public class TreeGridView
    {
        readonly SfTreeGrid grid;
        public TreeGridView(SfTreeGrid grid, IEnumerable source)
        {
            this.grid = grid; SourceCollection = source;
            if (source is System.Collections.Specialized.INotifyCollectionChanged ncc) ncc.CollectionChanged += (s, e) => Refresh();
            Refresh();
        }
        public IEnumerable SourceCollection { get; }
        public TreeNodes Nodes { get; } = new();
        public Predicate<object> Filter { get; set; }
        public int Count => Nodes.Count;
        public object CurrentItem => grid.CurrentItem;
        public event PropertyChangedEventHandler RecordPropertyChanged;
        internal void OnRecordChanged(object s, PropertyChangedEventArgs e) => RecordPropertyChanged?.Invoke(s, e);
        public void Refresh()
        {
            Nodes.Clear();
            var items = SourceCollection.Cast<object>().Where(i => Filter == null || Filter(i)).ToList();
            if (!string.IsNullOrEmpty(grid.ParentPropertyName) && !string.IsNullOrEmpty(grid.ChildPropertyName) && items.All(i => ItemProperty.Get(i, grid.ChildPropertyName) is not IEnumerable or string))
            {
                var byParent = items.ToLookup(i => ItemProperty.Get(i, grid.ParentPropertyName));
                foreach (var root in items.Where(i => Equals(ItemProperty.Get(i, grid.ParentPropertyName), grid.SelfRelationRootValue) || !items.Any(p => Equals(ItemProperty.Get(p, grid.ChildPropertyName), ItemProperty.Get(i, grid.ParentPropertyName)))))
                    Nodes.Add(Make(root, 0, null, c => byParent[ItemProperty.Get(c, grid.ChildPropertyName)]));
            }
            else
                foreach (var i in items) Nodes.Add(Make(i, 0, null, c => (ItemProperty.Get(c, grid.ChildPropertyName) as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>()));
            grid.Draw();
        }
        TreeNode Make(object item, int level, TreeNode parent, Func<object, IEnumerable<object>> children)
        {
            var node = new TreeNode(item, level, parent) { IsExpanded = grid.AutoExpandMode == AutoExpandMode.AllNodesExpanded || (grid.AutoExpandMode == AutoExpandMode.RootNodesExpanded && level == 0) };
            if (item is INotifyPropertyChanged npc) npc.PropertyChanged += OnRecordChanged;
            if (!string.IsNullOrEmpty(grid.ChildPropertyName) && level < 64)
                foreach (var c in children(item).ToList()) node.ChildNodes.Add(Make(c, level + 1, node, children));
            return node;
        }
        public void BeginInit() { }
        public void EndInit() => Refresh();
    }

    public class TreeGridColumn : GridColumnBase { public SfTreeGrid TreeGrid => GridBase as SfTreeGrid; }
    public class TreeGridTextColumnBase : TreeGridColumn
    {
        public static readonly DependencyProperty TextTrimmingProperty = Dp.Reg<TreeGridTextColumnBase, TextTrimming>(nameof(TextTrimming));
        public static readonly DependencyProperty TextWrappingProperty = Dp.Reg<TreeGridTextColumnBase, TextWrapping>(nameof(TextWrapping));
        public TextTrimming TextTrimming { get => (TextTrimming)GetValue(TextTrimmingProperty); set => SetValue(TextTrimmingProperty, value); }
        public TextWrapping TextWrapping { get => (TextWrapping)GetValue(TextWrappingProperty); set => SetValue(TextWrappingProperty, value); }
    }
    public class TreeGridTextColumn : TreeGridTextColumnBase
    {
        public static readonly DependencyProperty IsSpellCheckEnabledProperty = Dp.Reg<TreeGridTextColumn, bool>(nameof(IsSpellCheckEnabled));
        public bool IsSpellCheckEnabled { get => (bool)GetValue(IsSpellCheckEnabledProperty); set => SetValue(IsSpellCheckEnabledProperty, value); }
    }
    public class TreeGridTemplateColumn : TreeGridTextColumnBase
    {
        public TreeGridTemplateColumn() => CellType = "Template";
        public static readonly DependencyProperty EditTemplateProperty = Dp.Reg<TreeGridTemplateColumn, DataTemplate>(nameof(EditTemplate));
        public static readonly DependencyProperty EditTemplateSelectorProperty = Dp.Reg<TreeGridTemplateColumn, DataTemplateSelector>(nameof(EditTemplateSelector));
        public DataTemplate EditTemplate { get => (DataTemplate)GetValue(EditTemplateProperty); set => SetValue(EditTemplateProperty, value); }
        public DataTemplateSelector EditTemplateSelector { get => (DataTemplateSelector)GetValue(EditTemplateSelectorProperty); set => SetValue(EditTemplateSelectorProperty, value); }
    }
    public class TreeGridNumericColumn : TreeGridTextColumnBase
    {
        public TreeGridNumericColumn() => CellType = "Numeric";
        public static readonly DependencyProperty AllowNullProperty = Dp.Reg<TreeGridNumericColumn, bool>(nameof(AllowNull));
        public static readonly DependencyProperty DisplayNumberFormatProperty = Dp.Reg<TreeGridNumericColumn, string>(nameof(DisplayNumberFormat));
        public static readonly DependencyProperty MaxValueProperty = Dp.Reg<TreeGridNumericColumn, double>(nameof(MaxValue), double.MaxValue);
        public static readonly DependencyProperty MinValueProperty = Dp.Reg<TreeGridNumericColumn, double>(nameof(MinValue), double.MinValue);
        public static readonly DependencyProperty NumberFormatterProperty = Dp.Reg<TreeGridNumericColumn, Windows.Globalization.NumberFormatting.INumberFormatter>(nameof(NumberFormatter));
        public static readonly DependencyProperty PlaceholderTextProperty = Dp.Reg<TreeGridNumericColumn, string>(nameof(PlaceholderText));
        public static readonly DependencyProperty UpDownPlacementModeProperty = Dp.Reg<TreeGridNumericColumn, Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode>(nameof(UpDownPlacementMode));
        public bool AllowNull { get => (bool)GetValue(AllowNullProperty); set => SetValue(AllowNullProperty, value); }
        public string DisplayNumberFormat { get => (string)GetValue(DisplayNumberFormatProperty); set => SetValue(DisplayNumberFormatProperty, value); }
        public double MaxValue { get => (double)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }
        public double MinValue { get => (double)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }
        public Windows.Globalization.NumberFormatting.INumberFormatter NumberFormatter { get => (Windows.Globalization.NumberFormatting.INumberFormatter)GetValue(NumberFormatterProperty); set => SetValue(NumberFormatterProperty, value); }
        public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty); set => SetValue(PlaceholderTextProperty, value); }
        public Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode UpDownPlacementMode { get => (Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode)GetValue(UpDownPlacementModeProperty); set => SetValue(UpDownPlacementModeProperty, value); }
    }
    public class TreeGridColumns : ObservableCollection<TreeGridColumn>
    {
        public TreeGridColumn this[string mappingName] => this.FirstOrDefault(c => c.MappingName == mappingName);
    }

    public class TreeDataColumn { public TreeGridColumn TreeGridColumn { get; set; } public SfTreeGrid TreeGrid => TreeGridColumn?.TreeGrid; public int ColumnIndex { get; set; } public FrameworkElement ColumnElement { get; set; } }
    public class TreeDataRowBase
    {
        public int RowIndex { get; set; }
        public object RowData { get; set; }
        public TreeNode Node { get; set; }
        public IList<TreeDataColumn> VisibleColumns { get; } = new List<TreeDataColumn>();
    }
    public class TreeDataRow : TreeDataRowBase { }
    public class TreeGridRowControlBase : ContentControl
    {
        public static readonly DependencyProperty DataRowProperty = Dp.Reg<TreeGridRowControlBase, TreeDataRowBase>(nameof(DataRow));
        public TreeDataRowBase DataRow { get => (TreeDataRowBase)GetValue(DataRowProperty); set => SetValue(DataRowProperty, value); }
    }
    public class TreeGridRowControl : TreeGridRowControlBase { }
    public class TreeGridCell : ContentControl
    {
        public static readonly DependencyProperty ErrorMessageProperty = Dp.Reg<TreeGridCell, string>(nameof(ErrorMessage));
        public string ErrorMessage { get => (string)GetValue(ErrorMessageProperty); set => SetValue(ErrorMessageProperty, value); }
        public bool HasError => !string.IsNullOrEmpty(ErrorMessage);
        public TreeDataColumn ColumnBase { get; internal set; }
    }
    public class TreeGridHeaderCell : ContentControl
    {
        public static readonly DependencyProperty ColumnProperty = Dp.Reg<TreeGridHeaderCell, TreeGridColumn>(nameof(Column));
        public TreeGridColumn Column { get => (TreeGridColumn)GetValue(ColumnProperty); set => SetValue(ColumnProperty, value); }
    }

    public class TreeGridAutoScroller { public bool AutoScrolling { get; set; } }
    public class TreeGridBaseSelectionController { public TreeGridBaseSelectionController(SfTreeGrid g) => TreeGrid = g; public SfTreeGrid TreeGrid { get; } public virtual void ClearSelections(bool exceptCurrentRow) => TreeGrid.ClearSelections(exceptCurrentRow); }
    public class TreeGridClipboardController { public TreeGridClipboardController(SfTreeGrid g) => TreeGrid = g; public SfTreeGrid TreeGrid { get; } }
    public class TreeGridColumnDragDropController { public TreeGridColumnDragDropController(SfTreeGrid g) => TreeGrid = g; public SfTreeGrid TreeGrid { get; } }
    public class TreeGridColumnResizingController { public TreeGridColumnResizingController(SfTreeGrid g) => TreeGrid = g; public SfTreeGrid TreeGrid { get; } }
    public class TreeGridColumnSizer : DataGridRowColumnSizer<SfTreeGrid> { public TreeGridColumnSizer() { } public TreeGridColumnSizer(SfTreeGrid g) : base(g) { } }

    public class TreeGridCellDoubleTappedEventArgs : GridHandledEventArgs
    {
        public TreeGridCellDoubleTappedEventArgs(object s) : base(s) { }
        public TreeGridColumn Column { get; set; }
        public object Record { get; set; }
        public TreeNode Node { get; set; }
        public RowColumnIndex RowColumnIndex { get; set; }
    }
    public class TreeGridRowDragStartingEventArgs : GridCancelEventArgs { public TreeGridRowDragStartingEventArgs(object s) : base(s) { } public ObservableCollection<TreeNode> DraggingNodes { get; set; } = new(); }
    public class TreeGridRowDragOverEventArgs : GridHandledEventArgs { public TreeGridRowDragOverEventArgs(object s) : base(s) { } public ObservableCollection<TreeNode> DraggingNodes { get; set; } = new(); public TreeNode TargetNode { get; set; } public TreeGridRowDropPosition DropPosition { get; set; } public bool ShowDragUI { get; set; } = true; }
    public class TreeGridRowDroppingEventArgs : GridCancelEventArgs { public TreeGridRowDroppingEventArgs(object s) : base(s) { } public ObservableCollection<TreeNode> DraggingNodes { get; set; } = new(); public TreeNode TargetNode { get; set; } public TreeGridRowDropPosition DropPosition { get; set; } }
    public class TreeGridRowDroppedEventArgs : GridHandledEventArgs { public TreeGridRowDroppedEventArgs(object s) : base(s) { } public ObservableCollection<TreeNode> DraggingNodes { get; set; } = new(); public TreeNode TargetNode { get; set; } public TreeGridRowDropPosition DropPosition { get; set; } }

    /// <summary>The tree grid: shows <see cref="ItemsSource"/> as a tree of <see cref="TreeNode"/>s.</summary>
    public class SfTreeGrid : SfGridBase
    {
        public static readonly DependencyProperty ItemsSourceProperty = Dp.Reg<SfTreeGrid, object>(nameof(ItemsSource), null, (d, e) => ((SfTreeGrid)d).OnItemsSourceChanged());
        public static readonly DependencyProperty ColumnsProperty = Dp.Reg<SfTreeGrid, TreeGridColumns>(nameof(Columns));
        public static readonly DependencyProperty ChildPropertyNameProperty = Dp.Reg<SfTreeGrid, string>(nameof(ChildPropertyName), null, (d, e) => ((SfTreeGrid)d).OnItemsSourceChanged());
        public static readonly DependencyProperty ParentPropertyNameProperty = Dp.Reg<SfTreeGrid, string>(nameof(ParentPropertyName), null, (d, e) => ((SfTreeGrid)d).OnItemsSourceChanged());
        public static readonly DependencyProperty SelfRelationRootValueProperty = Dp.Reg<SfTreeGrid, object>(nameof(SelfRelationRootValue));
        public static readonly DependencyProperty SelfRelationUpdateModeProperty = Dp.Reg<SfTreeGrid, SelfRelationUpdateModes>(nameof(SelfRelationUpdateMode));
        public static readonly DependencyProperty AllowAutoSizingExpanderColumnProperty = Dp.Reg<SfTreeGrid, bool>(nameof(AllowAutoSizingExpanderColumn), true);
        public static readonly DependencyProperty AllowFilteringProperty = Dp.Reg<SfTreeGrid, bool>(nameof(AllowFiltering));
        public static readonly DependencyProperty AllowSelectionOnExpanderClickProperty = Dp.Reg<SfTreeGrid, bool>(nameof(AllowSelectionOnExpanderClick), true);
        public static readonly DependencyProperty AllowTriStateCheckingProperty = Dp.Reg<SfTreeGrid, bool>(nameof(AllowTriStateChecking));
        public static readonly DependencyProperty AutoExpandModeProperty = Dp.Reg<SfTreeGrid, AutoExpandMode>(nameof(AutoExpandMode));
        public static readonly DependencyProperty CellStyleProperty = Dp.Reg<SfTreeGrid, Style>(nameof(CellStyle));
        public static readonly DependencyProperty CellStyleSelectorProperty = Dp.Reg<SfTreeGrid, StyleSelector>(nameof(CellStyleSelector));
        public static readonly DependencyProperty CheckBoxMappingNameProperty = Dp.Reg<SfTreeGrid, string>(nameof(CheckBoxMappingName));
        public static readonly DependencyProperty CheckBoxSelectionModeProperty = Dp.Reg<SfTreeGrid, CheckBoxSelectionMode>(nameof(CheckBoxSelectionMode));
        public static readonly DependencyProperty ColumnWidthModeProperty = Dp.Reg<SfTreeGrid, ColumnWidthMode>(nameof(ColumnWidthMode));
        public static readonly DependencyProperty CurrentColumnProperty = Dp.Reg<SfTreeGrid, TreeGridColumn>(nameof(CurrentColumn));
        public static readonly DependencyProperty CurrentItemProperty = Dp.Reg<SfTreeGrid, object>(nameof(CurrentItem));
        public static readonly DependencyProperty EnableRecursiveCheckingProperty = Dp.Reg<SfTreeGrid, bool>(nameof(EnableRecursiveChecking));
        public static readonly DependencyProperty ExpandStateMappingNameProperty = Dp.Reg<SfTreeGrid, string>(nameof(ExpandStateMappingName));
        public static readonly DependencyProperty ExpanderCellStyleProperty = Dp.Reg<SfTreeGrid, Style>(nameof(ExpanderCellStyle));
        public static readonly DependencyProperty ExpanderCellStyleSelectorProperty = Dp.Reg<SfTreeGrid, StyleSelector>(nameof(ExpanderCellStyleSelector));
        public static readonly DependencyProperty ExpanderColumnProperty = Dp.Reg<SfTreeGrid, string>(nameof(ExpanderColumn));
        public static readonly DependencyProperty ExpanderContextFlyoutProperty = Dp.Reg<SfTreeGrid, MenuFlyout>(nameof(ExpanderContextFlyout));
        public static readonly DependencyProperty FilterLevelProperty = Dp.Reg<SfTreeGrid, FilterLevel>(nameof(FilterLevel));
        public static readonly DependencyProperty FilterPopupStyleProperty = Dp.Reg<SfTreeGrid, Style>(nameof(FilterPopupStyle));
        public static readonly DependencyProperty FilterPopupTemplateProperty = Dp.Reg<SfTreeGrid, DataTemplate>(nameof(FilterPopupTemplate));
        public static readonly DependencyProperty HeaderStyleProperty = Dp.Reg<SfTreeGrid, Style>(nameof(HeaderStyle));
        public static readonly DependencyProperty HeaderTemplateProperty = Dp.Reg<SfTreeGrid, DataTemplate>(nameof(HeaderTemplate));
        public static readonly DependencyProperty LiveNodeUpdateModeProperty = Dp.Reg<SfTreeGrid, LiveNodeUpdateMode>(nameof(LiveNodeUpdateMode));
        public static readonly DependencyProperty LoadOnDemandCommandProperty = Dp.Reg<SfTreeGrid, ICommand>(nameof(LoadOnDemandCommand));
        public static readonly DependencyProperty NotificationSubscriptionModeProperty = Dp.Reg<SfTreeGrid, NotificationSubscriptionMode>(nameof(NotificationSubscriptionMode));
        public static readonly DependencyProperty RecursiveCheckingModeProperty = Dp.Reg<SfTreeGrid, RecursiveCheckingMode>(nameof(RecursiveCheckingMode));
        public static readonly DependencyProperty RowIndentModeProperty = Dp.Reg<SfTreeGrid, RowIndentMode>(nameof(RowIndentMode));
        public static readonly DependencyProperty RowStyleProperty = Dp.Reg<SfTreeGrid, Style>(nameof(RowStyle));
        public static readonly DependencyProperty RowStyleSelectorProperty = Dp.Reg<SfTreeGrid, StyleSelector>(nameof(RowStyleSelector));
        public static readonly DependencyProperty SelectionBackgroundProperty = Dp.Reg<SfTreeGrid, Brush>(nameof(SelectionBackground));
        public static readonly DependencyProperty SelectionForegroundProperty = Dp.Reg<SfTreeGrid, Brush>(nameof(SelectionForeground));
        public static readonly DependencyProperty ShowCheckBoxProperty = Dp.Reg<SfTreeGrid, bool>(nameof(ShowCheckBox));

        public SfTreeGrid()
        {
            Columns = new TreeGridColumns();
            Columns.CollectionChanged += (s, e) => { foreach (var c in Columns) c.GridBase = this; Draw(); };
            SelectionController = new TreeGridBaseSelectionController(this);
            ClipboardController = new TreeGridClipboardController(this);
            ColumnDragDropController = new TreeGridColumnDragDropController(this);
            ColumnResizingController = new TreeGridColumnResizingController(this);
            ColumnSizer = new TreeGridColumnSizer(this);
        }

        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public TreeGridColumns Columns { get => (TreeGridColumns)GetValue(ColumnsProperty); set => SetValue(ColumnsProperty, value); }
        public string ChildPropertyName { get => (string)GetValue(ChildPropertyNameProperty); set => SetValue(ChildPropertyNameProperty, value); }
        public string ParentPropertyName { get => (string)GetValue(ParentPropertyNameProperty); set => SetValue(ParentPropertyNameProperty, value); }
        public object SelfRelationRootValue { get => GetValue(SelfRelationRootValueProperty); set => SetValue(SelfRelationRootValueProperty, value); }
        public SelfRelationUpdateModes SelfRelationUpdateMode { get => (SelfRelationUpdateModes)GetValue(SelfRelationUpdateModeProperty); set => SetValue(SelfRelationUpdateModeProperty, value); }
        public bool AllowAutoSizingExpanderColumn { get => (bool)GetValue(AllowAutoSizingExpanderColumnProperty); set => SetValue(AllowAutoSizingExpanderColumnProperty, value); }
        public bool AllowFiltering { get => (bool)GetValue(AllowFilteringProperty); set => SetValue(AllowFilteringProperty, value); }
        public bool AllowSelectionOnExpanderClick { get => (bool)GetValue(AllowSelectionOnExpanderClickProperty); set => SetValue(AllowSelectionOnExpanderClickProperty, value); }
        public bool AllowTriStateChecking { get => (bool)GetValue(AllowTriStateCheckingProperty); set => SetValue(AllowTriStateCheckingProperty, value); }
        public AutoExpandMode AutoExpandMode { get => (AutoExpandMode)GetValue(AutoExpandModeProperty); set => SetValue(AutoExpandModeProperty, value); }
        public Style CellStyle { get => (Style)GetValue(CellStyleProperty); set => SetValue(CellStyleProperty, value); }
        public StyleSelector CellStyleSelector { get => (StyleSelector)GetValue(CellStyleSelectorProperty); set => SetValue(CellStyleSelectorProperty, value); }
        public string CheckBoxMappingName { get => (string)GetValue(CheckBoxMappingNameProperty); set => SetValue(CheckBoxMappingNameProperty, value); }
        public CheckBoxSelectionMode CheckBoxSelectionMode { get => (CheckBoxSelectionMode)GetValue(CheckBoxSelectionModeProperty); set => SetValue(CheckBoxSelectionModeProperty, value); }
        public ColumnWidthMode ColumnWidthMode { get => (ColumnWidthMode)GetValue(ColumnWidthModeProperty); set => SetValue(ColumnWidthModeProperty, value); }
        public TreeGridColumn CurrentColumn { get => (TreeGridColumn)GetValue(CurrentColumnProperty); set => SetValue(CurrentColumnProperty, value); }
        public object CurrentItem { get => GetValue(CurrentItemProperty); set => SetValue(CurrentItemProperty, value); }
        public bool EnableRecursiveChecking { get => (bool)GetValue(EnableRecursiveCheckingProperty); set => SetValue(EnableRecursiveCheckingProperty, value); }
        public string ExpandStateMappingName { get => (string)GetValue(ExpandStateMappingNameProperty); set => SetValue(ExpandStateMappingNameProperty, value); }
        public Style ExpanderCellStyle { get => (Style)GetValue(ExpanderCellStyleProperty); set => SetValue(ExpanderCellStyleProperty, value); }
        public StyleSelector ExpanderCellStyleSelector { get => (StyleSelector)GetValue(ExpanderCellStyleSelectorProperty); set => SetValue(ExpanderCellStyleSelectorProperty, value); }
        public string ExpanderColumn { get => (string)GetValue(ExpanderColumnProperty); set => SetValue(ExpanderColumnProperty, value); }
        public MenuFlyout ExpanderContextFlyout { get => (MenuFlyout)GetValue(ExpanderContextFlyoutProperty); set => SetValue(ExpanderContextFlyoutProperty, value); }
        public FilterLevel FilterLevel { get => (FilterLevel)GetValue(FilterLevelProperty); set => SetValue(FilterLevelProperty, value); }
        public Style FilterPopupStyle { get => (Style)GetValue(FilterPopupStyleProperty); set => SetValue(FilterPopupStyleProperty, value); }
        public DataTemplate FilterPopupTemplate { get => (DataTemplate)GetValue(FilterPopupTemplateProperty); set => SetValue(FilterPopupTemplateProperty, value); }
        public Style HeaderStyle { get => (Style)GetValue(HeaderStyleProperty); set => SetValue(HeaderStyleProperty, value); }
        public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
        public LiveNodeUpdateMode LiveNodeUpdateMode { get => (LiveNodeUpdateMode)GetValue(LiveNodeUpdateModeProperty); set => SetValue(LiveNodeUpdateModeProperty, value); }
        public ICommand LoadOnDemandCommand { get => (ICommand)GetValue(LoadOnDemandCommandProperty); set => SetValue(LoadOnDemandCommandProperty, value); }
        public NotificationSubscriptionMode NotificationSubscriptionMode { get => (NotificationSubscriptionMode)GetValue(NotificationSubscriptionModeProperty); set => SetValue(NotificationSubscriptionModeProperty, value); }
        public RecursiveCheckingMode RecursiveCheckingMode { get => (RecursiveCheckingMode)GetValue(RecursiveCheckingModeProperty); set => SetValue(RecursiveCheckingModeProperty, value); }
        public RowIndentMode RowIndentMode { get => (RowIndentMode)GetValue(RowIndentModeProperty); set => SetValue(RowIndentModeProperty, value); }
        public Style RowStyle { get => (Style)GetValue(RowStyleProperty); set => SetValue(RowStyleProperty, value); }
        public StyleSelector RowStyleSelector { get => (StyleSelector)GetValue(RowStyleSelectorProperty); set => SetValue(RowStyleSelectorProperty, value); }
        public Brush SelectionBackground { get => (Brush)GetValue(SelectionBackgroundProperty); set => SetValue(SelectionBackgroundProperty, value); }
        public Brush SelectionForeground { get => (Brush)GetValue(SelectionForegroundProperty); set => SetValue(SelectionForegroundProperty, value); }
        public bool ShowCheckBox { get => (bool)GetValue(ShowCheckBoxProperty); set => SetValue(ShowCheckBoxProperty, value); }

        public TreeGridView View { get; set; }
        public SortComparers SortComparers { get; } = new();
        public TreeGridBaseSelectionController SelectionController { get; set; }
        public TreeGridClipboardController ClipboardController { get; set; }
        public TreeGridColumnDragDropController ColumnDragDropController { get; set; }
        public TreeGridColumnResizingController ColumnResizingController { get; set; }
        public TreeGridColumnSizer ColumnSizer { get; set; }
        public TreeGridAutoScroller AutoScroller { get; set; } = new();
        public Renderers.TreeGridCellRendererCollection CellRenderers { get; } = new();

        public event EventHandler<TreeGridCellDoubleTappedEventArgs> CellDoubleTapped;
        public event EventHandler<TreeGridCellDoubleTappedEventArgs> CellTapped;
        public event EventHandler<NodeCheckStateChangedEventArgs> NodeCheckStateChanged;
        public event EventHandler<TreeGridRowDragStartingEventArgs> RowDragStarting;
        public event EventHandler<TreeGridRowDragOverEventArgs> RowDragOver;
        public event EventHandler<TreeGridRowDroppingEventArgs> RowDropping;
        public event EventHandler<TreeGridRowDroppedEventArgs> RowDropped;
        public event EventHandler<GridItemsSourceChangedEventArgsTree> ItemsSourceChanged;

        void OnItemsSourceChanged()
        {
            View = ItemsSource is IEnumerable e ? new TreeGridView(this, e) : null;
            Draw();
            ItemsSourceChanged?.Invoke(this, new GridItemsSourceChangedEventArgsTree(this));
        }
        public void ClearFilters() { if (View == null) return; View.Filter = null; View.Refresh(); }
        public void ExpandAllNodes() { foreach (var n in TreeNodes.Flatten(View?.Nodes ?? new TreeNodes())) n.IsExpanded = true; Draw(); }
        public void CollapseAllNodes() { foreach (var n in TreeNodes.Flatten(View?.Nodes ?? new TreeNodes())) n.IsExpanded = false; Draw(); }
        public void ExpandNode(TreeNode node) { if (node != null) node.IsExpanded = true; Draw(); }
        public void ExpandNode(int rowIndex) => ExpandNode(GetNodeAtRowIndex(rowIndex));
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool isDisposing) { if (isDisposing) { View = null; SelectedItems.Clear(); } }
        public TreeNode GetNodeAtRowIndex(int rowIndex) => View == null ? null : VisibleNodes().ElementAtOrDefault(rowIndex - 1);
        public int ResolveToRowIndex(TreeNode node) { var i = VisibleNodes().ToList().IndexOf(node); return i < 0 ? -1 : i + 1; }
        IEnumerable<TreeNode> VisibleNodes() { IEnumerable<TreeNode> Walk(IEnumerable<TreeNode> ns) => ns.SelectMany(n => new[] { n }.Concat(n.IsExpanded ? Walk(n.ChildNodes) : Enumerable.Empty<TreeNode>())); return Walk(View?.Nodes ?? new TreeNodes()); }
        /// <summary>
        /// Does nothing in this stub, unlike Syncfusion's SfTreeGrid, which scrolls the grid until
        /// the given row and column are in view.
        /// </summary>
        public void ScrollInView(RowColumnIndex rowColumnIndex) { }
        protected override IEnumerable<GridColumnBase> ShownColumns() => Columns;
        protected override IEnumerable<object> ShownRows() => VisibleNodes();
        protected override object RecordOf(object row) => ((TreeNode)row).Item;
        /// <summary>The node's indent, its expand/collapse button and, where ShowCheckBox is set, its check box.</summary>
        protected override FrameworkElement RowLead(object row)
        {
            var node = (TreeNode)row;
            var lead = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(node.Level * 16, 0, 0, 0) };
            var expander = new Button { Content = node.IsExpanded ? "\u25BE" : "\u25B8", Opacity = node.HasChildNodes ? 1 : 0, IsEnabled = node.HasChildNodes };
            // Only flips IsExpanded and redraws. LoadOnDemandCommand is never run here, unlike
            // Syncfusion, which runs that command when a node is expanded so its children can be
            // loaded on demand.
            expander.Click += (s, e) => { node.IsExpanded = !node.IsExpanded; Draw(); };
            lead.Children.Add(expander);
            if (ShowCheckBox)
            {
                var check = new CheckBox { IsChecked = node.IsChecked, IsThreeState = AllowTriStateChecking, MinWidth = 0 };
                // Only this node's IsChecked changes before the event is raised.
                // EnableRecursiveChecking and RecursiveCheckingMode are never read here, unlike
                // Syncfusion, which with recursive checking also updates the child and parent
                // nodes of the clicked one.
                check.Click += (s, e) => { node.IsChecked = check.IsChecked; NodeCheckStateChanged?.Invoke(this, new NodeCheckStateChangedEventArgs(node)); };
                lead.Children.Add(check);
            }
            return lead;
        }
        protected override void OnCellTapped(object row, GridColumnBase column, RowColumnIndex index, bool doubleTapped) =>
            (doubleTapped ? CellDoubleTapped : CellTapped)?.Invoke(this, new TreeGridCellDoubleTappedEventArgs(this) { Column = (TreeGridColumn)column, Record = RecordOf(row), Node = (TreeNode)row, RowColumnIndex = index });
        public void Refresh() => View?.Refresh();

    }
    public class NodeCheckStateChangedEventArgs : EventArgs
    {
        public NodeCheckStateChangedEventArgs(TreeNode node) => Node = node;
        public TreeNode Node { get; }
    }
    public class GridItemsSourceChangedEventArgsTree : GridHandledEventArgs { public GridItemsSourceChangedEventArgsTree(object s) : base(s) { } }
}

namespace Syncfusion.UI.Xaml.TreeGrid.Helpers
{
    /// <summary>Maps nodes to row indexes of the tree grid (visible rows, after the header row).</summary>
    public static class TreeGridIndexResolver
    {
        public static int ResolveToRowIndex(SfTreeGrid treeGrid, TreeNode node) => treeGrid.ResolveToRowIndex(node);
        public static int ResolveToRowIndex(SfTreeGrid treeGrid, object item) => treeGrid.ResolveToRowIndex(treeGrid.View?.Nodes.GetNode(item));
        public static TreeNode GetNodeAtRowIndex(SfTreeGrid treeGrid, int rowIndex) => treeGrid.GetNodeAtRowIndex(rowIndex);
    }
}

namespace Syncfusion.UI.Xaml.TreeGrid.Renderers
{
    public class TreeGridCellRendererCollection : Dictionary<string, object> { }
}

namespace Syncfusion.UI.Xaml.TreeGrid.Export
{
    using Syncfusion.XlsIO;

    public enum ExportCellType { HeaderCell, RecordCell, StackedHeaderCell }
    public enum NodeExpandMode { Default, ExpandAll, CollapseAll }
    public delegate void TreeGridCellExcelExport(object sender, TreeGridCellExcelExportOptions e);
    public delegate void TreeGridExcelExport(object sender, TreeGridExcelExportStartOptions e);
    public class TreeGridCoveredCellInfoCollection : List<CoveredCellInfo> { }

    /// <summary>Writes a tree grid's columns and nodes into a worksheet, one row per node (children under their
    /// parent, grouped as Excel outlines when <see cref="TreeGridExcelExportOptions.ShowOutlines"/> is set).</summary>
    public class TreeGridToExcelConverter
    {
        public ExcelEngine ExportToExcel(SfTreeGrid treeGrid, TreeGridExcelExportOptions options)
        {
            var engine = new ExcelEngine();
            engine.Excel.DefaultVersion = options.ExcelVersion;
            ExportToExcel(treeGrid, engine.Excel.Workbooks.Create(1), options);
            return engine;
        }
        public void ExportToExcel(SfTreeGrid treeGrid, IWorkbook workbook, TreeGridExcelExportOptions options) =>
            ExportToExcel(treeGrid, workbook.Worksheets.Count > 0 ? workbook.Worksheets[0] : workbook.Worksheets.Create(), options);

        public void ExportToExcel(SfTreeGrid treeGrid, IWorksheet sheet, TreeGridExcelExportOptions options)
        {
            options.GridExportHandler?.Invoke(treeGrid, new TreeGridExcelExportStartOptions(sheet, ExportCellType.HeaderCell, options.HeaderCellStyle, treeGrid));
            var cols = treeGrid.Columns.Where(c => !c.IsHidden && !options.ExcludedColumns.Contains(c.MappingName) && (options.Columns.Count == 0 || options.Columns.Contains(c.MappingName))).ToList();
            int row = options.StartRowIndex;
            void Cell(int r, int c, object value, ExportCellType type, string column, object node)
            {
                var range = sheet.Range[r, c];
                range.Value2 = options.ExportMode == ExportMode.Text && value is not null and not string ? Convert.ToString(value) : Syncfusion.UI.Xaml.DataGrid.Export.DataGridExcelExportExtensions.Writable(value);
                options.CellsExportHandler?.Invoke(treeGrid, new TreeGridCellExcelExportOptions(range, type, value, node, column, treeGrid, options.ExportMode));
            }
            for (int i = 0; i < cols.Count; i++)
            {
                Cell(row, options.StartColumnIndex + i, cols[i].HeaderText ?? cols[i].MappingName, ExportCellType.HeaderCell, cols[i].MappingName, null);
                if (options.CanExportColumnWidth) sheet.SetColumnWidth(options.StartColumnIndex + i, (double.IsNaN(cols[i].Width) ? options.DefaultColumnWidth : cols[i].Width) / 7);
            }
            row++;
            void Write(IEnumerable<TreeNode> nodes)
            {
                foreach (var node in nodes)
                {
                    for (int i = 0; i < cols.Count; i++)
                    {
                        var value = ItemProperty.Get(node.Item, cols[i].MappingName);
                        Cell(row, options.StartColumnIndex + i, value, ExportCellType.RecordCell, cols[i].MappingName, node);
                        if (i == 0 && options.AllowIndentColumn && node.Level > 0) sheet.Range[row, options.StartColumnIndex].CellStyle.IndentLevel = node.Level;
                    }
                    row++;
                    if (options.NodeExpandMode == NodeExpandMode.ExpandAll || (options.NodeExpandMode == NodeExpandMode.Default && node.IsExpanded))
                        Write(node.ChildNodes);
                }
            }
            Write(treeGrid.View?.Nodes.RootNodes ?? Enumerable.Empty<TreeNode>());
            options.RowIndex = row;
        }
    }
}
