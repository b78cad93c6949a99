/*
 * Answers whether the table part bound to a hierarchy node is deleted. The parameter is "Row",
 * "Column" or "Cell", optionally preceded by '!' to negate. For "Row", the node's parent must have
 * Row layout, and its grandparent must exist. FieldInfoHierarchy.GetRowCells then supplies the
 * row's cells by the node's index, and the row counts as deleted when every cell is deleted or the
 * node's own record is. "Column" and "Cell" read only the node's record.
 */
using BrilaTro.Common;
using BrilaTro.UI.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;
using System.Linq;

namespace BrilaTro.UI.Converters
{
    public partial class TableParameterIsDeletedConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            var result = false;
            var not = false;
            FieldInfoHierarchy fldHierarchy = value as FieldInfoHierarchy;
            // These early returns give false before negation runs, so "!Row" on a missing node
            // still yields false.
            if (fldHierarchy == null) return result;

            var str = parameter as string;
            if (str == null) return result;
            not = str.StartsWith("!");
            // TrimStart drops every leading '!', so "!!Row" negates only once.
            str = str.TrimStart('!');

            switch (str)
            {
                case "Row":
                    // The Row case's early returns also skip negation.
                    if (fldHierarchy.Parent?.Rec?.Layout != Layout.Row) return result;
                    var grand = fldHierarchy.Parent?.Parent;
                    if (grand == null) return result;
                    var children = FieldInfoHierarchy.GetRowCells(grand, fldHierarchy.Index);
                    // The loop stops at the first live cell, so the result is true only when all
                    // cells are deleted. An empty cell list leaves it false.
                    foreach (var child in children)
                    {
                        result = child.Rec?.IsDeleted == true;
                        if (!result)
                        {
                            break;
                        }
                    }
					// This assignment keeps what the cell loop above set, and for Row the node's
					// own deleted flag also counts.
					result = result || fldHierarchy.Rec?.IsDeleted == true;
					break;
                case "Column":
                case "Cell":
                    if (fldHierarchy.Rec != null)
                        result = fldHierarchy.Rec.IsDeleted;
                    break;
            }

            // An unrecognised parameter leaves the result false, so here it becomes true when
            // negated.
            if (not) result = !result;
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
