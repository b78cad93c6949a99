/*
 * Picks the clickable cell style for Syncfusion data grid items that lead somewhere. Payments with
 * a bundle and grouped payments with at least one item get GridCellClickableStyle; account balance
 * items get GridCellClickableStyle2. The item can arrive as the view model itself, wrapped in a
 * DataRowBase, or as a DataContextHelper whose Record property holds it. Every other case falls
 * back to the base style.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Syncfusion.UI.Xaml.DataGrid;
using AccountBalanceItem = BrilaTro.Common.ViewModels.AccountBalanceItem;

namespace BrilaTro.Common.Selectors;

internal class SFDataGridCellClickableStyleSelector : StyleSelector
{
    protected override Style SelectStyleCore(object item, DependencyObject container)
    {
        if (item is null)
            return base.SelectStyleCore(item, container);

        // Get the actual type of the item
        var itemType = item.GetType();
        var itemTypeName = itemType.Name;

        // Only the simple type name is compared, so a type with another name falls through, even
        // if it derives from one of these. Any type named AccountBalanceItem, in either namespace,
        // takes that branch.
        switch (itemTypeName)
        {
            case nameof(PaymentViewModel):
                var request = item as PaymentViewModel;
                if (request.Bundle is not null)
                    return Application.Current.Resources["GridCellClickableStyle"] as Style;
                break;
            case nameof(AccountBalanceItem):
                return Application.Current.Resources["GridCellClickableStyle2"] as Style;
            case nameof(DataRowBase):
                var dataRowBase = item as DataRowBase;
                switch (dataRowBase.RowData)
                {
                    // A group with no items is not clickable and falls through to the base style.
                    case GroupedPaymentsViewModel groupedPayments when groupedPayments.Items.Count > 0:
                        return Application.Current.Resources["GridCellClickableStyle"] as Style;
                    case AccountBalanceItem:
                        return Application.Current.Resources["GridCellClickableStyle2"] as Style;
                }
                break;
            case nameof(DataContextHelper):
                var obj = item.GetPropertyValue("Record");
                switch (obj)
                {
                    case GroupedPaymentsViewModel groupedPayments when groupedPayments.Items.Count > 0:
                        return Application.Current.Resources["GridCellClickableStyle"] as Style;
                    case AccountBalanceItem:
                        return Application.Current.Resources["GridCellClickableStyle2"] as Style;
                }
                break;
        }

        return base.SelectStyleCore(item, container);
    }
}
