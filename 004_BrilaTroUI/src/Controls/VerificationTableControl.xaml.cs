/*
 * Shows a table as a set of column controls inside an expander, built on the shared verification
 * control base. The table's error flag and item lookups are taken from its columns. After the grid
 * loads and whenever the expander opens, rows are lined up across columns by giving every row the
 * height of the tallest one. Disposal frees each column first, then releases the table's own
 * bindings and the base resources.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Helpers.Common;
using BrilaTro.Helpers.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Layout = BrilaTro.Common.Layout;

namespace BrilaTro.UI.Controls;

/// <summary>
/// A UserControl that represents a table made up of columns.
/// </summary>
public sealed partial class VerificationTableControl : BaseVerificationControl, IBaseVerificationControl, IAsyncDisposable
{
    /// <summary>
    /// Gets or sets the collection of nested columns for the table.
    /// </summary>
    public IEnumerable<BaseVerificationControl> Columns { get => (IEnumerable<BaseVerificationControl>)GetValue(ColumnsProperty); set => SetValue(ColumnsProperty, value); }
    /// <summary>
    /// The default value is null, so Columns stays null until a caller sets it, and every method
    /// here that reads it checks for null first.
    /// </summary>
    public static readonly DependencyProperty ColumnsProperty = DependencyProperty.Register(nameof(Columns), typeof(IEnumerable<BaseVerificationControl>), typeof(VerificationTableControl), new PropertyMetadata(null));

    public VerificationTableControl()
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
    }
    public VerificationTableControl(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction, Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction, Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction) : base(parameterId, parameterDefId, index, pageIndex, onEditAction, onFocusedAction, onValueChangedAction)
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
    }
    public VerificationTableControl(int? parameterId, int? parameterDefId, int? index, int? pageIndex, string? value, string? label, float? confidence, string? confidenceString, bool? hasError, Layout? layout, Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction, Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction, Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction) : base(parameterId, parameterDefId, index, pageIndex, value, label, confidence, confidenceString, hasError, layout, onEditAction, onFocusedAction, onValueChangedAction)
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
    }
    public VerificationTableControl(int? parameterId, int? parameterDefId, int? index, int? pageIndex, string? value, string? label, float? confidence, string? confidenceString, bool? hasError, Layout? layout, Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction, Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction, Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction, List<BaseVerificationControl> tableColumns) : base(parameterId, parameterDefId, index, pageIndex, value, label, confidence, confidenceString, hasError, layout, onEditAction, onFocusedAction, onValueChangedAction)
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
        // Columns is assigned after Initialize and UpdateBrushes, so both of those run while
        // Columns is still null.
        Columns=tableColumns;
    }

    #region Overrides

    public bool IsExpanded => expTable.IsExpanded;

    protected override void UpdateBrushes()
    {
        base.UpdateBrushes();
        // UpdateBrushes is a synchronous override, so the asynchronous brush update is passed to
        // DorsaFen.Utilities.Await instead of being awaited here.
        DorsaFen.Utilities.Await(UpdateBrushesAsync());
    }
    private async Task UpdateBrushesAsync()
    {
        if(btnEdit!=null)
            btnEdit.BorderBrush = _borderBrushConverter.Convert(this.IsFocused, btnEdit.GetType(), Confidence, string.Empty) as SolidColorBrush;
        await Task.FromResult(true);
    }

    public override void RefreshHasError()
    {
        base.RefreshHasError();
        // The table is in error if any column has HasError set to true. A null HasError does not
        // count, and a null Columns means no error.
        this.HasError = this.Columns?.Any(i => i.HasError == true) == true;
    }

    public override (BaseVerificationControl? Original, BaseVerificationControl? Edited) FindItemPair(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout)
    {
        // && binds tighter than ||. A positive ParameterId therefore matches on the id alone,
        // while a zero or negative one matches on the full key of definition id, index, page index
        // and layout. For example, ParameterId 7 and parameterId 7 return the table itself as the
        // edited item, with no original.
        if (ParameterId > 0 && ParameterId == parameterId ||
          ParameterId <= 0 && ParameterDefId == parameterDefId && Index == index && PageIndex == pageIndex && Layout == layout)
            return (null, this);

        if (Columns == null)
            return (null, null);

        // Each column is treated as a VerificationColumnControl. The first column whose FindItem
        // returns an item wins, and that column is returned as the original next to the found
        // item.
        foreach (VerificationColumnControl column in Columns)
        {
            var item = column.FindItem(parameterId, parameterDefId, index, pageIndex, layout);
            if (item != null)
                return (column, item);
        }

        return (null, null);
    }

    public void Expand()
    {
        if (!expTable.IsExpanded)
            expTable.IsExpanded = true;
    }
    public void Collapse()
    {
        if (expTable.IsExpanded)
            expTable.IsExpanded = false;
    }

    #endregion


    void grdTableColumns_Loaded(object sender, RoutedEventArgs e) => UpdateRowHeights();

    void expTable_Expanded(BrilaTro.Helpers.Controls.Expander sender, BrilaTro.Helpers.Controls.ExpanderExpandedEventArgs args) => UpdateRowHeights();
    /// <summary>
    /// Two passes are needed: the first finds the tallest realized row across all columns, and the
    /// second applies that height to every row.
    /// </summary>
    void UpdateRowHeights()
    {
        if (Columns == null)
            return;

        // 30 is the floor. With row heights of 24, 42 and 36, maxHeight ends at 42 and every row
        // gets MinHeight 42. If every row is shorter than 30, each row gets MinHeight 30.
        var maxHeight = 30.0;
        foreach (VerificationColumnControl column in Columns)
        {
            var listView = column.GetListView() as ListView;
            if (column.Items != null)
                foreach (var item in column.Items)
                {
                    // ContainerFromItem returns null for an item that has no realized container;
                    // such items are skipped in both passes.
                    var lvi = listView.ContainerFromItem(item) as ListViewItem;
                    if (lvi != null && lvi.ActualHeight > maxHeight)
                        maxHeight = lvi.ActualHeight;
                }
        }
        foreach (VerificationColumnControl column in Columns)
        {
            var listView = column.GetListView() as ListView;
            if (column.Items != null)
                foreach (var item in column.Items)
                {
                    var lvi = listView.ContainerFromItem(item) as ListViewItem;
                    if (lvi != null)
                        lvi.MinHeight = maxHeight;
                }
        }
    }

    #region IDisposable

    public override async ValueTask DisposeAsync()
    {
        // Every column is disposed before the list is cleared, so each column frees its own
        // resources first. A null Columns has nothing to dispose.
        foreach (var col in Columns ?? Enumerable.Empty<BaseVerificationControl>())
        {
            if (col != null)
                await col.DisposeAsync();
        }
        // Columns is cleared only after every column has been awaited, so no column is dropped
        // before its own disposal finishes.
        Columns = null;
        if (grdTableColumns != null)
            grdTableColumns.ItemsSource = null;
        grdTableColumns = null;

        // Base disposal runs last, after the columns and the grid's ItemsSource have been
        // released.
        await base.DisposeAsync();
    }

    #endregion
}
