/*
 * Shows one dataset record as a row of cell controls inside itemsRow and relays what happens in
 * those cells to the row's owner. As each cell loads, the row finds the parameter definition
 * matching the cell's value, binds categories and the code flag into it, subscribes to its events,
 * and raises CellLoaded. Focus, size and value events from the cells are turned into CellSelected,
 * RowSelected, CellWidthChanged and edit flags on Record.EditableValueState, and the owner is told
 * through the SetUnsavedChanges callback. The restore and delete buttons change those same flags,
 * and DisposeAsync unhooks and disposes the cells before it clears every property and event.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using ValueType = BrilaTro.API.ValueType;
using Windows.Foundation;

namespace BrilaTro.UI.Controls;

public partial class CustomDatasetRowControl : BaseControl
{
    public static readonly DependencyProperty GetIndexMinWidthProperty = DependencyProperty.Register("GetIndexMinWidth",
        typeof(Func<int, double>), typeof(CustomDatasetRowControl), new PropertyMetadata(null));

    /// <summary>
    /// Callback the owner supplies; the row calls it on the first edit after a clean state, on
    /// restore and on each delete toggle.
    /// </summary>
    public static readonly DependencyProperty SetUnsavedChangesProperty = DependencyProperty.Register(
        "SetUnsavedChanges", typeof(Action), typeof(CustomDatasetRowControl), new PropertyMetadata(null));

    public static readonly DependencyProperty CanAcceptCodeProperty = DependencyProperty.Register(
        "CanAcceptCode", typeof(bool), typeof(CustomDatasetRowControl), new PropertyMetadata(false));

    public static readonly DependencyProperty DefinitionsProperty = DependencyProperty.Register("Definitions",
        typeof(ICollection<ParameterDefViewModel>), typeof(CustomDatasetRowControl), new PropertyMetadata(null));

    /// <summary>
    /// Unlike the other properties, Record has a change callback, so a new record is handed to
    /// HookRecordEvents.
    /// </summary>
    public static readonly DependencyProperty RecordProperty = DependencyProperty.Register("Record",
        typeof(CustomDataSetRecord), typeof(CustomDatasetRowControl),
        new PropertyMetadata(null, OnRecordPropertyChanged));

    public static readonly DependencyProperty ColumnSpacingProperty = DependencyProperty.Register("ColumnSpacing",
        typeof(double), typeof(CustomDatasetRowControl), new PropertyMetadata(10d));

    public static readonly DependencyProperty MaxCellHeightProperty = DependencyProperty.Register("MaxCellHeight",
        typeof(double), typeof(CustomDatasetRowControl), new PropertyMetadata(450d));

    /// <summary>
    /// Acts as the floor in GetMinHeight: a row whose tallest cell measures 30 still gets height
    /// 42.
    /// </summary>
    public static readonly DependencyProperty MinCellHeightProperty = DependencyProperty.Register("MinCellHeight",
        typeof(double), typeof(CustomDatasetRowControl), new PropertyMetadata(42d));

    public static readonly DependencyProperty MaxCellWidthProperty = DependencyProperty.Register("MaxCellWidth",
        typeof(double), typeof(CustomDatasetRowControl), new PropertyMetadata(1000d));

    public static readonly DependencyProperty MinCellWidthProperty = DependencyProperty.Register("MinCellWidth",
        typeof(double), typeof(CustomDatasetRowControl), new PropertyMetadata(200d));

    /// <summary>
    /// Starts as NaN and stays so until GetMinHeight writes the measured height.
    /// </summary>
    public static readonly DependencyProperty RowHeightProperty = DependencyProperty.Register("RowHeight",
        typeof(double), typeof(CustomDatasetRowControl), new PropertyMetadata(double.NaN));

    public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly",
        typeof(bool), typeof(CustomDatasetRowControl), new PropertyMetadata(false));

    public static readonly DependencyProperty CategoriesProperty = DependencyProperty.Register("Categories",
        typeof(ICollection<ClassesViewModel>), typeof(CustomDatasetRowControl), new PropertyMetadata(null));

    public CustomDatasetRowControl()
    {
        this.Initialize(InitializeComponent);
    }

    public delegate void CellLoadedEventHandler(CustomDatasetRowControl sender, CustomDatasetCellControl e);
    public delegate void CellSelectedEventHandler(CustomDatasetRowControl sender, CustomDatasetCellControl e);
    public delegate void CellWidthChangedEventHandler(CustomDatasetRowControl sender, CustomDatasetCellControl e);
    public delegate void RowLoadedEventHandler(CustomDatasetRowControl sender, EventArgs e);
    public delegate void RowSelectedEventHandler(CustomDatasetRowControl sender, CustomDataSetRecord e);

    public event CellLoadedEventHandler CellLoaded;
    public event CellSelectedEventHandler CellSelected;
    public event CellWidthChangedEventHandler CellWidthChanged;
    public event RowLoadedEventHandler RowLoaded;
    public event RowSelectedEventHandler RowSelected;

    public Func<int, double> GetIndexMinWidth
    {
        get => (Func<int, double>)GetValue(GetIndexMinWidthProperty);
        set => SetValue(GetIndexMinWidthProperty, value);
    }

    public Action SetUnsavedChanges
    {
        get => (Action)GetValue(SetUnsavedChangesProperty);
        set => SetValue(SetUnsavedChangesProperty, value);
    }

    public bool CanAcceptCode
    {
        get => (bool)GetValue(CanAcceptCodeProperty);
        set => SetValue(CanAcceptCodeProperty, value);
    }

    public ICollection<ParameterDefViewModel> Definitions
    {
        get => (ICollection<ParameterDefViewModel>)GetValue(DefinitionsProperty);
        set => SetValue(DefinitionsProperty, value);
    }

    public CustomDataSetRecord Record
    {
        get => (CustomDataSetRecord)GetValue(RecordProperty);
        // The old record is passed to UnhookRecordEvents before the value changes, so the previous
        // record can be released; setting null hooks nothing new, because the change callback only
        // hooks a non-null record.
        set
        {
            UnhookRecordEvents(Record);
            SetValue(RecordProperty, value);
        }
    }

    public double ColumnSpacing
    {
        get => (double)GetValue(ColumnSpacingProperty);
        set => SetValue(ColumnSpacingProperty, value);
    }

    public double MaxCellHeight
    {
        get => (double)GetValue(MaxCellHeightProperty);
        set => SetValue(MaxCellHeightProperty, value);
    }

    public double MinCellHeight
    {
        get => (double)GetValue(MinCellHeightProperty);
        set => SetValue(MinCellHeightProperty, value);
    }

    public double MaxCellWidth
    {
        get => (double)GetValue(MaxCellWidthProperty);
        set => SetValue(MaxCellWidthProperty, value);
    }

    public double MinCellWidth
    {
        get => (double)GetValue(MinCellWidthProperty);
        set => SetValue(MinCellWidthProperty, value);
    }

    public double RowHeight
    {
        get => (double)GetValue(RowHeightProperty);
        set => SetValue(RowHeightProperty, value);
    }

    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);
        set => SetValue(IsReadOnlyProperty, value);
    }

    public ICollection<ClassesViewModel> Categories
    {
        get => (ICollection<ClassesViewModel>)GetValue(CategoriesProperty);
        set => SetValue(CategoriesProperty, value);
    }

    static void OnRecordPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is CustomDatasetRowControl control)
            if (e.NewValue is CustomDataSetRecord record)
                control.HookRecordEvents(record);
    }


    void HookRecordEvents(CustomDataSetRecord record)
    {
    }

    void UnhookRecordEvents(CustomDataSetRecord record)
    {
    }

    /// <summary>
    /// Removing each handler before adding it keeps one subscription per event even if a cell is
    /// hooked twice. GetIndexMinWidth is copied at this moment, so a later change to the row's
    /// property does not reach cells that are already hooked.
    /// </summary>
    private void HookCellEvents(CustomDatasetCellControl cell)
    {
        cell.GetRowMinHeight = GetMinHeight;
        cell.GetIndexMinWidth = GetIndexMinWidth;
        cell.SizeChanged -= Cell_SizeChanged;
        cell.SizeChanged += Cell_SizeChanged;

        cell.ValueChanged -= Cell_ValueChanged;
        cell.ValueChanged += Cell_ValueChanged;

        cell.GotFocus -= Cell_GotFocus;
        cell.GotFocus += Cell_GotFocus;

        cell.LostFocus -= Cell_LostFocus;
        cell.LostFocus += Cell_LostFocus;
    }


    /// <summary>
    /// Reverses HookCellEvents for every cell currently in itemsRow, clearing the delegates so the
    /// cells no longer hold references back to this row.
    /// </summary>
    private void UnhookCellEvents()
    {
        var cells = itemsRow?.FindChildrenOfType<CustomDatasetCellControl>();
        if (cells?.Count == 0)
            return;
        foreach (var cell in cells)
        {
            cell.GetRowMinHeight = null;
            cell.GetIndexMinWidth = null;
            cell.SizeChanged -= Cell_SizeChanged;
            cell.ValueChanged -= Cell_ValueChanged;

            cell.GotFocus -= Cell_GotFocus;
            cell.LostFocus -= Cell_LostFocus;
        }
    }

    /// <summary>
    /// GetMinHeight is called only to refresh RowHeight during measuring; its return value is
    /// discarded and the size from the base measure is returned unchanged.
    /// </summary>
    protected override Size MeasureOverride(Size availableSize)
    {
        var size = base.MeasureOverride(availableSize);
        GetMinHeight();
        return size;
    }

    /// <summary>
    /// Takes the tallest MeasuredSize.Height among the row's cells and raises it to MinCellHeight
    /// if smaller; for heights 30 and 55 with the default 42, RowHeight becomes 55. Cells receive
    /// this method as GetRowMinHeight, so they can ask for the shared row height.
    /// </summary>
    public double GetMinHeight()
    {
        var cells = itemsRow.FindChildrenOfType<CustomDatasetCellControl>();
        if (cells?.Count == 0)
            return MinCellHeight;
        double height = cells.Max(c => c.MeasuredSize.Height);
        if (height < MinCellHeight) height = MinCellHeight;
        RowHeight = height;
        return RowHeight;
    }

    private void itemsRow_Loaded(object sender, RoutedEventArgs e)
    {
        OnRowLoaded();
    }

    /// <summary>
    /// The IsControlLoaded guard stops a cell that raises Loaded again from being initialised and
    /// hooked a second time. The index is the position of the cell's value in itemsRow.Items, and
    /// IndexOf gives -1 when the value is not found there.
    /// </summary>
    private void CustomDatasetCellControl_Loaded(object sender, RoutedEventArgs e)
    {
        if (sender is CustomDatasetCellControl cell)
        {
            if (cell.IsControlLoaded) return;

            cell.Index = itemsRow.Items.IndexOf(cell.Value);

            InitCellAsync(cell);
        }
    }

    /// <summary>
    /// A cell whose DefId matches no definition, or any cell while Definitions is null, is left
    /// without bindings, handlers or a CellLoaded event. Only the definition named categoryId,
    /// compared without case, gets the Categories binding; every matched cell gets a one-way
    /// binding to this row's CanAcceptCode, so later changes to that flag reach it.
    /// </summary>
    private async Task InitCellAsync(CustomDatasetCellControl cell)
    {
        var def = Definitions?.FirstOrDefault(d => d.Id == cell.Value.DefId);
        if (def == null)
            return;
        if (def.Name.Equals("categoryId", StringComparison.OrdinalIgnoreCase))
            cell.SetBinding(CustomDatasetCellControl.CategoriesProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = Categories
            });
        cell.SetBinding(CustomDatasetCellControl.CanAcceptCodeProperty, new Binding
        {
            Path = new PropertyPath(nameof(CanAcceptCode)),
            Mode = BindingMode.OneWay,
            Source = this
        });
        cell.ColumnName = def?.Name;
        // Falls back to String when the definition gives no value type.
        cell.ValueType = def?.ValueType ?? ValueType.String;
        HookCellEvents(cell);
        OnCellLoaded(cell);
        await Task.FromResult(true);
    }

    /// <summary>
    /// Clearing the flag lets the next GotFocus on a cell of this row raise RowSelected again.
    /// </summary>
    private void Cell_LostFocus(object sender, RoutedEventArgs e)
    {
        Record.UX.IsSelected = false;
    }

    /// <summary>
    /// CellSelected is raised on every focus, but RowSelected only when the record goes from not
    /// selected to selected.
    /// </summary>
    private void Cell_GotFocus(object sender, RoutedEventArgs e)
    {
        if (sender is CustomDatasetCellControl cell)
        {
            OnCellSelected(cell);
        }

        if (Record.UX.IsSelected == false)
        {
            Record.UX.IsSelected = true;
            OnRowSelected();
        }
    }

    /// <summary>
    /// Only width changes are reported; a change in height alone raises nothing.
    /// </summary>
    private void Cell_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        var diff = e.NewSize.Width - e.PreviousSize.Width;
        if (diff != 0)
            OnCellWidthChanged(sender as CustomDatasetCellControl);
    }


    void OnCellLoaded(CustomDatasetCellControl cell)
    {
        CellLoaded?.Invoke(this, cell);
    }

    void OnCellSelected(CustomDatasetCellControl cell)
    {
        CellSelected?.Invoke(this, cell);
    }

    void OnRowLoaded()
    {
        RowLoaded?.Invoke(this, EventArgs.Empty);
    }

    void OnRowSelected()
    {
        RowSelected?.Invoke(this, Record);
    }

    void OnCellWidthChanged(CustomDatasetCellControl cell)
    {
        CellWidthChanged?.Invoke(this, cell);
    }

    /// <summary>
    /// The modified flag is set once, so SetUnsavedChanges runs on the first edit only and is not
    /// repeated until a restore clears the flag.
    /// </summary>
    private void Cell_ValueChanged(CustomDatasetCellControl sender, EventArgs e)
    {
        if (Record.EditableValueState.HasFlag(EditableState.AttributeValuesModified) == false)
        {
            Record.EditableValueState |= EditableState.AttributeValuesModified;
            SetUnsavedChanges?.Invoke();
        }
    }

    /// <summary>
    /// Each cell gets back its original value, then SetUnsavedChanges runs, and only after that is
    /// the modified flag cleared, so a handler that reads the record still sees it as modified.
    /// </summary>
    private void RestoreButton_Click(object sender, RoutedEventArgs e)
    {
        var cells = itemsRow?.FindChildrenOfType<CustomDatasetCellControl>();
        if (cells?.Count == 0)
            return;
        foreach (var cell in cells)
            cell.RestoreOriginalValue(cell.Value);
        SetUnsavedChanges?.Invoke();

        if (Record.EditableValueState.HasFlag(EditableState.AttributeValuesModified))
            Record.EditableValueState &= ~EditableState.AttributeValuesModified;
    }

    /// <summary>
    /// Each click flips ToBeDeleted, so a second click takes the deletion mark back off.
    /// SetUnsavedChanges runs before the flip, so a handler sees the state from before the click.
    /// </summary>
    private void DeleteButton_Click(object sender, RoutedEventArgs e)
    {
        SetUnsavedChanges?.Invoke();
        if (Record.EditableValueState.HasFlag(EditableState.ToBeDeleted))
            Record.EditableValueState &= ~EditableState.ToBeDeleted;
        else
            Record.EditableValueState |= EditableState.ToBeDeleted;
    }

    /// <summary>
    /// Cells are disposed one at a time, each awaited before the next, on the captured context
    /// because ConfigureAwait is true.
    /// </summary>
    private async Task DisposeCellsAsync()
    {
        var cells = itemsRow?.FindChildrenOfType<CustomDatasetCellControl>();
        if (cells?.Count == 0)
            return;
        foreach (var cell in cells)
            await cell.DisposeAsync().ConfigureAwait(true);
        return;
    }

    /// <summary>
    /// Handlers are removed before the cells are disposed so no cell event reaches this row during
    /// teardown. Setting Record to null goes through its setter, which passes the current record to
    /// UnhookRecordEvents, and the events are cleared last so owners stop receiving them.
    /// </summary>
    public override async ValueTask DisposeAsync()
    {
        UnhookCellEvents();
        await DisposeCellsAsync();
        await base.DisposeAsync().ConfigureAwait(true);
        Categories = null;
        Definitions = null;
        Record = null;
        GetIndexMinWidth = null;
        SetUnsavedChanges = null;
        CellLoaded = null;
        CellSelected = null;
        CellWidthChanged = null;
        RowLoaded = null;
        RowSelected = null;
    }
}
