/*
 * Chooses a style for rows and cells of a Syncfusion tree grid from the availability of the record
 * they show. A row whose data is a FieldInfoHierarchy or a FieldInfoHierarchyBasicView gets a
 * TreeGridRowControl style. A bare FieldInfoHierarchyBasicView item gets a TreeGridCell style. In
 * each case a NOT_AVAILABLE record gets a silver foreground, and any other record gets the
 * background produced by a shared converter.
 */
using BrilaTro.Common.Controls;
using BrilaTro.UI.Converters;
using BrilaTro.UI.Models;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.TreeGrid;

namespace BrilaTro.UI.Controls
{
    public class FieldInfoStyleSelectorClass : StyleSelector
    {
        /// <summary>
        /// Every call shares this single converter, and it is passed only the record, with no
        /// target type, parameter or language.
        /// </summary>
        private static FieldInfoBackGroundBrushConverter cnv = new FieldInfoBackGroundBrushConverter();

        protected override Microsoft.UI.Xaml.Style SelectStyleCore(object item, DependencyObject container)
        {
            if (item is TreeDataRowBase row)
            {
                if (row.RowData is FieldInfoHierarchy record)
                {
                    // A fresh Style is built on every call, so no row or cell shares a style
                    // object with another.
                    Microsoft.UI.Xaml.Style style = new Microsoft.UI.Xaml.Style(typeof(TreeGridRowControl));
                    // Through the null-conditional chain, a record with no Parameter or ParamDef
                    // compares null with NOT_AVAILABLE, so it takes the background branch instead
                    // of being greyed.
                    if (record.Rec.Parameter?.ParamDef?.Availability == API.Availability.NOT_AVAILABLE)
                    {
                        style.Setters.Add(new Setter(TreeGridRowControl.ForegroundProperty, new SolidColorBrush(Colors.Silver)));
                    }
                    else
                    {
                        // The converter's result goes straight into the Background setter, with no
                        // check of its type.
                        var value = cnv.Convert(record, null, null, null);
                        style.Setters.Add(new Setter(TreeGridRowControl.BackgroundProperty, value));
                    }
                    return style;
                }
                if (row.RowData is FieldInfoHierarchyBasicView recordBasic)
                {
                    Microsoft.UI.Xaml.Style style = new Style(typeof(TreeGridRowControl));
                    if (recordBasic.Availability == API.Availability.NOT_AVAILABLE)
                    {
                        style.Setters.Add(new Setter(TreeGridRowControl.ForegroundProperty, new SolidColorBrush(Colors.Silver)));
                    }
                    else
                    {
                        var value = cnv.Convert(recordBasic, null, null, null);
                        style.Setters.Add(new Setter(TreeGridRowControl.BackgroundProperty, value));
                    }
                    return style;
                }
            }

            // This case is reached only when the item is not a TreeDataRowBase, because a row
            // holding any other data type fails both checks above.
            if (item is FieldInfoHierarchyBasicView record1)
            {
                Microsoft.UI.Xaml.Style style = new Microsoft.UI.Xaml.Style(typeof(TreeGridCell));
                if (record1.Availability == API.Availability.NOT_AVAILABLE)
                {
                    style.Setters.Add(new Setter(TreeGridCell.ForegroundProperty, new SolidColorBrush(Colors.Silver)));
                }
                else
                {
                    var value = cnv.Convert(record1, null, null, null);
                    style.Setters.Add(new Setter(TreeGridCell.BackgroundProperty, value));
                }
                return style;
            }
            // Anything that matches none of the cases falls back to the base selector, including
            // rows whose RowData is of another type.
            return base.SelectStyleCore(item, container);
        }
    }
}
