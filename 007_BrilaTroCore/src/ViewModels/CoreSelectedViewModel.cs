/*
 * Tracks one selected item and a collection of selected items for a view model, and keeps the UX
 * IsSelected and IsChecked flags of BindableBase items in step with them. Setting SelectedItem
 * records the previous item and moves the PropertyChanged subscription. It then runs a changing
 * handler on the old item and flags the new item as selected. Last, it runs a changed handler that
 * waits 50 ms and drops any run a newer selection has cancelled. CollectionChanged events from
 * SelectedItems are routed into SelectedItemsChanged, which sets IsChecked and keeps a snapshot in
 * _prevSelectedItems. The handler for the initial collection is attached only when Initialize
 * runs.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.Extensions.Logging;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace BrilaTro.Core.ViewModels;

/// <summary>
///     Represents an implementation which manages and selects an item
///     Provides the setting of IsSelected on the UX of the selected item
/// </summary>
public class CoreSelectedViewModel<T, TNav> : CoreViewModel<TNav>
    where T : class, new() where TNav : CoreNavigationParameter, ICoreNavigationParameter, new()
{
    private T _prevSelectedItem;
    /// <summary>
    /// Last item whose UX.IsSelected was set to true, kept so the flag can be cleared when another
    /// item is selected.
    /// </summary>
    private T _prevSelectedUxItem;
    private T _selecteditem;
    /// <summary>
    /// Source for the pending changed-handler run; it is replaced on each selection change so that
    /// only the latest run survives the delay.
    /// </summary>
    private CancellationTokenSource _cancellationToken;
    /// <summary>
    /// Snapshot of SelectedItems after each collection event, needed because a Reset event from
    /// Clear carries no old items to uncheck.
    /// </summary>
    private ObservableCollection<T> _prevSelectedItems = [];
    private ObservableCollection<T> _selectedItems = [];
    public CoreSelectedViewModel() { }

    /// <summary>
    /// When false, collection events are ignored, so IsChecked flags and the snapshot are left
    /// untouched.
    /// </summary>
    public bool ProcessSelectedItemsCollectionChanged { get; set; } = true;


    public T PrevSelectedItem
    {
        get => _prevSelectedItem;
        set => SetProperty(ref _prevSelectedItem, value);
    }

    public virtual T SelectedItem
    {
        get => _selecteditem;
        set
        {
            // Assigning an equal value skips the whole chain below, including handlers and events.
            if (!Equals(_selecteditem, value))
            {
                // Written to the field directly, so no property change is raised for
                // PrevSelectedItem here, unlike its own setter.
                _prevSelectedItem = _selecteditem;
                SelectedItemChanging(value, _selecteditem);
                // Runs before the field changes, so it receives the old item: SelectedItems
                // briefly holds the previous item and BeforeSelectedItemAsync sees it, until the
                // changed handler rebuilds the collection with the new one.
                Utilities.Await(HandleSelectedItemChangingInternalAsync(_selecteditem), AddError);
                Debug($"Set SelectedItem {value} [BaseSelectedViewModel]");
                SetProperty(ref _selecteditem, value);
                // Runs after the field update so the flag moves to the item now stored.
                SetUXItemIsSelected(value);
                Utilities.Await(CheckHandleSelectedItemChangedInternalAsync(value), AddError);
            }
        }
    }

    public virtual ObservableCollection<T> SelectedItems
    {
        get => _selectedItems;
        set
        {
            // There is no equality check, so assigning the same collection still deregisters and
            // re-registers its handler, which leaves one subscription.
            SelectedItemsChanging(value, _selectedItems);
            SetProperty(ref _selectedItems, value);
            SelectedItemsChanged(_selectedItems);
        }
    }

    #region Events

    public event EventHandler<T> OnBeforeSaving;
    public event EventHandler<T> OnSave;
    public event AsyncEventHandler<T> BeforeSelectedItemAsync;
    public event AsyncEventHandler<T> OnSelectedItemAsync;

    #endregion

    public override void Initialize()
    {
        base.Initialize();
        // The collection created by the field initializer gets its CollectionChanged handler only
        // here.
        RegisterSelectedItemsCollectionChanged(_selectedItems);
    }


    /// <summary>
    /// Any exception from a subscriber is logged and passed to AddError, and the remaining
    /// subscribers in the invocation list do not run.
    /// </summary>
    public virtual void TriggerOnBeforeSave(T r)
    {
        try
        {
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
        // Clearing raises a Reset event, which reaches SelectedItemsChanged when
        // ProcessSelectedItemsCollectionChanged is true.
        SelectedItems?.Clear();

        if (item != null)
            SelectedItems?.Add(item);

        try
        {
            OnSelectionChanging(item);
        }
        catch (Exception ex)
        {
            Debug($"OnSelectionChanging {ex.Message}");
            AddError(ex);
        }

        // Once the navigation parameter is disposing or the model is disposed, the async event is
        // skipped but OnSelectionChanging has already run.
        if (NavigationParameter != null && NavigationParameter.Disposing)
            return;

        if (Disposed)
            return;

        Debug($"HandleSelectedItemChangingInternalAsync {item} [BaseViewModel]");
        try
        {
            // BeforeSelectedItemAsync is awaited only when OnSelectedItemAsync also has
            // subscribers.
            if (OnSelectedItemAsync != null && BeforeSelectedItemAsync != null)
                await BeforeSelectedItemAsync(this, item);
        }
        catch (Exception ex)
        {
            AddError(ex);
            Debug($"HandleSelectedItemChangingInternalAsync {ex.Message} [BaseViewModel]");
        }
    }
    

    private async Task CheckHandleSelectedItemChangedInternalAsync(T item)
    {
        try
        {
            // Cancelling makes the earlier run's Task.Delay throw, and that exception ends up in
            // its outer empty catch. Selecting A then B within 50 ms means only B reaches
            // OnSelectionChanged and OnSelectedItemAsync.
            if(_cancellationToken != null)
                _cancellationToken.Cancel();

            _cancellationToken = new CancellationTokenSource();
            await HandleSelectedItemChangedInternalAsync(item, _cancellationToken.Token);
        }
        catch
        {

        }
    }
    protected async Task HandleSelectedItemChangedInternalAsync(T item, CancellationToken cancellationToken)
    {
        try
        {
            // Acts as a debounce so rapid selection changes collapse into one changed
            // notification.
            await Task.Delay(50, cancellationToken);

            if (cancellationToken.IsCancellationRequested)
                return;

            Debug($"HandleSelectedItemChangedInternal {item} [BaseSelectedViewModel]");
            // Rebuilds the collection with the new item, replacing the old item added by the
            // changing handler.
            SelectedItems?.Clear();
            if (item != null)
                SelectedItems?.Add(item);
            try
            {
                OnSelectionChanged(item);
            }
            catch (Exception ex)
            {
                Debug($"OnSelectionChanged {ex.Message}");
                AddError(ex);
            }

            if (NavigationParameter != null && NavigationParameter.Disposing)
                return;

            if (Disposed)
                return;

            Debug($"HandleSelectedItemChangedInternal {item} [BaseViewModel]");
            try
            {
                if (OnSelectedItemAsync != null && OnSelectedItemAsync != null)
                    await OnSelectedItemAsync(this, item);
                return;
            }
            catch (Exception ex)
            {
                AddError(ex);
                Debug($"HandleSelectedItemChangedInternal {ex.Message} [BaseViewModel]");
                return;
            }
        }
        catch
        {

        }
    }
    public virtual bool IsSelectedItemNotSet()
    {
        return SelectedItem == null;
    }

    /// <summary>
    /// Derived classes return true to have SelectedItemsChanged maintain UX.IsChecked on items
    /// entering and leaving SelectedItems.
    /// </summary>
    public virtual bool SetSelectedItemsIsChecked()
    {
        return false;
    }
    /// <summary>
    /// Moves the PropertyChanged handler from the old item to the new one, so property changes are
    /// observed only on the current selection.
    /// </summary>
    public virtual void SelectedItemChanging(in T newItem, in T prevItem)
    {
        if (prevItem is BindableBase prev)
            prev.PropertyChanged -= SelectedItem_PropertyChanged;

        if (newItem is BindableBase newit)
            newit.PropertyChanged += SelectedItem_PropertyChanged;
    }
    public virtual void SelectedItemsChanging(ObservableCollection<T> newItems, ObservableCollection<T> oldItems)
    {
        DeregisterSelectedItemsCollectionChanged(oldItems);
        RegisterSelectedItemsCollectionChanged(newItems);
    }
    public virtual void SelectedItemsChanged(ObservableCollection<T> selectedItems)
    {

    }
    /// <summary>
    /// ChangedItems holds NewItems, or OldItems when there are none, and action may be null, in
    /// which case only the snapshot is refreshed.
    /// </summary>
    public virtual void SelectedItemsChanged(ObservableCollection<T> selectedItems, IList ChangedItems, NotifyCollectionChangedAction? action)
    {
        try
        {
            if (action.HasValue)
            {
                switch (action.Value)
                {
                    case NotifyCollectionChangedAction.Reset:
                        // The snapshot stands in for the items Reset does not report, so each is
                        // unchecked before the snapshot is emptied.
                        if (_prevSelectedItems != null && _prevSelectedItems.Count > 0)
                        {
                            foreach (var e in _prevSelectedItems)
                            {
                                if (SetSelectedItemsIsChecked())
                                {
                                    if (e is BrilaTro.API.BindableBase be)
                                        be.UX.IsChecked = false;
                                }
                            }
                            _prevSelectedItems.Clear();
                        }
                        break;

                    case NotifyCollectionChangedAction.Add:
                        if (ChangedItems != null)
                        {
                            foreach (var ritm in ChangedItems)
                            {
                                if (ritm is object o)
                                {
                                    if (o is BrilaTro.API.BindableBase be && SetSelectedItemsIsChecked() && be.UX != null)
                                        be.UX.IsChecked = true;
                                }
                            }
                        }
                        break;

                    case NotifyCollectionChangedAction.Remove:

                        if (ChangedItems != null)
                        {
                            foreach (var ritm in ChangedItems)
                            {
                                if (ritm is object o)
                                {
                                    if (o is BrilaTro.API.BindableBase be && SetSelectedItemsIsChecked())
                                    {
                                        if (be.UX != null)
                                            be.UX.IsChecked = false;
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

        }

        // A null or empty collection leaves the snapshot as it is, so after a Clear the Reset
        // branch above is what empties it.
        if (selectedItems == null || selectedItems.Count == 0)
            return;

        // The snapshot is replaced with the current contents so the next Reset knows which items
        // to uncheck.
        _prevSelectedItems.Clear();

        foreach (var p in selectedItems)
            _prevSelectedItems.Add(p);
    }
    private void RegisterSelectedItemsCollectionChanged(ObservableCollection<T> selectedItems)
    {
        if (selectedItems == null)
            return;

        // Removing first keeps a single subscription even if the same collection is registered
        // twice.
        selectedItems.CollectionChanged -= SelectedItems_CollectionChanged;
        selectedItems.CollectionChanged += SelectedItems_CollectionChanged;
    }
    private void DeregisterSelectedItemsCollectionChanged(ObservableCollection<T> selectedItems)
    {
        if (selectedItems == null)
            return;

        selectedItems.CollectionChanged -= SelectedItems_CollectionChanged;
    }
    private void SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (!ProcessSelectedItemsCollectionChanged)
            return;

        // If the sender is not an ObservableCollection<T>, items is null and the snapshot step is
        // skipped.
        var items = sender as ObservableCollection<T>;
        SelectedItemsChanged(items, e.NewItems ?? e.OldItems, e.Action);
    }
 
    private void SelectedItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only the property name is passed on, to an overridable hook.
        Utilities.Await(SelectedItemPropertyChangedAsync(e.PropertyName));
    }

    /// <summary>
    /// Does nothing by default; derived classes override it to react to changes on the selected
    /// item.
    /// </summary>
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
        // Refreshes command CanExecute once the selection has settled after the delay.
        CommandChangeCanExecute();
    }
    /// <summary>
    /// Selecting A then B sets A.UX.IsSelected to false and B's to true, and stores B. Selecting
    /// null then clears B and stores null.
    /// </summary>
    private void SetUXItemIsSelected(in T item)
    {
        SetUXItemSelectedStatus(_prevSelectedUxItem, false);

        SetUXItemSelectedStatus(item, true);

        _prevSelectedUxItem = item;
    }
    private void SetUXItemSelectedStatus(T item, bool isSelected)
    {
        if (item == null)
            return;

        if (item is BindableBase be && be.UX != null)
            be.UX.IsSelected = isSelected;
    }
    private void SetUXItemCheckedStatus(T item, bool isChecked)
    {
        if (item == null)
            return;

        if (item is BindableBase be && be.UX != null)
            be.UX.IsChecked = isChecked;
    }

    #region Overrides
    /// <summary>
    /// The field is nulled directly, bypassing the setter. The later SelectedItem = null chain then
    /// skips every SelectedItems?. call.
    /// </summary>
    public override async ValueTask ResetAsync(bool disposed = false)
    {
        DeregisterSelectedItemsCollectionChanged(_selectedItems);
        _selectedItems = null;
        PrevSelectedItem = null;
        SelectedItem = null;
        await base.ResetAsync(disposed);
    }
    /// <summary>
    /// Here the setter is used, so SelectedItemsChanging deregisters again and the
    /// SelectedItemsChanged hook runs with null before the selection is cleared.
    /// </summary>
    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        DeregisterSelectedItemsCollectionChanged(_selectedItems);
        SelectedItems = null;
        PrevSelectedItem = null;
        SelectedItem = null;
        await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }
    #endregion
}
