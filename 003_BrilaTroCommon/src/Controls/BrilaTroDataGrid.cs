/*
 * Extends the Syncfusion data grid with four behaviours: grid lines set from user preferences,
 * selection mirrored into each row's UX flags, a check that keeps a column's values unique while
 * cells are edited, and loading more rows when the user scrolls near the bottom of an incremental
 * source. It also keeps a per-grid map of which columns are visible. LoadColumnFilters builds that
 * map from saved preferences merged with the actual columns, ApplyColumnFilters and
 * ResetColumnFilters write it back and save, and UpdateColumnsVisibility pushes it onto each
 * column's IsHidden. Init wires the Loaded, Unloaded and DataContextChanged handlers, and Dispose
 * removes them.
 */
using System.ComponentModel;
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids;
using DorsaFen;
using Microsoft.UI.Xaml.Controls.Primitives;
using System.Collections.ObjectModel;
using Syncfusion.UI.Xaml.Data;
using System.Reflection;
using Microsoft.CSharp.RuntimeBinder;

namespace BrilaTro.Common.Controls;

/// <summary>
/// Represents a data grid control with customized behavior for BrilaTro applications.
/// </summary>
[ObservableObject]
public partial class BrilaTroDataGrid : SfDataGrid
{
    #region Fields

    /// <summary>
    /// Defaults to true. AllowChooseColumnsChanged swaps the header flyout when this changes, and
    /// the flag also decides whether LoadColumnFilters runs on Loaded and on DataContextChanged.
    /// </summary>
    public static readonly DependencyProperty AllowChooseColumnsProperty = DependencyProperty.Register(
        nameof(AllowChooseColumns), typeof(bool), typeof(BrilaTroDataGrid), new PropertyMetadata(true, AllowChooseColumnsChanged));

    public static readonly DependencyProperty CanFilterProperty = DependencyProperty.Register(
        nameof(CanFilter), typeof(bool), typeof(BrilaTroDataGrid), new PropertyMetadata(true));

    public static readonly DependencyProperty AllowDragColumnsProperty = DependencyProperty.Register(
        nameof(AllowDragColumns), typeof(bool), typeof(BrilaTroDataGrid), new PropertyMetadata(true));

    public static readonly DependencyProperty AllowDumpColumnsProperty = DependencyProperty.Register(
        nameof(AllowDumpColumns), typeof(bool), typeof(BrilaTroDataGrid), new PropertyMetadata(true));

    public static readonly DependencyProperty AllowDumpRowsProperty = DependencyProperty.Register(
        nameof(AllowDumpRows), typeof(bool), typeof(BrilaTroDataGrid), new PropertyMetadata(true));

    /// <summary>
    /// Each grid is given its own collection in Init.
    /// </summary>
    public static readonly DependencyProperty ExcludeChooseColumnsProperty = DependencyProperty.Register(
        nameof(ExcludeChooseColumns), typeof(Collection<string>), typeof(BrilaTroDataGrid),
        new PropertyMetadata(null));
    /// <summary>
    /// Token returned by RegisterPropertyChangedCallback in Init. Dispose needs it to remove that
    /// callback.
    /// </summary>
    private long _dataValidationModeChangedCallbackId;
    /// <summary>
    /// The toolkit generates a public ColumnFilters property from this field, and the class reads
    /// and writes through that property. It maps a column key (HeaderText, or MappingName when
    /// HeaderText is null) to whether that column is visible.
    /// </summary>
    [ObservableProperty]
    private ColumnFilterCollection columnFilters;
    /// <summary>
    /// Snapshot of the columns' own visibility, without the excluded columns, taken in
    /// LoadColumnFilters before any saved state is applied. ResetColumnFilters restores from it, so
    /// it is null until LoadColumnFilters has got past its early returns.
    /// </summary>
    private ColumnFilterCollection defaultColumnFilters;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="BrilaTroDataGrid"/> class.
    /// </summary>
    public BrilaTroDataGrid()
    {
        Init();
    }
    #endregion

    #region Methods

