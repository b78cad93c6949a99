/*
 * A numeric cell renderer for the Syncfusion data grid that shows nothing instead of zero in
 * chosen columns. It does this only for AccountBalanceGroup rows and for AccountBalanceItem rows
 * with a nonzero Seq whose Info lacks "balance". All other cells, and cells whose value is not
 * zero, go to the base numeric renderer. Any exception raised on the way is caught and dropped.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Renderers;

namespace BrilaTro.Common
{
    public class GridCellZeroValueNumericRenderer : GridCellNumericRenderer
    {
        public GridCellZeroValueNumericRenderer() : base()
        {
        }

        /// <summary>
        /// Matches the column's MappingName against a fixed list of names, ignoring case. At the
        /// first column whose bound value is zero, it sets the text to empty and returns without
        /// calling base. If no name matches, or the value is not zero, it calls base.
        /// </summary>
        public override void OnInitializeDisplayElement(DataColumnBase dataColumn, TextBlock uiElement, object dataContext)
        {
            try
            {
                // If the column, the text block or the row is missing, the zero checks are skipped
                // and the base renderer handles the cell as usual.
                if (dataColumn?.GridColumn == null || uiElement == null || dataContext == null)
                {
                    base.OnInitializeDisplayElement(dataColumn, uiElement, dataContext);
                    return;
                }
                // Summary rows: six debit and credit columns are blanked when zero. For example, a
                // column mapped "debitsum" on a group whose DebitSum is 0 shows empty, while a
                // DebitSum of 12 goes on to base.
                if (dataContext  is AccountBalanceGroup group)
                {
                    if (dataColumn?.GridColumn?.MappingName?.Equals("DebitSum", StringComparison.OrdinalIgnoreCase) == true &&
                        group.DebitSum == 0)
                    {
                        // The early return skips base, so the empty text set here is the cell's
                        // final display text.
                        uiElement.Text = string.Empty;
                        return;
                    }
                    if (dataColumn?.GridColumn?.MappingName?.Equals("DebitCount", StringComparison.OrdinalIgnoreCase) == true &&
                        group.DebitCount == 0)
                    {
                        uiElement.Text = string.Empty;
                        return;
                    }
                    if (dataColumn?.GridColumn?.MappingName?.Equals("CreditInCount", StringComparison.OrdinalIgnoreCase) == true &&
                        group.CreditInCount == 0)
                    {
                        uiElement.Text = string.Empty;
                        return;
                    }
                    if (dataColumn?.GridColumn?.MappingName?.Equals("CreditInSum", StringComparison.OrdinalIgnoreCase) == true &&
                        group.CreditInSum == 0)
                    {
                        uiElement.Text = string.Empty;
                        return;
                    }
                    if (dataColumn?.GridColumn?.MappingName?.Equals("CreditOutCount", StringComparison.OrdinalIgnoreCase) == true &&
                        group.CreditOutCount == 0)
                    {
                        uiElement.Text = string.Empty;
                        return;
                    }
                    if (dataColumn?.GridColumn?.MappingName?.Equals("CreditOutSum", StringComparison.OrdinalIgnoreCase) == true &&
                        group.CreditOutSum == 0)
                    {
                        uiElement.Text = string.Empty;
                        return;
                    }
                    // Group rows whose column is not one of the six, or whose value is not zero,
                    // get normal numeric rendering.
                    base.OnInitializeDisplayElement(dataColumn, uiElement, dataContext);
                    return;
                }
                // Detail rows: blanking applies only when Seq is not 0 and Info does not contain
                // "balance" in any case. A row with Seq 0, or with Info "Opening Balance", skips
                // these checks and keeps its zero values.
                if (dataContext is AccountBalanceItem item && item.Seq != 0 && !item.Info.Contains("balance", StringComparison.OrdinalIgnoreCase))
                {
                    if (dataColumn?.GridColumn?.MappingName?.Equals("CR", StringComparison.OrdinalIgnoreCase) == true &&
                        item.CR == 0)
                    {
                        uiElement.Text = string.Empty;
                        return;
                    }
                    if (dataColumn?.GridColumn?.MappingName?.Equals("CrOut", StringComparison.OrdinalIgnoreCase) == true &&
                        item.CrOut == 0)
                    {
                        uiElement.Text = string.Empty;
                        return;
                    }
                    if (dataColumn?.GridColumn?.MappingName?.Equals("CRQty", StringComparison.OrdinalIgnoreCase) == true &&
                        item.CRQty == 0)
                    {
                        uiElement.Text = string.Empty;
                        return;
                    }
                    if (dataColumn?.GridColumn?.MappingName?.Equals("CRCount", StringComparison.OrdinalIgnoreCase) == true &&
                        item.CRCount == 0)
                    {
                        uiElement.Text = string.Empty;
                        return;
                    }
                    if (dataColumn?.GridColumn?.MappingName?.Equals("DR", StringComparison.OrdinalIgnoreCase) == true &&
                        item.DR == 0)
                    {
                        uiElement.Text = string.Empty;
                        return;
                    }
                    if (dataColumn?.GridColumn?.MappingName?.Equals("DRQty", StringComparison.OrdinalIgnoreCase) == true &&
                        item.DRQty == 0)
                    {
                        uiElement.Text = string.Empty;
                        return;
                    }
                    if (dataColumn?.GridColumn?.MappingName?.Equals("DRCount", StringComparison.OrdinalIgnoreCase) == true &&
                        item.DRCount == 0)
                    {
                        uiElement.Text = string.Empty;
                        return;
                    }
                    // Item columns that are not in the list, or whose value is not zero, fall back
                    // to the base renderer.
                    base.OnInitializeDisplayElement(dataColumn, uiElement, dataContext);
                    return;
                }

                // Rows of any other type are always rendered by the base numeric renderer.
                base.OnInitializeDisplayElement(dataColumn, uiElement, dataContext);
                return;
            }
            catch
            {
            }
        }
    }
}
