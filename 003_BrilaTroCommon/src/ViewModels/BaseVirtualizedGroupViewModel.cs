/*
 * Backs a grid whose rows are items held inside groups, keeping the groups in one observable
 * collection and wiring per-item validation, editor-change and UX events to this view model.
 * Setting Data raises its property change, which runs OnDataLoaded to hook the groups, watch the
 * collection for added or removed groups and pick an initial item. Groups leaving Data are
 * unhooked and their items disposed. Changes on the navigation parameter drive reloads for paging
 * and filtering, and multi-column sorts reorder the groups in memory. Save, checked and selected
 * queries flatten the items of all groups before working on them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.Grids;
using static DorsaFen.Utilities;
using BindableBase = BrilaTro.API.BindableBase;
using BrilaTro.Core;

namespace BrilaTro.Common.ViewModels;

public class BaseVirtualizedGroupViewModel<TItem, TGroup, TBaseGroup, TNav> : BaseSelectedViewModel<TItem, TNav>, IAsyncDisposable
	where TItem : BindableBase, IUX, new()
	where TBaseGroup : BaseVirtualizedGroup<TGroup, TItem>, new()
	where TNav : BaseNavigationParameter, IBaseNavigationParameter, new() {

	private ObservableCollection<TBaseGroup> _data = new ObservableCollection<TBaseGroup>();

	public BaseVirtualizedGroupViewModel() {
		// The command hands its parameter to DeleteCommandActionAsync as a TItem, so a null or
		// mistyped parameter reaches the method as null and is ignored.
		DeleteCommand = new AsyncRelayCommand<TItem>(DeleteCommandActionAsync);
	}

	public AsyncRelayCommand<TItem> DeleteCommand { get; }

	public virtual async Task DeleteCommandActionAsync(TItem? rec) {
		if (rec == null) {
			return;
		}
		await Task.FromResult<bool>(true);
		// The item is only flagged: OR-ing in Removed keeps any state flags already set, and the
		// item stays in its group.
		rec.EditableValueState |= EditableState.Removed;
	}

	public virtual ObservableCollection<TBaseGroup> Data {
		get {
			return _data;
		}
		set {
			// Returning early for the same instance keeps the unhook and dispose steps below from
			// running on a collection that is being kept.
			if (ReferenceEquals(this._data, value)) {
				return;
			}
			// The outgoing collection is unhooked before the swap, and the items of the groups the
			// new collection no longer holds are disposed. The new collection is hooked by
			// OnDataLoaded when the Data change is raised.
			this._data?.ToList().ForEach(delegate(TBaseGroup g) {
				UnHookValidationEvents(g, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled());
			});
			// Only groups missing from the new collection lose their items. For example, old [A,
			// B] and new [B, C] disposes only A's items, while B is unhooked above and re-hooked
			// by OnDataLoaded. A null value disposes the items of every old group, because
			// value?.Contains yields null and null != true.
			DisposeComponentModelComposition(this._data?.Where((TBaseGroup g) => value?.Contains(g) != true).ToObservableCollection(), IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());
			SetProperty(ref _data, value, "Data");
		}
	}

	public virtual async Task RefreshPagedDataAsync(string propertyname) {
		// The property name is not read: any paging or filter change reloads through RefreshAsync
		// with the unsaved-changes check on.
		await RefreshAsync(true);
	}

	public virtual void InvertSelection() {
		if (Data == null) {
			return;
		}
		foreach (TBaseGroup bsgroup in Data) {
			if (bsgroup != null) {
				if (bsgroup.Items?.Count == 0) {
					continue;
				}
				foreach (TItem ti in bsgroup.Items) {
					// Editor-change reporting is switched off while the check box flips so that
					// toggling a row is not taken as an edit. It is set back to true afterwards,
					// whatever it was before.
					ti.PropertyChangeTriggerEditorChange = false;
					ti.UX.IsChecked = !ti.UX.IsChecked;
					ti.RaisePropertyChanged("UX");
					ti.PropertyChangeTriggerEditorChange = true;
				}
			}
		}
	}

	public override void TriggerNavigationParameterChangedEvent(TNav? nav) {
		base.TriggerNavigationParameterChangedEvent(nav);
		if (nav != null) {
			// Removing before adding leaves exactly one subscription, even when the same
			// navigation parameter is passed in more than once.
			nav.OnSortColumsChanged -= OnSortColumsChanged;
			nav.OnSortColumsChanged += OnSortColumsChanged;
		}
	}

	private void OnSortColumsChanged(object? sender, NotifyCollectionChangedEventArgs e) {
		if (IsNavPropertyChangesDisabled()) {
			return;
		}
		if (base.NavigationParameter?.SortColumnDescriptions == null || base.NavigationParameter.SortColumnDescriptions.Count == 0) {
			return;
		}
		List<SortColumnDescription> orderList = Enumerable.ToList(base.NavigationParameter.SortColumnDescriptions);
		SortColumnDescription? first = base.NavigationParameter.SortColumnDescriptions.FirstOrDefault();
		// Only the first sort column decides whether a reload runs. For the six listed fields
		// RefreshAsync runs through Utilities.Await, with errors routed to AddError, and any other
		// field causes no reload.
		SortField sortField = BrilaTro.Common.Tools.ConvertSortField(first);
		switch (sortField) {
			case SortField.Id:
			case SortField.Code:
			case SortField.Name:
			case SortField.Description:
			case SortField.DateCreated:
			case SortField.LastCDate:
				DorsaFen.Utilities.Await(RefreshAsync(true), AddError);
				break;
		}
		// A single sort column stops here, and with two or more the groups are also reordered in
		// memory below.
		if (orderList.Count <= 1) {
			return;
		}
		IQueryable<TBaseGroup> orderedQuerable = Data.AsQueryable();
		IOrderedQueryable<TBaseGroup>? ordered = null;
		// The first column starts the ordering and later ones refine it. For example, [Name asc,
		// Code desc] becomes OrderBy(Name).ThenByDescending(Code). Each lambda captures the
		// sortCol of its own iteration.
		foreach (SortColumnDescription sortCol in orderList) {
			if (sortCol.SortDirection == Syncfusion.UI.Xaml.Data.SortDirection.Ascending) {
				orderedQuerable = ordered = ordered == null ? orderedQuerable.OrderBy((TBaseGroup rec) => GetSortingPropertyValueByName(rec, sortCol.ColumnName)) : ordered.ThenBy((TBaseGroup rec) => GetSortingPropertyValueByName(rec, sortCol.ColumnName));
			} else {
				orderedQuerable = ordered = ordered == null ? orderedQuerable.OrderByDescending((TBaseGroup rec) => GetSortingPropertyValueByName(rec, sortCol.ColumnName)) : ordered.ThenByDescending((TBaseGroup rec) => GetSortingPropertyValueByName(rec, sortCol.ColumnName));
			}
		}
		// Going through the Data setter unhooks the old collection. Because the new one holds the
		// same groups, no items are disposed, and OnDataLoaded hooks the reordered collection.
		Data = DorsaFen.Utilities.ToObservableCollection(orderedQuerable);
	}

	public virtual object? GetSortingPropertyValueByName(TBaseGroup? source, string name) {
		// The property is looked up on the group's runtime type by the grid column name. A name
		// with no matching property yields null as the sort key for every group.
		PropertyInfo? property = source.GetType().GetRuntimeProperty(name);
		return property?.GetValue(source);
	}

	public event EventHandler? OnSaveAllCompleted;
	public event EventHandler<NotifyCollectionChangedEventArgs>? DataCollectionChanged;

	public void TriggerOnSaveCompleted() {
		try {
			// A failing subscriber is logged rather than rethrown, so it cannot fail the save that
			// invoked this.
			OnSaveAllCompleted?.Invoke(sender: this, e: new());
		} catch (Exception ex) {
			Debug($"Cannot call OnSaveAllCompleted {ex}");
		}
	}

	protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args) {
		try {
			switch (args.PropertyName) {
				// The Data case runs before the base notification, so item hooks are in place
				// before other listeners see the new collection. Exceptions from either step are
				// only logged.
				case nameof(Data):
					OnDataLoaded();
					break;
			}
			base.OnPropertyChanged(args);
		} catch (Exception ex) {
			Debug($"Cannot handle OnPropertyChanged {args.PropertyName} {ex}");
		}
	}

	public override async Task NavigationPropertyChangedAsync(System.ComponentModel.PropertyChangedEventArgs args) {
		if (IsNavPropertyChangesDisabled()) {
			return;
		}
		switch (args.PropertyName) {
			case "PageIndex":
			case "PageSize":
			case "FilterStart":
			case "FilterEnd":
				// Reloads are skipped while the navigation parameter is being disposed. Every
				// other property name goes only to the base handler, which also runs after a
				// reload.
				if (NavigationParameter != null && NavigationParameter.Disposing) {
					return;
				}
				await RefreshPagedDataAsync(args.PropertyName);
				break;
		}
		await base.NavigationPropertyChangedAsync(args);
	}

	public virtual void OnDataLoaded() {
		Debug($"OnDataLoaded");
		CommandChangeCanExecute();
		if (Data != null) {
			EnableComponentModelComposition(Data, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());
		}
		SetInitialSelectedItem();
	}

	public bool AutoTriggerSelectedItemOnDataSet { get; set; }

	public virtual void SetInitialSelectedItem() {
		// Picks the first item of the first group only when no item is selected yet and
		// auto-selection is on. If that first group is empty, SelectedItem is set to null.
		if (IsSelectedItemNotSet() && AutoTriggerSelectedItemOnDataSet && Data != null && Data.Count > 0) {
			SelectedItem = Data.FirstOrDefault()?.Items?.FirstOrDefault();
			Debug($"SetSelectedItem from Data {SelectedItem}");
		}
	}

	public bool AnyChecked {
		get {
			// Reading this getter also writes SelectedCount on the navigation parameter. For
			// example, 3 checked items give SelectedCount 3 and true, and a null Data gives 0 and
			// false.
			var ct = GetChecked();
			if (ct != null) {
				if (NavigationParameter != null) {
					NavigationParameter.SelectedCount = ct.Count;
				}
				return ct.Any();
			}
			if (NavigationParameter != null) {
				NavigationParameter.SelectedCount = 0;
			}
			return false;
		}
	}

	public List<TItem>? GetSelected(ObservableCollection<TBaseGroup>? data = null) {
		if (data == null) {
			data = Data;
		}
		var res = new List<TItem>();
		foreach (var grp in data) {
			// Uses UX.IsSelected, not IsChecked, and collects items group by group in the order of
			// Data.
			res.AddRange(grp.Items.Where(i => i.UX.IsSelected));
		}
		return res;
	}

	public List<TItem>? GetChecked(ObservableCollection<TBaseGroup>? data = null) {
		if (data == null) {
			data = Data;
		}
		// Returns null only when both the argument and Data are null. Otherwise the result is a
		// list, which may be empty.
		if (data == null) {
			return null;
		}
		var res = new List<TItem>();
		foreach (var grp in data) {
			res.AddRange(grp.Items.Where(i => i.UX.IsChecked));
		}
		return res;
	}

	public List<TItem>? GetEditorChanges() {
		return GetEditorChanges<TItem>(Enumerable.ToList(Data));
	}

	public List<TItem>? GetEditorChanges<TData>(List<TBaseGroup> data) {
		var res = new List<TItem>();
		foreach (var grp in data) {
			// Filtering goes through the overridable IsChanged, so a subclass can change what
			// counts as an edited item.
			res.AddRange(grp.Items.Where(IsChanged));
		}
		return res;
	}

	public virtual bool IsChanged(BindableBase r) {
		return BrilaTro.Common.Tools.IsChanged(r);
	}

	public virtual async Task<(int, int, int, int, bool)> ConfirmAndSaveEditorChangesAsync(string caption, Func<IList<TItem>, TItem, Task>? createAction, Func<IList<TItem>, TItem, Task>? updateAction, Func<IList<TItem>, TItem, Task>? deleteAction, Func<IList<TItem>, TItem, Task>? beforeAction = null, Func<IList<TItem>, TItem, Task>? afterAction = null, Func<IList<TItem>, TItem, Exception, Task>? exceptionAction = null) {
		var data = new List<TItem>();
		// Every item of every group is passed on, not just the changed ones.
		// TriggerOnSaveCompleted is supplied so that OnSaveAllCompleted subscribers are notified.
		foreach (var dt in Data) {
			data.AddRange(dt.Items);
		}
		return await Tools.ConfirmAndSaveEditorChangesAsync<TItem>(caption, data, createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction, onSaveCompleted: TriggerOnSaveCompleted, parentVm: this);
	}

	public virtual async Task<(int, int, int, int, bool)> ConfirmAndSaveEditorChangesAsync<TData>(string caption, List<TData> data, Func<IList<TData>, TData, Task>? createAction, Func<IList<TData>, TData, Task>? updateAction, Func<IList<TData>, TData, Task>? deleteAction, Func<IList<TData>, TData, Task>? beforeAction = null, Func<IList<TData>, TData, Task>? afterAction = null, Func<IList<TData>, TData, Exception, Task>? exceptionAction = null, Action<TData>? onsave = null, Action? onSaveCompleted = null) where TData : BindableBase {
		// This overload uses the caller's list and raises OnSaveAllCompleted only if the caller
		// passes TriggerOnSaveCompleted as onSaveCompleted.
		return await Tools.ConfirmAndSaveEditorChangesAsync<TData>(caption, data, createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction, onsave, onSaveCompleted, parentVm: this);
	}

	public virtual async Task<(int, int, int, int)> SaveEditorChangesAsync(Func<IList<TItem>, TItem, Task>? createAction, Func<IList<TItem>, TItem, Task>? updateAction, Func<IList<TItem>, TItem, Task>? deleteAction, Func<IList<TItem>, TItem, Task>? beforeAction = null, Func<IList<TItem>, TItem, Task>? afterAction = null, Func<IList<TItem>, TItem, Exception, Task>? exceptionAction = null) {
		var data = new List<TItem>();
		foreach (var d in Data) {
			data.AddRange(d.Items);
		}
		// The flattened list goes to Tools.SaveChangedDataAsync, while the generic overload below
		// calls Tools.SaveEditorChangesAsync.
		return await Tools.SaveChangedDataAsync<TItem>(data, createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction, onSaveCompleted: TriggerOnSaveCompleted, parentVm: this);
	}

	public virtual async Task<(int, int, int, int)> SaveEditorChangesAsync<TData>(List<TData> data, Func<IList<TData>, TData, Task>? createAction, Func<IList<TData>, TData, Task>? updateAction, Func<IList<TData>, TData, Task>? deleteAction, Func<IList<TData>, TData, Task>? beforeAction = null, Func<IList<TData>, TData, Task>? afterAction = null, Func<IList<TData>, TData, Exception, Task>? exceptionAction = null, Action<TData>? onsave = null, Action? onSaveCompleted = null) where TData : BindableBase {
		return await Tools.SaveEditorChangesAsync<TData>(data, createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction, onsave, onSaveCompleted, parentVm: this);
	}

	public virtual async Task<(int, int, int, int)> SaveChangedDataAsync<TData>(IList<TData> changeddata, Func<IList<TData>, TData, Task>? createAction, Func<IList<TData>, TData, Task>? updateAction, Func<IList<TData>, TData, Task>? deleteAction, Func<IList<TData>, TData, Task>? beforeAction = null, Func<IList<TData>, TData, Task>? afterAction = null, Func<IList<TData>, TData, Exception, Task>? exceptionAction = null, Action<TData>? onsave = null, Action? onSaveCompleted = null) where TData : BindableBase {
		return await Tools.SaveChangedDataAsync<TData>(changeddata, createAction, updateAction, deleteAction, beforeAction, afterAction, exceptionAction, onsave, onSaveCompleted, parentVm: this);
	}

	public virtual System.ComponentModel.DataAnnotations.ValidationResult? OnValidateProperty(TItem r, string property, object? value) {
		// By default the item validates itself. A null item gives a null result.
		return r?.ValidateProperty(property, value);
	}

	public virtual void OnEditorChanged(TItem r, Dictionary<string, object>? changes) {
	}

	public virtual bool IsValidationEnabled() {
		// These policy methods are read again each time groups are hooked or unhooked. An override
		// must return the same values between hook and unhook, or a handler attached under one
		// setting stays attached.
		return true;
	}

	public virtual bool AreEditorChangesEnabled() {
		return false;
	}

	public virtual bool AreUXChangesEnabled() {
		return true;
	}

	public virtual bool AreElementChangesEnabled() {
		return true;
	}

	public virtual bool BindChildren() {
		return false;
	}

	public virtual void EnableComponentModelComposition(ObservableCollection<TBaseGroup> data, bool validation, bool editorchange, bool uxchanges, bool elementchanges, bool bindChildren) {
		if (data == null) {
			return;
		}
		try {
			// An exception while hooking is swallowed and stops the remaining groups from being
			// hooked. The collection subscription below still runs.
			Enumerable.ToList(data).ForEach(delegate(TBaseGroup r) {
				HookValidationEvents(r, validation, editorchange, uxchanges, elementchanges);
			});
		} catch {
		}
		// Removing before adding prevents a second handler when the same collection is hooked
		// again.
		data.CollectionChanged -= OnCollectionChanged;
		data.CollectionChanged += OnCollectionChanged;
	}

	public virtual void DisposeComponentModelComposition(ObservableCollection<TBaseGroup> data, bool validation, bool editorchange, bool uxchanges, bool elementchanges, bool bindChildren) {
		if (data == null) {
			return;
		}
		try {
			Enumerable.ToList(data).ForEach(delegate(TBaseGroup r) {
				UnHookValidationEvents(r, validation, editorchange, uxchanges, elementchanges);
				// Items are disposed after their handlers are detached. An exception is swallowed
				// and skips the groups that are left.
				r.Items.ToList().ForEach(delegate(TItem i) {
					i.Dispose();
				});
			});
		} catch {
		}
		Data.CollectionChanged -= OnCollectionChanged;
	}

	private void OnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) {
		// Only Add and Remove change hooks here, so Replace, Move and Reset actions leave item
		// handlers as they are.
		switch (e.Action) {
			case NotifyCollectionChangedAction.Add:
				foreach (TBaseGroup g in e.NewItems) {
					HookValidationEvents(g, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled());
				}
				break;
			case NotifyCollectionChangedAction.Remove:
				foreach (TBaseGroup g in e.OldItems) {
					UnHookValidationEvents(g, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled());
				}
				break;
		}

		// Forwarded with the collection as sender, before any navigation check, so subscribers
		// hear of every change.
		DataCollectionChanged?.Invoke(sender, e);
		if (NavigationParameter == null || NavigationParameter.Disposing) {
			return;
		}

		// TotalCount is seeded only while it is still zero, and it counts groups, not items. For
		// example, TotalCount 0 with 12 groups becomes 12, and then the page count is recomputed.
		if (NavigationParameter.TotalCount == 0 && Data.Count > 0) {
			NavigationParameter.TotalCount = Data.Count;
			NavigationParameter.UpdatePageCount();
		}
	}

	public virtual void HookValidationEvents(TBaseGroup g, bool validation, bool editorchange, bool uxchanges, bool elementchanges) {
		if (g == null) {
			return;
		}
		foreach (TItem i in g.Items) {
			if (i != null) {
				if (validation) {
					// Validation and editor changes both turn on editor-change reporting. The
					// validator is assigned, replacing any earlier one, while the editor handler
					// is added to an event.
					i.PropertyChangeTriggerEditorChange = true;
					i.OnValidateProperty = OnValidatePropertyInternal;
				}
				if (editorchange) {
					i.PropertyChangeTriggerEditorChange = true;
					i.OnEditorValuesChanged += OnEditorValuesChangedInternal;
				}
				if (elementchanges) {
					i.UXPropertyChanged += OnItemUXPropertyChanged;
				}
			}
		}
	}

	public virtual void UnHookValidationEvents(TBaseGroup g, bool validation, bool editorchange, bool uxchanges, bool elementchanges) {
		if (g == null) {
			return;
		}
		foreach (TItem i in g.Items) {
			if (i != null) {
				if (validation) {
					i.PropertyChangeTriggerEditorChange = false;
					// Assigning null clears whatever validator the item holds, not only the one
					// set by this class.
					i.OnValidateProperty = null;
				}
				if (editorchange) {
					i.PropertyChangeTriggerEditorChange = false;
					i.OnEditorValuesChanged -= OnEditorValuesChangedInternal;
				}
				if (elementchanges) {
					i.UXPropertyChanged -= OnItemUXPropertyChanged;
				}
			}
		}
	}

	private ValidationResult? OnValidatePropertyInternal(object? o, string p) {
		if (o is TItem item) {
			try {
				// The current value is read by reflection from the item's runtime type. A property
				// that is missing passes null as the value. Errors are logged and give a null
				// result.
				System.Reflection.PropertyInfo? pi = o?.GetType()?.GetTypeInfo()?.GetProperty(p);
				object? value = pi?.GetValue(o);
				return OnValidateProperty(item, p, value);
			} catch (Exception ex) {
				Debug($"EditorChanged Exception {ex}");
			}
		}
		return null;
	}

	private void OnEditorValuesChangedInternal(object? o, Dictionary<string, object>? args) {
		// Senders that are not TItem are ignored.
		if (o is TItem item) {
			try {
				OnEditorChanged(item, args);
			} catch (Exception ex) {
				Debug($"EditorChanged Exception {ex}");
			}
		}
	}

	private void OnItemUXPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e) {
		switch (e.PropertyName) {
			// Re-raising AnyChecked makes bindings read it again, which also updates SelectedCount
			// on the navigation parameter.
			case "IsChecked":
				RaisePropertyChanged("AnyChecked");
				RaisePropertyChanged("SelectedItem");
				break;
		}
	}

	public override async Task LoadAsync(TNav n) {
		await base.LoadAsync(n);
		RaisePropertyChanged("AnyChecked");
	}

	public override async Task RefreshAsync(bool checkUnsaved = true) {
		await base.RefreshAsync(checkUnsaved);
		// While unsaved changes remain after the base refresh, AnyChecked is not raised.
		if (UnsavedChanges) {
			return;
		}
		RaisePropertyChanged("AnyChecked");
	}

	public virtual async Task ExportDataToExcel() {
		Debug("Export Data to Excel");
		// Exports the group objects themselves, not a flattened list of items.
		await BrilaTro.Common.Tools.ExportToExcelAsync<TBaseGroup>(Data, "Export", true);
	}

	public override bool CanCommandAction(in string p) {
		if (NavigationParameter == null) {
			return base.CanCommandAction(in p);
		}
		switch (p) {
			case "First":
			case "Prev":
				// For example, with PageCount 5, PageNo 3 enables all four commands, and PageNo 5
				// disables Next and Last. With PageCount 0, all four are disabled.
				if (NavigationParameter.PageNo > 1) {
					return NavigationParameter.PageCount > 0;
				}
				break;
			case "Next":
			case "Last":
				if (NavigationParameter.PageNo < NavigationParameter.PageCount) {
					return NavigationParameter.PageCount > 0;
				}
				break;
			default:
				return base.CanCommandAction(in p);
		}
		return false;
	}

	public override async Task CommandActionAsync(string p) {
		if (NavigationParameter == null) {
			await base.CommandActionAsync(p);
			return;
		}
		switch (p) {
			case "First":
				// Only PageIndex is changed here. The reload comes from the PageIndex case in
				// NavigationPropertyChangedAsync.
				NavigationParameter.PageIndex = 0;
				break;
			case "Prev":
				NavigationParameter.PageIndex--;
				break;
			case "Next":
				NavigationParameter.PageIndex++;
				break;
			case "Last":
				NavigationParameter.PageIndex = NavigationParameter.PageCount - 1;
				break;
			default:
				await base.CommandActionAsync(p);
				break;
		}
	}

	public override async ValueTask ResetAsync(bool disposed = false) {
		// Handlers are detached and items disposed first. Clearing before Data is set to null
		// leaves the setter nothing to unhook or dispose, and OnDataLoaded then skips hooking
		// because Data is null.
		DisposeComponentModelComposition(Data, IsValidationEnabled(), AreEditorChangesEnabled(), AreUXChangesEnabled(), AreElementChangesEnabled(), BindChildren());
		foreach (var dt in Data) {

			await BrilaTro.Common.Tools.DisposeBindableBaseAsync(dt.Items);
		}
		Data?.Clear();
		Data = null;
		// Dropping the subscribers keeps outside handlers from being held by this view model after
		// a reset.
		this.DataCollectionChanged = null;
		this.OnSaveAllCompleted = null;
		if (!disposed) {
			// A reload runs only for a plain reset, not when the reset is part of disposal.
			await base.RefreshAsync(true);
		}
	}

	public override async ValueTask DisposeAsync(bool forceGC = true) {
		// Resets with disposed set to true so that no reload starts before the base disposal runs.
		await ResetAsync(true);
		await base.DisposeAsync(forceGC).ConfigureAwait(continueOnCapturedContext: false);
	}
}
