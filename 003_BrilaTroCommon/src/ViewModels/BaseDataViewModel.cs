using BrilaTro.API;
using BrilaTro.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using static DorsaFen.Utilities;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml;
using System.ComponentModel;
using System.Linq;
using DorsaFen;
using BrilaTro.Helpers;
using BrilaTro.Core.ViewModels;
using BindableBase = BrilaTro.API.BindableBase;


namespace BrilaTro.Common.ViewModels
{
    /// <summary>
    /// Base class for view models that provide data bindings for a specific type (T) with navigation support (TNav).
    /// </summary>
    public class BaseDataViewModel<T, TNav> : BaseSelectedViewModel<T, TNav>, IAsyncDisposable where T : BindableBase, IUX, new() where TNav : BaseNavigationParameter, IBaseNavigationParameter, new()
    {
        // Token used to cancel "any checked" update operations
        private CancellationTokenSource _anyCheckCancelToken;

        // Backing field for the "AnyChecked" property
        private bool _anyChecked;

        // Incremental list for virtualized/asynchronous data loading (e.g. paging or infinite scroll)
        private IncrementalList<T> _incrementalData;

        // Optional hook executed after more items are loaded incrementally
        public Func<ICollection<T>, Task> AfterLoadMoreItems;

        // Cancels delayed total count updates on collection changes
        private CancellationTokenSource _cancelUpdateTotalCount;

        #region Data-Properties

        // Backing field for the observable data collection
        protected ObservableCollection<T> _data = new ObservableCollection<T>();

        /// <summary>
        /// Main data collection exposed to the UI (e.g. grid, list, table)
        /// </summary>
        public virtual ObservableCollection<T> Data { get => _data; set { if (ReferenceEquals(_data, value)) { return; } DisposeComponentModelComposition(_data, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren(), true, false); DisposeComponentModelComposition(_data?.Where(r => value?.Contains(r) != true).ToObservableCollection(), IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren(), false); SetProperty(ref _data, value); } }

        // Backing field for how many items should be  fetched per request
        private int _dataFetchSize = 50;

        /// <summary>
        /// Number of items to fetch per data request (e.g. from database or API)
        /// </summary>
        public int DataFetchSize { get => _dataFetchSize; set => SetProperty(ref _dataFetchSize, value); }

        /// <summary>
        /// Wrapper around a list that supports incremental fetching of data from a collection. 
        /// The incremental loading model extends to existing Data-Filled-Collections.
        /// </summary>
        public IncrementalList<T> IncrementalData { get => _incrementalData; set => SetProperty(ref _incrementalData, value); }

        #endregion

        public BaseDataViewModel()
        {
            // Initialize command handlers for soft delete/undelete of selected items
            DeleteCommand = new AsyncRelayCommand<T>(DeleteCommandActionAsync, CanDeleteCommandAction);
            UndeleteCommand = new AsyncRelayCommand<T>(UndeleteCommandActionAsync, CanUndeleteCommandAction);

            // Sets up IncrementalList if incremental loading is enabled
            if (IsIncrementalLoadingEnabled())
            {
                // IsIncrementalLoadingEnabled and Data are virtual and are read while the base
                // constructor runs. A derived override runs here before the derived constructor
                // body, so it must not rely on derived fields.
                _incrementalData = new(LoadMoreItemsAsync) { MaxItemCount = Data.Count };
                // New items of the incremental list are forwarded to AfterLoadMoreItems.
                HookIncrementalDataEvents();
            }
        }

        #region Command-Properties
        public AsyncRelayCommand<T> DeleteCommand { get; private set; }

        public AsyncRelayCommand<T> UndeleteCommand { get; private set; }

        // Currently is configured for soft deletion with the possibility to undelete.
        /// <summary>
        /// Runs the task without waiting for it (from synchronous handlers); a failure goes to onError.
        /// </summary>
        protected static async void Await(Task task, Action<Exception> onError)
        {
            try { await task; }
            catch (Exception ex) { onError?.Invoke(ex); }
        }

        public virtual async Task DeleteCommandActionAsync(T rec)
        {
            // A null record leaves every state unchanged.
            if (rec == null) { return; }
            await Task.FromResult(true);
            rec.EditableValueState |= EditableState.Deleted;
        }

        public virtual bool CanDeleteCommandAction(T rec)
        {
            if (rec == null) { return false; }
            // Exactly one of delete and undelete is possible for a non-null record, depending on
            // the Deleted flag.
            if (!rec.EditableValueState.HasFlag(EditableState.Deleted)) { return true; }
            return false;
        }

        public virtual async Task UndeleteCommandActionAsync(T rec)
        {
            if (rec == null) { return; }
            await Task.FromResult(true);
            // Only the Deleted flag is removed; the other flags are kept.
            rec.EditableValueState &= ~EditableState.Deleted;
        }

        public virtual bool CanUndeleteCommandAction(T rec)
        {
            if (rec == null) { return false; }
            if (rec.EditableValueState.HasFlag(EditableState.Deleted)) { return true; }
            return false;
        }
        #endregion


        #region Incremental-Loading-Handling

        /// <summary>
        /// Called by IncrementalList
        /// Default handling returns to the default base *DATA* Collection, if you are using a grid the performance can be better with additional custom incremental loading filtered by current search criteria.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="count"></param>
        /// <param name="baseIndex"></param>
        /// <returns></returns>
        public async Task<IList<T>> LoadMoreItemsAsync(System.Threading.CancellationToken c, uint count, int baseIndex)
        {
            IList<T> list = null;
            // ConfigureAwait(true) resumes on the captured context, so the list is handed back on
            // the calling thread.
            await Task.Run(() =>
            {
                // Runs on the thread pool and reads _data there. With baseIndex 100 and count 50
                // it returns items 100 to 149. If Data holds 120 it returns 20, and past the end
                // it returns an empty list.
                list = _data.Skip(baseIndex).Take((int)count).ToList();
            }).ConfigureAwait(true);
            return list;
        }