    private void Init()
    {
        // Not awaited, yet it finishes before the constructor returns, because its only await is
        // on an already completed task.
        SetStylesAsync();
        // LoadColumnFilters calls Any on this collection, so every grid starts with a non-null
        // collection of its own.
        SetValue(ExcludeChooseColumnsProperty, new Collection<string>());
        this.ContextFlyout = new GridMenuFlyout();
        // Read in the constructor, before any XAML value is set, so this sees the property's
        // default. Later values are applied by AllowChooseColumnsChanged.
        if (AllowChooseColumns)
            HeaderContextFlyout = new GridHeaderMenuFlyout();
        this.Loaded += BrilaTroDataGrid_Loaded;
        this.Unloaded += BrilaTroDataGrid_Unloaded;
        this.DataContextChanged += BrilaTroDataGrid_DataContextChanged;
        // This reads the mode as it stands during construction. Later changes are handled by the
        // callback registered on the next line, which adds or removes the same handler.
        if (this.DataValidationMode == GridValidationMode.PostPropertyChanged)
            this.CurrentCellValidating += Grid_CurrentCellValidating;
        _dataValidationModeChangedCallbackId = this.RegisterPropertyChangedCallback(DataValidationModeProperty, DataValidationModeChanged);
    }

    /// <summary>
    /// Event hookup runs in the background and is not awaited. ResumeNotifyListener here pairs with
    /// SuspendNotifyListener in Unloaded.
    /// </summary>
    private void BrilaTroDataGrid_Loaded(object sender, RoutedEventArgs e)
    {
        TryRegisterEventsAsync();
        this.ResumeNotifyListener();
        // Calling this again is harmless: once ColumnFilters has entries, LoadColumnFilters
        // returns straight away.
        if (AllowChooseColumns)
            LoadColumnFilters();
    }

    private void BrilaTroDataGrid_Unloaded(object sender, RoutedEventArgs e)
    {
        TryUnregisterEventsAsync();
        this.SuspendNotifyListener();
    }

    /// <summary>
    /// The saved-filter lookup is keyed by the DataContext type, so loading is tried again here. If
    /// ColumnFilters already has entries, though, the new context does not reload them.
    /// </summary>
    private void BrilaTroDataGrid_DataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
    {
        if (AllowChooseColumns)
            LoadColumnFilters();
    }

    /// <summary>
    /// Waits 500 ms, then polls every 500 ms until View exists, and only then subscribes; polling
    /// continues while View stays null. Removing each handler before adding it keeps exactly one
    /// subscription across repeated Loaded events. When an exception is thrown, it calls itself
    /// again with count raised by one, stopping after the attempt with count 10, so there are at
    /// most 11 attempts.
    /// </summary>
    private async Task TryRegisterEventsAsync(int count = 0)
    {
        try
        {
            await Task.Delay(500);
            while (View == null) await Task.Delay(500);
            AttachScrollViewer();
            this.View.RecordPropertyChanged -= View_RecordPropertyChanged;
            this.View.RecordPropertyChanged += View_RecordPropertyChanged;
            this.SelectionChanging -= BrilaTroDataGrid_SelectionChanging;
            this.SelectionChanging += BrilaTroDataGrid_SelectionChanging;
        }
        catch(Exception ex)
        {
            if(count < 10)
            {
                count++;
                await TryRegisterEventsAsync(count);
            }
        }
    }

    /// <summary>
    /// Mirrors TryRegisterEventsAsync, with the same 500 ms wait, polling for View and up to 11
    /// attempts, but only removes the handlers.
    /// </summary>
    private async Task TryUnregisterEventsAsync(int count = 0)
    {
        try
        {
            await Task.Delay(500);
            while (View == null) await Task.Delay(500);
            DeattachScrollViewer();
            this.View.RecordPropertyChanged -= View_RecordPropertyChanged;
            this.SelectionChanging -= BrilaTroDataGrid_SelectionChanging;
        }
        catch (Exception ex)
        {
            if (count < 10)
            {
                count++;
                await TryUnregisterEventsAsync(count);
            }
        }
    }

