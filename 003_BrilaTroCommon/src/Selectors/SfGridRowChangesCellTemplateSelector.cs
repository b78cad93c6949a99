/*
 * Picks the cell template for the row changes grid by item kind. BindableBase view models and
 * ExpandoObject dynamic rows each get their own template; null or any other item falls back to the
 * base selector.
 */
using System.Dynamic;
using Microsoft.UI.Xaml;
using BrilaTro.API;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Selectors;

public class SfGridRowChangesCellTemplateSelector : DataTemplateSelector
{
    protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
    {
        if (item is null)
            return base.SelectTemplateCore(item, container);

        if (item is BindableBase)
            return Application.Current.Resources["GridRowChangesBindableBaseCellTemplate"] as DataTemplate;
        if (item is ExpandoObject)
            return Application.Current.Resources["GridRowChangesExpandoObjectCellTemplate"] as DataTemplate;

        return base.SelectTemplateCore(item, container);
    }
}