        public async Task LoadMoreItemsAsync()
        {
            // Any failure of the load is swallowed, and the list keeps its current items.
            try
            {
                // Polls the private "isBusy" field of the IncrementalList every 100 ms. A second
                // request therefore waits for a running load instead of overlapping it. This
                // depends on that field name inside the list.
                while ((bool)_incrementalData.GetFieldValue("isBusy")) { await Task.Delay(100); }
                var loadresult = await _incrementalData.LoadMoreItemsAsync((uint)DataFetchSize).AsTask();
                CommandChangeCanExecute();
            }
            catch { }
        }

        private void HookIncrementalDataEvents()
        {
            if (_incrementalData == null) { return; }
            // Removing before adding keeps repeated calls from attaching the handler twice.
            _incrementalData.CollectionChanged -= _incrementalData_CollectionChanged;
            _incrementalData.CollectionChanged += _incrementalData_CollectionChanged;
        }

        private void UnhookIncrementalDataEvents()
        {
            if (_incrementalData == null) { return; }
            _incrementalData.CollectionChanged -= _incrementalData_CollectionChanged;
        }

        /// <summary>
        /// This event handler is called when the Incremental Data set has changed
        /// </summary>
        private void _incrementalData_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Only added items are forwarded. Removes and resets carry no NewItems and are
            // ignored. The hook receives a typed copy of the new items.
            if (e.NewItems != null)
            {
                var act = AfterLoadMoreItems;
                if (act == null) { return; }
                List<T> list = new List<T>();
                list.AddRange(e.NewItems.Cast<T>());
                act(list);
            }
        }
        #endregion

        #region Nav-Properties overrides

        public override event EventHandler<NavFilterEventArgs> FilterChanged;
        #endregion

        #region Nav-Events

        /// <summary>
        /// Useful to apply additional filtering/sorting after the standard filters are applied
        /// </summary>
        /// <param name="propertyname"></param>
        /// <returns></returns>
        public virtual async Task RefreshPagedDataAsync(string propertyname)
        {
            // The default ignores propertyname and reloads everything.
            await RefreshAsync();
        }

        /// <summary>
        /// Inverts the current item selection for the Syncfusion grid: selected rows become deselected and
        /// previously unselected rows become selected.
        /// </summary>
        public virtual void InvertSelection()
        {
            // Listeners of FilterChanged get the first chance. When they set Handled, the default
            // toggle over Data is skipped.
            NavFilterEventArgs args = new() { FilterPropertyName = "InvertSelection" };
            FilterChanged?.Invoke(this, args);
            if (args.Handled) { return; }
            if (Data == null) { return; }
            foreach (var dItem in Data)
            {
                if (dItem != null)
                {
                    // Turning off editor change keeps the check toggle from marking the record as
                    // edited. It is set back to true afterwards, whatever its previous value was.
                    dItem.PropertyChangeTriggerEditorChange = false;
                    dItem.UX.IsChecked = !dItem.UX.IsChecked;
                    // Raising "UX" makes bindings to the whole UX object re-read it.
                    dItem.RaisePropertyChanged("UX");
                    dItem.PropertyChangeTriggerEditorChange = true;
                }
            }
        }

        /// <summary>
        /// This method is being called by the NavigationParameter to all ViewModels - called before any OnNavigatedTo-Event
        /// </summary>
        /// <param name="nav"></param>
        public override void TriggerNavigationParameterChangedEvent(TNav nav)
        {
            base.TriggerNavigationParameterChangedEvent(nav);
            if (nav != null)
            {
                // Sort column changes of this navigation parameter drive OnSortColumsChanged.
                nav.OnSortColumsChanged -= OnSortColumsChanged;
                nav.OnSortColumsChanged += OnSortColumsChanged;
            }
        }
        #endregion

        #region Nav-Event handling

        private void OnSortColumsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Returns when navigation changes are disabled or when no sort columns are set.
            if (IsNavPropertyChangesDisabled()) { return; }
            if (NavigationParameter.SortColumnDescriptions == null || NavigationParameter.SortColumnDescriptions.Count == 0) { return; }
            var sorts = NavigationParameter.SortColumnDescriptions.ToList();
            var firstsort = NavigationParameter.SortColumnDescriptions.FirstOrDefault();
            // The first sort column decides the sort at the data source. For the listed SortField
            // values the data is reloaded; other values are not.
            SortField sort = Tools.ConvertSortField(firstsort);
            switch (sort)
            {
                case SortField.none:
                case SortField.newestcreate:
                case SortField.latestupdate:
                case SortField.oldestupdate:
                case SortField.scheduleddate:
                    // The handler is synchronous, so the refresh is passed to Await with AddError
                    // as the error callback.
                    Await(RefreshAsync(), AddError);
                    break;
            }

