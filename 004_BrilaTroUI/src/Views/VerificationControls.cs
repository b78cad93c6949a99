/*
 * Builds and maintains a list view of verification controls from a FieldInfoHierarchy tree,
 * choosing a plain control, group, table or table column for each node from its Layout.
 * DrawControlsAsync sorts the nodes, hands each to DrawControl for filtering and dispatch, and
 * recurses into children that no container has already drawn; tables are assembled column by
 * column, each column finding or creating its table and adding it to the list. InsertControlAsync,
 * SetFieldValueAsync and SetFieldFocusAsync later locate existing controls by parameter id,
 * parameter definition id, index, page and layout, then add to, update or focus them; value
 * changes refresh error state up the parent chain. All of these share InternalItems, the
 * observable collection bound as ItemsSource, which EnsureItems must create before anything is
 * added and which DisposeAsync disposes and clears. Columns of one table keep their scroll
 * positions in step through ColumnScrolled and a short timer that picks the leading column.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Helpers;
using BrilaTro.UI.Controls;
using BrilaTro.UI.Models;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Layout = BrilaTro.Common.Layout;
using Tools = BrilaTro.Helpers.Tools;

namespace BrilaTro.UI.Views
{
    public class VerificationControls : ListView, IAsyncDisposable
    {
        /// <summary>
        /// Backing store for InternalItems, registered under that same name. The default of null is
        /// what lets EnsureItems tell that the collection has not been created yet.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("InternalItems", typeof(IList<BaseVerificationControl>), typeof(VerificationControls), new PropertyMetadata(null));
        /// <summary>
        /// Cancels the pending 100 ms reset of _scrollCol. ResetScrollColTimer replaces it on every
        /// column scroll event, so only the newest timer can clear the leader.
        /// </summary>
        CancellationTokenSource _cancellationTokenSource = null;
        /// <summary>
        /// The column whose scrolling started the current burst. ColumnScrolled moves every other
        /// column of the same table to match it and never moves this one. The field goes back to
        /// null 100 ms after the last scroll event, so another column can lead the next burst.
        /// </summary>
        VerificationColumnControl _scrollCol = null;
        /// <summary>
        /// Only hooks Loaded. The items collection is created lazily, either by a draw call or by
        /// the Loaded handler, whichever runs first.
        /// </summary>
        public VerificationControls()
        {
            BuildControl();
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so the Loaded handler is attached before
        /// drawing starts. The draw path calls EnsureItems itself, so the tree can be filled before
        /// the control is loaded.
        /// </summary>
        public VerificationControls(FieldInfoHierarchy rootField, Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction, Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction, Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction, ICollection<GroupingType> groupingFilter) : this()
        {
            DorsaFen.Utilities.Await(DrawControlsAsync(rootField, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter));
        }

        /// <summary>
        /// The list shown by the view, held in the dependency property and exposed to ItemsSource
        /// through the binding made in EnsureItems. It is null before EnsureItems runs and again
        /// after DisposeAsync. The lookup and update methods iterate it directly, so they expect it
        /// to exist.
        /// </summary>
        public IList<BaseVerificationControl> InternalItems
        {
            get => (IList<BaseVerificationControl>)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        void BuildControl()
        {
            // Setup that needs the template, such as the internal ScrollViewer, is deferred to
            // Loaded, because the visual tree is not available in the constructor.
            Loaded += VerificationControlsNew_Loaded;

        }
        void VerificationControlsNew_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing first makes this setup run once, even if the control is unloaded and
            // loaded again later.
            Loaded -= VerificationControlsNew_Loaded;

            // Covers the parameterless constructor path, where nothing has been drawn yet. If a
            // draw call already created the collection, it is kept as is.
            EnsureItems();

            // The list itself takes neither focus nor selection. Focus and selection state belong
            // to the child verification controls, which SetFieldFocusAsync drives.
            IsTabStop = false;
            SelectionMode = ListViewSelectionMode.None;

            // Local navigation keeps Tab order scoped to this list's subtree, so tabbing walks the
            // child controls by their TabIndex, which the factories set from field.Index.
            TabFocusNavigation = KeyboardNavigationMode.Local;
            TabNavigation = KeyboardNavigationMode.Local;

            // The ListView's own ScrollViewer is found by walking its visual children. Horizontal
            // scrolling and zoom are turned on so wide tables can be panned and zoomed. If no
            // ScrollViewer is found, the template's defaults stay.
            if (Tools.FindChildOfType<ScrollViewer>(this) is ScrollViewer scrollViewer)
            {
                scrollViewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
                scrollViewer.HorizontalScrollMode = ScrollMode.Enabled;

                scrollViewer.ZoomMode = ZoomMode.Enabled;
            }
        }

        /// <summary>
        /// Idempotent: it returns at once when the collection exists, so every entry point can call
        /// it. The first call creates an ObservableCollection, so later Add and Insert calls show
        /// up in the list, and binds ItemsSource one way to InternalItems, so assigning a new
        /// collection, or null in DisposeAsync, reaches the view.
        /// </summary>
        void EnsureItems()
        {
            if (InternalItems != null)
                return;

            InternalItems = new ObservableCollection<BaseVerificationControl>();
            SetBinding(ItemsControl.ItemsSourceProperty, new Binding()
            {
                Path = new PropertyPath("InternalItems"),
                Mode = BindingMode.OneWay,
                Source = this
            });
        }
        /// <summary>
        /// Single-field entry point. It wraps the field in a one-element list and draws with
        /// insertIfNotFound set to true, so table columns attach themselves to their tables.
        /// </summary>
        public async Task DrawControlsAsync(FieldInfoHierarchy field
             , Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
             , Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
             , Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
             , ICollection<GroupingType> groupingFilter)
        {
            EnsureItems();
            await DrawControlsAsync(new List<FieldInfoHierarchy>() { field }, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, true);
        }

        /// <summary>
        /// Main drawing pass. Each field in the chosen list is drawn through DrawControl and placed
        /// in InternalItems, and then its children are drawn too when no container control has
        /// taken them. The insertIfNotFound flag decides whether table columns attach themselves to
        /// a table, or are returned so this method places them at the top level.
        /// </summary>
        public async Task DrawControlsAsync(List<FieldInfoHierarchy> fields
             , Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
             , Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
             , Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
             , ICollection<GroupingType> groupingFilter
             , bool insertIfNotFound = true)
        {
            // A null list draws nothing, and an empty list falls through the loop with no effect.
            if (fields == null) return;

            EnsureItems();

            List<FieldInfoHierarchy> items = null;
            // When any element is a root, the tree is flattened through All with a predicate that
            // accepts nodes whose parent is missing or a root, or whose parent has Table or Column
            // layout. Table and Column nodes are then dropped, so a table reaches the screen only
            // through its TableBody children, each of which finds or creates its table in
            // DrawVerificationColumn. DistinctBy keeps the first node per Parameter.Id, and every
            // node without a Rec or Parameter shares key 0, so only the first such node survives.
            if (fields.Any(f => f.IsRoot))
            {
                items = fields
                    .SelectMany(f => f.All(
                        (fi, i, d) => fi.Parent?.IsRoot != false || fi.Parent.Rec?.Layout == Layout.Table || fi.Parent.Rec?.Layout == Layout.Column
                    ))
                    .Where(fi => fi.Rec == null || fi.Rec.Layout != Layout.Table && fi.Rec.Layout != Layout.Column)
                    .DistinctBy(f => f.Rec?.Parameter?.Id ?? 0)
                    .ToList();
            }
            else
            {
                // Non-root lists are drawn exactly as given, with no flattening and no duplicate
                // removal.
                items = fields;
            }

            // Sort order: nodes whose status includes CheckReverify come first, because true sorts
            // after false and the order is descending. Then come grouping order, PDIndex, row
            // index or index, and name. In the ThenBy keys a null int or string sorts before any
            // value, so a node with no PDIndex comes before one with PDIndex 0.
            await foreach (var field in items
                .OrderByDescending(fi => fi.ContainsVerificationStatus([VerificationStatus.CheckReverify]))
                .ThenBy(fi => FieldInfoHierarchy.LayoutOrder(fi.Rec?.Grouping))
                .ThenBy(fi => fi.Rec?.PDIndex)
                .ThenBy(fi => fi.Rec?.Parameter?.RowIndex ?? fi.Rec?.Parameter?.Index)
                .ThenBy(fi => fi.Rec?.Name)
                .ToAsyncEnumerable())
            {
                // Returns null for nodes that are filtered out, deleted, disabled or lacking a
                // parameter, and for layouts DrawControl does not handle; such nodes add nothing
                // to the list here.
                var control = DrawControl(field, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, insertIfNotFound: insertIfNotFound);
                // A column drawn with insertIfNotFound already sits in its table's columns, so it
                // is not added to the top-level list as well.
                if (control != null && !(insertIfNotFound && control is VerificationColumnControl))
                {
                    // Ordinary controls and the first control of an empty list are appended. A
                    // CheckReverify control goes right after the last item whose HasError is true,
                    // or at position 1 when no item has an error. Example: for [A, B(error), C], a
                    // reverify control D goes to index 2, giving [A, B, D, C].
                    if (!field.ContainsVerificationStatus([VerificationStatus.CheckReverify]) || InternalItems.Count == 0)
                    {
                        InternalItems.Add(control);
                    }
                    else
                    {
                        if (control != null && field.ContainsVerificationStatus([VerificationStatus.CheckReverify]))
                        {
                            var lastError = InternalItems.LastOrDefault(i => i.HasError == true);
                            var index = 0;
                            if (lastError != null)
                            {
                                index = InternalItems.IndexOf(lastError);
                            }

                            InternalItems.Insert(index + 1, control);
                        }
                    }
                }

                // Groups, tables and columns have already drawn their own children, so recursion
                // happens only for plain controls and for nodes that produced no control. The
                // children of a node that was filtered out or deleted are therefore still drawn at
                // this level.
                if (control == null || control is VerificationControl)
                {
                    if (field.Count != 0)
                    {
                        await foreach (var subField in field
                            .OrderByDescending(fi => fi.ContainsVerificationStatus([VerificationStatus.CheckReverify]))
                            .ThenBy(fi => FieldInfoHierarchy.LayoutOrder(fi.Rec?.Grouping))
                            .ThenBy(fi => fi.Rec?.PDIndex)
                            .ThenBy(fi => fi.Rec?.Parameter?.RowIndex ?? fi.Rec?.Parameter?.Index)
                            .ThenBy(fi => fi.Rec?.Name)
                            .ToAsyncEnumerable())
                        {
                            // Each child is drawn by a recursive call that carries the same
                            // insertIfNotFound flag, so nested columns follow the same placement
                            // rule as top-level ones.
                            await DrawControlsAsync(subField, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, insertIfNotFound);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters a node and dispatches on its Layout. The result is null when the field, Rec or
        /// Parameter is missing, when the record is deleted, when the parameter or its definition
        /// is Disabled, when IsFilterMatch rejects the layout for groupingFilter, or when the
        /// layout has no case below. The in parameters are passed by read-only reference.
        /// </summary>
        BaseVerificationControl DrawControl(in FieldInfoHierarchy field
            , in Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
            , in Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
            , in Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
            , ICollection<GroupingType> groupingFilter
            , Thickness? margin = default
            , bool insertIfNotFound = true
            , bool isNested = false)
        {
            if (field?.Rec?.Parameter == null) return null;

            if (field.Rec.IsDeleted) return null;

            if (field.Rec.Parameter.Availability != null && field.Rec.Parameter.Availability == API.Availability.Disabled)
            {
                return null;
            }

            if (field.Rec.ParamDefAvailability == API.Availability.Disabled)
            {
                return null;
            }

            if (!BrilaTro.Common.Tools.IsFilterMatch(groupingFilter, field.Rec.Layout)) return null;

            BaseVerificationControl control = null;

            switch (field.Rec?.Layout)
            {
                // Table groups and plain groups both become a VerificationGroupControl, which
                // draws its children through DrawControl.
                case Layout.TableGroup:
                case Layout.Group:
                    control = DrawVerificationGroup(field, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, margin, insertIfNotFound);
                    break;

                // A table built here gets all its qualifying columns at once. It is returned
                // rather than added, so the caller decides where it goes.
                case Layout.Table:
                    control = DrawVerificationTable(field, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, margin, insertIfNotFound);
                    break;

                case Layout.TableBody:
                    {
                        // A TableBody directly under a Table is one column of that table. Anywhere
                        // else it is shown as a single control.
                        if (field.Parent?.Rec.Layout == Layout.Table)
                        {
                            // With insertIfNotFound true, the column finds or creates its table
                            // and adds the table to InternalItems. With false, it is only
                            // returned, and DrawControlsAsync then lists it at the top level.
                            control = DrawVerificationColumn(field
                                                            , field.Parent ?? field.TransformParent
                                                            , onEditAction
                                                            , onFocusedAction
                                                            , onValueChangedAction
                                                            , groupingFilter
                                                            , margin, insertIfNotFound: insertIfNotFound);
                        }
                        else
                        {
                            control = DrawVerificationControl(field, onEditAction, onFocusedAction, onValueChangedAction, isNested: isNested);
                        }
                    }
                    break;
                // Leaf-like layouts become a single VerificationControl. isNested changes only its
                // alignment and minimum width.
                case Layout.Subject:
                case Layout.TableRow:
                case Layout.TableCell:
                case Layout.TableColumnGroup:
                    control = DrawVerificationControl(field, onEditAction, onFocusedAction, onValueChangedAction, isNested: isNested);
                    break;
                // Any other layout, including a null one, yields no control. DrawControlsAsync
                // still recurses into such a node's children.
                default:
                    break;
            }

            return control;
        }

        #region Add/Insert Single Controls
        /// <param name="parent">Table, Group, Column</param>
        public Task InsertControlAsync(FieldInfoHierarchy field
            , Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
            , Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
            , Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
            , ICollection<GroupingType> groupingFilter
            , FieldInfoHierarchy parent = null)
        {
            // With a TableBody parent, the field is matched against existing controls by parameter
            // id, definition id, index, page and layout. A match gets only its value updated
            // through SetFieldValueAsync. Otherwise the field is drawn as a new node, and the
            // column and table lookup in DrawVerificationColumn places it.
            if (parent != null)
            {
                if (parent.Rec?.Layout == Layout.TableBody)
                {
                    if (FindControl<VerificationControl>(field.Rec?.Parameter?.Id
                                                        , field.Rec?.Parameter?.ParamDefId ?? field.Rec?.Parameter?.ParamDef.Id
                                                        , field.Index
                                                        , field.Rec?.PageIndex
                                                        , field.Rec?.Layout) != null)
                    {
                        return SetFieldValueAsync(field.Rec?.Parameter?.Id
                                                , field.Rec?.Parameter?.ParamDefId ?? field.Rec?.Parameter?.ParamDef.Id
                                                , field.Index
                                                , field.Rec?.PageIndex
                                                , field.Rec?.Layout
                                                , field.Rec.Value);
                    }
                    return DrawControlsAsync([field], onEditAction, onFocusedAction, onValueChangedAction, groupingFilter);
                }
            }


            // Routes the field into the container control that matches the parent's layout. A
            // Subject parent counts as a group only when its own parent is the root.
            switch (parent?.Rec?.Layout)
            {
                case Layout.TableGroup:
                case Layout.Group:
                    return InsertIntoVerificationGroupAsync(field, parent, onEditAction, onFocusedAction, onValueChangedAction);

                case Layout.Table:
                    return InsertIntoVerificationTableAsync(field, parent, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter);

                case Layout.TableBody:
                    return InsertIntoVerificationColumnAsync(field, parent, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter);

                case Layout.Subject:
                    {
                        if (parent.Parent.IsRoot)
                        {
                            return InsertIntoVerificationGroupAsync(field, parent, onEditAction, onFocusedAction, onValueChangedAction);
                        }
                    }
                    break;
                default:
                    break;
            }

            // A null parent, a parent with no matching case, or a Subject not directly under the
            // root leads to drawing the field as a new top-level node.
            return DrawControlsAsync([field], onEditAction, onFocusedAction, onValueChangedAction, groupingFilter);
        }
        #endregion Add/Insert Single Controls

        #region Table Control

        /// <summary>
        /// Builds a complete table from a Table node. Each child that has children becomes a
        /// column, and each column's children become nested controls or groups. The columns
        /// collection is assigned at the end, and every column is wired into ColumnScrolled so the
        /// columns scroll together.
        /// </summary>
        public VerificationTableControl DrawVerificationTable(in FieldInfoHierarchy field
            , in Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
            , in Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
            , in Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
            , in ICollection<GroupingType> groupingFilter
            , Thickness? margin = default
            , bool insertIfNotFound = true)
        {
            if (field == null || field.Rec == null || field.Rec.Parameter == null) return null;

            // Starts from a table control with an empty Columns collection. Its margin defaults to
            // 5 at the top when none is given.
            VerificationTableControl vControl = CreateVerificationTableControl(field, onEditAction, onFocusedAction, onValueChangedAction, margin);

            var columns = new ObservableCollection<VerificationColumnControl>();

            var groupingTypes = groupingFilter;

            // Children with no children of their own are skipped, so they produce no column. A
            // missing PDIndex is treated as 9999, which puts such columns after any column with an
            // index below 9999.
            foreach (var col in field
                                    .Where(col => col.Children.Count > 0)
                                    .OrderByDescending(fi => fi.ContainsVerificationStatus([VerificationStatus.CheckReverify]))
                                    .ThenBy(fi => fi.Rec?.PDIndex ?? 9999)
                                    .ThenBy(fi => fi.Rec?.Parameter?.RowIndex ?? fi.Rec?.Parameter?.Index)
                                    .ThenBy(fi => fi.Rec?.Name))
            {
                var columnControl = CreateVerificationColumnControl(col, onEditAction, onFocusedAction, onValueChangedAction);
                foreach (var item in col
                                        .OrderByDescending(fi => fi.Parent.Parent.ContainsVerificationStatus([VerificationStatus.CheckReverify]))
                                        .ThenBy(fi => fi.Rec?.Parameter?.RowIndex ?? fi.Rec?.Parameter?.Index)
                                        .ThenBy(fi => fi.Rec?.Name))
                {

                    // An item that is not a table and has at least one child whose grouping
                    // appears in groupingFilter is drawn as a group. Anything else goes through
                    // DrawControl as a nested control. insertIfNotFound is false in both cases, so
                    // nothing inside a table attaches itself elsewhere.
                    var control = item.Rec.Layout != Layout.Table
                        && item.Children != null 
                        && item.Children.Where(c=> groupingTypes.Contains(c.Rec.Grouping.Value)).Count() > 0
                        ? DrawVerificationGroup(item, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, insertIfNotFound: false)
                        : DrawControl(item, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, insertIfNotFound: false, isNested: true);

                    // When the column control could not be created, because the column has no
                    // parameter or is deleted, the items drawn for it are not placed anywhere.
                    columnControl?.AddItem(control);
                }
                if (columnControl != null)
                {
                    columns.Add(columnControl);
                    // Every column of the table registers ColumnScrolled, so scrolling one column
                    // moves its siblings.
                    columnControl.AttachScrollViewerScrolledEvent(ColumnScrolled);
                }
            }

            // The filled collection replaces the empty one made by CreateVerificationTableControl.
            // The table is not added to InternalItems here.
            vControl.Columns = columns;
            return vControl;
        }

        public async Task<bool> InsertIntoVerificationTableAsync(FieldInfoHierarchy field
            , FieldInfoHierarchy table
            , Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
            , Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
            , Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
            , ICollection<GroupingType> groupingFilter)
        {
            // Delegates to DrawVerificationColumn with insertIfNotFound true. That call finds or
            // creates the table and adds the table to InternalItems when it is not already listed.
            DrawVerificationColumn(field, table, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, insertIfNotFound: true);

            await Task.FromResult(true);
            return false;
        }

        #endregion Table Control

        #region Table Column Control

        public VerificationColumnControl DrawVerificationColumn(in FieldInfoHierarchy field, in FieldInfoHierarchy table
            , in Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
            , in Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
            , in Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
            , ICollection<GroupingType> groupingFilter
            , Thickness? margin = default
            , bool insertIfNotFound = true)
        {
            // The table argument must report a Table layout through ContainsLayout, and the column
            // must have children. Otherwise no column is built.
            if (!table.ContainsLayout(Layout.Table)) return null;

            if (field.Children.Count == 0) return null;

            // A table is found only once its columns are inside InternalItems. For the first
            // column of a new table, none is found, so a fresh table is created and listed below,
            // and later columns of the same table find it.
            var tableControl = FindControl<VerificationTableControl>(table.Rec?.Parameter?.Id, table.Rec?.Parameter?.ParamDefId ?? table.Rec?.Parameter?.ParamDef?.Id, table.Index, table.Rec?.PageIndex, table.Rec?.Layout);
            if (insertIfNotFound && tableControl == null)
            {
                tableControl = CreateVerificationTableControl(table, onEditAction, onFocusedAction, onValueChangedAction);
            }

            // An existing column with the same ids is reused, so inserting into a shown column
            // adds only the items that are missing.
            var columnControl = FindControl<VerificationColumnControl>(field.Rec.Parameter.Id, field.Rec.Parameter.ParamDefId ?? field.Rec.Parameter.ParamDef.Id, field.Index, field.Rec?.PageIndex, field.Rec.Layout);
            if (columnControl == null)
            {
                columnControl = CreateVerificationColumnControl(field, onEditAction, onFocusedAction, onValueChangedAction, margin);
            }

            // Items already on screen, whether as a group or as a single control, are skipped.
            // This keeps a repeated insert of the same column from duplicating its entries.
            foreach (var item in field
                                    .OrderByDescending(fi => fi.Parent.Parent.ContainsVerificationStatus([VerificationStatus.CheckReverify]))
                                    .ThenBy(fi => fi.Rec?.Parameter?.RowIndex ?? fi.Rec?.Parameter?.Index)
                                    .ThenBy(fi => fi.Rec?.Name))
            {
                BaseVerificationControl control;
                if (item.Children.Count > 0)
                {
                    if (FindControl<VerificationGroupControl>(item.Rec.Parameter.Id, item.Rec.Parameter.ParamDefId ?? item.Rec.Parameter.ParamDef.Id, item.Index, item.Rec?.PageIndex, item.Rec.Layout) != null)
                    {
                        continue;
                    }

                    control = DrawVerificationGroup(item, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, insertIfNotFound: insertIfNotFound);
                }
                else
                {
                    if (FindControl<VerificationControl>(item.Rec.Parameter.Id, item.Rec.Parameter.ParamDefId ?? item.Rec.Parameter.ParamDef.Id, item.Index, item.Rec?.PageIndex, item.Rec.Layout) != null)
                    {
                        continue;
                    }

                    control = DrawControl(item, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, insertIfNotFound: insertIfNotFound, isNested: true);
                }

                columnControl?.AddItem(control);
            }

            // Only in insert mode is the column attached to its table's Columns and to the scroll
            // sync. That happens only when Columns is an ObservableCollection, so that the view
            // sees the addition.
            if (insertIfNotFound)
            {
                if (tableControl?.Columns is ObservableCollection<VerificationColumnControl> columns)
                {
                    columns.Add(columnControl);
                    columnControl.AttachScrollViewerScrolledEvent(ColumnScrolled);
                }
            }

            // Lists the table once. The Contains check stops every later column of the same table
            // from adding it again.
            if (insertIfNotFound && !InternalItems.Contains(tableControl))
            {
                InternalItems.Add(tableControl);
            }

            return columnControl;
        }

        public async Task<bool> InsertIntoVerificationColumnAsync(FieldInfoHierarchy field
            , FieldInfoHierarchy column
            , Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
            , Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
            , Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
            , ICollection<GroupingType> groupingFilter)
        {
            // Looks up the target column by the column node's ids. When none matches, a new column
            // control is created and used as the target.
            var columnControl = FindControl<VerificationColumnControl>(column.Rec?.Parameter?.Id, column.Rec?.Parameter?.ParamDefId ?? column.Rec?.Parameter?.ParamDef?.Id, column.Index, column.Rec?.PageIndex, column.Rec?.Layout);
            if (columnControl == null)
            {
                columnControl = CreateVerificationColumnControl(field, onEditAction, onFocusedAction, onValueChangedAction);
            }

            BaseVerificationControl control;

            // A field with children is drawn as a group, and a field without is drawn as a nested
            // single control. In either case the field is skipped when a control with its ids
            // already exists.
            if (field.Children.Count > 0)
            {
                if (FindControl<VerificationGroupControl>(field.Rec.Parameter.Id, field.Rec.Parameter.ParamDefId ?? field.Rec.Parameter.ParamDef.Id, field.Index, field.Rec?.PageIndex, field.Rec.Layout) != null)
                {
                    return false;
                }

                control = DrawVerificationGroup(field, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, insertIfNotFound: true);
            }
            else
            {
                if (FindControl<VerificationControl>(field.Rec.Parameter.Id, field.Rec.Parameter.ParamDefId ?? field.Rec.Parameter.ParamDef.Id, field.Index, field.Rec?.PageIndex, field.Rec.Layout) != null)
                {
                    return false;
                }

                control = DrawControl(field, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, insertIfNotFound: true, isNested: true);
            }

            columnControl?.AddItem(control);

            await Task.FromResult(true);
            return false;
        }

        #endregion Table Column Control

        #region Group Control

        /// <summary>
        /// Creates the group control and then draws each child through DrawControl in the same
        /// order DrawControlsAsync uses. Tables and columns inside a group are built by the same
        /// dispatch.
        /// </summary>
        public VerificationGroupControl DrawVerificationGroup(in FieldInfoHierarchy field
            , in Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
            , in Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
            , in Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
            , ICollection<GroupingType> groupingFilter
            , Thickness? margin = default, bool insertIfNotFound = true)
        {
            VerificationGroupControl vControl = CreateVerificationGroupControl(field, onEditAction, onFocusedAction, onValueChangedAction, margin);

            foreach (var item in field
                .OrderByDescending(fi => fi.ContainsVerificationStatus([VerificationStatus.CheckReverify]))
                .ThenBy(fi => fi.Rec?.PDIndex)
                .ThenBy(fi => fi.Rec?.Parameter?.RowIndex ?? fi.Rec?.Parameter?.Index)
                .ThenBy(fi => fi.Rec?.Name))
            {
                var control = DrawControl(item, onEditAction, onFocusedAction, onValueChangedAction, groupingFilter, insertIfNotFound: insertIfNotFound);

                vControl.AddItem(control);
            }

            return vControl;
        }

        /// <summary>
        /// Adds one field to an existing group. The field is skipped when a control with its ids
        /// already exists. When no group control is found, the new control is built but not placed.
        /// </summary>
        public async Task<bool> InsertIntoVerificationGroupAsync(FieldInfoHierarchy field
            , FieldInfoHierarchy group
            , Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
            , Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
            , Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction)
        {
            var groupControl = FindControl<VerificationGroupControl>(group.Rec?.Parameter?.Id, group.Rec?.Parameter?.ParamDefId ?? group.Rec?.Parameter?.ParamDef?.Id, group.Index, group.Rec?.PageIndex, group.Rec?.Layout);

            if (FindControl<VerificationControl>(field.Rec.Parameter.Id, field.Rec.Parameter.ParamDefId ?? field.Rec.Parameter.ParamDef.Id, field.Index, field.Rec?.PageIndex, field.Rec.Layout) != null)
            {
                return false;
            }

            // Built with the factory defaults: read-only, not standalone, not nested. It is null
            // for a deleted field or one without a parameter.
            var control = CreateVerificationControl(field, onEditAction, onFocusedAction, onValueChangedAction);

            if (control == null) return false;

            groupControl?.AddItem(control);

            await Task.FromResult(true);
            return false;
        }

        #endregion Group Control

        /// <summary>
        /// Thin wrapper that rejects deleted fields and fields without a parameter, then builds a
        /// read-only control, passing through nesting and margin.
        /// </summary>
        public VerificationControl DrawVerificationControl(in FieldInfoHierarchy field
            , in Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
            , in Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
            , in Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
            , bool isNested = false, Thickness? margin = default)
        {
            if (field?.Rec?.Parameter == null) return null;

            if (field.Rec.IsDeleted) return null;

            VerificationControl vControl = CreateVerificationControl(field, onEditAction, onFocusedAction, onValueChangedAction, isNested: isNested, margin: margin);
            return vControl;
        }

        /// <summary>
        /// Static factory for a table control. It copies ids, index, page, value, name, confidence,
        /// reverify status and layout from the record, and passes the three callbacks on. When
        /// ParamDefId is null, it falls back to ParamDef.Id. It returns null for a missing
        /// parameter or a deleted record.
        /// </summary>
        public static VerificationTableControl CreateVerificationTableControl(in FieldInfoHierarchy field
         , in Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
         , in Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
         , in Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
         , Thickness? margin = default)
        {

            if (field?.Rec?.Parameter == null || field.Rec.IsDeleted) return null;

            VerificationTableControl vControl = new(
                field.Rec?.Parameter?.Id
                , field.Rec?.Parameter?.ParamDefId ?? field.Rec?.Parameter.ParamDef.Id
                , field.Index
                , field.Rec?.PageIndex
                , field.Rec?.Value
                , field.Rec?.Name
                , field.Rec?.Confidence
                , field.Rec?.ConfidenceDisplay
                , field.Rec?.ContainsVerificationStatus([VerificationStatus.CheckReverify])
                , field.Rec?.Layout
                , onEditAction
                , onFocusedAction
                , onValueChangedAction)
            { Margin = margin ?? new Thickness(0, 5, 0, 0), TabIndex = field.Index };

            // Starts with an empty observable Columns collection, so DrawVerificationColumn can
            // append to it and the table shows the change.
            vControl.Columns = new ObservableCollection<VerificationColumnControl>();
            return vControl;
        }

        /// <summary>
        /// Static factory for a column control, built from the same record fields and callbacks as
        /// the other factories. The default margin is 5 at the top, and TabIndex comes from
        /// field.Index so Tab order follows the hierarchy.
        /// </summary>
        public static VerificationColumnControl CreateVerificationColumnControl(in FieldInfoHierarchy field
             , in Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
             , in Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
             , in Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
             , Thickness? margin = default)
        {
            if (field?.Rec?.Parameter == null || field.Rec.IsDeleted) return null;

            return new VerificationColumnControl(
                field.Rec?.Parameter?.Id
                , field.Rec?.Parameter?.ParamDefId ?? field.Rec?.Parameter.ParamDef.Id
                , field.Index
                , field.Rec?.PageIndex
                , field.Rec?.Value
                , field.Rec?.Name
                , field.Rec?.Confidence
                , field.Rec?.ConfidenceDisplay
                , field.Rec?.ContainsVerificationStatus([VerificationStatus.CheckReverify])
                , field.Rec?.Layout
                , onEditAction
                , onFocusedAction
                , onValueChangedAction)
            { Margin = margin ?? new Thickness(0, 5, 0, 0), TabIndex = field.Index };
        }

        /// <summary>
        /// Static factory for a group control. It uses the same arguments and the same null result
        /// for a missing parameter or deleted record as the other factories.
        /// </summary>
        public static VerificationGroupControl CreateVerificationGroupControl(in FieldInfoHierarchy field
         , in Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
         , in Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
         , in Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction
         , Thickness? margin = default)
        {

            if (field?.Rec?.Parameter == null || field.Rec.IsDeleted) return null;

            return new VerificationGroupControl(
                field.Rec?.Parameter?.Id
                , field.Rec?.Parameter?.ParamDefId ?? field.Rec?.Parameter.ParamDef.Id
                , field.Index
                , field.Rec?.PageIndex
                , field.Rec?.Value
                , field.Rec?.Name
                , field.Rec?.Confidence
                , field.Rec?.ConfidenceDisplay
                , field.Rec?.ContainsVerificationStatus([VerificationStatus.CheckReverify])
                , field.Rec?.Layout
                , onEditAction
                , onFocusedAction
                , onValueChangedAction)
            { Margin = margin ?? new Thickness(0, 5, 0, 0), TabIndex = field.Index };
        }

        /// <summary>
        /// Static factory for a single control. A nested control stretches to its container and has
        /// no minimum width, while a top-level one is left-aligned with a minimum width of 310.
        /// Result takes the latest verification's Result, or its Info when Result is null.
        /// </summary>
        public static VerificationControl CreateVerificationControl(in FieldInfoHierarchy field
           , in Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction
           , in Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction
           , in Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction, bool isReadOnly = true, bool isStandalone = false, bool isNested = false, Thickness? margin = default)
        {
            if (field?.Rec?.Parameter == null || field.Rec.IsDeleted) return null;


            VerificationControl vControl = new(
                field.Rec?.Parameter?.Id
                , field.Rec?.Parameter?.ParamDefId ?? field.Rec?.Parameter.ParamDef.Id
                , field.Index
                , field.Rec?.PageIndex
                , field.Rec?.Value
                , field.Rec?.Name
                , field.Rec?.Confidence
                , field.Rec?.ConfidenceDisplay
                , field.Rec?.ContainsVerificationStatus([VerificationStatus.CheckReverify])
                , field.Rec?.Layout
                , onEditAction
                , onFocusedAction
                , onValueChangedAction)
            {
                HorizontalAlignment = isNested ? HorizontalAlignment.Stretch : HorizontalAlignment.Left,
                Margin = margin ?? new Thickness(0, 5, 0, 0),
                MinWidth = isNested ? 0 : 310, TabIndex = field.Index,
                IsReadOnly = isReadOnly,
                IsStandalone = isStandalone,
                IsNested = isNested,
                Result = field?.Rec?.Parameter?.LatestVerification?.Result ?? field?.Rec?.Parameter?.LatestVerification?.Info
            };

            return vControl;
        }

        /// <summary>
        /// Creates an empty TextBlock and fills it with the confidence-coloured preview.
        /// </summary>
        public static TextBlock CreateFieldPreview(in FieldInfoHierarchy field)
        {
            var lbl = new TextBlock();
            return ShowFieldPreview(lbl, field);
        }

        /// <summary>
        /// Splits the field's value into runs of characters that share a symbol confidence, and
        /// gives each run its own colour and weight. Characters past the end of SymbolsConfidence
        /// count as confidence 1. Example: "AB12" with [0.95, 0.95, 0.5] gives "AB" at 0.95 in
        /// normal weight, "1" at 0.5 in bold, and "2" at 1 in normal weight. Runs are appended to
        /// the existing Inlines.
        /// </summary>
        public static TextBlock ShowFieldPreview(in TextBlock lbl, in FieldInfoHierarchy field)
        {
            if (field == null)
                return lbl;

            if (field?.Rec?.IsVerifiable() == true && field.Rec.Value != null)
            {
                // The first confidence seeds the comparison, or 0 when the list is empty. The
                // empty-buffer check below keeps an unflushed first character from producing an
                // empty run.
                var prevConf = field.Rec.SymbolsConfidence.FirstOrDefault();
                var runValue = new StringBuilder();

                for (int i = 0; i < field.Rec.Value.Length; i++)
                {
                    float conf = prevConf;

                    if (i < field.Rec.SymbolsConfidence.Count)
                    {
                        conf = field.Rec.SymbolsConfidence[i];
                    }
                    else
                    {
                        conf = 1f;
                    }

                    if (conf != prevConf && runValue.Length > 0)
                    {
                        lbl.Inlines.Add(MakeRun(runValue.ToString(), prevConf));
                        runValue.Clear();
                    }

                    runValue.Append(field.Rec.Value[i]);

                    prevConf = conf;
                }

                // Flushes the last run, which the loop never closes because no later confidence
                // change follows it.
                if (runValue.Length > 0)
                {
                    lbl.Inlines.Add(MakeRun(runValue.ToString(), prevConf));
                }
            }

            return lbl;
        }

        /// <summary>
        /// Colours a run through GetConfidenceColor. Confidence at or below 0.9 is bold, so 0.9 is
        /// bold and 0.91 is normal.
        /// </summary>
        static Run MakeRun(in string value, float c)
        {
            var r = new Run() { Text = value };
            r.Foreground = new SolidColorBrush(Tools.GetConfidenceColor(c));
            r.FontWeight = c > .9 ? FontWeights.Normal : FontWeights.Bold;

            return r;
        }

        /// <summary>
        /// Builds a collapsed expander that lists parameter definitions not used in the document.
        /// Its header shows how many there are. It returns null when the collection is null or
        /// empty, so callers get nothing to show.
        /// </summary>
        public static async Task<StackPanel> DrawUnusedFieldsAsync(
            ObservableCollection<ParameterDefViewModel> unusedcustomfields,
            Func<ParameterDefViewModel, Task> onSelected,
            Func<ParameterDefViewModel, Task> onRemove)
        {

            if (unusedcustomfields == null || unusedcustomfields.Count == 0)
            {
                return null;
            }

            var holdStack = new StackPanel()
            { HorizontalAlignment = HorizontalAlignment.Left, Margin = new Thickness(2, 0, 0, 20) };


            var headingStack = new StackPanel() { Margin = new Thickness(2, 0, 10, 0), Orientation = Orientation.Horizontal };
            headingStack.Children.Add(new FontIcon() { Foreground = Application.Current.Resources["ThemeColor"] as SolidColorBrush, Glyph = "\uE929" });
            headingStack.Children.Add(new TextBlock() { Foreground = Application.Current.Resources["ThemeColor"] as SolidColorBrush, Margin = new Thickness(2, 0, 0, 0), Text = $"Labels not used in this document ({unusedcustomfields?.Count})" });

            var fieldsListView = new ListView()
            {
                HorizontalAlignment = HorizontalAlignment.Left,
                Margin = new Thickness(0, 0, 0, 0),
                MaxHeight = 500,
                Padding = new Thickness(0, 0, 0, 0),
                ItemContainerStyle = Application.Current.Resources["UnusedVerificationListViewItem"] as Style,
                ItemTemplate = Application.Current.Resources["UnusedTrainingParameterListItem"] as DataTemplate
            };
            // The one-way binding to the collection means items added or removed later appear
            // without rebuilding the panel. The list is capped at 500 pixels high.
            fieldsListView.SetBinding(ItemsControl.ItemsSourceProperty, new Binding() { Mode = BindingMode.OneWay, Source = unusedcustomfields });

            fieldsListView.SelectionChanged += (s, e) =>
            {
                // Passes the first newly selected item. When a selection change only removes
                // items, onSelected receives null.
                onSelected?.Invoke(e.AddedItems.FirstOrDefault() as ParameterDefViewModel);
            };

            // Starts collapsed and is reached by Tab once. Theme brushes come from application
            // resources, and the background is a more transparent copy of the accent colour made
            // by MakeTransparent.
            var expander = new BrilaTro.Helpers.Controls.Expander()
            {
                Background = new SolidColorBrush(Tools.MakeTransparent((Application.Current.Resources["ThemeAccentColor"] as SolidColorBrush).Color, 32)),
                BorderBrush = Application.Current.Resources["ThemeAccentColor"] as SolidColorBrush,
                Foreground = Application.Current.Resources["ThemeColor"] as SolidColorBrush,
                HeaderForeground = Application.Current.Resources["ThemeColor"] as SolidColorBrush,
                HorizontalAlignment = HorizontalAlignment.Left,
                VerticalAlignment = VerticalAlignment.Stretch,
                DataContext = unusedcustomfields,
                Padding = new Thickness(1),
                Header = headingStack,
                HeaderBackground = new SolidColorBrush(Microsoft.UI.Colors.Transparent),
                Content = fieldsListView,
                IsExpanded = false,
                IsTabStop = false,
                TabFocusNavigation = KeyboardNavigationMode.Once,
                TabNavigation = KeyboardNavigationMode.Once
            };

            holdStack.Children.Add(expander);

            return await Task.FromResult(holdStack);
        }


        /// <summary>
        /// Locates the vcontrol
        /// </summary>
        /// <param name="onlyExpanded">Will return the parent of the verification control if the parent is collapsed</param>
        public T FindControl<T>(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout, bool onlyExpanded = false)
                where T : BaseVerificationControl, IBaseVerificationControl, new()
        {
            // Only top-level items are walked. Groups are searched through FindItem and tables
            // through FindItemPair. The first item that matches ends the search, so the result is
            // null when that match is not of type T.
            foreach (var item in InternalItems)
            {
                // Because && binds tighter than ||, a top-level control matches when it has a
                // positive ParameterId equal to parameterId. Failing that, it matches when its
                // ParameterId is not positive and the definition id, index and layout all agree.
                // pageIndex is not compared at this level.
                if (item is VerificationControl vItem
                    && ((vItem.ParameterId > 0 && vItem.ParameterId == parameterId)
                        || (vItem.ParameterId <= 0 && vItem.ParameterDefId == parameterDefId)
                        && vItem.Index == index
                        && vItem.Layout == layout))
                {
                    return vItem as T;
                }
                else if (item is VerificationGroupControl gItem)
                {
                    // With onlyExpanded, a match inside a collapsed group returns the group
                    // itself, so the caller gets a control that is actually visible.
                    var groupItem = gItem.FindItem(parameterId, parameterDefId, index, pageIndex, layout);
                    if (groupItem != null)
                        if (onlyExpanded)
                        {
                            if (gItem.IsExpanded)
                            {
                                return groupItem as T;
                            }
                            else
                            {
                                return gItem as T;
                            }
                        }
                        else
                        {
                            return groupItem as T;
                        }
                }
                else if (item is VerificationTableControl tItem)
                {
                    // Item2 of the pair is the matching control, and onlyExpanded falls back to
                    // the table itself when the table is collapsed.
                    var tableItem = tItem.FindItemPair(parameterId, parameterDefId, index, pageIndex, layout);
                    if (tableItem.Item2 != null)
                        if (onlyExpanded)
                        {
                            if (tItem.IsExpanded)
                            {
                                return tableItem.Item2 as T;
                            }
                            else
                            {
                                return tItem as T;
                            }
                        }
                        else
                        {
                            return tableItem.Item2 as T;
                        }
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the first control that matches the ids exactly. At top level, this comparison
        /// needs ParameterId and ParameterDefId both equal, unlike FindControl's positive-id
        /// shortcut. When nothing matches, the call does nothing.
        /// </summary>
        public async Task SetFieldValueAsync(int? parameterId
            , int? parameterDefId
            , int? index
            , int? pageIndex
            , Layout? layout
            , string value
            , bool? hasError = null
            , float? confidence = null
            , string confidenceDisplay = null)
        {
            await Task.FromResult(true);

            BaseVerificationControl vControl = null;

            foreach (var item in InternalItems)
            {
                if (item is VerificationControl vItem
                    && (vItem.ParameterId == parameterId)
                        && vItem.ParameterDefId == parameterDefId
                        && vItem.Index == index
                        && vItem.Layout == layout)
                {
                    vControl = vItem;
                }
                else if (item is VerificationGroupControl gItem)
                {
                    var groupItem = gItem.FindItem(parameterId, parameterDefId, index, pageIndex, layout);
                    if (groupItem != null)
                    {
                        vControl = groupItem;
                    }
                }
                else if (item is VerificationTableControl tItem)
                {
                    var tableItem = tItem.FindItemPair(parameterId, parameterDefId, index, pageIndex, layout);
                    if (tableItem.Item2 != null)
                    {
                        vControl = tableItem.Item2;
                    }
                }

                if (vControl != null) break;
            }

            if (vControl == null) return;

            // Ancestor groups and tables recompute their error state after the new value and
            // flags are written below.
            vControl.Value = value;
            // Value is always written, even when it is null. Error and confidence change only when
            // given, and the display string changes only when it is not blank.
            if (hasError != null)
            {
                vControl.HasError = hasError;
            }
            if (confidence != null)
            {
                vControl.Confidence = confidence;
            }
            if (!string.IsNullOrWhiteSpace(confidenceDisplay))
            {
                vControl.ConfidenceString = confidenceDisplay;
            }

            UpdateParentsRecursively(vControl);
        }
        /// <summary>
        /// Walks up the ancestors returned by GetParent, calling RefreshHasError on each from the
        /// innermost outward. Each container therefore recomputes its state after its child has
        /// been updated. The walk stops at the first level with no such parent.
        /// </summary>
        private void UpdateParentsRecursively(BaseVerificationControl verificationControl)
        {
            BaseVerificationControl parent = verificationControl.GetParent<BaseVerificationControl>();
            if (parent == null)
            {
                return;
            }

            parent.RefreshHasError();

            UpdateParentsRecursively(parent);
        }


        /// <summary>
        /// Sets IsFocused on the matching control and on its enclosing group, or on its table and
        /// column. When focusing, it then scrolls the control into view. For a collapsed container,
        /// the container is brought into view first and the inner control about 100 ms later.
        /// </summary>
        public async Task SetFieldFocusAsync(int? parameterId
                                    , int? parameterDefId
                                    , int? index
                                    , int? pageIndex
                                    , Layout? layout
                                    , bool isFocused)
        {
            foreach (var item in InternalItems)
            {
                // Top-level controls need an exact match on all ids and layout, as in
                // SetFieldValueAsync. Unfocusing only clears the flag and never scrolls.
                if (item is VerificationControl vItem && vItem.ParameterId == parameterId
                        && vItem.ParameterDefId == parameterDefId
                        && vItem.Index == index
                        && vItem.Layout == layout
                    )
                {
                    vItem.IsFocused = isFocused;

                    if (isFocused)
                        await BringElementIntoViewAsync(this, vItem, 1000);

                    return;
                }
                else if (item is VerificationGroupControl gItem)
                {
                    var groupItem = gItem.FindItem(parameterId, parameterDefId, index, pageIndex, layout);
                    if (groupItem != null)
                    {
                        gItem.IsFocused = isFocused;
                        groupItem.IsFocused = isFocused;

                        if (isFocused)
                        {
                            if (!gItem.IsExpanded)
                            {
                                await BringElementIntoViewAsync(this, gItem, 1000);
                                await BringElementIntoViewAsync(this, groupItem, 100);
                            }
                            else
                            {
                                await BringElementIntoViewAsync(this, groupItem, 1000);
                            }
                        }
                        return;
                    }
                }
                else if (item is VerificationTableControl tItem)
                {
                    var tableItem = tItem.FindItemPair(parameterId, parameterDefId, index, pageIndex, layout);
                    // Both parts of the pair must be present. Scrolling and returning happen only
                    // when Item1 is a column. Otherwise the focus flags are already set, but the
                    // search moves on to later items.
                    if (tableItem.Item1 != null && tableItem.Item2 != null)
                    {
                        tItem.IsFocused = isFocused;
                        tableItem.Item1.IsFocused = isFocused;
                        tableItem.Item2.IsFocused = isFocused;

                        if (tableItem.Item1 is VerificationColumnControl)
                        {
                            if (isFocused)
                            {
                                if (!tItem.IsExpanded)
                                {
                                    await BringElementIntoViewAsync(this, tItem, 1000);
                                    await BringElementIntoViewAsync(this, tableItem.Item2, 100);
                                }
                                else
                                {
                                    await BringElementIntoViewAsync(this, tableItem.Item2, 1000);
                                }
                            }
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Keeps all columns of one table in step. The first column that scrolls becomes the
        /// leader, and every other column of the table is moved to the same horizontal and vertical
        /// offsets and zoom, without animation. Excluding the leader means columns being driven
        /// cannot reposition it while its burst lasts.
        /// </summary>
        async void ColumnScrolled(object sender, (double hOffSet, double vOffset, float zoomFactor) location)
        {
            // Ignored unless the sender is a column that sits inside a table control.
            if (sender is not VerificationColumnControl selectedCol)
                return;

            if (selectedCol.GetParent<VerificationTableControl>() is not { } vTable)
                return;

            if (_scrollCol is null)
                _scrollCol = selectedCol;

            // Each event restarts the 100 ms window, so the leader is kept while scrolling
            // continues. Example: events at 0, 50 and 120 ms clear the leader at 220 ms.
            ResetScrollColTimer();

            await foreach (var col in vTable.Columns.Where(c => !c.Equals(_scrollCol)).ToAsyncEnumerable())
            {
                ((VerificationColumnControl)col).GetListViewScrollViewer()?.ChangeView(location.hOffSet, location.vOffset, location.zoomFactor, disableAnimation: true);
            }
        }
        /// <summary>
        /// Cancels the previous timer before starting a new one, so an older timer cannot clear
        /// _scrollCol in the middle of a burst. The new timer is started without being awaited.
        /// </summary>
        private void ResetScrollColTimer()
        {
            _cancellationTokenSource?.Cancel();
            _cancellationTokenSource = new();
            ResetScrollColTimerAsync(_cancellationTokenSource.Token);
        }

        /// <summary>
        /// Clears the leading column after 100 ms unless cancelled. A cancelled Task.Delay throws,
        /// and the empty catch swallows that, so a superseded timer ends without touching
        /// _scrollCol.
        /// </summary>
        private async Task ResetScrollColTimerAsync(CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                await Task.Delay(100, cancellationToken);
                _scrollCol = null;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Waits for the delay and then gives up if the element has lost focus in the meantime.
        /// Rapid focus changes therefore scroll only to the element that is still focused.
        /// </summary>
        public async static Task BringElementIntoViewAsync(ListView listView, BaseVerificationControl element, int delay = 100)
        {
            if (listView == null)
                return;
            if (element == null)
                return;

            await Task.Delay(delay);

            if (!element.IsFocused)
                return;

            // ContainerFromItem gives a container only for a realized top-level item. Without one,
            // MakeVisible first scrolls the list toward the item, and then the element is brought
            // into view about 20% from the left and centred vertically, on the UI thread at low
            // priority.
            DependencyObject elementContainer = listView.ContainerFromItem(element);

            Tools.RunInUIThread(listView, () =>
            {
                if (elementContainer == null)
                {
                    listView?.MakeVisible(new SemanticZoomLocation() { Item = element });
                }

                element.StartBringIntoView(new BringIntoViewOptions()
                {
                    AnimationDesired = true,
                    HorizontalAlignmentRatio = .20,
                    VerticalAlignmentRatio = .5
                });
            }, priority: Microsoft.UI.Dispatching.DispatcherQueuePriority.Low);
        }



        #region Dispose
        /// <summary>
        /// Disposes each item in turn, waiting for each one, and then sets the collection to null,
        /// which the one-way binding passes on to ItemsSource. A later draw call makes a new
        /// collection through EnsureItems.
        /// </summary>
        public async ValueTask DisposeAsync()
        {

            if (InternalItems != null)
            {
                foreach (var item in InternalItems)
                {
                    await item.DisposeAsync();
                }
            }
            InternalItems = null;
        }
        #endregion
    }
}
