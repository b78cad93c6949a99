/*
 * Colours Syncfusion data grid rows by edit state. A row whose data is a BindableBase gets
 * RowNewStyle, RowModifiedStyle or RowDeletedStyle from its EditableValueState flags; other rows
 * get the base style.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.DataGrid;
using BindableBase = BrilaTro.API.BindableBase;

namespace BrilaTro.Common.Selectors;

public class SfDataGridRowChangesStyleSelector : StyleSelector
{
    protected override Style SelectStyleCore(object item, DependencyObject container)
    {
        if (item is DataRowBase dataRowBase && dataRowBase.RowData is BindableBase bindableBase)
        {
            // The flags are checked in this order, so a row flagged both New and Modified shows as
            // new.
            if (bindableBase.EditableValueState.HasFlag(EditableState.New))
                return Application.Current.Resources["RowNewStyle"] as Style;
            if (bindableBase.EditableValueState.HasFlag(EditableState.Modified))
                return Application.Current.Resources["RowModifiedStyle"] as Style;
            if (bindableBase.EditableValueState.HasFlag(EditableState.Deleting))
                return Application.Current.Resources["RowDeletedStyle"] as Style;
        }
        
        return base.SelectStyleCore(item, container);
    }
}