            // already sorted by database sorting, however for #additional sorting
            if (sorts.Count > 1)
            {
                IQueryable<T> sortedData = Data.AsQueryable();
                IOrderedQueryable<T> ordered = null;
                foreach (var sortCol in sorts)
                {
                    if (sortCol.SortDirection == Syncfusion.UI.Xaml.Data.SortDirection.Ascending)
                    {
                        // Each lambda captures its own sortCol because C# foreach variables are
                        // per iteration. The key is evaluated only when ToObservableCollection
                        // enumerates the query.
                        sortedData = ordered = ordered == null ? sortedData.OrderBy(rec => GetSortingPropertyValueByName(rec, sortCol.ColumnName)) : ordered.ThenBy(rec => GetSortingPropertyValueByName(rec, sortCol.ColumnName));
                    }
                    else
                    {
                        sortedData = ordered = ordered == null ? sortedData.OrderByDescending(rec => GetSortingPropertyValueByName(rec, sortCol.ColumnName)) : ordered.ThenByDescending(rec => GetSortingPropertyValueByName(rec, sortCol.ColumnName));
                    }
                }
                // Assigning Data replaces the collection and raises "Data", so OnDataLoaded hooks
                // the records of the sorted collection.
                Data = sortedData.ToObservableCollection();
            }
        }

        /// <summary>
        /// Implement this method to return the additional property sorting - the current database sorting can be done with Tools.ConvertSortField(SortColumnDescription col) 
        /// </summary>
        /// <returns></returns>
        public virtual object GetSortingPropertyValueByName(T source, string name)
        {
            // An unknown property name gives a null key for every record.
            var prop = source.GetType().GetRuntimeProperty(name);
            return prop?.GetValue(source);
        }
        #endregion

        #region Custom-OnEvents

        public event EventHandler OnSaveAllCompleted;

        public event EventHandler<System.Collections.Specialized.NotifyCollectionChangedEventArgs> DataCollectionChanged;

        public void TriggerOnSaveCompleted()
        {
            try
            {
                // A failing subscriber is logged and does not fail the save.
                OnSaveAllCompleted?.Invoke(this, new EventArgs());
            }
            catch (Exception ex) { Debug($"Cannot call OnSaveAllCompleted {ex}"); }
        }
        #endregion

        /// <summary>
        /// Handles ViewModel-Properties changes.
        /// This method is called by the Property changed event handler.
        /// </summary>
        /// <param name="args"></param>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            try
            {
                switch (args.PropertyName)
                {
                    // OnDataLoaded hooks the new records and sets the initial selection before the
                    // base handler runs. If it throws, the base call is skipped as well.
                    case "Data":
                        OnDataLoaded(); break;
                    case "IncrementalData": break;
                }
                base.OnPropertyChanged(args);
            }
            catch (Exception ex)
            {
                Debug($"Cannot handle OnPropertyChanged {args.PropertyName} {ex}"); ;
            }
        }
        #region Navigation-Properties-handling

        /// <summary>
        /// Handles navigation property changes asynchronously.
        /// This method is called by the navigation property changed event handler.
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
        {
            // While navigation property changes are disabled, neither the refresh nor the base
            // handler runs.
            if (IsNavPropertyChangesDisabled() == true) { return; }
            switch (args.PropertyName)
            {
                case "PageIndex":
                case "PageSize":
                case "FilterStart":
                case "FilterEnd":
                    // Returning here also skips the base handler for a parameter that is being
                    // disposed.
                    if (NavigationParameter != null && NavigationParameter.Disposing) { return; } // if parameter is already in the dispose/exit process
                    await RefreshPagedDataAsync(args.PropertyName); break;
            }
            await base.NavigationPropertyChangedAsync(args);
        }
        #endregion

        #region Main-Data-Methods

        /// <summary>
        /// Is called when Data-Property is raised/filled - overload
        /// </summary>
        public virtual void OnDataLoaded()
        {
            Debug("OnDataLoaded");
            CommandChangeCanExecute();
            // The same switch values must reach DisposeComponentModelComposition, or hooks stay
            // attached.
            EnableComponentModelComposition(Data, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());
            SetInitialSelectedItem();
        }

        /// <summary>
        /// Automatically triggers the first Item of the Data-Collection as Selected-Item,
        /// Only works if the Selected-Item is not already Set explicitly or defined via NavigationParameter. 
        /// </summary>
        public bool AutoTriggerSelectedItemOnDataSet { get; set; }

        /// <summary>
        /// This is being called by OnDataLoaded
        /// Sets the Selected-Item if the Data-Collection has entries and the SelectedItem is not yet set by other code. 
        /// </summary>
        public virtual void SetInitialSelectedItem()
        {
            // AutoTriggerSelectedItemOnDataSet defaults to false, so the first row is picked only
            // when it is switched on, nothing else is selected and Data has rows.
            if (IsSelectedItemNotSet() == true && AutoTriggerSelectedItemOnDataSet == true && Data != null && Data.Count > 0)
            {
                SelectedItem = Data.FirstOrDefault();
                Debug($"SetSelectedItem from Data {SelectedItem}");
            }
        }

        /// <summary>
        /// True if any Item is checked in the Data-Collection.
        /// </summary>
        public bool AnyChecked
        {
            get
            {
                // considering #children - the CollectionBinding must be activated.
                List<T> cchecked = GetChecked();
                if (cchecked != null)
                {
                    // Reading AnyChecked also writes SelectedCount on the navigation parameter.
                    if (NavigationParameter != null) { NavigationParameter.SelectedCount = cchecked.Count; }
                    _anyChecked = cchecked.Any();
                }
                else
                {
                    if (NavigationParameter != null) { NavigationParameter.SelectedCount = 0; }
                    _anyChecked = OverrideAnyChecked();
                }
                return _anyChecked;
            }
        }

        /// <summary>
        /// Returns all Item's with IsSelected set to true in the given collection
        /// If no Collection specified, Data is taken as default, also nested data with children filled
        /// </summary>
        /// <returns></returns>
        public List<T> GetSelected(ObservableCollection<T> data = null)
        {
            if (data == null) { data = Data; }
            var retlist = data?.Where(d => d.UX.IsSelected)?.ToList() ?? new List<T>();
            if (BindChildren())
            {
                foreach (T record in data)
                {
                    // Children are looked up by the fixed name "Children" here, not by
                    // BindChildrenName.
                    if (record.GetPropertyValue("Children") is ObservableCollection<T> childRecords)
                    {
                        // Matches at this level come first, followed by the matches inside each
                        // record's children in record order.
                        retlist.AddRange(GetSelected(childRecords));
                    }
                }
            }
            return retlist;
        }

        /// <summary>
        /// Returns all Item's with IsChecked set to true in the given collection
        /// If no Collection specified, Data is taken as default, also nested data with children filled
        /// </summary>
        /// <returns></returns>
        public List<T> GetChecked(ObservableCollection<T> data = null)
        {
            if (data == null) { data = Data; }
            // Null, not an empty list, means there is no data; AnyChecked relies on this.
            if (data == null) { return null; }
            var retlist = data?.Where(d => d.UX?.IsChecked ?? false)?.ToList() ?? new List<T>();
            if (BindChildren())
            {
                foreach (T record in data)
                {
                    if (record.GetPropertyValue("Children") is ObservableCollection<T> childRecords)
                    {
                        retlist.AddRange(GetChecked(childRecords));
                    }
                }
            }
            return retlist;
        }


        /// <summary>
        /// Get only the editor-changes of Data.
        /// </summary>
        /// <returns></returns>
        public List<T> GetEditorChanges()
        {
            return GetEditorChanges(Data.ToList<T>());
        }

        /// <summary>
        /// Retrieves a list of items of type TData that have changes in their editor state.
        /// </summary>
        /// <typeparam name="TData">The type of the items in the data list.</typeparam>
        /// <param name="data">The list of data items to evaluate for editor changes.</param>
        /// <returns>A list of items of type TData that have changes in their editor state.</returns>
        public List<TData> GetEditorChanges<TData>(List<TData> data) where TData : BindableBase
        {
            if (data == null) { return null; }
            // IsChanged is virtual, so derived models decide what counts as changed.
            return data.Where(IsChanged)?.ToList();
        }

        public virtual bool IsChanged(BindableBase r) { return Tools.IsChanged(r); }

        #endregion

        #region Save-Methods

        /// <summary>
        /// This method asks for user confirmation in a dialog before changes in the data collection is returned.
        /// Changes are optionally processed by the default save function.
        /// The function iterates thru all obsolete/changed (not enabled for editing) records in the data collection.
        /// For each changed record it handles the specified actions like save or delete. 
        /// 
        /// Optionally you can create/update yourself instead of the SaveAll Method.
        /// <para />
        /// If no function "onsave" is specified then the SaveAll-Method is executed.
        /// </summary>
        /// <returns>Returns a value tuple with: savedcount, createcount, updatecount, deletecount, hasreturn (if something is returned by the dialog)</returns>
        public virtual async Task<(int, int, int, int, bool)> ConfirmAndSaveEditorChangesAsync(string caption,
                                                      Func<IList<T>, T, Task> createAction,
                                                      Func<IList<T>, T, Task> updateAction,
                                                      Func<IList<T>, T, Task> deleteAction,
                                                      Func<IList<T>, T, Task> beforeAction = null, Func<IList<T>, T, Task> afterAction = null,
                                                      Func<IList<T>, T, Exception, Task> exceptionAction = null)

        {
            // TriggerOnSave and TriggerOnSaveCompleted are handed over as the per-record and
            // completion callbacks.
            return await Tools.
                   ConfirmAndSaveEditorChangesAsync<T>(caption,
                                                      DorsaFen.Utilities.ToList<T>(Data),
                                                      createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction,
                                                      TriggerOnSave, TriggerOnSaveCompleted, this, false);
        }


        /// <summary>
        /// This method asks for user confirmation in a dialog before changes in the data collection is returned.
        /// Changes are optionally processed by the default save function.
        /// The function iterates thru all obsolete/changed (not enabled for editing) records in the data collection.
        /// For each changed record it handles the specified actions like save or delete. 
        /// 
        /// Optionally you can create/update yourself instead of the SaveAll Method.
        /// <para />
        /// If no function "onsave" is specified then the SaveAll-Method is executed.
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <returns>Returns a value tuple with: savedcount, createcount, updatecount, deletecount, hasreturn (if something is returned by the dialog)</returns>
        public virtual async Task<(int, int, int, int, bool)> ConfirmAndSaveEditorChangesAsync<TData>(string caption, List<TData> data,
                                                                Func<IList<TData>, TData, Task> createAction,
                                                                Func<IList<TData>, TData, Task> updateAction,
                                                                Func<IList<TData>, TData, Task> deleteAction,
                                                                Func<IList<TData>, TData, Task> beforeAction = null, Func<IList<TData>, TData, Task> afterAction = null,
                                                                Func<IList<TData>, TData, Exception, Task> exceptionAction = null,
                                                                Action<TData> onsave = null, Action onSaveCompleted = null) where TData : BindableBase
        {
            return await Tools.ConfirmAndSaveEditorChangesAsync<TData>(caption, data, createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction, onsave,
                                                        onSaveCompleted, this, false);
        }



        /// <summary>
        /// This method saves the changed records of the data collection.
        /// Changes are optionally processed by the default save function.
        /// The function iterates thru all obsolete/changed (not enabled for editing) records in the data collection.
        /// For each changed record it handles the specified actions like save or delete. 
        /// 
        /// Optionally you can create/update yourself instead of the SaveAll Method.
        /// <para />
        /// If no function "onsave" is specified then the SaveAll-Method is executed.
        /// </summary>
        /// <returns></returns>
        public virtual async Task<(int, int, int, int)> SaveEditorChangesAsync(
                                                                Func<IList<T>, T, Task> createAction,
                                                                Func<IList<T>, T, Task> updateAction,
                                                                Func<IList<T>, T, Task> deleteAction,
                                                                Func<IList<T>, T, Task> beforeAction = null, Func<IList<T>, T, Task> afterAction = null,
                                                                Func<IList<T>, T, Exception, Task> exceptionAction = null)

        {
            return await Tools.SaveChangedDataAsync<T>(DorsaFen.Utilities.ToList<T>(Data), createAction, updateAction,
                                                        deleteAction, beforeAction, afterAction, exceptionAction,
                                                        TriggerOnSave, TriggerOnSaveCompleted, this);
        }

        /// <summary>
        /// This method returns the editor changed data collection only. No database call or anything else.
        /// Changes are optionally processed by the default save function.
        /// The function iterates thru all obsolete/changed (not enabled for editing) records in the data collection.
        /// For each changed record it handles the specified actions like save or delete. 
        /// 
        /// Optionally you can create/update yourself instead of the SaveAll Method.
        /// <para />
        /// If no function "onsave" is specified then the SaveAll-Method is executed.
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <returns></returns>
        public virtual async Task<(int, int, int, int)> SaveEditorChangesAsync<TData>(List<TData> data,
                                                                Func<IList<TData>, TData, Task> createAction,
                                                                Func<IList<TData>, TData, Task> updateAction,
                                                                Func<IList<TData>, TData, Task> deleteAction,
                                                                Func<IList<TData>, TData, Task> beforeAction = null, Func<IList<TData>, TData, Task> afterAction = null,
                                                                Func<IList<TData>, TData, Exception, Task> exceptionAction = null,
                                                                Action<TData> onsave = null, Action onSaveCompleted = null) where TData : BindableBase
        {
            return await Tools.SaveEditorChangesAsync<TData>(data, createAction, updateAction, deleteAction, beforeAction, afterAction,
                                                             exceptionAction, onsave, onSaveCompleted, this);
        }


        /// <summary>
        /// This method saves the passed changed records 
        /// Changes are optionally processed by the default save function.
        /// It handles the specified actions like save or delete. 
        /// 
        /// Optionally you can create/update yourself instead of the SaveAll Method.
        /// <para />
        /// If no function "onsave" is specified then the SaveAll-Method is executed.
        /// </summary>
        /// <returns></returns>
        public virtual async Task<(int, int, int, int)> SaveChangedDataAsync<TData>(IList<TData> changeddata, Func<IList<TData>, TData, Task> createAction, Func<IList<TData>, TData, Task> updateAction, Func<IList<TData>, TData, Task> deleteAction,
                      Func<IList<TData>, TData, Task> beforeAction = null, Func<IList<TData>, TData, Task> afterAction = null,
                      Func<IList<TData>, TData, Exception, Task> exceptionAction = null,
                      Action<TData> onsave = null, Action onSaveCompleted = null) where TData : BindableBase
        {
            return await Tools.SaveChangedDataAsync<TData>(changeddata, createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction, onsave, onSaveCompleted, this);
        }
        #endregion

        #region Validation events

        /// <summary>
        /// The in modifier only makes the reference read-only; the record itself can still be
        /// changed.
        /// </summary>
        public virtual ValidationResult OnValidateProperty(in T r, string propertyName, object value) { return r?.ValidateProperty(propertyName, value); }

        public virtual void OnEditorChanged(in T r, in Dictionary<string, object> changes) { }

        /// <summary>
        /// By default validation and UX changes are hooked, while editor and element changes are
        /// not. UX hooking makes check changes update AnyChecked. Without element changes,
        /// ItemPropertyChanged and child rebinding never fire.
        /// </summary>
        public virtual bool IsValidationEnabled() { return true; }

        public virtual bool AreEditorChangesEnabled() { return false; }

        public virtual bool AreUXChangesEnabled() { return true; }

        public virtual bool AreElementChangesEnabled() { return false; }
        #endregion

        #region IncrementalLoading
        /// <summary>
        /// Read in the constructor, so an override must not depend on derived state.
        /// </summary>
        public virtual bool IsIncrementalLoadingEnabled() { return false; }
        #endregion

        #region Binding Children

        /// <summary>
        /// Off by default. When on, the check, selection and hooking walks descend into child
        /// collections.
        /// </summary>
        public virtual bool BindChildren() { return false; }

        public virtual bool OverrideAnyChecked() { return false; }
        public virtual bool RebindChildrenOnChanged { get { return false; } }
        /// <summary>
        /// Used by the hooking and rebinding code only.
        /// </summary>
        public virtual string BindChildrenName { get { return "Children"; } }

        /// <summary>
        /// Sets up event handlers for processing changes in a collection bound to the view.
        /// </summary>
        /// <param name="data">The observable collection to bind.</param>
        /// <param name="validation">Indicates whether the collection should be validated.</param>
        /// <param name="editorchange">Indicates whether changes to this collection should be handled within the editor.</param>
        /// <param name="uxchanges">Indicates whether UI changes to this collection should be propagated to the UI.</param>
        /// <param name="elementchanges">Indicates whether changes to individual elements within the collection should be handled.</param>
        /// <param name="bindChildren">Indicates whether child collections should also be bound.</param>
        /// <param name="bindCollection">Indicates whether the collection itself should be bound for changes.</param>
        public virtual void EnableComponentModelComposition(ObservableCollection<T> data, bool validation, bool editorchange, bool uxchanges, bool elementchanges, bool bindChildren, bool bindCollection = true)
        {
            if (data == null) { return; }
            try
            {
                // ToList iterates a snapshot, so handlers that change the collection do not break
                // the loop. A throwing record stops hooking of the rest, but the collection itself
                // is still subscribed below.
                data.ToList().ForEach(r =>
                {
                    // adds property changed handlers to the data - additionally to any Binding handlers that will be done automatically.
                    HookValidationEvents(r, validation, editorchange, uxchanges, elementchanges);
                    if (bindChildren)
                    {
                        if (r.GetPropertyValue(BindChildrenName) is ObservableCollection<T> childRecords)
                        {
                            EnableComponentModelComposition(childRecords, validation, editorchange, uxchanges, elementchanges, bindChildren, bindCollection);
                        }
                    }
                });
            }
            catch
            { }
            if (!bindCollection) { return; }
            //adds events to the data collection itself
            data.CollectionChanged -= OnCollectionChanged;
            data.CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// Disposes of resources and removes event handlers associated with the specified observable collection of items.
        /// </summary>
        /// <param name="data">The observable collection of items to dispose.</param>
        /// <param name="validation">Indicates whether to perform validation on the collection.</param>
        /// <param name="editorchange">Indicates whether to handle editor change events.</param>
        /// <param name="uxchanges">Indicates whether to handle user experience change events.</param>
        /// <param name="elementchanges">Indicates whether to handle individual element change events.</param>
        /// <param name="bindChildren">Indicates whether to also dispose child collections bound to the items.</param>
        /// <param name="bindCollection">Indicates whether to dispose the collection bindings themselves.</param>
        /// <param name="dispose">Indicates whether to dispose the objects</param>
        public virtual void DisposeComponentModelComposition(ObservableCollection<T> data, bool validation, bool editorchange, bool uxchanges, bool elementchanges, bool bindChildren, bool bindCollection = true, bool dispose = true)
        {
            if (data == null) { return; }
            try
            {
                data.ToList().ForEach(r =>
                {
                    UnHookValidationEvents(r, validation, editorchange, uxchanges, elementchanges);
                    if (bindChildren)
                    {
                        if (r.GetPropertyValue(BindChildrenName) is ObservableCollection<T> childRecords)
                        {
                            DisposeComponentModelComposition(childRecords, validation, editorchange, uxchanges, elementchanges, bindChildren, bindCollection, dispose);
                        }
                    }
                    // Children are unhooked and disposed before their parent record is disposed.
                    if (dispose) { r.Dispose(); } 
                });
            }
            catch { }
            // With bindCollection false the collection keeps its CollectionChanged subscription.
            // Child rebinding uses this path.
            if (!bindCollection) { return; }
            data.CollectionChanged -= OnCollectionChanged;
        }

        // called when the data collection changes (the logic applies here to all sub-children collections)
        private void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {           
            // Only Add and Remove change record state. Move, Replace and Reset fall through, so
            // records cleared with Clear keep their state and hooks.
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    foreach (var o in e.NewItems)
                    {
                        T r = (T)o;
                        if (r != null)
                        {
                            // A record removed earlier carries the Deleted flag. Adding it back
                            // only clears that flag and keeps its other flags, so a changed record
                            // stays changed.
                            if (r.EditableValueState.HasFlag(EditableState.Deleted))
                            {
                                r.EditableValueState &= ~EditableState.Deleted;
                            }
                            else
                            {
                                // A record that was never removed has its whole state replaced by
                                // Changed, dropping any other flags.
                                r.EditableValueState = EditableState.None | EditableState.Changed; // adds a new item with a change, usually via the data grid (AddInline).
                            }
                            HookValidationEvents(r, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled());
                        }
                    }
                    break;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    foreach (var o in e.OldItems)
                    {
                        T r = (T)o;
                        if (r != null)
                        {
                            // Removal from the collection marks the record Deleted rather than
                            // forgetting it.
                            r.EditableValueState |= EditableState.Deleted;
                            UnHookValidationEvents(r, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled());
                        }
                    }
                    break;
            }
            // The sender is the changed collection, which may be a child collection when children
            // are bound.
            DataCollectionChanged?.Invoke(sender, e);

            // Debounce. Each collection change cancels the pending count update and starts a new
            // one, so only the last change within 500 ms applies. For example, 50 quick adds give
            // one update 500 ms after the last add. The task is started and not awaited.
            _cancelUpdateTotalCount?.Cancel();
            _cancelUpdateTotalCount = new CancellationTokenSource();
            UpdateTotalCountAsync(_cancelUpdateTotalCount);
        }

        /// <summary>
        /// Only considers advancing the Total Count, never decreasing it because you have no knowledge if the data retrieval returned all records. (So it is the responsibility of the Datasource-method)
        /// </summary>
        /// <returns></returns>
        private async Task UpdateTotalCountAsync(CancellationTokenSource cancelUpdateTotalCount)
        {
            try
            {
                // Cancellation makes Task.Delay throw; the exception is swallowed here and the
                // cancel is handled by the check below.
                await Task.Delay(500, cancelUpdateTotalCount.Token);
            }
            catch { }
            if (cancelUpdateTotalCount?.IsCancellationRequested ?? false) { return; }
            if(NavigationParameter == null || NavigationParameter.Disposing) { return; }
            // TotalCount only grows or is set from zero. With TotalCount 200 and 50 rows it stays
            // 200. With 0 and 50 rows it becomes 50. With 200 and 250 rows it becomes 250.
            if (NavigationParameter.TotalCount == 0 || Data?.Count > NavigationParameter.TotalCount)
            {  
                NavigationParameter.TotalCount = Data.Count;
            }
        }

        /// <summary>
        /// Hook Events for the record
        /// </summary>
        public virtual void HookValidationEvents(T r, bool validation, bool editorchange, bool uxchanges, bool elementchanges)
        {
            if (r == null) { return; }
            if (validation)
            {
                // Both the validation and the editor-change switches turn on editor-change
                // tracking.
                r.PropertyChangeTriggerEditorChange = true;                // causes editorchange (sets IsChanged true)
                // This is a single delegate that is assigned, not added, so each record has one
                // validator.
                r.OnValidateProperty = OnValidatePropertyInternal;        // sets the validation event for the given property
            }
            if (editorchange)
            {
                r.PropertyChangeTriggerEditorChange = true;					// causes editorchange (sets IsChanged true)
                r.OnEditorValuesChanged -= OnEditorValuesChangedInternal;
                r.OnEditorValuesChanged += OnEditorValuesChangedInternal;
            }
            if (uxchanges)
            {
                r.UX.OnPropertyChangedAction -= OnItemUXPropertyChangedInternal; // bool IsEnabled etc.
                r.UX.OnPropertyChangedAction += OnItemUXPropertyChangedInternal;
            }
            if (elementchanges)
            {
                r.PropertyChanging -= OnItemPropertyChangingInternal;
                r.PropertyChanging += OnItemPropertyChangingInternal;
                r.PropertyChanged -= OnItemPropertyChangedInternal;
                r.PropertyChanged += OnItemPropertyChangedInternal;
            }
        }

        /// <summary>
        /// Remove Events for the record
        /// </summary>
        public virtual void UnHookValidationEvents(T r, bool validation, bool editorchange, bool uxchanges, bool elementchanges)
        {
            if (r == null) { return; }
            if (validation)
            {
                // Unhooking either validation or editor changes turns tracking off, even if the
                // other stays hooked.
                r.PropertyChangeTriggerEditorChange = false;
                r.OnValidateProperty = null;
            }
            if (editorchange)
            {
                r.PropertyChangeTriggerEditorChange = false;
                r.OnEditorValuesChanged -= OnEditorValuesChangedInternal;
            }
            if (uxchanges)
            {
                r.UX.OnPropertyChangedAction -= OnItemUXPropertyChangedInternal;
            }
            if (elementchanges)
            {
                r.PropertyChanging -= OnItemPropertyChangingInternal;
                r.PropertyChanged -= OnItemPropertyChangedInternal;
            }
        }

        private ValidationResult OnValidatePropertyInternal(object o, string p)
        {
            if (o is T r)
            {
                try
                {
                    var prop = r?.GetType()?.GetTypeInfo()?.GetProperty(p);
                    var val = prop?.GetValue(r);
                    // The current value of the property is read by reflection. An unknown name
                    // yields null for both the property and the value.
                    return OnValidateProperty(in r, p, val);
                }
                catch (Exception e)
                {
                    Debug($"EditorChanged Exception {e}"); ;
                }
            }
            // Null is returned when the sender is not a T or when validation throws; the exception
            // is only logged.
            return null;
        }

        private void OnEditorValuesChangedInternal(object o, Dictionary<string, object> args)
        {
            if (o is T book)
            {
                try
                {
                    OnEditorChanged(in book, in args);
                }
                catch (Exception e)
                {
                    Debug($"EditorChanged Exception {e}"); ;
                }
            }
        }
        private void OnDataCollectionChangedInternal(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            try
            {
                if (DataCollectionChanged != null)
                {
                    DataCollectionChanged(sender, e);
                }
                OnDataCollectionChanged(sender, e);
            }
            catch (Exception ex) { Debug($"DataCollectionChanged Exception {ex}"); ; }
        }

        /// <summary>
        /// Virtual Handler for DataCollectionChanged Events for overriding
        /// </summary>
        protected virtual void OnDataCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) { }

        // Only implement if you are listening for property changes of the children elements
        public event EventHandler<string> ItemPropertyChanging;
        public event EventHandler<string> ItemPropertyChanged;

        /// <summary>
        /// Handles the Propertychanging event for elements of the Collection.
        /// </summary>
        private void OnItemPropertyChangingInternal(object sender, System.ComponentModel.PropertyChangingEventArgs e)
        {
            try
            {
                // PropertyChanging fires before Children is replaced, so the collection read here
                // is the outgoing one. It is unhooked with bindCollection and dispose false, so
                // its records stay usable.
                if (RebindChildrenOnChanged && e.PropertyName.Equals(BindChildrenName))
                {
                    // experimental - removes the bindings on an record child-record disconnection, this method handles also the children - unbindings
                    DisposeComponentModelComposition((ObservableCollection<T>)sender.GetPropertyValue(BindChildrenName), IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren(), false, false);
                }
                OnItemPropertyChanging(e.PropertyName);
                ItemPropertyChanging?.Invoke(this, e.PropertyName);
            }
            catch (Exception ex) { Debug($"OnItemPropertyChanging Exception {ex}"); ; }
        }

        /// <summary>
        /// Virtual Changing-Handler for property changes of Collection-Items for overriding
        /// </summary>
        protected virtual void OnItemPropertyChanging(string propertyName) { }

        /// <summary>
        /// Handles the Propertychanged event for elements of the Collection.
        /// </summary>
        private void OnItemPropertyChangedInternal(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                // PropertyChanged fires after the replacement, so the new child collection is
                // hooked here. A null value returns early in EnableComponentModelComposition.
                if (RebindChildrenOnChanged && e.PropertyName.Equals(BindChildrenName))
                {
                    // experimental - rebinds the children on an changed connection (set or changed)
                    EnableComponentModelComposition((ObservableCollection<T>)sender.GetPropertyValue(BindChildrenName), IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren(), false);
                }
                OnItemPropertyChanged(e.PropertyName);
                ItemPropertyChanged?.Invoke(this, e.PropertyName);
            }
            catch (Exception ex) { Debug($"OnItemPropertyChanged Exception {ex}"); ; }
        }

        /// <summary>
        /// Virtual Changed-Handler for property changes of Collection-Items for overriding
        /// </summary>
        protected virtual void OnItemPropertyChanged(string propertyName) { }

        public event EventHandler<string> ItemUXPropertyChanged;
        private void OnItemUXPropertyChangedInternal(System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                switch (e.PropertyName)
                {
                    // A check change debounces the AnyChecked update and re-raises SelectedItem,
                    // so views bound to the selected record redraw.
                    case "IsChecked":
                        TriggerUpdateAnyChecked();
                        RaisePropertyChanged("SelectedItem");    // to redraw the Selected record label and functions
                        break;
                }
                OnItemUXPropertyChanged(e.PropertyName);
                ItemUXPropertyChanged?.Invoke(this, e.PropertyName);
            }
            catch (Exception ex) { Debug($"OnItemUXPropertyChanged Exception {ex}"); ; }
        }

        /// <summary>
        /// Virtual Handler for UX-property changes of Collection-Items for overriding
        /// </summary>
        public virtual void OnItemUXPropertyChanged(string propertyName) { }

        public void TriggerUpdateAnyChecked()
        {
            // Debounce of 100 ms. InvertSelection over 500 rows raises 500 IsChecked changes, but
            // only the last one raises AnyChecked. The getter, and so GetChecked, then runs once.
            // The task is started and not awaited.
            _anyCheckCancelToken?.Cancel();
            _anyCheckCancelToken = new();
            CheckUpdateAnyCheckedAsync(_anyCheckCancelToken.Token); // waits 100 ms for double/multi triggers...
        }

        private async Task CheckUpdateAnyCheckedAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Task.Delay throws on cancellation; the catch below swallows it, so a cancelled
                // call raises nothing.
                await Task.Delay(100, cancellationToken);
                if (cancellationToken.IsCancellationRequested) { return; }
                RaisePropertyChanged("AnyChecked");
                OnAnyCheckedUpdated();
            }
            catch { }
        }

        protected virtual void OnAnyCheckedUpdated()
        {
        }
        #endregion


        #region Main Methods - Data-Methods
        /// <summary>
        /// Loads the Data by passing the NavigationParameter via the OnNavigatedTo-State-Method.
        /// Is to be implemented by the derived ViewModel. Clears/Nulls Data by default
        /// The Prepare-OnNavigationTo-Method stores it.
        /// The OnNavigatedTo method implements but this custom method LoadAsync.
        /// Example:
        /// //state of current data
        /// public ObservableCollection<CRMJob> Data { get => GetNavigationProperty<ObservableCollection<CRMJob>>(); set => SetNavigationProperty(value); }
        /// if (Data == null) { UpdateData(NavigationParameter); }
        /// </summary>
        /// <returns></returns>
        public override async Task LoadAsync(TNav n)
        {
            await base.LoadAsync(n);
            // After loading, AnyChecked and SelectedCount are recomputed from the new rows.
            TriggerUpdateAnyChecked();
        }

        /// <summary>
        /// Call to refresh current Data.-
        /// Is to be implemented by the derived ViewModel.
        /// </summary>
        /// <returns></returns>
        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
            // While UnsavedChanges is still set after the base refresh, the checked state is left
            // as it was.
            if (UnsavedChanges) { return; }
            TriggerUpdateAnyChecked();
        }

        public virtual async Task ExportDataToExcel()
        {
            Debug("Export Data to Excel");
            await Tools.ExportToExcelAsync<T>(Data, "Export", true);
        }

        #endregion

        #region Main Methods - Toolbar-Methods

        #region Footer-Commands        
        // Footer funcs

        public override bool CanCommandAction(in string p)
        {
            if (NavigationParameter == null) { return base.CanCommandAction(in p); }
            switch (p)
            {
                case "First":
                case "Prev":
                    // PageNo is read here, while the commands below move PageIndex. First and Prev
                    // need PageNo above 1, and Next and Last need PageNo below PageCount. All four
                    // need PageCount above 0. With PageCount 5 and PageNo 5, only First and Prev
                    // are enabled.
                    if (NavigationParameter.PageNo > 1) { return NavigationParameter.PageCount > 0; }
                    else { return false; }
                case "Next":
                case "Last":
                    if (NavigationParameter.PageNo < NavigationParameter.PageCount) { return NavigationParameter.PageCount > 0; }
                    else { return false; }
                default: return base.CanCommandAction(in p);
            }
        }

        public override async Task CommandActionAsync(string p)
        {
            if (NavigationParameter == null) { await base.CommandActionAsync(p); return; }
            switch (p)
            {
                // The PageIndex change goes through NavigationPropertyChangedAsync, which calls
                // RefreshPagedDataAsync.
                case "First": NavigationParameter.PageIndex = 0; break;
                case "Prev": NavigationParameter.PageIndex = NavigationParameter.PageIndex - 1; break;
                case "Next": NavigationParameter.PageIndex = NavigationParameter.PageIndex + 1; break;
                // PageIndex is zero-based, so with PageCount 5 Last sets 4.
                case "Last": NavigationParameter.PageIndex = NavigationParameter.PageCount - 1; break;
                case "InvertSelection": InvertSelection(); break;
                default: await base.CommandActionAsync(p); break;
            }
        }
        #endregion
        #endregion

        #region Main Methods - Reset-Methods

        /// <summary>
        /// Resets now the current Data.
        /// 
        /// Is to be implemented by the derived ViewModel.
        /// </summary>
        public override async ValueTask ResetAsync(bool disposed = false)
        {
            // The records are unhooked before Clear, so the Reset from Clear never reaches
            // OnCollectionChanged.
            DisposeComponentModelComposition(Data, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());
            await Tools.DisposeBindableBaseAsync(Data);
            Data?.Clear();
            // Setting null runs OnDataLoaded with no data. Hooking returns early and no item is
            // selected.
            Data = null;
            // Subscribers of these events are dropped and must subscribe again after a reset.
            DataCollectionChanged = null;
            OnSaveAllCompleted = null;
            // The base refresh is skipped when the reset is part of disposal.
            if (!disposed) { await base.RefreshAsync(); }
        }
        #endregion

        #region Main-Dispose-Method

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // Order: unhook and dispose the records, then clear the incremental list, then dispose
            // the base. Fields are nulled last so the base disposal can still reach Data.
            DisposeComponentModelComposition(Data, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());
            await Tools.DisposeBindableBaseAsync(Data);
            Data?.Clear();
            // The handler is detached before the incremental list is cleared.
            UnhookIncrementalDataEvents();
            await Tools.DisposeBindableBaseAsync(IncrementalData);
            IncrementalData?.Clear();
            // ConfigureAwait(false) may resume on another thread; only fields are reset after this
            // point.
            await base.DisposeAsync(forceGC).ConfigureAwait(false);

            _data = null;
            _incrementalData = null;
            DataCollectionChanged = null;
            OnSaveAllCompleted = null;
            DeleteCommand = null;
            UndeleteCommand = null;
        }
        #endregion
    }
}
