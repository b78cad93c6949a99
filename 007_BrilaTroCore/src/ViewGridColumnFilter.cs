/*
 * Holds column visibility settings nested by view name, then grid name, then column. Lookups in
 * the outer collection compare names with ordinal, case-sensitive string equality and take the
 * first match, so entries with a repeated name after the first are never reached. Inner
 * ColumnFilterCollection instances are built from plain column lists, name-to-visibility
 * dictionaries or existing ColumnFilter sequences.
 */
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrilaTro.Core
{
    public class ViewGridColumnFilterCollection : Collection<ViewGridColumnFilter>
    {
        public ViewGridColumnFilter FindViewFilter(string viewName)
        {
            return this.FirstOrDefault(f => f.View.Equals(viewName));
        }
        public GridColumnFilter FindGridFilter(string viewName, string gridName)
        {
            var v = this.FirstOrDefault(f => f.View.Equals(viewName));
            // Null-conditional steps return null when the view is absent or its Filters list is
            // null, instead of throwing.
            return v?.Filters?.FirstOrDefault(fi => fi.Grid.Equals(gridName));
        }
        public void UpdateGridFilterFilters(string viewName, string gridName, ColumnFilterCollection filters)
        {
            var grid = this.FirstOrDefault(f => f.View.Equals(viewName))?.Filters?.FirstOrDefault(gf => gf.Grid.Equals(gridName));
            // Replaces the grid's collection reference; when the view or grid is missing nothing
            // is added and the call does nothing.
            if (grid is not null)
                grid.Filters = filters;

        }
    }
    public class ViewGridColumnFilter
    {
        /// <summary>
        /// Initialized empty so the parameterless constructor yields an empty list, not null.
        /// </summary>
        public List<GridColumnFilter> Filters { get; set; } = new();

        public ViewGridColumnFilter()
        {
        }
        public ViewGridColumnFilter(string view, GridColumnFilter filter)
        {
            View = view;
            Filters = [filter];
        }
        public ViewGridColumnFilter(string view, List<GridColumnFilter> filters)
        {
            View = view;
            Filters = filters;
        }
        public string View { get; set; }

    }
    public class GridColumnFilter
    {
        public GridColumnFilter()
        {
        }
        /// <summary>
        /// Stores the given collection reference as is.
        /// </summary>
        public GridColumnFilter(string grid, ColumnFilterCollection filter)
        {
            Grid = grid;
            Filters = filter;
        }
        public GridColumnFilter(string grid, List<string> filter)
        {
            Grid = grid;
            Filters = new ColumnFilterCollection(filter);
        }
        public GridColumnFilter(string grid, Dictionary<string, bool> filter)
        {
            Grid = grid;
            Filters = new ColumnFilterCollection(filter);
        }
        public string Grid { get; set; }
        public ColumnFilterCollection Filters { get; set; }
    }
    public class ColumnFilterCollection : Collection<ColumnFilter>
    {

        public ColumnFilterCollection()
        {
        }
        public ColumnFilterCollection(List<string> columns)
        {
            // Columns from a plain list get IsVisible false; ["Name", "Id"] yields two hidden
            // entries.
            this.SafeAddRange(columns.ConvertAll(c => new ColumnFilter(c)));
        }
        public ColumnFilterCollection(IEnumerable<ColumnFilter> columns)
        {
            this.SafeAddRange(columns);
        }
        public ColumnFilterCollection(Dictionary<string, bool> columns)
        {
            // Entries follow the dictionary's enumeration order; {Name: true, Id: false} yields
            // Name visible and Id hidden.
            this.SafeAddRange(columns.ToList().ConvertAll(c => new ColumnFilter(c.Key, c.Value)));
        }
        public static ColumnFilterCollection FromList(List<string> columns)
        {
            return new ColumnFilterCollection(columns);
        }
        public static ColumnFilterCollection FromDictionary(Dictionary<string, bool> columns)
        {
            return new ColumnFilterCollection(columns);
        }
        public static ColumnFilterCollection FromEnumerable(IEnumerable<ColumnFilter> columns)
        {
            return new ColumnFilterCollection(columns);
        }
    }

    public class ColumnFilter
    {
        public ColumnFilter()
        {
        }
        public ColumnFilter(string column)
        {
            Column = column;
        }
        /// <summary>
        /// Chains to the single-argument constructor to set Column before IsVisible.
        /// </summary>
        public ColumnFilter(string column, bool isVisible) :this(column)
        {
            IsVisible = isVisible;
        }
        public string Column { get; set; }
        /// <summary>
        /// Defaults to false when not set by a constructor or setter.
        /// </summary>
        public bool IsVisible { get; set; }
    }

}