    /// <summary>
    /// Maps the two preference flags onto the four GridLinesVisibility values, and exactly one
    /// branch matches. For example, column lines on and row lines off gives Vertical. If
    /// MainViewModel or UserPreferences is null, the grid keeps its existing setting.
    /// </summary>
    private async Task SetStylesAsync()
    {
        if (Tools.MainViewModel == null)
            return;
        if (Tools.MainViewModel.UserPreferences == null)
            return;
        if (Tools.MainViewModel.UserPreferences.UIPreferences.EnableColumnGridLines && !Tools.MainViewModel.UserPreferences.UIPreferences.EnableRowGridLines)
            this.GridLinesVisibility = GridLinesVisibility.Vertical;
        if (!Tools.MainViewModel.UserPreferences.UIPreferences.EnableColumnGridLines && Tools.MainViewModel.UserPreferences.UIPreferences.EnableRowGridLines)
            this.GridLinesVisibility = GridLinesVisibility.Horizontal;
        if (Tools.MainViewModel.UserPreferences.UIPreferences.EnableColumnGridLines && Tools.MainViewModel.UserPreferences.UIPreferences.EnableRowGridLines)
            this.GridLinesVisibility = GridLinesVisibility.Both;
        if (!Tools.MainViewModel.UserPreferences.UIPreferences.EnableColumnGridLines && !Tools.MainViewModel.UserPreferences.UIPreferences.EnableRowGridLines)
            this.GridLinesVisibility = GridLinesVisibility.None;
        await Task.FromResult(true);
    }

