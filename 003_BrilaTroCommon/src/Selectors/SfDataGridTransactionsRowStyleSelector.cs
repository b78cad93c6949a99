/*
 * Styles rows and cells of the transaction and account balance grids, and sets a hand cursor on
 * clickable cells. A row whose balance item's Info contains "balance", in any case, gets the
 * balance row style. Cells are handled by item type: balance groups and items use column 1 as the
 * clickable column, and audit entries use column 2. Anything that does not return earlier ends
 * with TransactionCellStyle rather than the base style, including rows that match no rule.
 */
using System;
using System.Linq;
using BrilaTro.API;
using TransactionsAuditViewModel = BrilaTro.API.TransactionsAuditViewModel;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.DataGrid;
using AccountBalanceItem = BrilaTro.Common.ViewModels.AccountBalanceItem;

namespace BrilaTro.Common.Selectors;

public class SfDataGridTransactionsRowStyleSelector : StyleSelector
{
    protected override Style SelectStyleCore(object item, DependencyObject container)
    {
        if (item is DataRowBase dataRowBase)
        {
            // Rows may hold either AccountBalanceItem type, so both are tested. Info must be
            // non-null, since Contains is called on it directly.
            if (dataRowBase.RowData is AccountBalanceItem balanceItem && 
                balanceItem.Info.Contains("balance", StringComparison.OrdinalIgnoreCase))
                return Application.Current.Resources["TransactionBalanceRowStyle"] as Style;
            if (dataRowBase.RowData is API.AccountBalanceItem balanceItem2 && 
                balanceItem2.Info.Contains("balance", StringComparison.OrdinalIgnoreCase))
                return Application.Current.Resources["TransactionBalanceRowStyle"] as Style;
        }
        else if (container is GridCell cell)
        {
            if (item is AccountBalanceGroup balanceGroup)
            {
                // A group with a ProjectId in column 1 only gets the hand cursor and keeps
                // TransactionCellStyle. The balance test runs only when this one fails, so such a
                // group is not given the balance cell style in that column.
                if (cell.ColumnBase?.ColumnIndex == 1 && balanceGroup.Group?.ProjectId.HasValue == true)
                {
                    // The cursor is set as a side effect of style selection, so it is applied each
                    // time the grid asks for this cell's style.
                    Tools.SetCursor(cell, InputSystemCursorShape.Hand);
                }
                else if (balanceGroup.Group?.Info.Contains("balance", StringComparison.OrdinalIgnoreCase) ?? false)
                {
                    if (cell.ColumnBase?.ColumnIndex == 1)
                        Tools.SetCursor(cell, InputSystemCursorShape.Hand);

                    // Balance groups get the balance cell style in every column, with the hand
                    // cursor only in column 1.
                    return Application.Current.Resources["TransactionBalanceCellStyle"] as Style;
                }
            }
            if (item is AccountBalanceItem balanceItem1)
            {
                // Same rule as for groups, with ServiceId in place of ProjectId.
                if (cell.ColumnBase?.ColumnIndex == 1 && balanceItem1.ServiceId.HasValue)
                {
                    Tools.SetCursor(cell, InputSystemCursorShape.Hand);
                }
                else if (balanceItem1.Info.Contains("balance", StringComparison.OrdinalIgnoreCase))
                {
                    if (cell.ColumnBase?.ColumnIndex == 1)
                        Tools.SetCursor(cell, InputSystemCursorShape.Hand);

                    return Application.Current.Resources["TransactionBalanceCellStyle"] as Style;
                }
            }
            if (item is API.AccountBalanceItem balanceItem0)
            {
                if (cell.ColumnBase?.ColumnIndex == 1 && balanceItem0.ServiceId.HasValue)
                {
                    Tools.SetCursor(cell, InputSystemCursorShape.Hand);
                }
                else if (balanceItem0.Info.Contains("balance", StringComparison.OrdinalIgnoreCase))
                {
                    if (cell.ColumnBase?.ColumnIndex == 1)
                        Tools.SetCursor(cell, InputSystemCursorShape.Hand);

                    return Application.Current.Resources["TransactionBalanceCellStyle"] as Style;
                }
            }
            if (item is TransactionsAuditViewModel)
            {
                // For audit entries, column 2 only gets the cursor and then falls through to
                // TransactionCellStyle; every other column gets TransactionGridCell.
                if (cell.ColumnBase?.ColumnIndex == 2)
                    Tools.SetCursor(cell, InputSystemCursorShape.Hand);
                else
                    return Application.Current.Resources["TransactionGridCell"] as Style;
            }
        }
            
        return Application.Current.Resources["TransactionCellStyle"] as Style;
    }
}
