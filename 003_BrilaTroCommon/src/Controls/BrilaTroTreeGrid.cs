/*
 * Lets users hide tree grid columns from the header menu and keeps each grid's choice in the user
 * preferences, keyed by the DataContext's type name and the grid's name. LoadColumnFilters runs on
 * Loaded and on DataContextChanged. It merges the saved visibility with the grid's current columns
 * and applies the result. ApplyColumnFilters stores the current ColumnFilters and saves the
 * preferences. ResetColumnFilters brings back the visibility captured at load. That capture
 * happens only in LoadColumnFilters, so a reset relies on a load having run first.
 */
using System.Collections.ObjectModel;
using BrilaTro.Core;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using DorsaFen;
using Microsoft.UI.Xaml;
using Syncfusion.UI.Xaml.TreeGrid;

namespace BrilaTro.Common.Controls;

/// <summary>
/// Represents a tree grid control with the BrilaTro column chooser: the columns a user hides are kept per view and
/// grid in the user preferences, as <see cref="BrilaTroDataGrid"/> does for flat grids.
/// </summary>
[ObservableObject]
public partial class BrilaTroTreeGrid : SfTreeGrid
{
    #region Fields

    /// <summary>
    /// Defaults to true. A change swaps the header flyout in or out through
    /// AllowChooseColumnsChanged.
    /// </summary>
    public static readonly DependencyProperty AllowChooseColumnsProperty = DependencyProperty.Register(
        nameof(AllowChooseColumns), typeof(bool), typeof(BrilaTroTreeGrid), new PropertyMetadata(true, AllowChooseColumnsChanged));

    /// <summary>
    /// The metadata default is null. The constructor gives each grid its own empty list, so
    /// instances do not share one collection.
    /// </summary>
    public static readonly DependencyProperty ExcludeChooseColumnsProperty = DependencyProperty.Register(
        nameof(ExcludeChooseColumns), typeof(Collection<string>), typeof(BrilaTroTreeGrid),
        new PropertyMetadata(null));

    [ObservableProperty]
    private ColumnFilterCollection columnFilters;

    /// <summary>
    /// Column visibility as declared, captured at load and used by ResetColumnFilters.
    /// </summary>
    private ColumnFilterCollection defaultColumnFilters;

    #endregion

    public BrilaTroTreeGrid()
    {
        SetValue(ExcludeChooseColumnsProperty, new Collection<string>());
        // This reads the default value, true, before XAML sets any attribute. A later setting of
        // false removes the flyout through the change callback.
        if (AllowChooseColumns)
            HeaderContextFlyout = new TreeGridHeaderMenuFlyout();
        Loaded += BrilaTroTreeGrid_Loaded;
        DataContextChanged += BrilaTroTreeGrid_DataContextChanged;
    }