    #region Public Events
    /// <summary>
    /// Copies the grid's selection into the row objects. Added rows get IsSelected and IsChecked
    /// set to true, removed rows get both set to false. Any exception is caught, so the selection
    /// change itself is never blocked by this handler.
    /// </summary>
    private void BrilaTroDataGrid_SelectionChanging(object sender, GridSelectionChangingEventArgs e)
    {
        try
        {
            if (e.AddedItems != null)
            {
                foreach (GridRowInfo row1 in e.AddedItems)
                {
                    var row = row1?.RowData as BindableBase;
                    if (row != null)
                    {
                        if (row?.UX != null)
                        {
                            row.UX.IsSelected = true;
                            row.UX.IsChecked = true;
                        }
                        // A BindableBase row never falls through to the dynamic path, even when
                        // its UX is null.
                        continue;
                    }
                    // For rows that are not BindableBase, the UX member is read through dynamic
                    // binding, and only after GetProperty reports that it exists.
                    dynamic row2 = row1.RowData;
                    if (BrilaTro.Helpers.Tools.GetProperty(row2, "UX") != null)
                    {
                        // The as cast yields null when UX is not an ExpandoValueNotifier, and such
                        // rows are left unchanged.
                        ExpandoValueNotifier val = row2?.UX as ExpandoValueNotifier;
                        if (val != null)
                        {
                            val.Value.IsSelected = true;
                            val.Value.IsChecked = true;
                        }
                    }
                }
            }
            if (e.RemovedItems != null)
            {
                foreach (GridRowInfo row1 in e.RemovedItems)
                {
                    var row = row1?.RowData as BindableBase;
                    if (row != null)
                    {
                        if (row?.UX != null)
                        {
                            row.UX.IsSelected = false;
                            row.UX.IsChecked = false;
                        }
                        continue;
                    }
                    dynamic row2 = row1.RowData;
                    if (BrilaTro.Helpers.Tools.GetProperty(row2, "UX") != null)
                    {
                        ExpandoValueNotifier val = row2?.UX as ExpandoValueNotifier;
                        if (val != null)
                        {
                            val.Value.IsSelected = false;
                            val.Value.IsChecked = false;
                        }

                    }
                }
            }
        }
        catch{}
    }
    private void View_RecordPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        TryRecordChangedAsync(sender, e);
    }

    private async Task TryRecordChangedAsync(object? sender, PropertyChangedEventArgs e)
    {
        try
        {
            await Task.FromResult(true);
        }
        catch
        {
        }
    }
    #endregion

    #region Events Utils
    /// <summary>
    /// Creates a fresh GridHeaderMenuFlyout each time the value becomes true, and clears the flyout
    /// when it becomes false.
    /// </summary>
    private static void AllowChooseColumnsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BrilaTroDataGrid grid)
            grid.HeaderContextFlyout = (bool)e.NewValue ? new GridHeaderMenuFlyout() : null;
    }
    /// <summary>
    /// Keeps Grid_CurrentCellValidating subscribed exactly while the mode is PostPropertyChanged.
    /// Removing it before adding prevents a double subscription.
    /// </summary>
    private static void DataValidationModeChanged(DependencyObject d, DependencyProperty e)
    {
        if (d is BrilaTroDataGrid grid)
        {
            if (grid.DataValidationMode == GridValidationMode.PostPropertyChanged)
            {
                grid.CurrentCellValidating -= grid.Grid_CurrentCellValidating;
                grid.CurrentCellValidating += grid.Grid_CurrentCellValidating;
            }
            else
                grid.CurrentCellValidating -= grid.Grid_CurrentCellValidating;
        }
    }
    /// <summary>
    /// Rejects an edit when another record already holds the new value in the same column. Values
    /// are compared as strings using the invariant culture. It exits without touching args when the
    /// grid has no records or the grid's mode is None. A column whose own mode is None is always
    /// marked valid.
    /// </summary>
    private void Grid_CurrentCellValidating(object? sender, CurrentCellValidatingEventArgs args)
    {
        var dataGrid = args.OriginalSender as SfDataGrid;
        if (dataGrid == null)
            return;
        if (dataGrid.View.Records == null || dataGrid.View.Records.Count == 0)
            return;
        if (dataGrid.DataValidationMode == GridValidationMode.None)
            return;
        if (args.Column.DataValidationMode == GridValidationMode.None)
        {
            args.ErrorMessage = null;
            args.IsValid = true;
            return;
        }

        // Works on the data objects of every record with non-null Data, read by the column's
        // MappingName through GetCellValue.
        List<RecordEntry> records = dataGrid.View.Records
            .Where(r => r.Data != null)
            .ToList();
        var rows = records.ConvertAll(r => r.Data);
        var mappingName = args.Column.MappingName;
        var headerName = args.Column.HeaderText;
        if (args.NewValue != null)
        {
            if (!string.IsNullOrEmpty(args.NewValue.ToString()))
            {
                // Example with column values "A" and "B". Editing "A" to "A" is valid at once.
                // Editing "A" to "C" is valid, because no row holds "C". Editing "A" to "B" is
                // invalid, because one row holds "A" and another holds "B".
                if (args.OldValue != null)
                {
                    if (string.Equals(args.NewValue.ToString(), args.OldValue.ToString(), StringComparison.InvariantCulture))
                    {
                        args.ErrorMessage = null;
                        args.IsValid = true;
                        return;
                    }
                    else
                    {
                        // Check the if the new value and old value is same as another row's current value.
                        var sameValueRow = rows.Where(k => string.Equals(GetCellValue(mappingName, k), args.OldValue.ToString(), StringComparison.InvariantCulture))
                            .FirstOrDefault();

                        // If no row currently holds the old value, the edit is accepted without
                        // checking the new value.
                        if (sameValueRow == null)
                        {
                            args.ErrorMessage = null;
                            args.IsValid = true;
                            return;
                        }

                        var intendedValueRow = rows.Where(k => string.Equals(GetCellValue(mappingName, k), args.NewValue.ToString(), StringComparison.InvariantCulture))
                           .FirstOrDefault();

                        if (intendedValueRow == null)
                        {
                            args.ErrorMessage = null;
                            args.IsValid = true;
                            return;
                        }

                        args.ErrorMessage = "An item with the same " + headerName + " value already exists in this data collection. Please change the value of the new row or delete the conflicting row. This row will not be committed.";
                        args.IsValid = false;
                        return;
                    }
                }
                else
                {
                    // Check the if the new value is same as another row's current value.
                    var sameValueRow = rows.Where(k => string.Equals(GetCellValue(mappingName, k), args.NewValue.ToString(), StringComparison.InvariantCulture))
                       .FirstOrDefault();

                    if (sameValueRow == null)
                    {
                        args.ErrorMessage = null;
                        args.IsValid = true;
                        return;
                    }

                    args.ErrorMessage = "An item with the same " + headerName + " value already exists in this data collection. Please change the value of the new row or delete the conflicting row. This row will not be committed.";
                    args.IsValid = false;
                    return;
                }
            }
            else
            {
                // An empty string sets no result on args; it only cancels a pending new row, if
                // there is one.
                if (dataGrid.View.CurrentAddItem != null)
                    dataGrid.View.CancelNew();
            }
        }
        else
        {
            // A null value is always rejected, with this fixed message whatever the column's
            // header.
            args.ErrorMessage = "Name cannot be null.";
            args.IsValid = false;
            return;
        }
    }

    /// <summary>
    /// Reads the property named by mappingName through Tools.GetPropertyValue and returns its
    /// ToString text, or null. Because both sides are compared as text, an int 1 in a row matches
    /// the new value "1".
    /// </summary>
    private string GetCellValue(string mappingName, object rowData)
    {
        var value = BrilaTro.Helpers.Tools.GetPropertyValue(rowData, mappingName);
        var originalValue = value?.ToString();
        return originalValue;
    }
    #endregion

    #region Public Methods
    public void AttachScrollViewer()
    {
        if (this == null)
            return;
        // Takes the first ScrollViewer found inside the grid. Before the template has produced
        // one, nothing is attached.
        var scrollViewer = this?.FindChildOfType<ScrollViewer>();
        if (scrollViewer == null)
            return;
        // Removing the handler before adding it keeps one subscription when this runs on every
        // Loaded.
        scrollViewer.ViewChanged -= ScrollViewer_ViewChanged;
        scrollViewer.ViewChanged += ScrollViewer_ViewChanged;
    }

    public void DeattachScrollViewer()
    {
        if (this == null)
            return;
        var scrollViewer = this?.FindChildOfType<ScrollViewer>();
        if (scrollViewer == null)
            return;
        scrollViewer.ViewChanged -= ScrollViewer_ViewChanged;
    }
    #endregion
    #region Scroll Utils

    /// <summary>
    /// Fetches the next page when the user scrolls near the bottom of an ItemsSource whose type
    /// name contains "incrementallist", ignoring case. Members are reached through dynamic, and any
    /// exception is caught, so a failing fetch leaves the grid as it is.
    /// </summary>
    private void ScrollViewer_ViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
    {
        try
        {
            var scrollViewer = sender as ScrollViewer;
            if( scrollViewer == null)
                return;
            // When ItemsSource is null, the ?. yields null rather than false, so this check does
            // not return. The dynamic call below then throws, and the catch ends the handler.
            if (ItemsSource?.GetType().Name.Contains("incrementallist", StringComparison.OrdinalIgnoreCase) == false)
                return;
            // Triggers within 25 pixels of the end. For example, offset 900 plus height 400 is
            // 1300, which is greater than an extent of 1320 minus 25, or 1295, so more items load.
            if (scrollViewer.VerticalOffset + scrollViewer.ActualHeight > scrollViewer.ExtentHeight - 25) // Reached bottom
            {
                if (!((dynamic)ItemsSource).HasMoreItems)
                    return;
                // LoadMoreItemsAsync is not awaited, so EndInit runs as soon as the load has
                // started, not when it completes.
                View.BeginInit(true);
                ((dynamic)ItemsSource).LoadMoreItemsAsync((uint)DataFetchSize);
                View.EndInit();
            }
        }
        catch{}
    }
    #endregion
    #region Properties 
    /// <summary>
    /// Specifies whether the Choose Columns command is available on the context menu.
    /// </summary>
    public bool AllowChooseColumns
    {
        get => (bool)GetValue(AllowChooseColumnsProperty);
        set => SetValue(AllowChooseColumnsProperty, value);
    }

    /// <summary>
    /// Whether the grid offers its column filters.
    /// </summary>
    public bool CanFilter
    {
        get => (bool)GetValue(CanFilterProperty);
        set => SetValue(CanFilterProperty, value);
    }

    public bool AllowDragColumns
    {
        get => (bool)GetValue(AllowDragColumnsProperty);
        set => SetValue(AllowDragColumnsProperty, value);
    }

    public bool AllowDumpColumns
    {
        get => (bool)GetValue(AllowDumpColumnsProperty);
        set => SetValue(AllowDumpColumnsProperty, value);
    }

    public bool AllowDumpRows
    {
        get => (bool)GetValue(AllowDumpRowsProperty);
        set => SetValue(AllowDumpRowsProperty, value);
    }

    public Collection<string> ExcludeChooseColumns
    {
        get => (Collection<string>)GetValue(ExcludeChooseColumnsProperty);
        set => SetValue(ExcludeChooseColumnsProperty, value);
    }
    #endregion
    #region ColumnCustomization

    /// <summary>
    /// Returns early when preferences are missing, when ColumnFilters already has entries, or when
    /// there is no DataContext. Otherwise it looks up the saved map by the DataContext's full type
    /// name and the grid name, builds a map from the live columns, merges the two, records the
    /// defaults and applies visibility.
    /// </summary>
    protected virtual void LoadColumnFilters()
    { 
        if (BrilaTro.Core.Tools.UserPreferences == null)
            return;
        if (ColumnFilters != null)
            if (ColumnFilters?.Count > 0)
                return;
        if (DataContext == null)
            return;
        var viewName = DataContext.GetType().FullName ?? "";
        // The grid's Name is used unless it is empty. An unnamed grid uses the view type name plus
        // ".BrilaTroDataGrid".
        var gridName = string.IsNullOrEmpty(Name) ? viewName + "." + GetType().Name : Name;
        ColumnFilters = BrilaTro.Core.Tools.UserPreferences.UIPreferences?.GridColumnFilters?.FindGridFilter(viewName, gridName)?.Filters;
        // A column whose HeaderText is an empty string is skipped even if it has a MappingName,
        // because ?? only falls back on null. Two columns with the same key make ToDictionary
        // throw ArgumentException.
        var filters = Columns?
            .Where(c => !string.IsNullOrEmpty(c.HeaderText ?? c.MappingName))
            .Where(c => !ExcludeChooseColumns.Any(ec => ec.Equals(c.HeaderText ?? c.MappingName, StringComparison.OrdinalIgnoreCase)))
            .ToDictionary(c => c.HeaderText ?? c.MappingName, c => !c.IsHidden);
        var currentFilters = new ColumnFilterCollection(filters);
        // With no saved map, the live columns are used as they are. Otherwise any saved entries
        // for excluded columns are removed first.
        if (ColumnFilters == null)
            ColumnFilters = currentFilters;
        else if (ColumnFilters.Any(c => ExcludeChooseColumns.Any(ec => ec.Equals(c.Column, StringComparison.OrdinalIgnoreCase))))
            ColumnFilters = new ColumnFilterCollection(ColumnFilters
                .Where(c => !ExcludeChooseColumns.Any(ec => ec.Equals(c.Column, StringComparison.OrdinalIgnoreCase)))
                .ToDictionary(c => c.Column, c => c.IsVisible));
        // Saved entries come first, so GroupBy keeps the saved visibility for columns found in
        // both maps. For example, saved {Name: hidden} and live {Name: visible, Age: visible} give
        // {Name: hidden, Age: visible}. Saved columns that are no longer in the grid are kept.
        ColumnFilters = new ColumnFilterCollection(ColumnFilters
            .Concat(currentFilters) // Merge saved filters with actual columns
            .GroupBy(c => c.Column)
            .Select(g => g.FirstOrDefault()));
        // Taken before UpdateColumnsVisibility runs, so it records the visibility the columns were
        // declared with, not the saved state.
        defaultColumnFilters = new ColumnFilterCollection(Columns?
            .Where(c => !string.IsNullOrEmpty(c.HeaderText ?? c.MappingName))
            .Where(c => !ExcludeChooseColumns.Any(ec => ec.Equals(c.HeaderText ?? c.MappingName, StringComparison.OrdinalIgnoreCase)))
            .ToDictionary(c => c.HeaderText ?? c.MappingName, c => !c.IsHidden));
        UpdateColumnsVisibility();
    }

    /// <summary>
    /// Saves ColumnFilters under the same view and grid keys that LoadColumnFilters uses. If this
    /// grid has no entry yet, it is added to the view's entry, and a view entry is created when
    /// there is none. Then it applies visibility and saves the preferences. DataContext must not be
    /// null here.
    /// </summary>
    public virtual void ApplyColumnFilters()
    {
        if (BrilaTro.Core.Tools.UserPreferences?.UIPreferences?.GridColumnFilters == null)
            return;

        var viewName = DataContext!.GetType().FullName ?? "";
        var gridName = string.IsNullOrEmpty(Name) ? $"{viewName}.{GetType().Name}" : Name;

        // Get existing filters from UserPreferences
        var existingFilters = BrilaTro.Core.Tools.UserPreferences.UIPreferences?.GridColumnFilters?.FindGridFilter(viewName, gridName)?.Filters;
        if (existingFilters == null)
        {
            var viewFilter = BrilaTro.Core.Tools.UserPreferences.UIPreferences?.GridColumnFilters?.FindViewFilter(viewName);
            if (viewFilter == null)
            {
                viewFilter = new ViewGridColumnFilter(viewName, new GridColumnFilter(gridName, ColumnFilters));
                BrilaTro.Core.Tools.UserPreferences.UIPreferences!.GridColumnFilters!.Add(viewFilter);
            }
            else
                viewFilter.Filters.Add(new GridColumnFilter(gridName, ColumnFilters));
        }
        else
            BrilaTro.Core.Tools.UserPreferences.UIPreferences?.GridColumnFilters?.UpdateGridFilterFilters(viewName, gridName, ColumnFilters);

        UpdateColumnsVisibility();
        BrilaTro.Core.Tools.UserPreferences.Save(); // Persist changes
    }

    /// <summary>
    /// Does nothing unless this grid already has a saved entry. It needs LoadColumnFilters to have
    /// set defaultColumnFilters first.
    /// </summary>
    public virtual void ResetColumnFilters()
    {
        if (BrilaTro.Core.Tools.UserPreferences?.UIPreferences?.GridColumnFilters == null)
            return;

        var viewName = DataContext!.GetType().FullName ?? "";
        var gridName = string.IsNullOrEmpty(Name) ? $"{viewName}.{GetType().Name}" : Name;

        // Get existing filters from UserPreferences
        var existingFilters = BrilaTro.Core.Tools.UserPreferences.UIPreferences?.GridColumnFilters?.FindGridFilter(viewName, gridName)?.Filters;
        if (existingFilters == null)
            return;

        // A deep clone, so later edits to ColumnFilters leave the default snapshot unchanged.
        ColumnFilters = defaultColumnFilters.DeepClone<ColumnFilterCollection>();
        
        // Update the UserPreferences with the default filter collection
        BrilaTro.Core.Tools.UserPreferences.UIPreferences?.GridColumnFilters?.UpdateGridFilterFilters(viewName, gridName, ColumnFilters);

        UpdateColumnsVisibility();
        BrilaTro.Core.Tools.UserPreferences.Save(); // Persist changes
    }

    /// <summary>
    /// Matches each column by HeaderText when that is not null, comparing case-sensitively;
    /// MappingName is tried only when HeaderText is null. A column with no matching entry keeps its
    /// current IsHidden.
    /// </summary>
    private void UpdateColumnsVisibility()
    {
        foreach (var column in Columns)
        {
            var filter = ColumnFilters.FirstOrDefault(c =>
                column.HeaderText?.Equals(c.Column) ?? column.MappingName.Equals(c.Column)
            );

            if (filter != null)
            {
                column.IsHidden = !filter.IsVisible; // Hide/unhide based on visibility status
            }
        }
    }
    #endregion
    /// <summary>
    /// Removes the handlers that Init added and releases the callback token before calling
    /// base.Dispose. The unregister call is not awaited, so it still runs its 500 ms wait after
    /// Dispose returns.
    /// </summary>
    protected override void Dispose(bool isDisposing)
    {
        try
        {
            this.Loaded -= BrilaTroDataGrid_Loaded;
            this.Unloaded -= BrilaTroDataGrid_Unloaded;
            this.DataContextChanged -= BrilaTroDataGrid_DataContextChanged;
            TryUnregisterEventsAsync();
            if(this.DataValidationMode == GridValidationMode.PostPropertyChanged)
                this.CurrentCellValidating -= Grid_CurrentCellValidating;
            UnregisterPropertyChangedCallback(DataValidationModeProperty, _dataValidationModeChangedCallbackId);
            base.Dispose(isDisposing);
        }
        catch
        {
        }
    }
    #endregion
}
