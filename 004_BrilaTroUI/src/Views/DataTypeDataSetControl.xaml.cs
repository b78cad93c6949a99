using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Converters;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Export;
using Syncfusion.UI.Xaml.Grids;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using Windows.UI.Core;
using AddNewRowInitiatingEventArgs = Syncfusion.UI.Xaml.DataGrid.AddNewRowInitiatingEventArgs;
using SortColumnDescription = Syncfusion.UI.Xaml.Grids.SortColumnDescription;

namespace BrilaTro.UI.Views;
public sealed partial class DataTypeDataSetControl : DataTypeDataSetControlX
{
    private int _hiddenColCount = 0;
    /// <summary>
    /// Starts as an empty ExpandoObject so it is never null, and is replaced at the start of each
    /// cell edit.
    /// </summary>
    private dynamic _originalValue = new System.Dynamic.ExpandoObject();
    public DataTypeDataSetControl()
    {
        Initialize(InitializeComponent);
    }
    public override void Initialize(Action initializeComponent)
    {
        base.Initialize(initializeComponent);
        // The subscriptions below dereference NavigationParameter, so it must exist before they
        // run.
        if (VM.NavigationParameter == null)
            VM.NavigationParameter = new BaseParamDefNavigation();
        #region Navigation parameter results

        VM.NavigationParameter.PropertyChanged += NavigationParameter_PropertyChanged;
        VM.NavigationParameter.OnSortColumsChanged += NavigationParameter_OnSortColumsChanged;
        // A refresh rebuilds the table through UpdateVisualFromVM. The Task.FromResult only
        // satisfies the async handler signature.
        VM.OnRefreshedAsync += async (s, e) =>
        {
            UpdateVisualFromVM();
            await Task.FromResult(true);
        };
        VM.OnCommandAction += VM_OnCommandAction;
        #endregion
        this.EnableProgressView(VM);

        grdDataSet.ClipboardController = new SfDataGridPasteNewRows<ParameterDefViewModel, BaseNavigationParameter, DataSetDataTypeViewModel<BaseParamDefNavigation>>(grdDataSet, VM);
        grdDataSet.SelectionController = new AFGridSelectionController(grdDataSet);

        // Any column change except adding the row-changes column itself schedules moving that
        // column to the end.
        grdDataSet.Columns.CollectionChanged += Columns_CollectionChanged;
    }

    #region Navigation parameter properties
    private void NavigationParameter_OnSortColumsChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {

    }
    /// <summary>
    /// The returned task is discarded, so the event handler returns at once.
    /// </summary>
    private void NavigationParameter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        => _ = NavigationParameter_PropertyChangedAsync(sender, e);
    private async Task NavigationParameter_PropertyChangedAsync(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            // Paging changes need no grid update here.
            case "PageIndex":
            case "PageSize":
                break;
            case "ServiceId":
                if (!VM.NavigationParameter.ServiceId.HasValue)
                    grdDataSet.AddNewRowPosition = AddNewRowPosition.None;

                // The converter's result decides the final position in every case, including when
                // ServiceId has no value. The add-new row appears at the top only when the service
                // can be managed.
                if ((bool)new CanManageServiceConverter().Convert(VM.Service, null, "Service", null))
                    grdDataSet.AddNewRowPosition = AddNewRowPosition.Top;
                else
                    grdDataSet.AddNewRowPosition = AddNewRowPosition.None;
                break;
        }

