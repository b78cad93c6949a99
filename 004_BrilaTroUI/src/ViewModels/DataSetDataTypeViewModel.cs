/*
 * Edits a data set parameter. It loads the selected parameter definition's data set with paging
 * and server-side sorting, and shows it either as the data set's own records (simple view) or as a
 * generated grid of dynamic rows. The user can add, rename and delete columns, add, duplicate and
 * delete records, import JSON or delimited text, and export CSV or JSON. Almost every edit first
 * calls UpdateOptionFromVisual so grid changes are merged back into DataSet, then marks the
 * affected definitions, records or values with editable states. SaveAsync sends a layout change as
 * a whole, then each pending record, and then realigns local records with the server's replies.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using Windows.Storage.Pickers;
using WinUIEx;
using DorsaFen;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Syncfusion.UI.Xaml.Grids;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using Windows.Storage;
using Microsoft.UI.Xaml.Controls;
using Tools = BrilaTro.Common.Tools;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// ViewModel that handles all the visual options required for a view of the Assistant's DataSet parameter type
    /// </summary>
    public partial class DataSetDataTypeViewModel<TNav> : BaseDataTypeViewModel<BaseOption, TNav> where TNav: BaseParamDefNavigation, IBaseNavigationParameter, new()
    {
        /// <summary>
        /// Only sets the display title; nothing is loaded until InitOptionAsync runs.
        /// </summary>
        public DataSetDataTypeViewModel() : base()
        {
            Title = "Data Set";
        }

        #region Visual Properties
        /// <summary>
        /// Id of the field used for server-side sorting. SortDataAsync sets it and
        /// LoadDataSetDataAsync sends it as sortFieldDefId; null means no sort field is requested.
        /// </summary>
        [ObservableProperty]
        int? _fieldId;
        /// <summary>
        /// Name typed for a column to be created. CreateNewFieldAsync ignores blank values and
        /// clears this after the column is added, but keeps it when the name is already taken.
        /// </summary>
        [ObservableProperty]
        string _newFieldName = string.Empty;
        /// <summary>
        /// FieldName is the edited column name and PrevFieldName is the column's current name.
        /// Rename and delete both return early unless both are non-null, and a rename with equal
        /// values does nothing.
        /// </summary>
        [ObservableProperty]
        string _fieldName = string.Empty;
        [ObservableProperty]
        string _prevFieldName = string.Empty;
        /// <summary>
        /// Reset together with the other field properties when the selection is cleared and on
        /// dispose.
        /// </summary>
        [ObservableProperty]
        string _fieldValue = string.Empty;
        /// <summary>
        /// Search text bound from the view; SearchAsync and SearchForSuggestions take their query
        /// as an argument instead.
        /// </summary>
        [ObservableProperty]
        string _searchText = string.Empty;
        /// <summary>
        /// Rebuilt as a new collection by each SearchForSuggestions call. Each entry gives the row
        /// and column position of a matching value plus its field id and name.
        /// </summary>
        [ObservableProperty]
        ObservableCollection<DataSetIndex> _searchSuggestions = new ObservableCollection<DataSetIndex>();

        /// <summary>
        /// The current record selected
        /// </summary>
        public object SelectedRecord
        {
            get { return _selectedRecord; }
            // The old record is unhighlighted before the backing field changes, because its
            // reference is lost after SetProperty. Assigning null clears the old highlight but
            // leaves SelectedId unchanged, since SetSelectedId returns on null; callers such as
            // RefreshAsync reset SelectedId themselves.
            set
            {
                ToggleSelection(_selectedRecord, false); // Unselect previously selected record
                SetProperty(ref _selectedRecord, value);
                ToggleSelection(_selectedRecord, true); // Select new record
                SetSelectedId(_selectedRecord);
            }
        }
        /// <summary>
        /// The id of the currently selected record
        /// </summary>
        [ObservableProperty]
        int? _selectedId;
        /// <summary>
        /// Holds either a CustomDataSetRecord in simple view or a dynamic grid row otherwise;
        /// ToggleSelection and SetSelectedId handle both shapes.
        /// </summary>
        object _selectedRecord;
        /// <summary>
        /// The current Dataset data
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<dynamic> _dataTable;
        /// <summary>
        /// The current full Dataset model
        /// </summary>
        [ObservableProperty]
        private CustomDataSet _dataSet;
        /// <summary>
        /// Set to true to override the the native Iris confirm update.
        /// </summary>
        public bool OverrideConfirmDefinitionChangeOnSave { get; set; }
        /// <summary>
        /// The ValueType of the parameter
        /// </summary>
        [ObservableProperty]
        ValueType _vT;
        /// <summary>
        /// The parameter type
        /// </summary>
        [ObservableProperty]
        string _typeData;
        /// <summary>
        /// Bind to this property to determine if the value of the parameter can contain code or not.
        /// </summary>
        [ObservableProperty]
        bool _canContainCode = false;
        /// <summary>
        /// When true, the NewRecord command inserts at index 0 instead of adding. In simple view,
        /// SaveAsync also takes each created record out of Data around its create request and adds
        /// it back afterwards.
        /// </summary>
        [ObservableProperty]
        bool _addNewRowAbove = false;
        /// <summary>
        /// Gates only the NewField, EditField and DeleteField commands in CanCommandAction; record,
        /// import and export commands ignore it.
        /// </summary>
        [ObservableProperty]
        bool _canManageFields = true;

        #endregion

        #region Events and Callbacks
        /// <summary>
        /// Raised through OnFieldAdded with the locally created field, before anything is saved.
        /// </summary>
        public Action<ParameterDefViewModel> FieldAdded;
        /// <summary>
        /// The argument's type depends on the caller: a Guid from CreateNewRecordAsync, a key
        /// string from OnCreateNewRecordAsync, and whatever DataSet.AddRecord returns when
        /// duplicating.
        /// </summary>
        public Action<object> RecordAdded;
        /// <summary>
        /// Suppressees the table collection changed event
        /// </summary>
        public bool IgnoreDataTableCollectionChanges { get; set; } = false;
        #endregion

        #region Private Variables
        /// <summary>
        /// SearchAsync waits on this source's token, so cancelling it ends a pending delayed search
        /// with a count of 0. DisposeAsync sets it to null.
        /// </summary>
        CancellationTokenSource CancelSearch;
        /// <summary>
        /// Guards LoadDataSetDataAsync against overlapping fetches: a call made while one is in
        /// flight returns immediately instead of queueing a second request.
        /// </summary>
        bool isLoading = false;
        /// <summary>
        /// Set by SaveAsync(bool) and read in the save completion callback to decide whether to
        /// reinitialise. It keeps its last value for later calls to the parameterless SaveAsync.
        /// </summary>
        bool _reload = false;


        #endregion

        #region Overrides
        /// <summary>
        /// Gets the ValueType for a given output index
        /// </summary>
        /// <param name="options"></param>
        /// <param name="pd"></param>
        /// <returns></returns>
        public override string GetDefaultValue(BaseOption options, ParameterDefViewModel pd)
        {
            // A data set parameter has no scalar default, so null is returned for any option and
            // definition.
            return null;
        }
        /// <summary>
        /// Validates an given output to its expected type
        /// </summary>
        /// <param name="options"></param>
        /// <param name="pd"></param>
        /// <returns></returns>
        public override bool Validate(BaseOption options, ParameterDefViewModel pd)
        {
            // Accepts every option; no per-value checks are made here.
            return true;

        }


        #endregion

        #region Commands

        /// <summary>
        /// Reload data
        /// </summary>
        /// <returns></returns>
        public async Task ReloadDataAsync()
        {
            // NavigationParameter is required as well, because InitOptionAsync and the paging
            // values come from it.
            if (NavigationParameter == null || NavigationParameter.Disposing)
            {
                return; // Ignore if this viewmodel is being disposed.
            }
            // Re-runs full initialisation with the stored option, definition, value type and type
            // data, then clears the unsaved flag. Any local edits not yet saved are dropped along
            // with the old DataSet.
            await InitOptionAsync(Option, PD, VT, TypeData);
            ClearUnsavedChanges();
        }

        /// <summary>
        /// Refreshes all the Dataset data
        /// </summary>
        /// <returns></returns>
        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            // The checkUnsaved flag is passed on to the base refresh. If UnsavedChanges is still
            // set afterwards, the method stops here so server data does not replace local edits.
            await base.RefreshAsync(checkUnsaved);

            if (UnsavedChanges) return;

            // Selection and field-editing state are cleared before the fetch, because row ids and
            // column names from the old page may not exist in the new one.
            this.SetBusy($"Refreshing Dataset. Please wait...");
            SelectedRecord = null;
            SelectedId = null;
            NewFieldName = null;
            PrevFieldName = null;
            FieldName = null;
            await LoadDataSetDataAsync();

            this.HideBusy();
        }
        /// <summary>
        /// Initializes the control with the pd and type data
        /// </summary>
        /// <param name="option"></param>
        /// <param name="pd"></param>
        /// <param name="vt"></param>
        /// <param name="typedata"></param>
        /// <returns></returns>
        public override async Task InitOptionAsync(BaseOption option, ParameterDefViewModel pd, ValueType vt, string typedata)
        {

            // The value type and type data are kept in VT and TypeData so ReloadDataAsync and the
            // save completion callback can call this method again with the same arguments.
            this.SetBusy($"Loading DataSet Data...");
            SetPD(pd);
            VT = vt;
            TypeData = typedata;
            await base.InitOptionAsync(option, pd, vt, typedata);

            // Data is fetched only after the base initialisation has run, and the busy indicator
            // set above is hidden once the fetch returns.
            await LoadDataSetDataAsync();
            this.HideBusy();
        }

        /// <summary>
        /// Loads the Dataset data into the table
        /// </summary>
        /// <returns></returns>
        public async Task LoadDataSetDataAsync()
        {
            // Also returns quietly when no parameter definition is selected, leaving DataSet as it
            // was.
            if (isLoading) return;
            if (PD == null) return;
            isLoading = true;

            // Page number, page size and sort direction come from the navigation parameter and may
            // each be null; the sort field comes from FieldId.
            var res = await Context.DataSetClient.GetByIdAsync(PD.Id, includeData: true,
                pageNo: NavigationParameter?.PageIndex,
                pageSize: NavigationParameter?.PageSize,
                sortFieldDefId: FieldId,
                sortDirection: NavigationParameter?.SortByDirection);
            // The whole DataSet is replaced with the server result, so any edits made to the
            // previous instance are no longer referenced here.
            DataSet = res.Result;

            isLoading = false;
        }


        /// <summary>
        /// Set the selected PD for this control into the generator. The pd is an accessor to the dataset and fields that we want to edit. The fields being the Dataset datatables (parameterdefinition table entries)
        /// </summary>
        /// <param name="pd"></param>
        public void SetPD(ParameterDefViewModel pd)
        {
            // A null definition is ignored and the previously selected item stays in place.
            if (pd == null) return;
            SelectedItem = pd;
        }
        /// <summary>
        /// Adjust the fetching of the data based on a selected sort column. Sorting the data is done server side
        /// </summary>
        /// <returns></returns>
        public async Task SortDataAsync()
        {
            // Only the first sort column is used. Its grid column name is mapped to a field id, so
            // sorting by a column whose field has id 12 sets FieldId to 12, and the next
            // LoadDataSetDataAsync sends that id. No sort column clears FieldId; an unknown name
            // leaves it unchanged. No data is fetched here.
            if (IsNavPropertyChangesDisabled()) return;
            var sortCol = NavigationParameter.SortColumnDescriptions.FirstOrDefault();
            if (sortCol == null)
            {
                FieldId = null;
                return;
            }
            var fd = DataSet.FindField(sortCol.ColumnName);
            if (fd == null) return;
            FieldId = fd.Id;
            // Awaits a completed task only so the method has an await; it finishes synchronously.
            await Task.FromResult(true);
        }

        /// <summary>
        /// Updates the total count with the usage count of the parameter
        /// </summary>
        public void UpdateParamUsageCount() { UpdateParamUsageCountAsync(); }
        /// <summary>
        /// Asks for the usage count of the definition within the current project (the project id
        /// may be null) and stores it as the navigation total, or 0 when the response or its result
        /// is null. The synchronous wrapper above starts this without awaiting it.
        /// </summary>
        public async Task UpdateParamUsageCountAsync()
        {
            if (PD == null) return;
            var response = await Context.ParamDefClient.GetUsageCountAsync(NavigationParameter.Project?.Id, PD.Id);
            NavigationParameter.TotalCount = response?.Result ?? 0;
            // Re-raising Command lets the view re-evaluate paging command availability against the
            // new total.
            RefreshNavCanCommandActions();
        }
        /// <summary>
        /// Refreshes the paging options
        /// </summary>
        private void RefreshNavCanCommandActions() { RaisePropertyChanged(nameof(Command)); }

        /// <summary>
        /// Defines availability of UI commands
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public override bool CanCommandAction(in string p)
        {
            // The service type is looked up once per call from Service's type id and shared by
            // every case below.
            var serviceType = Context.GetServiceType(Service?.ServiceTypeId);
            switch (p)
            {
                // The three column-structure commands need both CanManageFields and the service
                // permission. The record, import, export and delete-all commands need only the
                // permission. Any other name, including DeleteRecord and NewTopRecord, is answered
                // by the base class.
                case "NewField":
                    return CanManageFields && Tools.CanDoService(Context, Service: Service, serviceType: serviceType);
                case "EditField":
                    return CanManageFields && Tools.CanDoService(Context, Service: Service, serviceType: serviceType);
                case "DeleteField":
                    return CanManageFields && Tools.CanDoService(Context, Service: Service, serviceType: serviceType);
                case "DuplicateRecord":
                    return Tools.CanDoService(Context, Service: Service, serviceType: serviceType);
                case "NewRecord":
                    return Tools.CanDoService(Context, Service: Service, serviceType: serviceType);
                case "Import":
                    return Tools.CanDoService(Context, Service: Service, serviceType: serviceType);
                case "Export":
                    return Tools.CanDoService(Context, Service: Service, serviceType: serviceType);
                case "ExportCsv":
                    return Tools.CanDoService(Context, Service: Service, serviceType: serviceType);
                case "ExportJson":
                    return Tools.CanDoService(Context, Service: Service, serviceType: serviceType);
                case "DeleteAll":
                    return Tools.CanDoService(Context, Service: Service, serviceType: serviceType);
                default:
                    return base.CanCommandAction(p);
            }
        }
        /// <summary>
        /// Commands available to a UI view
        /// </summary>
        /// <param name="p"></param>
        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "NewField":
                    await CreateNewFieldAsync();
                    break;
                case "NewRecord":
                    // NewRecord follows the AddNewRowAbove setting, while NewTopRecord always
                    // inserts at index 0.
                    await CreateNewRecordAsync(AddNewRowAbove);
                    break;
                case "NewTopRecord":
                    await CreateNewRecordAsync(true);
                    break;
                case "EditField":
                    await RenameFieldAsync();
                    break;
                case "DeleteField":
                    await DeleteFieldAsync();
                    break;
                case "DuplicateRecord":
                    // The selected record is looked up by SelectedId; a null or unknown id makes
                    // duplication a no-op.
                    await CreateDuplicateRecordAsync(SelectedId);
                    break;
                case "DeleteRecord":
                    // The selected record is deleted on the portal, then taken out of the set.
                    var selected = SelectedId == null ? null : DataSet.FindRecord(SelectedId.Value);
                    // Deletion goes to the server immediately instead of waiting for a save, and
                    // the local record is removed only when the server reports at least one
                    // deleted record.
                    if (selected != null && await DeleteRecordAsync(selected.KeyValue))
                        DeleteDatasetRecord(selected.KeyValue);
                    break;
                case "ClearSelection":
                    // SearchSuggestions is set to null rather than emptied. SelectedId keeps its
                    // value, because the SelectedRecord setter only unhighlights the old record
                    // when given null.
                    SelectedRecord = null;
                    SearchSuggestions = null;
                    FieldName = null;
                    PrevFieldName = null;
                    NewFieldName = null;
                    FieldValue = null;
                    break;
                case "Import":
                    await ImportDataAsync();
                    break;
                case "ExportCsv":
                    await ExportToCSVAsync();
                    break;
                case "ExportJson":
                    await ExportToJsonAsync();
                    break;
                case "DeleteAll":
                    // A declined confirmation leaves everything untouched.
                    var accept = await this.DisplayAlertAsync($"Delete All Records", $"Are you sure you want to delete all the DataSet records?\nThis cannot be undone.", "Yes", "No");
                    if (accept)
                    {
                        // Merging the grid first makes rows added in the grid part of DataSet.Data
                        // before their key ids are collected for deletion.
                        UpdateOptionFromVisual();
                        if (await DeleteAllRecordsAsync(DataSet))
                        {
                            // On success the data is reloaded, which also clears the unsaved flag.
                            await ReloadDataAsync();
                            SendToast("Delete Records", $"All records have been successfully deleted.");
                        }
                        else
                        {
                            SendToast("Delete Records", $"Could not delete all records, please try again later.");
                        }
                    }
                    break;
                default:
                    break;
            }
            // The base handler runs for every command, including those handled above. HideBusy
            // comes last so an indicator left by any branch is cleared.
            await base.CommandActionAsync(p);
            this.HideBusy();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Remove event handler on properties going to change
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPropertyChanging(PropertyChangingEventArgs e)
        {
            // The handler is detached from the outgoing collection before DataTable is replaced.
            // Otherwise changes to the old grid rows would still create or delete records in
            // DataSet.
            switch (e.PropertyName)
            {
                case nameof(DataTable):
                    if (DataTable != null) DataTable.CollectionChanged -= DataTable_CollectionChanged;
                    break;
                default:
                    break;
            }
            base.OnPropertyChanging(e);
        }
        /// <summary>
        /// Navigation property has changed
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
        {
            // While navigation changes are disabled, the base handler is skipped as well.
            if (IsNavPropertyChangesDisabled()) return;
            switch (args.PropertyName)
            {
                // Paging and filter changes refetch through RefreshAsync, which keeps unsaved
                // edits by skipping the reload when they exist.
                case "PageIndex":
                case "PageSize":
                case "FilterStart":
                case "FilterEnd":
                    if (NavigationParameter != null && NavigationParameter.Disposing) return; // Ignore if this viewmodel is being disposed.
                    await RefreshAsync();
                    break;
                case "Project":
                    // Persistence is moved to the new project under the same instance id, and
                    // Service is re-raised so bindings re-read it.
                    this.UnhookPersistence();
                    HookPersistence(_instanceId, NavigationParameter.Project);
                    RaisePropertyChanged(nameof(Service));
                    break;
                case "ServiceId":
                    RaisePropertyChanged(nameof(Service));
                    break;
                default:
                    break;
            }
            // The base handler runs after the local cases, except when a paging change returned
            // early during disposal.
            await base.NavigationPropertyChangedAsync(args);
        }

        /// <summary>
        /// Datatable on collection changed handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataTable_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // If this flag is set, we need to ignore the subscribed collection changes
            if (IgnoreDataTableCollectionChanges) return;

            // Each row added in the grid becomes a record through OnCreateNewRecordAsync, with
            // events off so RecordAdded is not raised for grid-originated rows. This handler is
            // synchronous, so the returned task is not awaited.
            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                foreach (var item in e.NewItems)
                {
                    OnCreateNewRecordAsync(((dynamic)item).InternalKeyValue, false);
                }
            }

            // Each row removed in the grid removes the record with the same key from DataSet and
            // then merges the grid again.
            if (e.OldItems != null && e.OldItems.Count > 0)
            {
                foreach (var item in e.OldItems)
                {
                    DeleteDatasetRecord(((dynamic)item).InternalKeyValue);
                }
            }
        }
        #endregion

        #region Data Manipulation

        /// <summary>
        /// Create a new Dataset field
        /// </summary>
        public async Task CreateNewFieldAsync()
        {
            // A blank or whitespace name does nothing.
            if (string.IsNullOrWhiteSpace(NewFieldName)) return;
            // The grid is merged first so the duplicate-name check and the new column apply to the
            // current data.
            UpdateOptionFromVisual();

            // A name that is already taken aborts with a toast; NewFieldName is kept so the user
            // can correct it.
            var field = DataSet.FindField(NewFieldName);
            if (field != null)
            {
                SendToast("Create Column Error", $"A column with the same name already exists. Create column aborted.");
                return;
            }

            // Create the new field and add it
            var newField = DataSet.CreateNewField(NewFieldName, ValueType.String);
            // New columns always start as String, whatever data the user plans to store in them.
            DataSet.AddField(newField);
            NewFieldName = null;

            if (!IsSimpleView)
            {
                // Force generating fields and refreshing of table from full data.
                // Its the quickest way.
                CreateAndUpdateDataSetTable(true);
            }
            SendToast("Create Column", $"Column {newField.Name} successfully created.");

            if (IsSimpleView)
            {
                // if not refreshing, we will need to refresh any current data with the new blank field.
                foreach (var r in DataSet.Data)
                {
                    // Existing records get an empty value for the new column and are flagged
                    // Modified. CheckAndSetUnsavedChanges would therefore also report pending
                    // changes.
                    r.AddValue(newField.Id, string.Empty);
                    r.EditableValueState |= EditableState.Modified;
                }
                DataSet.RaisePropertyChanged(nameof(DataSet.Definitions));
                DataSet.RaisePropertyChanged(nameof(DataSet.Data));
            }

            // Listeners receive the local field object before it has been saved.
            OnFieldAdded(newField);
            // The unsaved flag is set for both views, after the simple-view records have been
            // filled with empty values.
            SetUnsavedChanges();

            await Task.FromResult(true);
        }

        /// <summary>
        /// Rename a Dataset field
        /// </summary>
        public async Task RenameFieldAsync()
        {
            // Both names must be set, which happens when a column is chosen for editing.
            if (FieldName == null || PrevFieldName == null) return;

            // Ignore commit if the field name has not really changed.
            if (FieldName.Equals(PrevFieldName))
            {
                return;
            }
            var accept = await this.DisplayAlertAsync("Rename Column", $"Are you sure you want to rename the column {PrevFieldName} to {FieldName}?", "Yes", "No");
            if (!accept) return;

            // The grid is merged before the definition is renamed so pending cell edits are
            // carried into DataSet under the old column name.
            UpdateOptionFromVisual();

            // Get the current field and reassign the name
            var field = DataSet.FindField(PrevFieldName);
            // The definition object is renamed in place and flagged Modified. SaveAsync treats any
            // definition whose state is not None as a layout change and asks for confirmation.
            field.Name = FieldName;
            field.EditableValueState |= EditableState.Modified;

            var oldFieldName = PrevFieldName;
            // PrevFieldName moves to the new name so a later rename starts from it. Renaming "Qty"
            // to "Quantity" leaves oldFieldName as "Qty" for the toast and PrevFieldName as
            // "Quantity".
            PrevFieldName = FieldName;

            // Update table with new name
            CreateAndUpdateDataSetTable(true);
            await DataTable.RenameFieldAsync(FieldName, PrevFieldName);
            SetUnsavedChanges();

            SendToast("Rename Column", $"Column {oldFieldName} successfully renamed to {FieldName}.");
            await Task.FromResult(true);
        }

        /// <summary>
        /// Delete a Dataset field
        /// </summary>
        public async Task DeleteFieldAsync()
        {
            // Both names must be set; unlike a rename, equal names still allow deletion.
            if (FieldName == null || PrevFieldName == null) return;

            var accept = await this.DisplayAlertAsync("Delete Column", $"Are you sure you want to delete the column {PrevFieldName}?", "Yes", "No");
            if (accept == false) return;

            UpdateOptionFromVisual();

            var field = DataSet.FindField(PrevFieldName);
            field.Status = ParameterDefinitionStatus.Deleted; // This should remove it from the definitions and data when on the server
            // The field is only marked here. Its Deleted state also sends SaveAsync down the
            // layout-save path.
            field.Availability = Availability.Deleted;
            field.EditableValueState |= EditableState.Deleted;

            // Update table minus the removed column
            CreateAndUpdateDataSetTable(true);
            // In grid view the column is removed from the rows. In simple view, each record's
            // value for that field is marked Deleted and its record Modified instead.
            if (!IsSimpleView)
            {
                await DataTable.RemoveFieldAsync(PrevFieldName);
            }

            if (IsSimpleView)
            {
                foreach (var r in DataSet.Data)
                {
                    // Records with no value for the field are left untouched.
                    var v = r.FindValue(field);
                    if (v != null)
                    {
                        v.Availability = Availability.Deleted;
                        v.EditableValueState |= EditableState.Deleted;
                        r.EditableValueState |= EditableState.Modified;
                    }
                }
            }

            // Set changes
            SetUnsavedChanges();

            // The toast says the column is marked; it is removed from the server only when the
            // layout is saved.
            SendToast("Delete Column", $"Column {PrevFieldName} successfully marked for deletion.");

            await Task.FromResult(true);
        }

        /// <summary>
        /// Create a new dataset record
        /// </summary>
        /// <param name="insertTop"></param>
        /// <param name="triggerEvents"></param>
        /// <returns></returns>
        public async Task CreateNewRecordAsync(bool insertTop = false, bool triggerEvents = true)
        {
            // The new record is keyed by a fresh GUID string, which is also what RecordAdded
            // receives.
            var guid = Guid.NewGuid();
            var record = DataSet.CreateRecord($"{guid}");
            // Each definition gets a value by type: Int "0", Boolean "false", and an empty string
            // for all others. With fields Name (String), Age (Int) and Active (Boolean), the
            // record starts as "", "0", "false".
            foreach (var d in DataSet.Definitions)
            {
                switch (d.ValueType)
                {
                    case ValueType.Int:
                        record.SetValue(d.Id, "0");
                        break;
                    case ValueType.Boolean:
                        record.SetValue(d.Id, "false");
                        break;
                    default:
                        record.SetValue(d.Id, ""); // Empty all other types
                        break;
                }
            }
            // Inserting at the top writes straight into Data at index 0 instead of going through
            // AddRecord.
            if (insertTop)
            {
                DataSet.Data.Insert(0, record);
            }
            else
            {
                DataSet.AddRecord(record);
            }

            // With triggerEvents off, RecordAdded and the Data notification are skipped, but the
            // unsaved flag is still set.
            if (triggerEvents)
            {
                OnRecordAdded(guid);

                // This is required for IsSimpleView only. It seems to refresh the UI, however there is no need for complete repopulation of the datatable from the full data.
                DataSet.RaisePropertyChanged("Data");
            }
            SetUnsavedChanges();
            await Task.FromResult(true);
        }

        /// <summary>
        /// Call when a new item is added to the datatable in the UI
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public async Task OnCreateNewRecordAsync(string guid, bool triggerEvents = true)
        {
            // The row already exists in the grid, so merging the grid into DataSet is what makes
            // it a record here.
            UpdateOptionFromVisual();

            if (triggerEvents) OnRecordAdded(guid);
            SetUnsavedChanges();
            await Task.FromResult(true);
        }

        /// <summary>
        /// Resolves the id to a record of the current DataSet; a null id or a record that is not
        /// found does nothing.
        /// </summary>
        public async Task CreateDuplicateRecordAsync(int? recordId)
        {
            if (recordId == null) return;
            var record = DataSet.FindRecord(recordId.Value);
            if (record == null) return;
            await CreateDuplicateRecordAsync(record);
        }

        public async Task CreateDuplicateRecordAsync(CustomDataSetRecord record)
        {
            if (record != null)
            {
                UpdateOptionFromVisual();
                // A deep clone keeps the duplicate from sharing value objects with the source
                // record.
                var current = record.DeepClone();
                // KeyId 0, value Id 0, and a null ParentId and VerificationId, together with the
                // Added state, make the save create a new record instead of updating the source.
                current.KeyId = 0;
                current.KeyValue = Guid.NewGuid().ToString(); // KeyValue is GUID and cannot be repeated
                current.Values?.ToList().ForEach(f =>
                {
                    f.Id = 0;
                    f.ParentId = null;
                    f.EditableValueState = EditableState.Added;
                    f.VerificationId = null;
                });
                current.EditableValueState = EditableState.Added;
                // The key returned by AddRecord is passed to RecordAdded. The grid is refilled in
                // place instead of being replaced.
                var newKeyId = DataSet.AddRecord(current);
                CreateAndUpdateDataSetTable();
                OnRecordAdded(newKeyId);
                SetUnsavedChanges();
                SendToast("Selected Record Duplicated", $"Successfully duplicated the selected record");
                await Task.FromResult(true);
            }
        }

        public void DeleteDatasetRecord(string keyValue)
        {
            // A null DataSet, a blank key or an unknown key leaves the data unchanged.
            if (DataSet == null || string.IsNullOrWhiteSpace(keyValue)) return;
            var r = DataSet.FindRecord(keyValue);
            if (r == null) return;

            DataSet.Data.Remove(r);
            // The grid is merged after the removal, so the record must also be gone from the grid
            // for the removal to last in grid view.
            UpdateOptionFromVisual();
        }

        public async Task<bool> DeleteRecordAsync(string recordId)
        {
            this.SetBusy($"Deleting Record...");
            bool success = false;
            // One request deletes the record by key value within the document and key field of
            // DataSet.
            var response = await Context.DataSetClient.DeleteRecordByKeyValueAsync(DataSet.DocId, DataSet.KeyDefId, recordId);
            // Success needs both a 200 or 201 status and a non-empty result list. Every other
            // outcome shows the same failure toast and returns false.
            if (response.StatusCode == 200 || response.StatusCode == 201)
            {
                if (response.Result.Count > 0)
                {
                    success = true;
                    SendToast("Record Deleted", "The Record has successfully been deleted");
                }
                else
                {
                    SendToast("Record Not Deleted", "Could not delete the Record. Please try again later.");
                }
            }
            else
            {
                SendToast("Record Not Deleted", "Could not delete the Record. Please try again later.");
            }
            // The busy indicator is hidden on every branch that returns normally.
            this.HideBusy();
            return success;
        }
        public async Task<bool> DeleteAllRecordsAsync(CustomDataSet dataset)
        {
            this.SetBusy($"Deleting All Records...");
            bool success = false;
            // The KeyId of every record held in the given data set is collected; records are
            // addressed by KeyId here, not by key value.
            var data = await dataset.Data.ToAsyncEnumerable().ToListAsync();
            var keyIds = data.ConvertAll<int>(d => d.KeyId);
            var response = await Context.DataSetClient.DeleteRecordsAsync(dataset.DocId, dataset.KeyDefId, keyIds);
            // Success needs a 200 or 201 status and at least one deleted record in the result.
            if (response.StatusCode == 200 || response.StatusCode == 201)
            {
                if (response.Result.Count > 0)
                {
                    success = true;
                    SendToast("Records Deleted", "The Records have successfully been deleted");
                }
                else
                {
                    SendToast("Records Not Deleted", "Could not delete the Records. Please try again later.");
                }
            }
            else
            {
                SendToast("Records Not Deleted", "Could not delete the Records. Please try again later.");
            }

            this.HideBusy();

            return success;
        }
        #endregion

        #region Import, Export

        public async Task ImportDataAsync()
        {
            try
            {
                // Only .json, .csv and .txt files can be picked.
                var file = await BrilaTro.Helpers.Tools.PickFileAsync(new[] { ".json", ".csv", ".txt" });
                if (file == null)
                {
                    SendToast("Import", $"You cancelled the import");
                    return;
                }
                // The extension is the text after the last dot, compared case-insensitively, so
                // "Data.CSV" goes to the text import. Any exception from picking or importing ends
                // in the generic failure toast.
                var fileExt = file.FileName.StrAfterLast(".");
                switch (fileExt.ToLowerInvariant())
                {
                    case "json":
                        await ImportJSONDataAsync(file);
                        break;
                    case "csv":
                    case "txt":
                        await ImportTextDataAsync(file);
                        break;
                    default:
                        SendToast("Import Data Failed", $"Could not import data. Please ensure the data is in the correct format.");
                        break;
                }
            }
            catch
            {
                SendToast("Import Data Failed", $"Could not import data. Please ensure the data is in the correct format.");
            }
        }

        public async Task ImportJSONDataAsync(FileData file)
        {
            try
            {
                this.SetBusy("Importing Records...");
                // The JSON file is read as a whole CustomDataSet, with its own definitions and
                // records.
                var importData = DorsaFen.Utilities.JSonDeserializeBinary<CustomDataSet>(file.DataArray);

                // If asked, the user picks one field. Imported records whose value for it already
                // matches a current record are skipped and counted, and choosing Cancel abandons
                // the whole import.
                var check = await Tools.DisplayAlertAsync("Duplicate Check", $"Do you want to check for duplicate values in your upload data?", "Yes", "No");
                var importDataFile = importData.Data;

                int dupCount = 0;
                if (check)
                {
                    var field = await Tools.DisplayActionSheetAsync("Select field to check", "Cancel", "", importData.Definitions.Select(d => d.Name).ToArray());
                    if (field.Equals("cancel", StringComparison.InvariantCultureIgnoreCase))
                    {
                        SendToast("Import Data Canceled", $"Data was not imported.");
                        return;
                    }
                    var fieldRec = importData.Definitions.FirstOrDefault(d => d.Name == field);

                    importDataFile = new ObservableCollection<CustomDataSetRecord>();
                    foreach (var r in importData.Data)
                    {
                        var key = r.Values.FirstOrDefault(v => v.DefId == fieldRec.Id)?.Value;
                        var existing = DataSet.FindRecord(fieldRec.Id, key);
                        // FindRecord returns a tuple whose first item is null when no current
                        // record matches.
                        if (existing.Item1 == null)
                        {
                            importDataFile.Add(r);
                        }
                        else
                        {
                            dupCount++;
                        }
                    }
                }
                // If any fields exist that we dont have, add them
                foreach (var fd in importData.Definitions)
                {
                    // Import fields missing here by name are created, keeping their type and
                    // description, before records are copied. This lets AddDataToDataSet map
                    // values by name.
                    var existing = DataSet.FindField(fd.Name);
                    if (existing == null)
                    {
                        DataSet.AddField(DataSet.CreateNewField(fd.Name, fd.ValueType, fd.Description));
                    }
                }
                // The filtered list replaces the imported records, so skipped duplicates never
                // reach AddDataToDataSet.
                importData.Data = importDataFile;
                AddDataToDataSet(DataSet, importData);
                // The import is local only; the toasts ask the user to save afterwards.
                CreateAndUpdateDataSetTable(true);
                if (dupCount > 0)
                {
                    SendToast("Import Data", $"Data successfully imported. {dupCount} duplicate records found and skipped. Please save to continue.");
                }
                else
                {
                    SendToast("Import Data", $"Data successfully imported. Please save to continue.");
                }
            }
            catch
            {
                SendToast("Import Data Failed", $"Could not import data. Please ensure the data is in the correct format.");
            }
        }
        public async Task ImportTextDataAsync(FileData file)
        {
            var csv = new List<string>();
            MemoryStream ms;
            StreamReader sr;
            // The file bytes are read line by line into a list. StreamReader defaults to UTF-8 and
            // honours a byte order mark.
            using (ms = new MemoryStream(file.DataArray))
            {
                using (sr = new StreamReader(ms))
                {
                    while (!sr.EndOfStream)
                    {
                        csv.Add(sr.ReadLine());
                    }
                    // The current field names are passed as the expected headers for the CSV
                    // checks.
                    var headers = DataSet.Definitions.Select(d => d.Name).ToList();
                    await ImportCSVListAsync(csv, headers);

                }
            }
        }
        public async Task<bool> ImportCSVListAsync(List<string> csv, List<string> headers = null)
        {
            // A null or empty list returns false with a toast.
            if (csv == null || csv.Count == 0)
            {
                SendToast("Import", $"No CSV data to import.");
                return false;
            }

            // The checks give the separator and key names; if either is null the import stops and
            // returns false.
            var (separator, keys) = await Tools.PerformCSVChecksAsync(csv, headers);
            if (separator == null || keys == null) return false;

            // The rows are built against the current definitions. Item1 is the key name used for
            // duplicate matching and Item2 the parsed data set.
            var ds = await Tools.CreateCustomDataSetFromDelimitedStringList(csv, keys, separator, DataSet.Definitions);

            if (ds.Item2.Data.Count > 0)
            {
                // Both questions are asked before anything is imported, and the duplicate answer
                // is used only when the user proceeds.
                var checkDuplicates = await this.DisplayAlertAsync("Import", $"Do you want to check for duplicate key values?", "Yes", "No");
                var proceed = await this.DisplayAlertAsync("Import", $"Are you sure you want to import {ds.Item2.Data.Count} records?", "Yes", "No");
                if (proceed)
                {
                    this.SetBusy($"Importing {ds.Item2.Data.Count} Records...");
                    var localKey = ds.Item1;
                    try
                    {
                        // counts holds the imported and skipped totals. An exception while merging
                        // or regenerating shows the background-process toast, but the method still
                        // returns true.
                        var counts = AddDataToDataSet(DataSet, ds.Item2, localKey, checkDuplicates);
                        CreateAndUpdateDataSetTable(true);
                        if (counts.Item2 > 0)
                        {
                            await this.DisplayAlertAsync("Import", $"Found and skipped {counts.Item2} duplicate records. Imported {counts.Item1} unique records.", "Ok");
                        }
                    }
                    catch
                    {
                        SendToast("Long running process", "This is a long running process and will continue in the background. Check back shortly for updated data.");
                    }
                    this.HideBusy();
                    return true;
                }
                else
                {
                    SendToast("Import", $"You cancelled the import");
                    return false;
                }
            }
            else
            {
                SendToast("Import", $"Could not import data. Please check the data and try again...");
                return false;
            }

        }

        /// <summary>
        /// Copies records from importDataset into dataSet and returns (added, skipped as
        /// duplicates); either argument null returns (0, 0). Duplicate checking needs both the flag
        /// and a key matching a field's Label, or its Name when the label is null. Otherwise
        /// duplicateFieldId stays -1 and every record is added.
        /// </summary>
        public static (int, int) AddDataToDataSet(CustomDataSet dataSet, CustomDataSet importDataset, string key = null, bool checkDuplicates = false)
        {
            if (dataSet == null) return (0, 0);
            if (importDataset == null) return (0, 0);

            int count = 0;
            int dupCount = 0;
            int duplicateFieldId = -1;
            if (checkDuplicates && !string.IsNullOrWhiteSpace(key))
            {
                duplicateFieldId = dataSet?.Definitions?.FirstOrDefault(d => (d.Label ?? d.Name) == key)?.Id ?? -1;
            }

            foreach (var r in importDataset.Data)
            {
                int c = 0;
                if (checkDuplicates && duplicateFieldId > -1)
                {
                    // An imported record is a duplicate when its KeyValue equals an existing
                    // record's value for the key field.
                    var existing = dataSet.FindRecord(duplicateFieldId, r.KeyValue);
                    if (existing.Item1 != null)
                    {
                        dupCount++;
                        continue;
                    }
                }
                // The new record keeps the imported key value, or gets a fresh GUID when that is
                // blank.
                var newRecord = dataSet.AddRecord(string.IsNullOrWhiteSpace(r.KeyValue) ? Guid.NewGuid().ToString() : r.KeyValue);
                // c tracks the value's position and advances in every branch. A positive DefId
                // already on the new record is overwritten. Any other positive DefId is mapped by
                // field name, and skipped if the name is missing here. A DefId of 0 or less fills
                // by position: values "A" and "B" go into Values[0] and Values[1].
                foreach (var v in r.Values)
                {
                    if (v.DefId > 0)
                    {
                        var existingv = newRecord.Values.FirstOrDefault(f => f.DefId == v.DefId);
                        if (existingv != null)
                        {
                            existingv.Value = v.Value;
                            c++;
                            continue;
                        }
                    }

                    if (v.DefId > 0)
                    {

                        var currentValue = importDataset.FindField(v.DefId);
                        var currentField = dataSet.FindField(currentValue.Name);
                        if (currentField != null)
                        {
                            newRecord.SetValue(currentField.Id, v.Value);
                        }
                    }
                    else if (c < newRecord.Values.Count)
                    {
                        newRecord.Values[c].Value = v.Value;
                    }
                    c++;
                }
                // Only records that were not skipped as duplicates are counted.
                count++;
            }
            return (count, dupCount);
        }

        /// <summary>
        /// Export the datatable to csv
        /// </summary>
        /// <returns></returns>
        public async Task ExportToCSVAsync()
        {
            // The grid rows are converted to a DataTable using the current definitions, and the
            // user picks the separator before the file is written.
            var dataTable = DataTable.CreateDataTableFromDynamicDataTable(DataSet.Definitions);
            var separateBy = await Tools.ShowSeparatorSelectorAsync();
            await Tools.ExportDataTablesToCSVFileAsync(new List<DataTable>() { dataTable }, separateBy, true);
        }

        public async Task ExportToJsonAsync()
        {
            try
            {
                // The default name carries a yyyyMMddHHmmss UTC stamp, so two exports in the same
                // second propose the same name.
                var exportFile = await BrilaTro.Helpers.Tools.GetSaveAsDocumentAsync(PickerLocationId.Desktop, $"export_{DateTime.UtcNow.ToString("yyyyMMddHHmmss")}.json", new Dictionary<string, List<string>>() { { "json", new List<string>() { ".json" } } });
                if (exportFile == null)
                {
                    SendToast("Export", $"You cancelled the export");
                    return; // Expect this outcome if user cancels
                }

                this.SetBusy("Exporting Records...");
                // The in-memory DataSet is serialized, definitions and records together, including
                // any local edits not yet saved.
                var data = DataSet.JSonSerializeBinary();

                using (var stream = await exportFile.OpenStreamForWriteAsync())
                {
                    // The stream is emptied first, so overwriting a longer existing file leaves
                    // no trailing bytes.
                    stream.SetLength(0);
                    stream.Seek(0, System.IO.SeekOrigin.Begin);
                    stream.Write(data, 0, data.Length);
                }
                SendToast("Export", $"Data has been successfully exported to " + exportFile.Path);
            }
            catch
            {
                // Any failure, including in the picker, ends in this toast.
                SendToast("Export Data Failed", $"Could not export data. Please try again later.");
            }
        }

        #endregion


        #region General

        /// <summary>
        /// Starts the asynchronous regeneration without awaiting it.
        /// </summary>
        public void CreateAndUpdateDataSetTable(bool resetDataTable = false) { CreateAndUpdateDataSetTableAsync(resetDataTable); }
        /// <summary>
        /// Does nothing in simple view or without a DataSet. A reset, or a missing grid, replaces
        /// the whole collection; otherwise the existing collection is cleared and refilled.
        /// </summary>
        public async Task CreateAndUpdateDataSetTableAsync(bool resetDataTable = false)
        {
            this.SetBusy("Generating View...");
            if (DataSet == null || IsSimpleView)
            {
                this.HideBusy();
                return;
            }
            var genTable = CreateGeneratedDataTable();
            if (DataTable == null || resetDataTable)
            {
                DataTable = genTable;
            }
            else
            {
                // The handler is detached while refilling. Otherwise every re-added row would
                // reach DataTable_CollectionChanged and be treated as a new record.
                DataTable.CollectionChanged -= DataTable_CollectionChanged;
                DataTable.Clear();
                await foreach (var v in genTable.ToAsyncEnumerable())
                {
                    DataTable.Add(v);
                }
                DataTable.CollectionChanged += DataTable_CollectionChanged;
            }
            this.HideBusy();
        }

        public ObservableCollection<dynamic> CreateGeneratedDataTable()
        {
            // Returns null without a DataSet; otherwise a fresh row collection generated from the
            // full data set.
            if (DataSet == null) return null;
            return DataSet.GenerateDataTableFromDataSet();
        }
        /// <summary>
        /// Merges grid rows back into the data set and assigns the returned set to DataSet. Most
        /// edits call this first so grid changes are not lost.
        /// </summary>
        public override void UpdateOptionFromVisual()
        {
            // DataTable is not used in simple view.
            if (IsSimpleView) return;

            DataSet = DataSet.MergeGeneratedDataTableIntoDataSet(DataTable);
        }
        /// <summary>
        /// Stores the reload choice for the completion callback, then runs the normal save.
        /// </summary>
        public async Task<bool> SaveAsync(bool reload)
        {
            _reload = reload;
            return await SaveAsync();
        }
        /// <summary>
        /// Save the dataset changes
        /// </summary>
        /// <returns></returns>
        public override async Task<bool> SaveAsync()
        {
            // accept is passed on to ConfirmAndSaveEditorChangesAsync, and is true only when a
            // layout change was confirmed. saveResult becomes true only if the completion callback
            // runs.
            bool accept = false;
            bool saveResult = false;
            bool hadException = false;

            this.SetBusy($"Saving Dataset...");


            // Update data with the current datatable
            await base.SaveAsync();

            // If there has been changes made to the struture of the table (new colums prop, deleted etc), we must update the entire dataset
            if (DataSet.Definitions.Any(d => d.EditableValueState != EditableState.None))
            {
                // The override flag only selects the wording of the prompt. Declining returns
                // false with nothing sent and the unsaved flag still set.
                if (OverrideConfirmDefinitionChangeOnSave)
                {
                    accept = await this.DisplayAlertAsync("Save Changes", $"Are you sure you want to save changes?", "Yes", "No");
                }
                else
                {
                    accept = await this.DisplayAlertAsync("Save Dataset", $"Are you sure you want to save changes to the Dataset layout?", "Yes", "No");
                }

                if (!accept)
                {
                    this.HideBusy();
                    return false;
                }

                // Save the data field values before removing the data field and leting the Iris defaults take over
                var datasetData = DataSet.Data.ToList();
                // Data is emptied so the layout save sends the data set without its records. The
                // held list is restored below before the status is checked, so records survive a
                // failed save too.
                DataSet.Data.Clear();
                this.SetBusy($"Saving Dataset changes, please wait...");
                // The client throws for any status but 200; a refused request takes the failure
                // path below, as does the reload's.
                PortalResponse<int> result;
                try
                {
                    result = await Context.DataSetClient.SaveAsync(true, DataSet);
                }
                catch (SwaggerException e)
                {
                    // A refused request becomes a response carrying its status and a zero result,
                    // so one status check covers both outcomes.
                    result = new PortalResponse<int>(e.StatusCode, e.Headers, 0);
                }
                DataSet.Data = datasetData.ToObservableCollection();
                if ((result.StatusCode < 200 || result.StatusCode >= 300))
                {
                    SendToast("Save Dataset Failed", $"Dataset changes not saved, please try again later.");
                    // This return skips ClearUnsavedChanges, so the unsaved flag stays set after a
                    // failed layout save.
                    this.HideBusy();
                    return false;
                }
                 
                SendToast("Save Dataset", $"Dataset changes saved successfully.");

                // Reload the dataset definitions
                PortalResponse<CustomDataSet> refreshed;
                try
                {
                    // Definitions are fetched again without data so local definitions take the ids
                    // and states the server now holds.
                    refreshed = await Context.DataSetClient.GetByIdAsync(PD.Id, includeData: false);
                }
                catch (SwaggerException e)
                {
                    refreshed = new PortalResponse<CustomDataSet>(e.StatusCode, e.Headers, null);
                }
                if (refreshed.StatusCode < 200 || refreshed.StatusCode >= 300)
                {
                    SendToast("Save Dataset Failed", $"Dataset records not saved, please try again later.");
                    this.HideBusy();
                    return false;
                }
                // Only the definitions are replaced; local records stay as they were.
                DataSet.Definitions = refreshed.Result.Definitions;
                if (!IsSimpleView)
                {
                    UpdateOptionFromVisual(); // Just update the values
                }
                // After refreshing the dataset to realign states and unvoer hidden values, we will still need to save the records to ensure the data is ok.

                foreach (var r in DataSet.Data)
                {
                    // Set value registration id to the saved data Values definitions if 0. This is because after a refresh, the definitions ids change and there is a mismatch.
                    foreach (var v in r.Values.Where(v => v.DefId == 0))
                    {
                        // For example, with definition ids 21, 22 and 23 and values at positions 0
                        // and 2 having DefId 0, these get 21 and 23, while the value at position 1
                        // keeps its DefId.
                        v.DefId = DataSet.Definitions[r.Values.IndexOf(v)]?.Id ?? 0; // Relies on the order of the datatable fields matching the definitions
                    }
                }

            }

            // Every record is handed over with callbacks for creating, updating and deleting, an
            // error callback and a completion callback. This view model and the layout
            // confirmation go last.
            await Tools.ConfirmAndSaveEditorChangesAsync("Save Changes", DataSet.Data.ToList(),
                async (l, r) =>
                {
                    if (IsSimpleView && AddNewRowAbove)
                    {
                        // After the create the record sits at the end of Data instead of its
                        // earlier position.
                        DataSet.Data.Remove(r); // First remove
                    }
                    // The server's copy of the created record supplies the KeyId that
                    // RefreshRecordAsync copies back.
                    var record = (await Context.DataSetClient.CreateRecordAsync(DataSet?.DocId, DataSet?.KeyDefId, r))?.Result;
                    r.EditableValueState |= EditableState.Added;
                    await RefreshRecordAsync(r, record, EditableState.Added);
                    if (IsSimpleView && AddNewRowAbove)
                    {
                        DataSet.Data.Add(r); // Add it back
                    }
                },
                async (l, r) =>
                {
                    var record = (await Context.DataSetClient.UpdateRecordAsync(DataSet?.DocId, DataSet?.KeyDefId, r))?.Result;
                    r.EditableValueState |= EditableState.Modified;
                    await RefreshRecordAsync(r, record, EditableState.Modified);
                },
                async (l, r) =>
                {
                    // The deleted record is addressed by KeyId, and only the first returned record
                    // is used to refresh local state.
                    var deleted = (await Context.DataSetClient.DeleteRecordAsync(DataSet?.DocId, DataSet?.KeyDefId, r.KeyId)).Result?.FirstOrDefault();
                    await RefreshRecordAsync(r, deleted, EditableState.Deleted);
                },
                null,
                null,
                async (l, r, e) =>
                {
                    // Only the first error is recorded; later ones change nothing, and the
                    // completion toast then reports exceptions.
                    if (!hadException)
                    {
                        hadException = true;
                        await Task.FromResult(true);
                    }
                },
                null,
                async () =>
                {
                    saveResult = true;
                    if (_reload)
                    {
                        this.SetBusy($"Retrieving updated Dataset records.");
                        // Reinitialising fetches the saved records again when a reload was
                        // requested.
                        await InitOptionAsync(Option, PD, VT, TypeData);
                    }
                    if (!hadException)
                    {
                        SendToast("Save Dataset", $"Dataset records saved successfully.");
                    }
                    else
                    {
                        SendToast("Save Dataset", $"Dataset records saved with exceptions, please check error log for details.");
                    }
                }, this, accept);

            // In simple view, Data is re-raised so the bound list refreshes. The unsaved flag is
            // cleared whatever the individual records' outcomes were.
            if (IsSimpleView) DataSet?.RaisePropertyChanged("Data");
            ClearUnsavedChanges();
            this.HideBusy();
            return saveResult;
        }
        /// <summary>
        /// Aligns a local record and its grid row with the server's reply. For Added, the server
        /// KeyId is copied across; for Modified, values are replaced or merged; for Deleted, the
        /// record and its row are removed. Record and row states then return to None.
        /// </summary>
        private async Task RefreshRecordAsync(CustomDataSetRecord record, CustomDataSetRecord updateRecord, EditableState state)
        {
            if (record == null || DataSet == null) return;
            dynamic dtrec = null;
            if (state == EditableState.Added)
            {
                record.KeyId = updateRecord.KeyId;
                // The grid row is matched on InternalSystemId and, if found, given the record's
                // new KeyId.
                dtrec = DataTable?.FirstOrDefault(r => string.Equals(r.InternalSystemId, updateRecord.KeyId));
                if (dtrec != null) dtrec.InternalSystemId = record.KeyId;
            }
            else if (state == EditableState.Modified)
            {
                dtrec = DataTable?.FirstOrDefault(r => int.Equals(r.InternalSystemId, updateRecord.KeyId));
                if (record != null)
                {
                    // Local values with Id 0 or less, or in the Deleted state, are dropped first.
                    // Server values then update matches by Id or are added. With local ids 5, 0
                    // and 6 (Deleted) and server ids 5 and 9, value 5 is updated and 9 is added.
                    var existing = new List<CustomDataSetValue>(record.Values.Where(v => v.Id <= 0 || v.EditableValueState == EditableState.Deleted));
                    foreach (var o in existing)
                    {
                        record.Values.Remove(o);
                    }
                    foreach (var value in updateRecord.Values)
                    {
                        var v = record.Values.FirstOrDefault(v => v.Id == value.Id);
                        if (v != null)
                        {
                            // The filter flag is kept across the member copy so a hidden value
                            // stays hidden after the server values are applied.
                            var hidden = v.UX.IsFiltered;
                            BrilaTro.Helpers.Tools.AssignByMembers(value, v);
                            v.EditableValueState = EditableState.Saved;
                            v.UX.IsFiltered = hidden;
                            // Raised explicitly so bindings on Value refresh after the member
                            // copy.
                            v.RaisePropertyChanged(nameof(v.Value));
                        }
                        else
                            record.Values.Add(value);

                    }
                }
            }
            if (state == EditableState.Deleted)
            {
                // The grid row and the record are removed locally only after the server delete
                // returns.
                dtrec = DataTable?.FirstOrDefault(r => int.Equals(r.InternalSystemId, updateRecord.KeyId));
                DataTable?.Remove(dtrec);
                DataSet.Data.Remove(record);
            }

            if (record != null)
            {
                record.EditableValueState = EditableState.None;
            }
            if (dtrec != null)
            {
                // A grid row's state is a wrapper, so its Value is what gets reset.
                dtrec.EditableValueState.Value = EditableState.None;
            }

            await Task.FromResult(true);
        }
        #endregion

        #region Data Search
        /// <summary>
        /// Call on text changed, provides a short delay then suggestions can be found
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public async Task<int> SearchAsync(string query)
        {
            try
            {
                // Waits 500 ms on the CancelSearch token. A cancellation during the wait throws
                // TaskCanceledException, caught below, so the count is 0. A caller that cancels
                // between keystrokes makes only the last query run.
                await Task.Delay(500, CancelSearch.Token);
                if (CancelSearch.IsCancellationRequested == false)
                {
                    SearchForSuggestions(query);
                    return SearchSuggestions.Count;
                }
            }
            catch (TaskCanceledException) { }
            return 0;
        }
        /// <summary>
        /// Finds search terms in Dataset data
        /// </summary>
        /// <param name="query"></param>
        public void SearchForSuggestions(string query)
        {
            // Scans every value of every record for a case-insensitive substring match; an empty
            // query matches every visible value. Values with an unknown or hidden field are
            // skipped and do not advance the column counter. If the first value is hidden and the
            // second contains the query, the match is reported at Column 0.
            SearchSuggestions = new ObservableCollection<DataSetIndex>();
            int rCount = 0;
            foreach (var r in DataSet.Data)
            {
                int cCount = 0;
                foreach (var c in r.Values)
                {
                    var def = DataSet.FindField(c.DefId);
                    if (def == null) continue;
                    if (def.Availability == Availability.Hidden) continue;
                    if (c?.Value?.Contains(query, StringComparison.InvariantCultureIgnoreCase) == true)
                    {
                        SearchSuggestions.Add(new DataSetIndex() { Row = rCount, Column = cCount, FieldValue = c.Value, DefId = def.Id, FieldName = def.Name });
                    }
                    cCount++;
                }
                rCount++;
            }
        }
        /// <summary>
        /// Finds a dataset record
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public CustomDataSetRecord FindRecord(string id)
        {
            // Looks the record up by key string in the current DataSet.
            return DataSet.FindRecord(id);
        }
        /// <summary>
        /// Finds a dataset field
        /// </summary>
        /// <param name="fieldname"></param>
        /// <returns></returns>
        public KeyValuePair<int, string> FindField(string fieldname)
        {
            // <DefId, Name>
            var field = DataSet.FindField(fieldname);
            // Returns the matching field as a pair of definition id and name.
            return new KeyValuePair<int, string>(field.Id, field.Name);
        }
        #endregion

        #region Event Handling
        /// <summary>
        /// Triggered on field added
        /// </summary>
        /// <param name="field"></param>
        private void OnFieldAdded(ParameterDefViewModel field)
        {
            // Does nothing when no listener is attached.
            FieldAdded?.Invoke(field);
        }
        /// <summary>
        /// Trigger on record added
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        private void OnRecordAdded(object record)
        {
            // Does nothing when no listener is attached.
            RecordAdded?.Invoke(record);
        }
        #endregion

        #region Record Helpers

        /// <summary>
        /// Create a dynamic expando data row with the correct assigned defintions.
        /// This is used for inserting new data in the UI table first.
        /// </summary>
        /// <param name="isSelected"></param>
        /// <returns></returns>
        public object CreateBlankRecord(bool isSelected = false)
        {
            // The row has id 0 and a fresh GUID key, so it is treated as new until saved.
            return DataSet.CreateDummyRecord(0, Guid.NewGuid().ToString(), isSelected);
        }
        public ExpandoObject CopyRecord(object record)
        {
            // Null gives null, and so does a clone that is not an ExpandoObject.
            return (record == null) ? null : BrilaTro.Helpers.Tools.DeepClone(record, typeof(ExpandoObject)) as ExpandoObject;
        }
        #endregion

        #region Misc Helpers


        /// <summary>
        /// Checks in any records have been modified and sets changes
        /// </summary>
        public void CheckAndSetUnsavedChanges()
        {
            // The flag is set again from record states alone; definition changes are not
            // considered.
            if (DataSet.Data.Any(r => r.EditableValueState != EditableState.None))
            {
                SetUnsavedChanges();
            }
            else
            {
                ClearUnsavedChanges();
            }
        }
        /// <summary>
        /// Typed records set UX.IsSelected, while grid rows set UX.Value.IsSelected. A null
        /// isSelected leaves a typed record unchanged but flips a grid row. Failures are ignored,
        /// so objects without these members do not break selection.
        /// </summary>
        void ToggleSelection(object record, bool? isSelected = null)
        {
            if (record == null) return;

            try
            {

                if (record is CustomDataSetRecord cdsrec)
                {
                    cdsrec.UX.IsSelected = isSelected ?? cdsrec.UX.IsSelected;
                }
                else
                {
                    ((dynamic)record).UX.Value.IsSelected = isSelected ?? !((dynamic)record).UX.Value.IsSelected;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Simple view takes KeyId from the record and grid view takes InternalSystemId from the
        /// row. If the member cannot be read, SelectedId keeps its previous value.
        /// </summary>
        void SetSelectedId(object record)
        {
            if (record == null) return;
            try
            {
                if (IsSimpleView)
                {
                    SelectedId = ((dynamic)record)?.KeyId; // Default dataset rowid
                }
                else
                {
                    SelectedId = ((dynamic)record)?.InternalSystemId; // Default dataset rowid
                }
            }
            catch { }
        }
        #endregion

        public override async ValueTask DisposeAsync()
        {
            // Collections are cleared and the data set disposed before base disposal.
            DataTable?.Clear();
            DataSet?.Dispose();
            SearchSuggestions?.Clear();
            await base.DisposeAsync();
            DataSet = null;
            // Nulling DataTable passes through OnPropertyChanging, which detaches the
            // collection-changed handler from the old grid.
            DataTable = null;
            FieldId = null;
            FieldValue = null;
            FieldName = null;
            NewFieldName = null;
            PrevFieldName = null;
            SearchSuggestions = null;
            SearchText = null;
            SelectedId = null;
            // Assigning null runs the setter, which unhighlights the last selected record.
            SelectedRecord = null;

            // Clearing the callbacks stops listeners from being invoked by this instance after
            // disposal.
            FieldAdded = null;
            RecordAdded = null;
            CancelSearch = null;
        }
    }
}
