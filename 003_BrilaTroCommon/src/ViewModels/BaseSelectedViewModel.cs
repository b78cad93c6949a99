/*
 * Keeps track of one current selection and a mirrored selection collection for a view model, and
 * keeps the checked and selected flags on the items in step with them. Setting SelectedItem runs a
 * synchronous "changing" pass for the outgoing item. It then stores the value, moves the
 * IsSelected flag and starts a 50 ms debounced "changed" pass that a newer selection can cancel.
 * Both passes rewrite SelectedItems, and its CollectionChanged events drive SelectedItemsChanged,
 * which sets IsChecked and refreshes a snapshot of the previous contents. Save, cancel and
 * completion callbacks are raised through guarded helpers, and Reset and Dispose detach the
 * collection handler and clear references.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Windows.Foundation;
using Windows.Foundation.Collections;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.UI.Dispatching;
using Windows.Globalization.NumberFormatting;
using WinUIEx;
using DorsaFen;

namespace BrilaTro.Common.ViewModels
{
    using BindableBase = BrilaTro.API.BindableBase;

    /// <summary>
    /// Generic selection base: T is the item type, which must be a class with a parameterless
    /// constructor, and TNav is the navigation parameter type passed on to BaseViewModel.
    /// </summary>
    public class BaseSelectedViewModel<T, TNav> : BaseViewModel<TNav> where T : class,new() where TNav : BaseNavigationParameter, IBaseNavigationParameter, new()
    {
        /// <summary>
        /// Snapshot of the last non-empty SelectedItems contents; a Reset event carries no item
        /// lists, so this is the only way to know which items to uncheck after a Clear.
        /// </summary>
        ObservableCollection<T> _prevSelectedItems = new ObservableCollection<T>();
        T _prevSelectedItem;
        /// <summary>
        /// The item whose UX IsSelected flag was last set to true, kept apart from
        /// _prevSelectedItem so the flag is always cleared on the item that actually received it.
        /// </summary>
        T _prevSelectedUxItem;
        T _selecteditem;
        ObservableCollection<T> _selectedItems = new ObservableCollection<T>();
        /// <summary>
        /// When false, collection change events skip SelectedItemsChanged, so IsChecked flags and
        /// the snapshot stop updating.
        /// </summary>
        public bool ProcessSelectedItemsCollectionChanged { get; set; } = true;
        /// <summary>
        /// When true, a newer selection cancels the pending debounced change handling of the
        /// previous one; when false every selection's handler runs to the end.
        /// </summary>
        public bool FilterSelectedItemChanges { get; set; } = true;

        public BaseSelectedViewModel()
        {
        }

        public T PrevSelectedItem
        {
            get { return _prevSelectedItem; }
            set { SetProperty(ref _prevSelectedItem, value); }
        }

        public virtual T SelectedItem
        {
            get { return _selecteditem; }
            set
            {
                // Static Equals uses T's own equality, so assigning an equal item runs none of the
                // steps below.
                if (!Equals(_selecteditem, value))
                {
                    // Written to the field directly, so no change notification is raised for
                    // PrevSelectedItem here.
                    _prevSelectedItem = _selecteditem;
                    SelectedItemChanging(value, _selecteditem);
                    // The outgoing item is passed, so the changing pass and
                    // BeforeSelectedItemAsync see the selection that is being left.
                    Utilities.Await(HandleSelectedItemChangingInternalAsync(_selecteditem), AddError);
                    Debug($"Set SelectedItem {value} [BaseSelectedViewModel]");
                    SetProperty(ref _selecteditem, value);
                    // Runs after the field is stored, so IsSelected moves before the debounced
                    // changed handling begins.
                    SetUXItemIsSelected(value);
                    Utilities.Await(CheckHandleSelectedItemChangedInternalAsync(value), AddError);
                }
            }
        }
        /// <summary>
        /// The setter has no equality check; the CollectionChanged handler is moved to the new
        /// collection before it is stored, and the one-argument SelectedItemsChanged hook runs
        /// afterwards.
        /// </summary>
        public virtual ObservableCollection<T> SelectedItems
        {
            get { return _selectedItems; }
            set
            {
                SelectedItemsChanging(value, _selectedItems);
                SetProperty(ref _selectedItems, value);
                SelectedItemsChanged(_selectedItems);
            }
        }      

        /// <summary>
        /// OnBeforeSaving and OnSave are raised only through the Trigger methods below; the two
        /// async events are awaited during the changing and changed passes.
        /// </summary>
        public event EventHandler<T> OnBeforeSaving;
        public event EventHandler<T> OnSave;
        public event AsyncEventHandler<T> BeforeSelectedItemAsync;
        public event AsyncEventHandler<T> OnSelectedItemAsync;

        public Action<T> Completed { get; set; }
        public Action<T> Cancelled { get; set; }

        public override void Initialize()
        {
            base.Initialize();
            // The constructor does not subscribe to the initial collection, so SelectedItems
            // changes drive SelectedItemsChanged only after Initialize.
            RegisterSelectedItemsCollectionChanged(_selectedItems);
        }

       


        public virtual void TriggerOnBeforeSave(T r)
        {
            try
            {
                // An exception from one subscriber stops the remaining subscribers of the
                // multicast delegate and is passed to AddError instead of propagating.
                OnBeforeSaving?.Invoke(this, r);
            }
            catch (Exception ex)
            {
                Debug($"Cannot call Before Save for {r} {ex}");
                AddError(ex);
            }
        }

        public virtual void TriggerOnBeforeSaveSelectedItem()
        {
            TriggerOnBeforeSave(SelectedItem);
        }
        public virtual void TriggerOnSave(T r)
        {
            try
            {
                OnSave?.Invoke(this, r);
            }
            catch (Exception ex)
            {
                Debug($"Cannot call Save for {r} {ex}");
                AddError(ex);
            }
        }
        public virtual void TriggerOnSaveSelectedItem()
        {
          TriggerOnSave(SelectedItem);
        }


        protected async Task HandleSelectedItemChangingInternalAsync(T item)
        {
            Debug($"HandleSelectedItemChangingInternalAsync {item} [BaseSelectedViewModel]");
            // Clearing raises a Reset event and adding raises an Add event, so
            // SelectedItemsChanged unchecks the snapshot and checks the item when check handling
            // is enabled.
            SelectedItems?.Clear();
            if (item is not null)
            {
                SelectedItems?.Add(item);
            }
            
            try
            {
                OnSelectionChanging(item);
            }
            catch (Exception ex)
            {  
                Debug($"OnSelectionChanging " + ex.Message);
                AddError(ex);
            }
            // A view model whose navigation parameter is being disposed, or that is already
            // disposed, stops before raising BeforeSelectedItemAsync.
            if (NavigationParameter is not null && NavigationParameter.Disposing)
    
                return;

            if (Disposed)
                return;

            Debug($"HandleSelectedItemChangingInternalAsync {item} [BaseViewModel]");
            try
            {
                if (BeforeSelectedItemAsync is not null)
                {
                    await BeforeSelectedItemAsync(this, item);
                }
            }
            catch (Exception ex)
            {
                AddError(ex);
               Debug($"HandleSelectedItemChangingInternalAsync " + ex.Message + " [BaseViewModel]");
            }
        }
        CancellationTokenSource? _cancellationToken;
        /// <summary>
        /// Debounces selection changes. For example, if A is selected and then B within 50 ms, A's
        /// Task.Delay is cancelled and only B reaches OnSelectionChanged and OnSelectedItemAsync.
        /// The bare catch swallows any exception from cancelling a previous token.
        /// </summary>
        async Task CheckHandleSelectedItemChangedInternalAsync(T item)
        {
            try
            {
                if (_cancellationToken !=null && FilterSelectedItemChanges)
                    _cancellationToken.Cancel();
                _cancellationToken = new CancellationTokenSource();
                await HandleSelectedItemChangedInternalAsync(item,_cancellationToken.Token);
            }
            catch
            {
                //Ignore if another pending
            }
        }
        protected async Task HandleSelectedItemChangedInternalAsync(T item, CancellationToken cancellationToken)
        {
            try
            {
                // The delay is the debounce window; a cancelled token makes Task.Delay throw
                // TaskCanceledException, which the outer catch ignores.
                await Task.Delay(50, cancellationToken);
                if (cancellationToken.IsCancellationRequested)
                    return;



                Debug($"HandleSelectedItemChangedInternal {item} [BaseSelectedViewModel]");
                // Rebuilds the collection from the item being selected, replacing the outgoing
                // item that the changing pass put there.
                SelectedItems?.Clear();
                if (item is not null)
                {
                    SelectedItems?.Add(item);
                }
                try
                {
                    OnSelectionChanged(item);
                }
                catch (Exception ex)
                {
                    Debug($"OnSelectionChanged " + ex.Message);
                    AddError(ex);
                }
                if (NavigationParameter is not null && NavigationParameter.Disposing)

                    return;

                if (Disposed)
                    return;
          

                Debug($"HandleSelectedItemChangedInternal {item} [BaseViewModel]");
                try
                {
                    // Checked again so that a newer selection made during the earlier steps
                    // suppresses this item's OnSelectedItemAsync.
                    if (cancellationToken.IsCancellationRequested)
                        return;
                    if (OnSelectedItemAsync is not null && OnSelectedItemAsync is not null)
                    {
                        await OnSelectedItemAsync(this, item);
                    }
                }
                catch (Exception ex)
                {
                    AddError(ex);
                    Debug($"HandleSelectedItemChangedInternal " + ex.Message + " [BaseViewModel]");
                }
            }
            catch (TaskCanceledException)
            {
                //Ignore
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
        }

        public virtual bool IsSelectedItemNotSet()
        {
            return SelectedItem is null;
        }
        /// <summary>
        /// Default false, so by default the collection handling below changes no IsChecked flags;
        /// derived classes return true to make checked state follow SelectedItems.
        /// </summary>
        public virtual bool SetSelectedItemsIsChecked()
        {
            return false;
        }
        /// <summary>
        /// Moves the PropertyChanged subscription from the outgoing to the incoming item, so only
        /// the current selection forwards property changes to SelectedItemPropertyChangedAsync.
        /// </summary>
        public virtual void SelectedItemChanging(in T newItem, in T prevItem)
        {
            if (prevItem is BindableBase base1)
            {
                base1.PropertyChanged -= SelectedItem_PropertyChanged;
            }
            if (newItem is BindableBase base2)
            {
                base2.PropertyChanged += SelectedItem_PropertyChanged;
            }
        }

        public virtual void SelectedItemsChanging(ObservableCollection<T> newItems, 
            ObservableCollection<T> oldItems)
        {        
            DeregisterSelectedItemsCollectionChanged(oldItems);
            RegisterSelectedItemsCollectionChanged(newItems);
        }
        public virtual void SelectedItemsChanged(ObservableCollection<T> selectedItems)
        {

        }
        /// <summary>
        /// Worked case with checking enabled: SelectedItems [A,B] is cleared, the Reset event
        /// unchecks A and B from the snapshot and empties it, and the early return leaves the
        /// snapshot empty; Add(C) then checks C and the snapshot becomes [C].
        /// </summary>
        public virtual void SelectedItemsChanged(ObservableCollection<T> selectedItems, 
            IList ChangedItems,
            NotifyCollectionChangedAction? action)
        {

            try
            {
                if (action.HasValue)
                {
                    switch (action.Value)
                    {
                        case NotifyCollectionChangedAction.Reset:
                            // Reset items are not given null checks on UX; an exception from a
                            // partly built item falls to the catch below and skips the remaining
                            // items.
                            if (_prevSelectedItems is not null)
                            {
                                if (_prevSelectedItems.Count > 0)
                                {
                                    foreach (T prevRec in _prevSelectedItems)
                                    {
                                        if (SetSelectedItemsIsChecked() is true)
                                        {
                                            if (prevRec is BindableBase prevBb)
                                                prevBb.UX.IsChecked = false;
                                        }
                                    }
                                    // The snapshot is emptied even when checking is disabled, so a
                                    // later Reset has nothing stale to process.
                                    _prevSelectedItems.Clear();
                                }
                            }
                            break;
                        case NotifyCollectionChangedAction.Add:
                            if (ChangedItems is not null)
                            {
                                foreach (var newRec in ChangedItems)
                                {
                                    if (newRec is not null)
                                    {
                                        var bb = newRec as BindableBase;
                                        if (bb is not null && SetSelectedItemsIsChecked() is true)
                                        {
                                            if (bb.UX is not null)
                                                bb.UX.IsChecked = true;
                                        }
                                    }
                                }
                            }
                            break;
                        case NotifyCollectionChangedAction.Remove:
                            if (ChangedItems is not null)
                            {
                                foreach (var prevRec in ChangedItems)
                                {
                                    if (prevRec is not null)
                                    {
                                        var bb = prevRec as BindableBase;
                                        if (bb is not null && SetSelectedItemsIsChecked() is true)
                                        {
                                            if (bb.UX is not null)
                                                bb.UX.IsChecked = false;
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch
            {
                //ignore if item not fully initialized
            }
            // An empty collection keeps the previous snapshot so that a following Reset can still
            // uncheck those items; Replace and Move change no flags but still refresh it.
            if (selectedItems is null || selectedItems.Count == 0)
                return;
            _prevSelectedItems.Clear();
            foreach (var item in selectedItems)
            {
                _prevSelectedItems.Add(item);
            }

        }
      

        void RegisterSelectedItemsCollectionChanged(ObservableCollection<T> selectedItems)
        {
            if (selectedItems is null)
                return;
            // Removing before adding keeps exactly one subscription even if the same collection is
            // registered twice.
            selectedItems.CollectionChanged -= SelectedItems_CollectionChanged;
            selectedItems.CollectionChanged += SelectedItems_CollectionChanged;
        }
        void DeregisterSelectedItemsCollectionChanged(ObservableCollection<T> selectedItems)
        {
            if (selectedItems is null)
                return;
            selectedItems.CollectionChanged -= SelectedItems_CollectionChanged;
        }
        private void SelectedItems_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            //Prevents a StackOF if you set a collection
            if (ProcessSelectedItemsCollectionChanged is false)
                return;
            var selectedItems = sender as ObservableCollection<T>;
            // Add events carry NewItems and Remove events carry OldItems, so the coalesce passes
            // whichever list the action has; Reset passes null.
            SelectedItemsChanged(selectedItems, e.NewItems??e.OldItems, e.Action);
        }

        private void SelectedItem_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Forwards only the property name; the default SelectedItemPropertyChangedAsync
            // completes without doing anything.
            Utilities.Await(SelectedItemPropertyChangedAsync(e.PropertyName));
        }

        protected virtual async Task SelectedItemPropertyChangedAsync(string propertyName)
        {
            await Task.FromResult(true);
        }
        
        public virtual void OnSelectionChanging(in T item)
        {
            Debug($"OnSelectionChanging [BaseSelectedViewModel] {item}");

        }
        public virtual void OnSelectionChanged(in T item)
        {
            Debug($"OnSelectionChanged [BaseSelectedViewModel] {item}");
            // Runs after every debounced selection change so that command availability follows the
            // new selection.
            CommandChangeCanExecute();
        }
        
        /// <summary>
        /// Example: moving from A to B sets A.UX.IsSelected to false and B.UX.IsSelected to true;
        /// selecting null only clears the previous item's flag.
        /// </summary>
        void SetUXItemIsSelected(in T item)
        {
            SetUXItemSelectedStatus(_prevSelectedUxItem, false);
            SetUXItemSelectedStatus(item, true);
            _prevSelectedUxItem = item;
        }
        void SetUXItemSelectedStatus(T item, bool isSelected)
        {
            if (item is null)
                return;
            if (item is BindableBase rec)
            {
                if (rec.UX is not null)
                    rec.UX.IsSelected = isSelected;
            }
        }
        void SetUXItemCheckedStatus(T item, bool isChecked)
        {
            if (item is null)
                return;
            if (item is BindableBase rec)
            {
                if (rec.UX is not null)
                    rec.UX.IsChecked = isChecked;
            }
        }

        public override async Task CommandActionAsync(string p)
        {
            // The cancel command reports the current selection before the base class handles the
            // same command.
            if (p == "Cancel")
            {
                OnCancelled(SelectedItem);
            }
            await base.CommandActionAsync(p);
        }
        protected virtual void OnCompleted(T item)
        { 
            Completed?.Invoke(item);
           
        }
        protected virtual void OnCancelled(T item)
        {
            // CancelEdit runs before the Cancelled callback, so the callback receives the item
            // after its edit has been cancelled.
            if (item is BrilaTro.API.BindableBase rec)
            {
                rec.CancelEdit();
            }
            Cancelled?.Invoke(item);
        }
        
        public override async ValueTask ResetAsync(bool disposed = false)
        { 
            // The collection is detached and nulled first, so setting SelectedItem to null below
            // still runs the changing and changed passes, but their null-conditional calls leave
            // SelectedItems untouched.
            DeregisterSelectedItemsCollectionChanged(_selectedItems);
            _selectedItems = null;
            PrevSelectedItem = null;
            SelectedItem = null;
            await base.ResetAsync(disposed);
        }
        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // Backing fields are cleared directly, so no setter logic, selection handlers or
            // change notifications run during disposal; the event and callback fields are nulled
            // to release their subscribers.
            DeregisterSelectedItemsCollectionChanged(_selectedItems);
            _selectedItems= null;
            _prevSelectedItem = null;
            _selecteditem = null;
            OnBeforeSaving = null;
            OnSave = null;
            BeforeSelectedItemAsync = null;
            OnSelectedItemAsync = null;
            Completed = null;
            Cancelled = null;

            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }


    }
}