        await Task.FromResult(true);
    }
    public bool CanCommandAction(string propertyName)
    {
        return VM.CanCommandAction(ref propertyName);
    }
    private void VM_OnCommandAction(object? sender, string e)
    {
        // Only "ExportExcel" is handled, and the export call is not awaited; other command names
        // are ignored.
        switch (e)
        {
            case "ExportExcel":
                grdDataSet.ExportBrilaTroDataGridToExcelAsync(null, true);
                break;
        }
    }
    #endregion
    public override void UpdateVisualFromVM()
    {
        VM.CreateAndUpdateDataSetTable(false);
    }
    public override void UpdateVMFromVisual()
    {
    }
    protected override void UnhookVMEvents(DataSetDataTypeViewModel vm)
    {
        // The null guard runs before base.UnhookVMEvents, so a null view model leaves every
        // handler untouched.
        if (vm == null) return;

        base.UnhookVMEvents(vm);
        vm.RecordAdded -= VM_RecordAdded;
    }

    protected override void OnVMPropertyChanging(object sender, PropertyChangingEventArgs e)
    {
        // A new DataTable makes the grid generate its columns again, so the count starts over.
        if (e.PropertyName == nameof(VM.DataTable))
            _hiddenColCount = 0;
        base.OnVMPropertyChanging(sender, e);
    }

    protected override void HookVMEvents(DataSetDataTypeViewModel vm)
    {
        if (vm == null) return;

        base.HookVMEvents(vm);
        // Removing before adding keeps exactly one RecordAdded subscription if the same view model
        // is hooked twice.
        vm.RecordAdded -= VM_RecordAdded;
        vm.RecordAdded += VM_RecordAdded;

    }


    private void VM_RecordAdded(object record)
    {
        if (record == null) return;

        // Focus grid on new record
        grdDataSet.Focus(FocusState.Programmatic);

        // Row View.Count, column 1 + _hiddenColCount. With 10 records and 5 cancelled columns,
        // cell (10, 6) is scrolled into view and made current.
        grdDataSet.ScrollInView(new RowColumnIndex(grdDataSet.View.Count, 1 + _hiddenColCount));
        grdDataSet.MoveCurrentCell(new RowColumnIndex(grdDataSet.View.Count, 1 + _hiddenColCount));
    }

    private void grdDataSet_AutoGeneratingColumn(object sender, AutoGeneratingColumnArgs e)
    {
        GridColumn col = e.Column;

        // The row-changes column is always kept and never counted as hidden.
        if (col is GridRowChangesColumn)
        {
            e.Cancel = false;
            return;
        }

        string columnName = e.Column.MappingName;
        // Each of these five bookkeeping columns is cancelled, and each adds one to the hidden
        // count.
        if (columnName == "InternalSystemId" ||
            columnName == "InternalKeyValue" ||
            columnName == "EditableValueState" ||
            columnName == "PlaceHolderText" ||
            columnName == "IsDummy")
        {
            e.Cancel = true;
            _hiddenColCount = _hiddenColCount + 1;
        }

        // Definitions are matched by exact, case-sensitive name against the column's mapping name.
        ParameterDefViewModel? pd = VM.DataSet.Definitions.FirstOrDefault(pd => pd.Name.Equals(e.Column.MappingName));
        if (pd != null)
        {
            // A definition is hidden only when its availability is Hidden.
            if (pd.Availability == Availability.Hidden)
            {
                // A definition whose name matches an already cancelled internal column is not
                // counted twice.
                if (!e.Cancel)
                    _hiddenColCount = _hiddenColCount + 1;
                e.Cancel = true;
            }
        }
    }

    private void SfGrid_CellTapped(object sender, GridCellTappedEventArgs e)
    {
        // Both are set, so the edit-column cancel button can restore FieldName from PrevFieldName.
        VM.PrevFieldName = e.Column.HeaderText;
        VM.FieldName = e.Column.HeaderText;
    }

    private void Search_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
    {
        // A query submitted without a chosen DataSetIndex suggestion does nothing. chosenitem.Row
        // indexes VM.DataTable, while chosenitem.Column indexes grdDataSet.Columns directly.
        if (args.ChosenSuggestion is DataSetIndex chosenitem)
        {
            grdDataSet.ClearSelections(false);
            VM.SelectedRecord = VM.DataTable[chosenitem.Row];
            VM.PrevFieldName = grdDataSet.Columns[chosenitem.Column].HeaderText;
            VM.FieldName = grdDataSet.Columns[chosenitem.Column].HeaderText;
            VM.FieldValue = chosenitem.FieldValue;

            // The grid row index is resolved from the record because it need not equal the
            // DataTable index.
            var rowindex = grdDataSet.ResolveToRowIndex(VM.SelectedRecord);

            grdDataSet.ScrollInView(new RowColumnIndex(rowindex, chosenitem.Column));
            grdDataSet.SelectCell(VM.SelectedRecord, grdDataSet.Columns[chosenitem.Column], true);
            grdDataSet.MoveCurrentCell(new RowColumnIndex(rowindex, chosenitem.Column), true);
        }
    }
    private void grdDataSet_AddNewRowInitiating(object sender, AddNewRowInitiatingEventArgs e)
    {
        e.NewObject = VM.CreateBlankRecord(false);
    }
    private void grdDataSet_CurrentCellBeginEdit(object? sender, CurrentCellBeginEditEventArgs e)
    {
        // The edited entry is taken from the view's current item, then its add item, then its edit
        // item.
        var editItem =
            grdDataSet.View?.CurrentItem as Syncfusion.UI.Xaml.Data.RecordEntry
            ?? (grdDataSet.View as Syncfusion.UI.Xaml.Data.IEditableCollectionView)?.CurrentAddItem as Syncfusion.UI.Xaml.Data.RecordEntry
            ?? (grdDataSet.View as Syncfusion.UI.Xaml.Data.IEditableCollectionView)?.CurrentEditItem as Syncfusion.UI.Xaml.Data.RecordEntry;

        // If no RecordEntry was found, the raw add or edit item is used as the record itself.
        dynamic? record = editItem?.Data
                     ?? (grdDataSet.View as Syncfusion.UI.Xaml.Data.IEditableCollectionView)?.CurrentAddItem
                     ?? (grdDataSet.View as Syncfusion.UI.Xaml.Data.IEditableCollectionView)?.CurrentEditItem;

        if (record == null)
            return;
        // The snapshot is taken before the edit flag is set below, so the copy keeps the record's
        // state from before the edit.
        _originalValue = VM.CopyRecord(record);

        // Giving the snapshot its own notifier holding the current enum value keeps the flag
        // change below from reaching the copy.
        _originalValue.EditableValueState = new ExpandoValueNotifier(record.EditableValueState.Value);

        // A record the server already holds (its data set record has a KeyId) is flagged Edit, so
        // the save updates it; any other row is flagged Added. The flag is OR-ed in, so other
        // state bits on the record are kept.
        EditableState editFlag = VM.DataSet?.FindRecord((string)record.InternalKeyValue)?.KeyId > 0 ? EditableState.Edit : EditableState.Added;
        // If the flag is already set, nothing changes. Repeated edits of an Added row leave its
        // state as it is.
        if (!record.EditableValueState.Value.HasFlag(editFlag))
        {
            var recordState = record.EditableValueState;
            recordState.Value |= editFlag;
        }
    }

    private void grdDataSet_CurrentCellEndEdit(object? sender, CurrentCellEndEditEventArgs e)
    {

    }
    private void grdDataSet_Loaded(object sender, RoutedEventArgs e)
    {
        if (grdDataSet.View != null)
        {
            // The handler is removed before it is added, so loading the grid again does not
            // subscribe twice.
            grdDataSet.View.RecordPropertyChanged -= View_RecordPropertyChanged;
            grdDataSet.View.RecordPropertyChanged += View_RecordPropertyChanged;
        }
    }
    private void View_RecordPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
    }

    private void grdDataSet_SortColumnsChanging(object? sender, GridSortColumnsChangingEventArgs e)
    {
        // The sort handler starts the async work without waiting for it.
        _ = OnSortColumnsChangingAsync(e.AddedItems, e.RemovedItems);
    }
    private async Task OnSortColumnsChangingAsync(IList<SortColumnDescription> addedItems, IList<SortColumnDescription> removedItems)
    {
        // If navigation changes are already disabled, this sort change is not mirrored into the
        // parameter.
        if (VM.IsNavPropertyChangesDisabled())
            return;
        // The sort descriptions are changed while navigation property changes are disabled, and
        // the data is sorted once after they are re-enabled.
        VM.DisableNavPropertyChanges();
        if (addedItems != null)
        {
            foreach (var col in addedItems)
            {
                VM.NavigationParameter.SortColumnDescriptions.Add(col);
            }
        }
        if (removedItems != null)
        {
            foreach (var col in removedItems)
            {
                VM.NavigationParameter.SortColumnDescriptions.Remove(col);
            }
        }
        VM.EnableNavPropertyChanges();
        await VM.SortDataAsync();
    }
    private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // On removals NewItems is null, so the test passes and the move also runs.
        if (!(e.NewItems?.Cast<GridColumn>().FirstOrDefault() is GridRowDynamicChangesColumn))
            _ = MoveGridRowChangesColumnAsync();
    }
    private async Task MoveGridRowChangesColumnAsync()
    {
        // Waits briefly so the move happens after the current collection change has been raised,
        // not inside its handler.
        await Task.Delay(100);
        GridColumn? sourceCol = grdDataSet.Columns.FirstOrDefault(c => c is GridRowDynamicChangesColumn);

        int targetIndex = this.grdDataSet.Columns.IndexOf(sourceCol);
        // IndexOf returns -1 when no row-changes column exists, so nothing is moved.
        if (targetIndex < 0)
            return;

        // With 8 columns and the row-changes column at 2, it moves to 7. The Move event carries
        // that column as its new item, so it does not trigger another move.
        grdDataSet.Columns.Move(targetIndex, grdDataSet.Columns.Count - 1);
    }

    private void GridRowDynamicChangesColumn_DiscardClicked(GridRowDynamicChangesColumn sender, GridRowChangesClickEventArgs args)
    {
    }

    private void TextFlyout_SecondaryButtonClicked(object sender, RoutedEventArgs args)
    {
        // Clears the pending new column name before the flyout closes.
        VM.NewFieldName = string.Empty;
        flyoutNewColumn?.Hide();
    }

    private void EditColumnCancelButton_Click(object sender, RoutedEventArgs e)
    {
        // Restores the column name captured by the last cell tap or search selection.
        VM.FieldName = VM.PrevFieldName;
        flyoutEditColumn?.Hide();
    }

    private void flyoutNewColumn_Opened(object sender, object e)
    {
        flyoutNewColumn.SetFocus();
    }

    private void flyoutEditColumn_Opened(object sender, object e)
    {
        txtEditColumn.Focus(FocusState.Programmatic);
    }

    public override async ValueTask DisposeAsync()
    {
        // Disposal is handled entirely by the base class.
        await base.DisposeAsync();
    }
}