    private static void AllowChooseColumnsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BrilaTroTreeGrid grid)
            grid.HeaderContextFlyout = (bool)e.NewValue ? new TreeGridHeaderMenuFlyout() : null;
    }

    private void BrilaTroTreeGrid_Loaded(object sender, RoutedEventArgs e)
    {
        if (AllowChooseColumns)
            LoadColumnFilters();
    }

    private void BrilaTroTreeGrid_DataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
    {
        if (AllowChooseColumns)
            LoadColumnFilters();
    }

    #region Properties

    /// <summary>
    /// Specifies whether the Choose Columns command is available on the header menu.
    /// </summary>
    public bool AllowChooseColumns
    {
        get => (bool)GetValue(AllowChooseColumnsProperty);
        set => SetValue(AllowChooseColumnsProperty, value);
    }

    public Collection<string> ExcludeChooseColumns
    {
        get => (Collection<string>)GetValue(ExcludeChooseColumnsProperty);
        set => SetValue(ExcludeChooseColumnsProperty, value);
    }

    #endregion

    #region ColumnCustomization

    /// <summary>
    /// This is empty while there is no DataContext, and LoadColumnFilters waits for one.
    /// </summary>
    private string ViewName => DataContext?.GetType().FullName ?? "";

    /// <summary>
    /// GetType gives the runtime type, so a subclass uses its own name. For example, a DataContext
    /// of type A.VM and an unnamed grid give "A.VM.BrilaTroTreeGrid".
    /// </summary>
    private string GridName => string.IsNullOrEmpty(Name) ? $"{ViewName}.{GetType().Name}" : Name;

    /// <summary>
    /// Keys are the header text, or the mapping name when the header is null. Unnamed and excluded
    /// columns are skipped, and the value is true for a shown column.
    /// </summary>
    private Dictionary<string, bool> CurrentColumnVisibility() => Columns?
        .Where(c => !string.IsNullOrEmpty(c.HeaderText ?? c.MappingName))
        .Where(c => !ExcludeChooseColumns.Any(ec => ec.Equals(c.HeaderText ?? c.MappingName, StringComparison.OrdinalIgnoreCase)))
        .ToDictionary(c => c.HeaderText ?? c.MappingName, c => !c.IsHidden);

    protected virtual void LoadColumnFilters()
    {
        if (BrilaTro.Core.Tools.UserPreferences == null)
            return;
        // Filters load only once: later Loaded or DataContext events return here while
        // ColumnFilters has entries.
        if (ColumnFilters?.Count > 0)
            return;
        if (DataContext == null)
            return;
        ColumnFilters = BrilaTro.Core.Tools.UserPreferences.UIPreferences?.GridColumnFilters?.FindGridFilter(ViewName, GridName)?.Filters;
        var currentFilters = new ColumnFilterCollection(CurrentColumnVisibility());
        // With nothing saved, the current columns are used. Otherwise any saved entries for
        // columns now excluded are dropped first.
        if (ColumnFilters == null)
            ColumnFilters = currentFilters;
        else if (ColumnFilters.Any(c => ExcludeChooseColumns.Any(ec => ec.Equals(c.Column, StringComparison.OrdinalIgnoreCase))))
            ColumnFilters = new ColumnFilterCollection(ColumnFilters
                .Where(c => !ExcludeChooseColumns.Any(ec => ec.Equals(c.Column, StringComparison.OrdinalIgnoreCase)))
                .ToDictionary(c => c.Column, c => c.IsVisible));
        // Saved entries come first, so for a column in both lists the saved visibility wins.
        ColumnFilters = new ColumnFilterCollection(ColumnFilters
            .Concat(currentFilters)
            .GroupBy(c => c.Column)
            .Select(g => g.FirstOrDefault()));
        // This is taken from the columns as declared, before UpdateColumnsVisibility hides any, so
        // reset restores the declared visibility.
        defaultColumnFilters = new ColumnFilterCollection(CurrentColumnVisibility());
        UpdateColumnsVisibility();
    }

    public virtual void ApplyColumnFilters()
    {
        if (BrilaTro.Core.Tools.UserPreferences?.UIPreferences?.GridColumnFilters == null)
            return;

        var viewName = ViewName;
        var gridName = GridName;
        var existingFilters = BrilaTro.Core.Tools.UserPreferences.UIPreferences?.GridColumnFilters?.FindGridFilter(viewName, gridName)?.Filters;
        // With no saved entry for this grid, the filters go under the view's existing entry, or a
        // new view entry is created to hold them.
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
        // Persists the preferences after the columns already show the new visibility.
        BrilaTro.Core.Tools.UserPreferences.Save();
    }

    public virtual void ResetColumnFilters()
    {
        if (BrilaTro.Core.Tools.UserPreferences?.UIPreferences?.GridColumnFilters == null)
            return;

        var viewName = ViewName;
        var gridName = GridName;
        var existingFilters = BrilaTro.Core.Tools.UserPreferences.UIPreferences?.GridColumnFilters?.FindGridFilter(viewName, gridName)?.Filters;
        // When nothing was ever saved for this grid, there is nothing to reset.
        if (existingFilters == null)
            return;

        // A deep clone is assigned, so later edits to ColumnFilters leave the captured defaults
        // unchanged for the next reset.
        ColumnFilters = defaultColumnFilters.DeepClone<ColumnFilterCollection>();
        BrilaTro.Core.Tools.UserPreferences.UIPreferences?.GridColumnFilters?.UpdateGridFilterFilters(viewName, gridName, ColumnFilters);

        UpdateColumnsVisibility();
        BrilaTro.Core.Tools.UserPreferences.Save();
    }

    private void UpdateColumnsVisibility()
    {
        if (Columns == null || ColumnFilters == null)
            return;
        foreach (var column in Columns)
        {
            // Matches by HeaderText when it is set, else by MappingName. Equals here is ordinal
            // and case-sensitive, unlike the case-insensitive exclusion checks. A column without a
            // matching entry keeps its current visibility.
            var filter = ColumnFilters.FirstOrDefault(c =>
                column.HeaderText?.Equals(c.Column) ?? column.MappingName.Equals(c.Column));
            if (filter != null)
                column.IsHidden = !filter.IsVisible;
        }
    }

    #endregion
}
