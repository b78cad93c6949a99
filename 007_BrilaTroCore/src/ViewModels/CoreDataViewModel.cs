/*
 * Holds a collection of rows for a list view and connects each row's validation, editor-change, UX
 * and property-change notifications to this view model's handlers, while tracking paging and the
 * checked state for the view. Replacing Data reaches OnPropertyChanged, which runs OnDataLoaded to
 * hook every row, and each row's "Children" collection when BindChildren returns true, and to
 * subscribe to CollectionChanged. Rows added or removed later are hooked or unhooked in
 * OnCollectionChanged, which also sets their editable state and schedules a debounced TotalCount
 * update. Checkbox changes on rows trigger a debounced AnyChecked notification, and
 * NavigationPropertyChangedAsync reloads data when PageIndex, PageSize or a filter bound changes.
 * Reset and dispose unhook and dispose the rows before dropping the collection and the public
 * events.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using BrilaTro.Helpers;
using BrilaTro.API;
using DorsaFen;



namespace BrilaTro.Core.ViewModels
{
    public class CoreDataViewModel<T, TNav> : CoreSelectedViewModel<T, TNav>, IAsyncDisposable
     where T : BindableBase, IUX, new()
     where TNav : CoreNavigationParameter, ICoreNavigationParameter, new()
    {
        #region Properties
        /// <summary>
        /// Token source of the pending AnyChecked debounce; each TriggerUpdateAnyChecked call
        /// cancels it and stores a new one, so only the latest request raises the notification.
        /// </summary>
        private CancellationTokenSource? _anyCheckCancelToken;
        /// <summary>
        /// Last value computed by the AnyChecked getter.
        /// </summary>
        private bool _anyChecked = false;
        /// <summary>
        /// Same debounce pattern, for the TotalCount update scheduled from OnCollectionChanged.
        /// </summary>
        private CancellationTokenSource? _cancelUpdateTotalCount;
        /// <summary>
        /// Starts as an empty collection, so Data is non-null until reset or dispose sets it to
        /// null.
        /// </summary>
        private ObservableCollection<T?> _data = new ObservableCollection<T?>();

        #endregion Properties

        public CoreDataViewModel() : base()
        {
            // The CanExecute predicates read the row's Deleted flag, so for a non-null row exactly
            // one of the two commands is executable, and for null neither is.
            DeleteCommand = new AsyncRelayCommand<T?>(DeleteCommandActionAsync, CanDeleteCommandAction);
            UndeleteCommand = new AsyncRelayCommand<T?>(UndeleteCommandActionAsync, CanUndeleteCommandAction);
        }

        #region Delete Commands

        public AsyncRelayCommand<T?>? DeleteCommand { get; private set; }

        public AsyncRelayCommand<T?>? UndeleteCommand { get; private set; }

        /// <summary>
        /// Soft delete: sets the Deleted bit on the row without removing it from Data, so the row
        /// can be undeleted later; a bitwise OR keeps other bits such as New or Changed. Null rows
        /// are ignored.
        /// </summary>
        public virtual async Task DeleteCommandActionAsync(T? rec)
        {
            if (rec == null)
                return;

            // Awaits an already completed task, so the method finishes synchronously.
            await Task.FromResult(true);
            rec.EditableValueState |= EditableState.Deleted;
        }

        /// <summary>
        /// True only for a non-null row whose Deleted bit is clear; e.g. a row in state New|Changed
        /// gives true, one in Changed|Deleted gives false.
        /// </summary>
        public virtual bool CanDeleteCommandAction(T? rec)
        {
            if (rec == null)
                return false;
            if (!rec.EditableValueState.HasFlag(EditableState.Deleted))
                return true;

            return false;
        }

        public virtual async Task UndeleteCommandActionAsync(T? rec)
        {
            if (rec == null)
                return;

            await Task.FromResult(true);
            // AND NOT clears only the Deleted bit and leaves New or Changed as they were.
            rec.EditableValueState &= ~EditableState.Deleted;
        }

        public virtual bool CanUndeleteCommandAction(T? rec)
        {
            if (rec == null)
                return false;
            if (rec.EditableValueState.HasFlag(EditableState.Deleted))
                return true;

            return false;
        }

        #endregion Delete Commands

        /// <summary>
        /// Setting Data raises its property change, which OnPropertyChanged turns into OnDataLoaded
        /// to hook the new rows.
        /// </summary>
        public virtual ObservableCollection<T?> Data
        {
            get => _data;
            set
            {
                // Unhook and dispose the rows of the collection being replaced before the new one
                // is stored. Rows shared between the old and new collection are kept.
                if (ReferenceEquals(_data, value))
                    return;
                if (_data != null)
                {
                    // Only rows missing from the new collection are unhooked and disposed; when
                    // value is null every old row is. The current Enable flags are used, so they
                    // must match the ones used when the rows were hooked.
                    DisposeComponentModelComposition(new ObservableCollection<T?>(_data.Where(r => value == null || !value.Contains(r))), IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());
                    // Detached so later changes to the discarded collection no longer reach
                    // OnCollectionChanged.
                    _data.CollectionChanged -= OnCollectionChanged;
                }
                SetProperty(ref _data, value);
            }
        }

        /// <summary>
        /// Raised by InvertSelection before it acts; a handler that sets Handled takes over the
        /// inversion.
        /// </summary>
        public override event EventHandler<NavFilterEventArgs>? FilterChanged;

        /// <summary>
        /// The property name is ignored and the whole view reloads through RefreshAsync.
        /// </summary>
        public virtual async Task RefreshPagedDataAsync(string? propertyname)
        {
            await RefreshAsync();
        }

        /// <summary>
        /// Flips IsChecked on each non-null top-level row; rows inside "Children" collections are
        /// not visited.
        /// </summary>
        public virtual void InvertSelection()
        {
            var args = new NavFilterEventArgs
            {
                FilterPropertyName = "InvertSelection"
            };
            FilterChanged?.Invoke(this, args);
            if (args.Handled)
                return;

            if (Data == null)
                return;

            foreach (var d in Data)
            {
                if (d == null)
                    continue;
                // Editor-change tracking is off while the checkbox flips so the toggle is not
                // recorded as an edit; afterwards it is set to true whatever it was before.
                d.PropertyChangeTriggerEditorChange = false;

                d.UX.IsChecked = !d.UX.IsChecked;
                // Raised on the row so bindings to its UX object re-read the checkbox.
                d.RaisePropertyChanged("UX");
                d.PropertyChangeTriggerEditorChange = true;
            }
        }

        public event EventHandler? OnSaveAllCompleted;

        /// <summary>
        /// Forwards the raw CollectionChanged arguments of Data after the affected rows have been
        /// hooked or unhooked.
        /// </summary>
        public event EventHandler<NotifyCollectionChangedEventArgs?>? DataCollectionChanged;

        /// <summary>
        /// An exception from a subscriber is logged and swallowed, so the caller continues.
        /// </summary>
        public void TriggerOnSaveCompleted()
        {
            try
            {
                OnSaveAllCompleted?.Invoke(this, new EventArgs());
            }
            catch (Exception ex)
            {
                Debug($"Cannot call OnSaveAllCompleted {ex}");
            }
        }

        /// <summary>
        /// A Data change runs OnDataLoaded before the base handling; an exception from either is
        /// logged and not rethrown.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            try
            {
                switch (args.PropertyName)
                {
                    case nameof(Data):
                        OnDataLoaded();
                        break;
                }
                base.OnPropertyChanged(args);
            }
            catch (Exception ex)
            {
                Debug($"Cannot handle OnPropertyChanged {args.PropertyName} {ex}");
            }
        }

        /// <summary>
        /// Returns at once while navigation changes are disabled; the four paging and filter
        /// properties reload data first, and then every property is passed to the base.
        /// </summary>
        public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
        {
            if (IsNavPropertyChangesDisabled())
                return;

            switch (args.PropertyName)
            {
                case "PageIndex":
                case "PageSize":
                case "FilterStart":
                case "FilterEnd":
                    // While the navigation parameter is disposing, no reload starts and the base
                    // is not called either.
                    if (NavigationParameter != null && NavigationParameter.Disposing)
                        return;
                    await RefreshPagedDataAsync(args.PropertyName);
                    break;
            }

            await base.NavigationPropertyChangedAsync(args);
        }

        /// <summary>
        /// Order: refresh command CanExecute states, hook the rows and subscribe to the collection,
        /// then choose an initial selection.
        /// </summary>
        public virtual void OnDataLoaded()
        {
            Debug("OnDataLoaded");
            CommandChangeCanExecute();
            // Data may be null after reset; EnableComponentModelComposition then returns without
            // doing anything.
            EnableComponentModelComposition(Data, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());
            SetInitialSelectedItem();
        }

        public bool AutoTriggerSelectedItemOnDataSet { get; set; }

        public virtual void SetInitialSelectedItem()
        {
            // Selects the first row only when nothing is selected, the auto flag is on and Data
            // has at least one row, so an existing selection is kept.
            if (IsSelectedItemNotSet() && AutoTriggerSelectedItemOnDataSet && Data != null && Data.Count > 0)
            {
                SelectedItem = Data.FirstOrDefault();
                Debug($"SetSelectedItem from Data {SelectedItem}");
            }
        }

        /// <summary>
        /// Recomputed on every read and, as a side effect, writes the checked count to
        /// NavigationParameter.SelectedCount; e.g. three checked rows give SelectedCount 3 and
        /// true, while null Data gives 0 and false.
        /// </summary>
        public bool AnyChecked
        {
            get
            {
                var list = GetChecked();

                if (list != null)
                {
                    if (NavigationParameter != null)
                        NavigationParameter.SelectedCount = list.Count;
                    _anyChecked = list.Any();
                }
                else
                {
                    if (NavigationParameter != null)
                        NavigationParameter.SelectedCount = 0;
                    _anyChecked = false;
                }

                return _anyChecked;
            }
        }

        /// <summary>
        /// Collects rows whose UX.IsSelected is true; with BindChildren it recurses into each row's
        /// "Children" collection, found by reflection, appending nested matches after the top-level
        /// ones.
        /// </summary>
        public List<T>? GetSelected(ObservableCollection<T?>? data = null)
        {
            data = data ?? Data;
            var list = data?.Where(d => d.UX.IsSelected)?.ToList() ?? new List<T>();
            if (BindChildren())
            {
                foreach (var d in data)
                {
                    if (Helpers.Tools.GetPropertyValue(d, "Children") is ObservableCollection<T?> children)
                    {
                        list.AddRange(GetSelected(children));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Works like GetSelected but tests UX.IsChecked, treats a null UX as unchecked, and
        /// returns null instead of an empty list when there is no data.
        /// </summary>
        public List<T>? GetChecked(ObservableCollection<T?>? data = null)
        {
            data = data ?? Data;
            if (data == null)
                return null;

            var list = data?.Where(d => d.UX?.IsChecked ?? false)?.ToList() ?? new List<T>();
            if (BindChildren())
            {
                foreach (var d in data)
                {
                    if (Helpers.Tools.GetPropertyValue(d, "Children") is ObservableCollection<T?> children)
                    {
                        // The recursive call gets a non-null collection here, so it returns a
                        // list.
                        list.AddRange(GetChecked(children));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Filters Data through IsChanged; with the base IsChanged every row is rejected and the
        /// list is empty.
        /// </summary>
        public List<T?> GetEditorChanges()
        {
            return GetEditorChanges(Data!.ToList());
        }

        public List<TData?>? GetEditorChanges<TData>(List<TData?>? data) where TData : BindableBase
        {
            if (data == null)
                return null;
            return data.Where(IsChanged).ToList();
        }

        /// <summary>
        /// The base rule counts no row as changed.
        /// </summary>
        public virtual bool IsChanged(BindableBase? r)
        {
            return false;
        }


        /// <summary>
        /// The base version does nothing and reports zero creates, updates, deletes and count, with
        /// cancel false.
        /// </summary>
        public virtual async Task<(int create, int update, int delete, int count, bool cancel)> ConfirmAndSaveEditorChangesAsync(string caption, Func<IList<T?>, T?, Task>? createAction, Func<IList<T?>, T?, Task>? updateAction, Func<IList<T?>, T?, Task>? deleteAction, Func<IList<T?>, T?, Task>? beforeAction = null, Func<IList<T?>, T?, Task>? afterAction = null, Func<IList<T?>, T?, Exception, Task>? exceptionAction = null)
        {
            return await Task.FromResult((0, 0, 0, 0, false));
        }

        /// <summary>
        /// Same as the overload above, for a caller-supplied list of any BindableBase type.
        /// </summary>
        public virtual async Task<(int create, int update, int delete, int count, bool cancel)> ConfirmAndSaveEditorChangesAsync<TData>(string caption, List<TData?> data, Func<IList<TData?>, TData?, Task>? createAction, Func<IList<TData?>, TData?, Task>? updateAction, Func<IList<TData?>, TData?, Task>? deleteAction, Func<IList<TData?>, TData?, Task>? beforeAction = null, Func<IList<TData?>, TData?, Task>? afterAction = null, Func<IList<TData?>, TData?, Exception, Task>? exceptionAction = null,
            Action<TData>? onsave = null, Action? onSaveCompleted = null) where TData : BindableBase
        {
            return await Task.FromResult((0, 0, 0, 0, false));
        }
        /// <summary>
        /// The base version saves nothing and returns all zeros.
        /// </summary>
        public virtual async Task<(int create, int save, int delete, int count)> SaveEditorChangesAsync(Func<IList<T?>, T?, Task>? createAction, Func<IList<T?>, T?, Task>? updateAction, Func<IList<T?>, T?, Task>? deleteAction, Func<IList<T?>, T?, Task>? beforeAction = null, Func<IList<T?>, T?, Task>? afterAction = null, Func<IList<T?>, T?, Exception, Task>? exceptionAction = null)
        {
            return await Task.FromResult((0, 0, 0, 0));
        }

        /// <summary>
        /// Same all-zero result for a caller-supplied list.
        /// </summary>
        public virtual async Task<(int create, int save, int delete, int count)> SaveEditorChangesAsync<TData>(List<TData?> data, Func<IList<TData?>, TData?, Task>? createAction, Func<IList<TData?>, TData?, Task>? updateAction, Func<IList<TData?>, TData?, Task>? deleteAction, Func<IList<TData?>, TData?, Task>? beforeAction = null, Func<IList<TData?>, TData?, Task>? afterAction = null, Func<IList<TData?>, TData?, Exception, Task>? exceptionAction = null
            , Action<TData>? onsave = null, Action? onSaveCompleted = null) where TData : BindableBase
        {
            return await Task.FromResult((0, 0, 0, 0));
        }


        /// <summary>
        /// Same all-zero result for an already filtered list of changed rows.
        /// </summary>
        public virtual async Task<(int create, int save, int delete, int count)> SaveChangedDataAsync<TData>(IList<TData?>? changeddata, Func<IList<TData?>, TData?, Task>? createAction, Func<IList<TData?>, TData?, Task>? updateAction, Func<IList<TData?>, TData?, Task>? deleteAction, Func<IList<TData?>, TData?, Task>? beforeAction = null, Func<IList<TData?>, TData?, Task>? afterAction = null, Func<IList<TData?>, TData?, Exception, Task>? exceptionAction = null
            , Action<TData>? onsave = null, Action? onSaveCompleted = null) where TData : BindableBase
        {
            return await Task.FromResult((0, 0, 0, 0));
        }

        /// <summary>
        /// Called through OnValidatePropertyInternal with the value read by reflection; the default
        /// asks the row's own ValidateProperty.
        /// </summary>
        public virtual ValidationResult? OnValidateProperty(in T r, string propertyName, object? value)
        {
            return r?.ValidateProperty(propertyName, value);
        }

        /// <summary>
        /// Receives edits reported by rows hooked with editor changes enabled; does nothing here.
        /// </summary>
        public virtual void OnEditorChanged(in T r, in Dictionary<string, object>? changes)
        {
        }

        /// <summary>
        /// These switches choose what HookValidationEvents wires for each row. By default
        /// validation and UX changes are on, and editor changes, element changes and child binding
        /// are off. Unhooking uses the same values, so handlers hooked under one value stay
        /// attached if an override returns another later.
        /// </summary>
        public virtual bool IsValidationEnabled()
        {
            return true;
        }

        public virtual bool AreEditorChangesEnabled()
        {
            return false;
        }

        public virtual bool AreUXChangesEnabled()
        {
            return true;
        }
        public virtual bool AreElementChangesEnabled()
        {
            return false;
        }

        public virtual bool BindChildren()
        {
            return false;
        }

        public virtual bool IsIncrementalLoadingEnabled()
        {
            return false;
        }

        /// <summary>
        /// Hooks every row and, when bindChildren is set, recurses into each row's "Children"
        /// collection, which also gets its own CollectionChanged subscription.
        /// </summary>
        public virtual void EnableComponentModelComposition(ObservableCollection<T?>? data, bool validation, bool editorchange, bool uxchanges, bool elementchanges, bool bindChildren)
        {
            if (data == null)
                return;
            try
            {
                // Runs over a ToList snapshot; an exception from any row ends the loop and is
                // swallowed, and the subscription below still runs.
                data.ToList().ForEach(r =>
                {
                    HookValidationEvents(r, validation, editorchange, uxchanges, elementchanges);
                    if (bindChildren)
                    {
                        if (Helpers.Tools.GetPropertyValue(r, "Children") is ObservableCollection<T?> children)
                        {
                            EnableComponentModelComposition(children, validation, editorchange, uxchanges, elementchanges, bindChildren);
                        }
                    }
                });
            }
            catch
            {
            }
            // Removing before adding keeps a single subscription when OnDataLoaded runs again for
            // the same collection.
            data.CollectionChanged -= OnCollectionChanged;
            data.CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// Reverse of EnableComponentModelComposition; each row is also disposed after it and its
        /// children are unhooked.
        /// </summary>
        public virtual void DisposeComponentModelComposition(ObservableCollection<T?>? data, bool validation, bool editorchange, bool uxchanges, bool elementchanges, bool bindChildren)
        {
            if (data == null)
                return;

            try
            {
                data.ToList().ForEach(r =>
                {
                    UnHookValidationEvents(r, validation, editorchange, uxchanges, elementchanges);
                    if (bindChildren)
                    {
                        if (Helpers.Tools.GetPropertyValue(r, "Children") is ObservableCollection<T?> children)
                        {
                            DisposeComponentModelComposition(children, validation, editorchange, uxchanges, elementchanges, bindChildren);
                        }
                    }
                    r!.Dispose();
                });
            }
            catch { }
            // Outside the try, so the collection is detached even when a row throws.
            data.CollectionChanged -= OnCollectionChanged;
        }

        /// <summary>
        /// Only Add and Remove touch rows; Replace, Move and Reset hook nothing. In every case the
        /// event is forwarded and a TotalCount update is scheduled.
        /// </summary>
        void OnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (T? r in e.NewItems!)
                    {
                        // Replaces any earlier state with New|Changed.
                        r.EditableValueState = EditableState.New | EditableState.Changed;
                        // No bindChildren argument is passed here, so children of added rows are
                        // not hooked.
                        HookValidationEvents(r, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled());
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (T? r in e.OldItems!)
                    {
                        // Removed rows get the state Deleted alone and are unhooked but not
                        // disposed.
                        r!.EditableValueState = EditableState.Deleted;
                        UnHookValidationEvents(r, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled());
                    }
                    break;
            }
            DataCollectionChanged?.Invoke(sender, e);

            // Cancelling the pending update means a burst of changes leads to a single TotalCount
            // write, 500 ms after the last change.
            _cancelUpdateTotalCount?.Cancel();
            _cancelUpdateTotalCount = new CancellationTokenSource();
            _ = UpdateTotalCountAsync(_cancelUpdateTotalCount);
        }

        private async Task UpdateTotalCountAsync(CancellationTokenSource cancelUpdateTotalCount)
        {
            try
            {
                // A cancelled delay throws into the empty catch, and the IsCancellationRequested
                // check below then ends the method.
                await Task.Delay(500, cancelUpdateTotalCount.Token);
            }
            catch { }
            if (cancelUpdateTotalCount?.IsCancellationRequested ?? false)
                return;

            if (NavigationParameter == null || NavigationParameter.Disposing)
                return;

            // TotalCount only grows here: it takes the local row count when unset (0) or smaller;
            // e.g. 40 with 42 rows becomes 42, while 100 with 20 loaded rows stays 100.
            if (NavigationParameter.TotalCount == 0 || Data!.Count! > NavigationParameter.TotalCount)
                NavigationParameter.TotalCount = Data!.Count!;


        }

        /// <summary>
        /// Each enabled flag adds one link between the row and this view model; handlers are
        /// removed before being added, so hooking twice does not subscribe twice. Validation is one
        /// delegate assignment, so it replaces any other validator on the row.
        /// </summary>
        public virtual void HookValidationEvents(T r, bool validation, bool editorchange, bool uxchanges, bool elementchanges)
        {
            if (r == null)
                return;

            if (validation)
            {
                // Validation and editor changes both switch on the row's editor-change tracking.
                r.PropertyChangeTriggerEditorChange = true;
                r.OnValidateProperty = OnValidatePropertyInternal;
            }

            if (editorchange)
            {
                r.PropertyChangeTriggerEditorChange = true;
                r.OnEditorValuesChanged -= OnEditorValuesChangedInternal;
                r.OnEditorValuesChanged += OnEditorValuesChangedInternal;
            }

            if (uxchanges)
            {
                r.UX.OnPropertyChangedAction -= OnItemUXPropertyChangedInternal;
                r.UX.OnPropertyChangedAction += OnItemUXPropertyChangedInternal;
            }

            if (elementchanges)
            {
                r.PropertyChanged -= OnItemPropertyChangedInternal;
                r.PropertyChanged += OnItemPropertyChangedInternal;
            }
        }

        /// <summary>
        /// Mirror of HookValidationEvents for the flags given: clears the tracking flag and the
        /// validator, and detaches handlers.
        /// </summary>
        public virtual void UnHookValidationEvents(T r, bool validation, bool editorchange, bool uxchanges, bool elementchanges)
        {
            if (r == null)
                return;

            if (validation)
            {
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
                r.PropertyChanged -= OnItemPropertyChangedInternal;
            }
        }

        /// <summary>
        /// Row-side validation callback: reads the named property's current value by reflection and
        /// passes it to OnValidateProperty; a sender that is not T, or a reflection failure,
        /// returns null.
        /// </summary>
        private ValidationResult? OnValidatePropertyInternal(object? o, string p)
        {
            if (o is T r)
            {
                try
                {
                    var pi = o?.GetType()?.GetTypeInfo()?.GetProperty(p);
                    var pValue = pi?.GetValue(o);

                    return OnValidateProperty(r, p, pValue);
                }
                catch (Exception ex)
                {
                    Debug($"EditorChanged Exception {ex}");
                }
            }
            return null;
        }

        /// <summary>
        /// Passes a row's edit dictionary to OnEditorChanged; exceptions are logged and do not
        /// reach the row.
        /// </summary>
        private void OnEditorValuesChangedInternal(object? o, Dictionary<string, object>? args)
        {
            if (o is T r)
            {
                try
                {
                    OnEditorChanged(r, args);
                }
                catch (Exception ex)
                {
                    Debug($"EditorChanged Exception {ex}");
                }
            }
        }

        public event EventHandler<string>? ItemPropertyChanged;

        /// <summary>
        /// Runs the virtual hook before the public event, for any property of any hooked row; only
        /// the property name is passed on, not the row.
        /// </summary>
        private void OnItemPropertyChangedInternal(object? sender, PropertyChangedEventArgs e)
        {
            try
            {
                OnItemPropertyChanged(e.PropertyName);

                ItemPropertyChanged?.Invoke(this, e.PropertyName);
            }
            catch (Exception ex)
            {
                Debug($"OnItemPropertyChanged Exception {ex}");
            }
        }

        protected virtual void OnItemPropertyChanged(string? propertyName)
        {
        }

        public event EventHandler<string>? ItemUXPropertyChanged;

        /// <summary>
        /// An IsChecked change schedules the debounced AnyChecked refresh and raises a SelectedItem
        /// change; every property name then reaches the virtual hook and the public event.
        /// </summary>
        private void OnItemUXPropertyChangedInternal(PropertyChangedEventArgs e)
        {
            try
            {
                switch (e.PropertyName)
                {
                    case nameof(IUX.IsChecked):
                        TriggerUpdateAnyChecked();
                        RaisePropertyChanged(nameof(SelectedItem));
                        break;
                    default:
                        break;
                }

                OnItemUXPropertyChanged(e.PropertyName);

                ItemUXPropertyChanged?.Invoke(this, e.PropertyName);
            }
            catch (Exception ex)
            {
                Debug($"OnItemUXPropertyChanged Exception {ex}");
            }
        }

        public virtual void OnItemUXPropertyChanged(string? propertyName)
        {
        }

        /// <summary>
        /// Each call cancels the pending check, so toggling many rows raises AnyChecked once, 100
        /// ms after the last toggle.
        /// </summary>
        public void TriggerUpdateAnyChecked()
        {
            _anyCheckCancelToken?.Cancel();
            _anyCheckCancelToken = new CancellationTokenSource();
            _ = CheckUpdateAnyCheckedAsync(_anyCheckCancelToken.Token);
        }

        private async Task CheckUpdateAnyCheckedAsync(CancellationToken cancellationToken)
        {
            try
            {
                await Task.Delay(100, cancellationToken);
                // Covers a cancel that arrives just after the delay has completed; a cancel during
                // the delay throws into the empty catch instead.
                if (cancellationToken.IsCancellationRequested)
                    return;

                // Bindings that re-read AnyChecked run its getter, which also updates
                // SelectedCount.
                RaisePropertyChanged(nameof(AnyChecked));
                OnAnyCheckedUpdated();
            }
            catch
            {
            }
        }

        protected virtual void OnAnyCheckedUpdated()
        { }

        public override async Task LoadAsync(TNav n)
        {
            await base.LoadAsync(n);

            // Schedules an AnyChecked recheck so SelectedCount matches the rows just loaded.
            TriggerUpdateAnyChecked();
        }

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
            // While changes are unsaved, no AnyChecked recheck is scheduled.
            if (UnsavedChanges)
                return;

            TriggerUpdateAnyChecked();
        }

        public virtual async Task ExportDataToExcel()
        {
            // The base version only logs.
            Debug("Export Data to Excel");
            await Task.FromResult(true);
        }

        /// <summary>
        /// First and Prev are enabled when PageNo is above 1, Next and Last when PageNo is below
        /// PageCount, each also requiring PageCount &gt; 0; e.g. PageNo 1 of 5 disables First and
        /// Prev and enables Next and Last. Commands not about paging go to the base.
        /// </summary>
        public override bool CanCommandAction(in string? p)
        {
            if (NavigationParameter == null)
                return base.CanCommandAction(p);
            switch (p)
            {
                case "First":
                case "Prev":
                    if (NavigationParameter.PageNo > 1)
                        return NavigationParameter.PageCount > 0;
                    break;
                case "Next":
                case "Last":
                    if (NavigationParameter.PageNo < NavigationParameter.PageCount)
                        return NavigationParameter.PageCount > 0;
                    break;
                default:
                    return base.CanCommandAction(p);
            }
            return false;
        }

        /// <summary>
        /// Moves PageIndex only, with First at 0 and Last at PageCount - 1; the reload comes from
        /// the PageIndex case in NavigationPropertyChangedAsync, and limits come from
        /// CanCommandAction.
        /// </summary>
        public override async Task CommandActionAsync(string? p)
        {
            if (NavigationParameter == null)
            {
                await base.CommandActionAsync(p);
                return;
            }

            switch (p)
            {
                case "First":
                    NavigationParameter.PageIndex = 0;
                    break;
                case "Prev":
                    NavigationParameter.PageIndex = NavigationParameter.PageIndex - 1;
                    break;
                case "Next":
                    NavigationParameter.PageIndex = NavigationParameter.PageIndex + 1;
                    break;
                case "Last":
                    NavigationParameter.PageIndex = NavigationParameter.PageCount - 1;
                    break;
                default:
                    await base.CommandActionAsync(p);
                    break;
            }
        }

        public override async ValueTask ResetAsync(bool disposed = false)
        {
            // Unhooks and disposes every row and detaches the collection, so the Clear below no
            // longer runs OnCollectionChanged and removed rows are not marked Deleted.
            DisposeComponentModelComposition(Data, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());
            Data?.Clear();
            // Goes through the setter, which finds the collection empty and disposes nothing more;
            // OnDataLoaded then sees null and hooks nothing.
            Data = null;
            DataCollectionChanged = null;
            OnSaveAllCompleted = null;

            // Unless called during disposal, reloads through the base RefreshAsync, which skips
            // this class's override and its AnyChecked recheck.
            if (!disposed)
            {
                await base.RefreshAsync();
            }
        }

        /// <summary>
        /// Same teardown as ResetAsync, except that the base dispose runs between clearing and
        /// nulling Data, and the delete commands are released as well.
        /// </summary>
        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            DisposeComponentModelComposition(Data, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());

            Data?.Clear();
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
            Data = null;
            DataCollectionChanged = null;
            OnSaveAllCompleted = null;
            DeleteCommand = null;
            UndeleteCommand = null;
        }

    }
}
