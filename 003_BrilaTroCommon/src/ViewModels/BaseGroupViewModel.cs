/*
 * Keeps a list of item groups for one view and wires each item into the view model: its validation
 * callback, its editor-change handler and its UX property changes. Assigning Data unhooks the old
 * groups and disposes the items of groups that were dropped. The change notice then reaches
 * OnPropertyChanged, which calls OnDataLoaded to hook the new groups and subscribe to their
 * CollectionChanged. After that, OnCollectionChanged hooks groups that are added and unhooks
 * groups that are removed. The virtual Is*Enabled/Are*Enabled methods choose which handlers are
 * attached, and Hook and Unhook must get the same choice to stay paired. The class also pages
 * through the navigation parameter, re-sorts groups locally when several sort columns are set,
 * counts checked items, and hands saving to Tools. ResetAsync tears everything down, and
 * DisposeAsync runs it without reloading.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.Input;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.Grids;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

using static DorsaFen.Utilities;
using BrilaTro.Core;

namespace BrilaTro.Common.ViewModels
{
    /// <summary>
    /// TItem must be a BindableBase with UX state and a parameterless constructor; TGroup is only
    /// used as the first type argument of BaseGroup, which gives each group its Items.
    /// </summary>
    public class BaseGroupViewModel<TItem, TGroup, TBaseGroup, TNav> : BaseSelectedViewModel<TItem, TNav>, IAsyncDisposable
            where TItem : BindableBase, DorsaFen.IUX, new()
            where TBaseGroup : BaseGroup<TGroup, TItem>, new()
            where TNav : BaseNavigationParameter, IBaseNavigationParameter, new()
    {
        public BaseGroupViewModel() : base()
        {
            // A null argument is ignored by the action, so binding the command to an empty row
            // does nothing.
            DeleteCommand = new AsyncRelayCommand<TItem>(DeleteCommandActionAsync);
        }
        private TBaseGroup _prevSelectedGroup;
        public AsyncRelayCommand<TItem> DeleteCommand { get; }

        /// <summary>
        /// The item stays in its group; the Removed flag is OR-ed onto its EditableValueState, so
        /// any flags it already had are kept.
        /// </summary>
        public virtual async Task DeleteCommandActionAsync(TItem rec)
        {
            if (rec == null) return;

            await Task.FromResult(true);
            rec.EditableValueState = rec.EditableValueState | DorsaFen.EditableState.Removed;
        }

        private TBaseGroup _selectedGroup;
        /// <summary>
        /// The initial empty collection is never hooked or subscribed, because OnDataLoaded only
        /// runs when the Data setter raises a change.
        /// </summary>
        private ObservableCollection<TBaseGroup> _data = new();

        public virtual ObservableCollection<TBaseGroup> Data
        {

            get
            {
                return _data;
            }
            // Unhooking must run while _data still holds the old collection. Every old group is
            // unhooked; only the items of the groups the new collection no longer holds are
            // disposed, so a sort that reorders the same groups keeps their items.
            set
            {
                // Without this guard, assigning the same instance would unhook every group, and
                // SetProperty would then see no change, so OnDataLoaded would never hook them
                // again.
                if (ReferenceEquals(_data, value)) return;
                //unbind previous data
                _data?.ToList().ForEach(g => UnHookValidationEvents(g, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled()));
                // When value is null, no old group is contained in it, so every old group's items
                // are disposed. The call also detaches OnCollectionChanged from Data, which still
                // returns the old collection here.
                DisposeComponentModelComposition(_data?.Where(g => value?.Contains(g) != true).ToObservableCollection(), IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());

                // SetProperty raises PropertyChanged for Data, and OnPropertyChanged turns that
                // into OnDataLoaded, which hooks the new groups.
                SetProperty(ref _data, value);
            }
        }

        /// <summary>
        /// This setter notifies, but SelectedGroup updates the backing field directly, so that path
        /// raises no change for PrevSelectedGroup.
        /// </summary>
        public TBaseGroup PrevSelectedGroup
        {
            get
            {
                return _prevSelectedGroup;
            }
            set
            {
                SetProperty(ref _prevSelectedGroup, value);
            }
        }

        public virtual TBaseGroup SelectedGroup
        {
            get
            {
                return _selectedGroup;
            }
            set
            {
                // Uses object.Equals, so a group that compares equal to the current one leaves
                // both SelectedGroup and PrevSelectedGroup untouched.
                if (!Equals(_selectedGroup, value))
                {
                    _prevSelectedGroup = _selectedGroup;
                    Debug($"Set SelectedGroup {value} [BaseGroupViewModel]");
                    SetProperty(ref _selectedGroup, value);
                }
            }
        }

        /// <summary>
        /// The property name that triggered the reload is ignored here; overrides can use it to
        /// tell a page change from a filter change.
        /// </summary>
        public virtual async Task RefreshPagedDataAsync(string propertyname)
        {
            await RefreshAsync();
        }

        /// <summary>
        /// Flips IsChecked on every item in every group. Null groups and groups with an empty Items
        /// list are skipped.
        /// </summary>
        public virtual void InvertSelection()
        {
            if (Data == null) return;

            foreach (var g in Data)
            {
                if (g is null || g.Items?.Count == 0)
                {
                    continue;
                }

                foreach (var rec in g.Items)
                {
                    // The flag is turned off around the toggle and set to true afterwards, so it
                    // ends up true whatever its value was before.
                    rec.PropertyChangeTriggerEditorChange = false;
                    rec.UX.IsChecked = !rec.UX.IsChecked;
                    // Raises the change on the item's UX property as a whole so bindings to UX
                    // re-read the flipped check state.
                    rec.RaisePropertyChanged(nameof(BindableBase.UX));
                    rec.PropertyChangeTriggerEditorChange = true;

                }
            }
        }


        /// <summary>
        /// Removing the handler before adding it keeps one subscription per navigation object, even
        /// when this runs several times for the same object.
        /// </summary>
        public override void TriggerNavigationParameterChangedEvent(TNav nav)
        {
            base.TriggerNavigationParameterChangedEvent(nav);
            if (nav is not null)
            {
                nav.OnSortColumsChanged -= OnSortColumsChanged;
                nav.OnSortColumsChanged += OnSortColumsChanged;
            }
        }

        /// <summary>
        /// Only the first sort column decides whether a server refresh starts. Any set of two or
        /// more columns is also applied locally to the groups.
        /// </summary>
        private void OnSortColumsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsNavPropertyChangesDisabled()) return;

            if (NavigationParameter.SortColumnDescriptions == null || NavigationParameter.SortColumnDescriptions.Count == 0) return;

            var sortcolumns = NavigationParameter.SortColumnDescriptions.ToList();

            var primary = NavigationParameter.SortColumnDescriptions.FirstOrDefault();

            // If the primary column maps to one of the four listed fields, RefreshAsync is passed
            // to DorsaFen.Utilities.Await with AddError as the error handler; other fields cause
            // no refresh here.
            SortField sortField = Tools.ConvertSortField(primary);

            switch (sortField)
            {
                case SortField.ChangedDate:
                case SortField.Date:
                case SortField.Title:
                case SortField.Summary:
                    DorsaFen.Utilities.Await(RefreshAsync(), AddError);
                    break;
            }

            // One column gives no local reordering. With [Title ascending, Date descending] the
            // query becomes OrderBy(Title).ThenByDescending(Date).
            if (sortcolumns.Count > 1)
            {
                var q = Data.AsQueryable();
                IOrderedQueryable<TBaseGroup> ordered = null;
                foreach (var sortCol in sortcolumns)
                {
                    if (sortCol.SortDirection == Syncfusion.UI.Xaml.Data.SortDirection.Ascending)
                    {
                        // The first column starts the chain with OrderBy, and each later one
                        // extends it with ThenBy. Each lambda captures its own sortCol, because
                        // the foreach variable is fresh per iteration, and the query only runs at
                        // ToObservableCollection.
                        q = ordered = ordered == null ? q.OrderBy(rec => GetSortingPropertyValueByName(rec, sortCol.ColumnName)) : ordered.ThenBy(rec => GetSortingPropertyValueByName(rec, sortCol.ColumnName));
                    }
                    else
                    {
                        q = ordered = ordered == null ? q.OrderByDescending(rec => GetSortingPropertyValueByName(rec, sortCol.ColumnName)) : ordered.ThenByDescending(rec => GetSortingPropertyValueByName(rec, sortCol.ColumnName));
                    }
                }
                // Goes through the Data setter. Every group is unhooked, but the reordered
                // collection holds the same groups, so no items are disposed, and OnDataLoaded
                // hooks them again.
                Data = q.ToObservableCollection();
            }
        }


        /// <summary>
        /// Looks the property up on the runtime type of the group. A missing name yields null,
        /// which the default object comparer orders before any value in an ascending sort; non-null
        /// keys are compared through IComparable.
        /// </summary>
        public virtual object GetSortingPropertyValueByName(TBaseGroup source, string name)
        {
            var prop = source.GetType().GetRuntimeProperty(name);
            return prop?.GetValue(source);
        }

        public event EventHandler OnSaveAllCompleted;
        public event EventHandler<NotifyCollectionChangedEventArgs> DataCollectionChanged;

        /// <summary>
        /// Exceptions thrown by subscribers are caught and logged, so a failing handler does not
        /// propagate into the save routines that call this as their completion callback.
        /// </summary>
        public void TriggerOnSaveCompleted()
        {
            try
            {
                OnSaveAllCompleted?.Invoke(this, new EventArgs());
            }
            catch (Exception e)
            {
                Debug($"Cannot call OnSaveAllCompleted {e}");
            }
        }

        /// <summary>
        /// OnDataLoaded runs before base raises the event, so PropertyChanged listeners for Data
        /// find the new groups already hooked. Any exception is logged, and base is then not
        /// called.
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
            catch (Exception e)
            {
                Debug($"Cannot handle OnPropertyChanged {args.PropertyName} {e}");
            }
        }

        /// <summary>
        /// Page and filter changes reload the page unless the navigation parameter is disposing; in
        /// that case the method returns without calling base. All other properties go straight to
        /// base.
        /// </summary>
        public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
        {
            if (IsNavPropertyChangesDisabled()) return;

            switch (args.PropertyName)
            {
                case nameof(IBaseNavigationParameter.PageIndex):
                case nameof(IBaseNavigationParameter.PageSize):
                case nameof(IBaseNavigationParameter.FilterStart):
                case nameof(IBaseNavigationParameter.FilterEnd):
                    if ((NavigationParameter is not null && NavigationParameter.Disposing)) return;
                    await RefreshPagedDataAsync(args.PropertyName);
                    break;
            }
            await base.NavigationPropertyChangedAsync(args);
        }

        /// <summary>
        /// Also runs when Data is set to null: commands are re-evaluated,
        /// EnableComponentModelComposition returns at once, and SetInitialSelectedItem does
        /// nothing.
        /// </summary>
        public virtual void OnDataLoaded()
        {
            Debug("OnDataLoaded");

            CommandChangeCanExecute();

            //bind if supported
            EnableComponentModelComposition(
                Data, IsValidationEnabled(),
              AreEditorChangesEnabled(),
              AreUXChangesEnabled(),
              AreElementChangesEnabled(),
              BindChildren());

            SetInitialSelectedItem();
        }


        /// <summary>
        /// Defaults to false, so by default no item is selected when data arrives.
        /// </summary>
        public bool AutoTriggerSelectedItemOnDataSet { get; set; }


        public virtual void SetInitialSelectedItem()
        {
            if (IsSelectedItemNotSet() && AutoTriggerSelectedItemOnDataSet && Data is not null && Data.Count > 0)
            {
                // Takes the first item of the first group only, so an empty first group leaves
                // SelectedItem null even when later groups have items.
                SelectedItem = Data.FirstOrDefault()?.Items?.FirstOrDefault();
                Debug($"SetSelectedItem from Data {SelectedItem}");
            }
        }


        /// <summary>
        /// Reading this property also writes SelectedCount on the navigation parameter, so every
        /// raise of AnyChecked recounts the checked items. With no data, the count becomes 0.
        /// </summary>
        public bool AnyChecked
        {
            get
            {
                var c = GetChecked();
                if (c is not null)
                {
                    if (NavigationParameter is not null)
                    {
                        NavigationParameter.SelectedCount = c.Count();
                    }
                    return c.Any();
                }
                else
                {
                    if (NavigationParameter is not null)
                    {
                        NavigationParameter.SelectedCount = 0;
                    }
                    return false;
                }
            }
        }


        /// <summary>
        /// Collects items whose UX.IsSelected is true, which differs from IsChecked in GetChecked;
        /// unlike GetChecked, it has no null guard for Data.
        /// </summary>
        public List<TItem> GetSelected(ObservableCollection<TBaseGroup> data = null)
        {
            if (data is null)
            {
                data = Data;
            }

            List<TItem> list = new List<TItem>();
            foreach (TBaseGroup group in data)
            {
                list.AddRange(group.Items.Where(i => i.UX.IsSelected));
            }
            return list;
        }

        /// <summary>
        /// Returns null rather than an empty list when there is no data; AnyChecked relies on this
        /// to reset SelectedCount to 0.
        /// </summary>
        public List<TItem> GetChecked(ObservableCollection<TBaseGroup> data = null)
        {
            if (data is null)
            {
                data = Data;
            }
            if (data is null)
            {
                return null;
            }
            List<TItem> list = new List<TItem>();
            foreach (TBaseGroup group in data)
            {
                list.AddRange(group.Items.Where(i => i.UX.IsChecked));
            }
            return list;
        }

        public List<TItem> GetEditorChanges()
        {
            return GetEditorChanges<TItem>(Data.ToList());
        }

        /// <summary>
        /// TData is not used; items are kept when the virtual IsChanged reports them changed, in
        /// group order.
        /// </summary>
        public List<TItem> GetEditorChanges<TData>(List<TBaseGroup> data)
        {
            List<TItem> list = new List<TItem>();
            foreach (TBaseGroup group in data)
            {
                list.AddRange(group.Items.Where(IsChanged));
            }
            return list;
        }

        public virtual bool IsChanged(BindableBase r) => Tools.IsChanged(r);




        /// <summary>
        /// Passes every item of every group, not just changed ones, to Tools. Passes
        /// TriggerOnSaveCompleted so OnSaveAllCompleted fires when Tools finishes, and passes no
        /// per-item onsave.
        /// </summary>
        public virtual async Task<(int addedCounter, int updatedCounter, int deletedCounter, int errorCount, bool abort)> ConfirmAndSaveEditorChangesAsync(
            string caption,
            Func<IList<TItem>, TItem, Task> createAction,
            Func<IList<TItem>, TItem, Task> updateAction,
            Func<IList<TItem>, TItem, Task> deleteAction,
            Func<IList<TItem>, TItem, Task> beforeAction = null,
            Func<IList<TItem>, TItem, Task> afterAction = null,
            Func<IList<TItem>, TItem, Exception, Task> exceptionAction = null)
        {
            List<TItem> l = new();
            foreach (var group in Data)
            {
                l.AddRange(group.Items);
            }
            return await Tools.ConfirmAndSaveEditorChangesAsync(caption, l, createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction,
                null, TriggerOnSaveCompleted, this);
        }
        /// <summary>
        /// onSaveCompleted defaults to null here, so OnSaveAllCompleted is not raised unless the
        /// caller passes TriggerOnSaveCompleted.
        /// </summary>
        public virtual async Task<(int addedCounter, int updatedCounter, int deletedCounter, int errorCount, bool abort)> ConfirmAndSaveEditorChangesAsync<TData>(
            string caption,
            List<TData> data,
            Func<IList<TData>, TData, Task> createAction,
            Func<IList<TData>, TData, Task> updateAction,
            Func<IList<TData>, TData, Task> deleteAction,
            Func<IList<TData>, TData, Task> beforeAction = null,
            Func<IList<TData>, TData, Task> afterAction = null,
            Func<IList<TData>, TData, Exception, Task> exceptionAction = null,
            Action<TData> onsave = null,
            Action onSaveCompleted = null
) where TData : BindableBase
        {
            return await Tools.ConfirmAndSaveEditorChangesAsync(caption, data, createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction,
                onsave, onSaveCompleted, this);
        }

        /// <summary>
        /// Flattens all items as the confirm variant does, but calls Tools.SaveChangedDataAsync,
        /// while the generic overload below calls Tools.SaveEditorChangesAsync.
        /// </summary>
        public virtual async Task<(int addedCounter, int updatedCounter, int deletedCounter, int errorCount)> SaveEditorChangesAsync(
            Func<IList<TItem>, TItem, Task> createAction,
            Func<IList<TItem>, TItem, Task> updateAction,
            Func<IList<TItem>, TItem, Task> deleteAction,
            Func<IList<TItem>, TItem, Task> beforeAction = null,
            Func<IList<TItem>, TItem, Task> afterAction = null,
            Func<IList<TItem>, TItem, Exception, Task> exceptionAction = null)
        {
            List<TItem> l = new List<TItem>();
            foreach (var group in Data)
            {
                l.AddRange(group.Items);
            }
            return await Tools.SaveChangedDataAsync(l, createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction, null, TriggerOnSaveCompleted,
                this);
        }


        public virtual async Task<(int addedCounter, int updatedCounter, int deletedCounter, int errorCount)> SaveEditorChangesAsync<TData>(
            List<TData> data,
            Func<IList<TData>, TData, Task> createAction,
            Func<IList<TData>, TData, Task> updateAction,
            Func<IList<TData>, TData, Task> deleteAction,
            Func<IList<TData>, TData, Task> beforeAction = null,
            Func<IList<TData>, TData, Task> afterAction = null,
            Func<IList<TData>, TData, Exception, Task> exceptionAction = null,
            Action<TData> onsave = null,
            Action onSaveCompleted = null
) where TData : BindableBase
        {
            return await Tools.SaveEditorChangesAsync(data, createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction, onsave, onSaveCompleted, this);
        }




        public virtual async Task<(int addedCounter, int updatedCounter, int deletedCounter, int errorCount)> SaveChangedDataAsync<TData>(
            IList<TData> changeddata,
            Func<IList<TData>, TData, Task> createAction,
            Func<IList<TData>, TData, Task> updateAction,
            Func<IList<TData>, TData, Task> deleteAction,
            Func<IList<TData>, TData, Task> beforeAction = null,
            Func<IList<TData>, TData, Task> afterAction = null,
            Func<IList<TData>, TData, Exception, Task> exceptionAction = null,
            Action<TData> onsave = null,
            Action onSaveCompleted = null
) where TData : BindableBase
        {
            return await Tools.SaveChangedDataAsync(changeddata, createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction, onsave, onSaveCompleted, this);
        }


        /// <summary>
        /// The default delegates to the item's own ValidateProperty and returns null for a null
        /// item.
        /// </summary>
        public virtual ValidationResult OnValidateProperty(TItem r, string property, object value)
        {
            return r?.ValidateProperty(property, value);
        }

        /// <summary>
        /// Empty hook; overrides receive the changed values of an item when editor-change handling
        /// is enabled.
        /// </summary>
        public virtual void OnEditorChanged(TItem r, Dictionary<string, object> changes)
        {
        }


        /// <summary>
        /// The defaults are validation on, editor changes off, UX and element changes on, and
        /// BindChildren off. Each override changes both hooking and unhooking, since the same
        /// methods feed both.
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
            return true;
        }

        public virtual bool BindChildren() => false;

        /// <summary>
        /// An exception from any group stops the loop and is swallowed, leaving later groups
        /// unhooked. The CollectionChanged subscription is still made, and removing it first keeps
        /// it single.
        /// </summary>
        public virtual void EnableComponentModelComposition(ObservableCollection<TBaseGroup> data, bool validation, bool editorchange, bool uxchanges, bool elementchanges, bool bindChildren)
        {
            if (data is null) return;

            try
            {
                data.ToList().ForEach(r =>
                {
                    HookValidationEvents(r, validation, editorchange, uxchanges, elementchanges);
                });
            }
            catch { };

            data.CollectionChanged -= OnCollectionChanged;
            data.CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// Detaches OnCollectionChanged from Data, not from the data argument. The Data setter
        /// calls this while Data still returns the old collection, and ResetAsync calls it with
        /// Data itself.
        /// </summary>
        public virtual void DisposeComponentModelComposition(ObservableCollection<TBaseGroup> data, bool validation, bool editorchange, bool uxchanges, bool elementchanges, bool bindChildren)
        {
            if (data is null) return;
            try
            {
                data.ToList().ForEach(r =>
                {
                    UnHookValidationEvents(r, validation, editorchange, uxchanges, elementchanges);
                    r.Items.ToList().ForEach(i =>
                    {
                        i.Dispose();
                    });
                });
            }
            catch { };

            Data.CollectionChanged -= OnCollectionChanged;
        }

        /// <summary>
        /// Only Add and Remove change hooks; Replace, Move and Reset pass through to
        /// DataCollectionChanged without hooking or unhooking.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (TBaseGroup r in e.NewItems)
                    {
                        HookValidationEvents(r, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled());
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (TBaseGroup r in e.OldItems)
                    {
                        UnHookValidationEvents(r, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled());
                    }
                    break;
            }

            DataCollectionChanged?.Invoke(sender, e);
            if (NavigationParameter is null || NavigationParameter.Disposing) return;

            // TotalCount is filled only while it is 0, and it counts groups: adding 3 groups to a
            // list whose TotalCount is 0 sets it to 3 before the page count is updated.
            if (NavigationParameter.TotalCount == 0)
            {
                if (Data.Count > 0)
                {
                    NavigationParameter.TotalCount = Data.Count;
                    NavigationParameter.UpdatePageCount();
                }
            }
        }


        /// <summary>
        /// The validation callback is assigned and replaces any earlier one, while the two events
        /// are added with +=. Hooking the same group twice therefore subscribes twice, so each hook
        /// needs one matching unhook.
        /// </summary>
        public virtual void HookValidationEvents(TBaseGroup g, bool validation, bool editorchange, bool uxchanges, bool elementchanges)
        {
            if (g is null) return;
            foreach (var r in g.Items)
            {
                if (r is null) continue;
                if (validation)
                {
                    r.PropertyChangeTriggerEditorChange = true;
                    r.OnValidateProperty = OnValidatePropertyInternal;
                }

                if (editorchange)
                {
                    r.PropertyChangeTriggerEditorChange = true;
                    r.OnEditorValuesChanged += OnEditorValuesChangedInternal;
                }

                if (elementchanges)
                {
                    r.UXPropertyChanged += OnItemUXPropertyChanged;
                }
            }
        }


        /// <summary>
        /// Mirrors HookValidationEvents. Either the validation or the editor-change flag turns
        /// PropertyChangeTriggerEditorChange off.
        /// </summary>
        public virtual void UnHookValidationEvents(TBaseGroup g, bool validation, bool editorchange, bool uxchanges, bool elementchanges)
        {
            if (g is null) return;
            foreach (var r in g.Items)
            {
                if (r is null) continue;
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

                if (elementchanges)
                {
                    r.UXPropertyChanged -= OnItemUXPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Reads the property's current value by reflection on the runtime type; an unknown name
        /// gives null as the value. Errors are logged and yield null, as does a sender that is not
        /// a TItem.
        /// </summary>
        private ValidationResult OnValidatePropertyInternal(object o, string p)
        {
            if (o is TItem r)
            {
                try
                {
                    PropertyInfo pi = o?.GetType()?.GetTypeInfo()?.GetProperty(p);
                    object value = pi?.GetValue(o);
                    return OnValidateProperty(r, p, value);
                }
                catch (Exception e)
                {
                    Debug($"EditorChanged Exception {e}");
                }
            }
            return null;
        }

        private void OnEditorValuesChangedInternal(object o, Dictionary<string, object> args)
        {
            if (o is TItem r)
            {
                try
                {
                    OnEditorChanged(r, args);
                }
                catch (Exception e)
                {
                    Debug($"EditorChanged Exception {e}");
                }
            }
        }

        /// <summary>
        /// A check change re-raises AnyChecked, which recounts SelectedCount on the next read, and
        /// SelectedItem.
        /// </summary>
        private void OnItemUXPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(DorsaFen.UX.IsChecked):
                    RaisePropertyChanged(nameof(AnyChecked));
                    RaisePropertyChanged(nameof(SelectedItem));

                    break;
            }
        }

        public override async Task LoadAsync(TNav n)
        {
            await base.LoadAsync(n);

            RaisePropertyChanged(nameof(AnyChecked));
        }

        /// <summary>
        /// When unsaved changes remain after the base refresh, AnyChecked is not re-raised.
        /// </summary>
        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);

            if (UnsavedChanges) return;

            RaisePropertyChanged(nameof(AnyChecked));
        }

        public virtual async Task ExportDataToExcel()
        {
            Debug("Export Data to Excel");
            await Tools.ExportToExcelAsync(Data);
        }


        /// <summary>
        /// With PageNo 3 and PageCount 3, First and Prev are enabled and Next and Last are not. A
        /// PageCount of 0 disables all four.
        /// </summary>
        public override bool CanCommandAction(in string p)
        {
            if (NavigationParameter == null)
            {
                return base.CanCommandAction(p);
            }

            switch (p)
            {
                case "First":
                case "Prev":
                    return NavigationParameter.PageNo > 1 && NavigationParameter.PageCount > 0;

                case "Next":
                case "Last":
                    return NavigationParameter.PageNo < NavigationParameter.PageCount && NavigationParameter.PageCount > 0;

                default:
                    return base.CanCommandAction(p);
            }
        }

        /// <summary>
        /// Only PageIndex is changed here; NavigationPropertyChangedAsync reloads the page when it
        /// receives a PageIndex change.
        /// </summary>
        public override async Task CommandActionAsync(string p)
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
                    NavigationParameter.PageIndex--;
                    break;

                case "Next":
                    NavigationParameter.PageIndex++;
                    break;

                case "Last":
                    // PageCount minus one is the last zero-based index; CanCommandAction blocks
                    // this when PageCount is 0, which would otherwise give -1.
                    NavigationParameter.PageIndex = NavigationParameter.PageCount - 1;
                    break;

                default:
                    await base.CommandActionAsync(p);
                    break;
            }
        }

        /// <summary>
        /// Unhooking first also detaches OnCollectionChanged, so the Clear below raises no hook or
        /// count updates here.
        /// </summary>
        public override async ValueTask ResetAsync(bool disposed = false)
        {
            DisposeComponentModelComposition(Data, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());

            if (Data is not null)
            {
                foreach (var g in Data)
                {
                    await Tools.DisposeBindableBaseAsync(g.Items);
                }
            }
            // Clear empties the collection object itself, and setting Data to null then runs the
            // setter on an empty collection and OnDataLoaded with no data.
            Data?.Clear();
            Data = null;
            // Dropping all subscribers keeps old listeners from receiving events after the reset.
            DataCollectionChanged = null;
            OnSaveAllCompleted = null;

            // SelectedGroup is cleared first because its setter copies the old value into the
            // previous-group field; clearing PrevSelectedGroup afterwards keeps it null.
            SelectedGroup = default;
            PrevSelectedGroup = default;

            if (!disposed)
            {
                await RefreshAsync();
            }
        }


        /// <summary>
        /// Passes true so the reset skips the reload, then lets the base dispose.
        /// </summary>
        public override async ValueTask DisposeAsync(bool forceGC = true)
        {
            await ResetAsync(true);
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}
