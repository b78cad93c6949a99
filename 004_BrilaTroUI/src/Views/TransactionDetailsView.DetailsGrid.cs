/*
 * Shows a transaction-details grid and configures its nested detail grids as the grid generates
 * them. The "Items" relation is suppressed. "Credits" and "VirtualizedItems" get styles, summary
 * rows and explicit columns. Every child grid that is kept gets the same three handlers, so deeper
 * levels go through the same path. The expansion and expander-state handlers inspect each
 * TransactionsAuditGroup row, hide empty children and start an asynchronous load of the row's
 * items. Navigation hands its parameter to the view model's LoadAsync, a view-model property
 * change resizes the layout rows, and the export command writes the grid's values to Excel and
 * then adds heading rows.
 */
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Export;
using Syncfusion.UI.Xaml.Grids;
using System;
using System.Linq;
using System.Threading.Tasks;
using Windows.Storage;
using GridViewDefinition = Syncfusion.UI.Xaml.DataGrid.GridViewDefinition;

namespace BrilaTro.UI.Views
{
    public sealed partial class TransactionDetailsView : TransactionDetailsViewX
    {
        /// <summary>
        /// Set to the last group row whose expander was made visible, and reset to null at the end
        /// of every relation generation.
        /// </summary>
        private TransactionsAuditGroup? _transactionAuditGroup = null;

        public TransactionDetailsView()
        {
            // Passes InitializeComponent as a delegate to the base Initialize instead of calling
            // it directly here.
            this.Initialize(InitializeComponent);
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // The final true registers for handled events too, so the handler runs even when an
            // inner control has already marked the wheel event handled.
            grdContent.AddHandler(UserControl.PointerWheelChangedEvent, new PointerEventHandler(OnVerticalScrollEventHandled), true);
        }

        private void OnVerticalScrollEventHandled(object sender, PointerRoutedEventArgs e)
        {
            // Clearing Handled lets the wheel event keep bubbling, so ancestors of grdContent
            // receive it instead of the grid swallowing it.
            e.Handled = false;
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, TransactionDetailsNavigation n)
        {
            // All loading is delegated to the view model; the page and event arguments are not
            // used.
            await this.VM.LoadAsync(n);
        }

        public override void OnVMPropertyChanged(object? sender, string PropertyName)
        {
            base.OnVMPropertyChanged(sender, PropertyName);
            // Only changes to OrphanedTransactionData affect the layout; every other property is
            // left to the base handler.
            if (PropertyName == nameof(VM.OrphanedTransactionData))
            {
                // On a null collection the null-conditional makes the comparison false, so null
                // and empty both take the else branch.
                if (VM.OrphanedTransactionData?.Count > 0)
                {
                    // Row 0 gets two thirds and row 2 one third of the star space; with 900 px
                    // available that is 600 and 300.
                    grdData.RowDefinitions[0] = new() { Height = new GridLength(2, GridUnitType.Star) };
                    grdData.RowDefinitions[2] = new() { Height = new GridLength(1, GridUnitType.Star) };
                }
                else
                {
                    // Rows are replaced rather than edited, so each change sets both rows from
                    // scratch.
                    grdData.RowDefinitions[0] = new() { Height = new GridLength(1, GridUnitType.Star) };
                    // Without orphaned data, row 2 shrinks to its content and row 0 takes all
                    // remaining space.
                    grdData.RowDefinitions[2] = new() { Height = new GridLength(1, GridUnitType.Auto) };
                }
            }
        }

        public override async Task VM_OnExportToExcelAsync(object? sender, EventArgs args)
        {
            // Handles the view model's export request by running the export below.
            await ExportToExcelAsync();
        }

        private async Task ExportToExcelAsync()
        {
            try
            {
                SetBusy("Exporting to Excel...");
                // Yields the UI thread for 500 ms after the busy message is set and before the
                // export work starts.
                await Task.Delay(500);
                // Exports cell values of dataGrid and styles cells through
                // CellsExportValuesHandler; a null file ends the export with no headings added.
                StorageFile? excelFile = await BrilaTro.Common.Tools.ExportBrilaTroDataGridToExcelAsValuesAsync(dataGrid, null, true, CellsExportValuesHandler);
                if (excelFile == null)
                {
                    HideBusy();
                    return;
                }

                // The row 1 heading names the project, adding the service name when the navigation
                // parameter carries a ServiceId; without a project, row 1 gets no heading.
                if (VM.NavigationParameter?.Project is not null)
                {
                    if (!VM.NavigationParameter.ServiceId.HasValue) await BrilaTro.Common.Tools.AddHeadingToExcelWorkbookAsync($"Transaction Details Listing: {VM.NavigationParameter.Project.Name}", excelFile, 1, 1, "Sheet 1");
                    else if (VM.NavigationParameter?.Project is not null) await BrilaTro.Common.Tools.AddHeadingToExcelWorkbookAsync($"Transaction Details Listing: {VM.NavigationParameter.Project.Name} | {VM.Service?.Name}", excelFile, 1, 1, "Sheet 1");
                }
                // Row 2 gets the filter period. If NavigationParameter is null, the null-forgiving
                // access throws, and the catch below reports it.
                await BrilaTro.Common.Tools.AddSubheadingToExcelWorkbookAsync($"Period: {VM.NavigationParameter!.FilterStart} - {VM.NavigationParameter!.FilterEnd}", excelFile, 2, 1, "Sheet 1");
                // Row 3 is written with empty text.
                await BrilaTro.Common.Tools.AddTextToExcelWorkbookAsync("", excelFile, 3, 1, "Sheet 1");
            }
            catch (Exception err)
            {
                // Errors are reported through AddError, and execution continues to the HideBusy
                // below.
                this.AddError(err);
            }
            // Reached on both success and error; the null-file path hides the indicator itself
            // before returning.
            HideBusy();
        }

        /// <summary>
        /// The grid calls this for each relation it is about to auto-generate, nested ones
        /// included, because the handler is attached again to every kept child grid below.
        /// </summary>
        private void dataGrid_AutoGeneratingRelations(object? sender, AutoGeneratingRelationsArgs e)
        {
            var relationalColumn = e.GridViewDefinition.RelationalColumn;
            switch (relationalColumn)
            {
                case "Items":
                    // Cancelling also skips the common setup after the switch for this relation.
                    e.Cancel = true;                           // don't want that
                    break;

                // A group's credit transactions get their styles, a table summary of quantity and
                // value sums, and an explicit column list, since column generation is turned off
                // below.
                case "Credits":
                    e.GridViewDefinition.DataGrid.CaptionSummaryCellStyle = Application.Current.Resources["TransactionGridCaptionSummaryCell"] as Style;
                    e.GridViewDefinition.DataGrid.GroupSummaryCellStyle = Application.Current.Resources["TransactionGridGroupSummaryCell"] as Style;
                    e.GridViewDefinition.DataGrid.HeaderStyle = Application.Current.Resources["TransactionGridHeaderCellControl"] as Style;
                    e.GridViewDefinition.DataGrid.CellStyleSelector = Application.Current.Resources["SfDataGridTransactionsRowStyleSelector"] as StyleSelector;
                    e.GridViewDefinition.DataGrid.DetailsViewDataGridStyle = Application.Current.Resources["TransactionDetailNestedCreditDetailViewGrid"] as Style;
                    // Each format wraps literal text in single quotes around a {Sum:n}
                    // placeholder; under an en-US culture a sum of 1234.5 shows as "Total
                    // Deposits: 1,234.50".
                    e.GridViewDefinition.DataGrid.TableSummaryRows = [new BrilaTroDataGridSummaryRow()
                    {
                        ShowSummaryInRow = false,
                        SummaryColumns =
                        [
                            new BrilaTroDataGridSummaryColumn
                            {
                                Name = "Transactions",
                                Format = "'Total Deposits: {Sum:n}'",
                                MappingName = nameof(BrilaTro.API.Transaction.Qty),
                                SummaryType = SummaryType.DoubleAggregate,
                            },
                            new BrilaTroDataGridSummaryColumn
                            {
                                Name = "Totals",
                                Format = "'Total Deposit Value: {Sum:n}'",
                                MappingName = nameof(BrilaTro.API.Transaction.Price),
                                SummaryType = SummaryType.DoubleAggregate
                            },
                        ]
                    }];

                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTextColumn { HeaderText = "Date", MappingName = nameof(BrilaTro.API.Transaction.DTC) });

                    // Project cells use a link template from the application resources, and
                    // SetCellBoundValue makes the template receive the bound cell value.
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTemplateColumn
                    {
                        CellTemplate = Application.Current.Resources["TransactionProjectNameLinkDataTemplate"] as DataTemplate,
                        HeaderText = "Project",
                        MappingName = nameof(BrilaTro.API.Transaction.ProjectName),
                        SetCellBoundValue = true
                    });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTextColumn { HeaderText = "Service", MappingName = nameof(BrilaTro.API.Transaction.ServiceName) });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTextColumn { HeaderText = "Username", MappingName = nameof(BrilaTro.API.Transaction.UserName) });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTextColumn { HeaderText = "Bundle", MappingName = nameof(BrilaTro.API.Transaction.BundleName) });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridNumericColumn { HeaderText = "# Transactions", TextAlignment = Microsoft.UI.Xaml.TextAlignment.Left, MappingName = nameof(BrilaTro.API.Transaction.Qty) });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridNumericColumn { HeaderText = "Value", TextAlignment = Microsoft.UI.Xaml.TextAlignment.Left, MappingName = nameof(BrilaTro.API.Transaction.Price) });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridCheckboxColumn { HeaderText = "Is Deposit", MappingName = nameof(BrilaTro.API.Transaction.IsCredit) });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTextColumn { HeaderText = "Transaction Id", MappingName = nameof(BrilaTro.API.Transaction.Id) });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTextColumn { HeaderText = "Related Transaction Id", MappingName = nameof(BrilaTro.API.Transaction.RelatedTxnId) });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTextColumn { HeaderText = "Reference", MappingName = nameof(BrilaTro.API.Transaction.RunId) });
                    break;

                // Audit rows expose their data through the Group property, so every mapping here
                // is a "Group.X" path; for example, Group.Qty feeds both the "# Transactions"
                // column and the "Total Transactions" summary.
                case "VirtualizedItems":
                    e.GridViewDefinition.DataGrid.CaptionSummaryCellStyle = Application.Current.Resources["TransactionGridCaptionSummaryCell"] as Style;
                    e.GridViewDefinition.DataGrid.GroupSummaryCellStyle = Application.Current.Resources["TransactionGridGroupSummaryCell"] as Style;
                    e.GridViewDefinition.DataGrid.HeaderStyle = Application.Current.Resources["TransactionGridHeaderCellControl"] as Style;
                    e.GridViewDefinition.DataGrid.CellStyleSelector = Application.Current.Resources["SfDataGridTransactionsRowStyleSelector"] as StyleSelector;
                    e.GridViewDefinition.DataGrid.DetailsViewDataGridStyle = Application.Current.Resources["TransactionDetailNestedCreditDetailViewGrid"] as Style;
                    // Uses the plain GridSummaryRow and GridSummaryColumn types, unlike the
                    // Credits case.
                    e.GridViewDefinition.DataGrid.TableSummaryRows =
                    [
                        new GridSummaryRow()
                        {
                            ShowSummaryInRow = false,
                            SummaryColumns =
                            [
                                new GridSummaryColumn
                                {
                                    Name = "Transactions",
                                    Format = "'Total Transactions: {Sum:n}'",
                                    MappingName = $"{nameof(BrilaTro.API.TransactionsAuditViewModel.Group)}.{nameof(BrilaTro.API.TransactionsAuditViewModel.Qty)}",
                                    SummaryType = SummaryType.DoubleAggregate,
                                },
                                new GridSummaryColumn
                                {
                                    Name = "Totals",
                                    Format = "'Total Usage: {Sum:n}'",
                                    MappingName = $"{nameof(BrilaTro.API.TransactionsAuditViewModel.Group)}.{nameof(BrilaTro.API.TransactionsAuditViewModel.Price)}",
                                    SummaryType = SummaryType.DoubleAggregate
                                },
                            ]
                        }
                    ];
                    // Only Date and Username get fixed widths (150 and 300); the other columns are
                    // sized by the LastColumnFill mode set below.
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTextColumn { HeaderText = "Date", MappingName = $"{nameof(BrilaTro.API.TransactionsAuditViewModel.Group)}.{nameof(BrilaTro.API.TransactionsAuditViewModel.DTC)}", Width = 150 });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTextColumn { HeaderText = "Username", MappingName = $"{nameof(BrilaTro.API.TransactionsAuditViewModel.Group)}.{nameof(BrilaTro.API.TransactionsAuditViewModel.UserName)}", Width = 300 });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridNumericColumn { HeaderText = "# Transactions", MappingName = $"{nameof(BrilaTro.API.TransactionsAuditViewModel.Group)}.{nameof(BrilaTro.API.TransactionsAuditViewModel.Qty)}", TextAlignment = Microsoft.UI.Xaml.TextAlignment.Left });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridNumericColumn { HeaderText = "Usage", MappingName = $"{nameof(BrilaTro.API.TransactionsAuditViewModel.Group)}.{nameof(BrilaTro.API.TransactionsAuditViewModel.Price)}", TextAlignment = Microsoft.UI.Xaml.TextAlignment.Left });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTextColumn { HeaderText = "Transaction Id", MappingName = $"{nameof(BrilaTro.API.TransactionsAuditViewModel.Group)}.{nameof(BrilaTro.API.TransactionsAuditViewModel.Id)}" });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTextColumn { HeaderText = "Related Transaction Id", MappingName = $"{nameof(BrilaTro.API.TransactionsAuditViewModel.Group)}.{nameof(BrilaTro.API.TransactionsAuditViewModel.RelatedTxnId)}" });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTemplateColumn { HeaderText = "Transaction Reference", MappingName = $"{nameof(BrilaTro.API.TransactionsAuditViewModel.Group)}.{nameof(BrilaTro.API.TransactionsAuditViewModel.RunId)}", SetCellBoundValue = true });
                    e.GridViewDefinition.DataGrid.Columns.Add(new BrilaTroGridTemplateColumn
                    {
                        CellTemplate = Application.Current.Resources["TransactionDocumentIdLinkDataTemplate"] as DataTemplate,
                        HeaderText = "Document Reference",
                        MappingName = $"{nameof(BrilaTro.API.TransactionsAuditViewModel.Group)}.{nameof(BrilaTro.API.TransactionsAuditViewModel.DocumentId)}",
                        SetCellBoundValue = true
                    });
                    break;

                // Any other relation keeps its grid defaults but still receives the common setup
                // below.
                default:
                    break;
            }

            // Applied to every relation not cancelled above, unknown ones included.
            if (!e.Cancel)
            {
                e.GridViewDefinition.DataGrid.AllowDraggingColumns = true;
                e.GridViewDefinition.DataGrid.AllowFiltering = true;
                e.GridViewDefinition.DataGrid.AllowResizingColumns = true;
                e.GridViewDefinition.DataGrid.AllowSorting = true;
                // With generation off, a relation shows only the columns added in its case above.
                e.GridViewDefinition.DataGrid.AutoGenerateColumns = false;
                e.GridViewDefinition.DataGrid.AutoGenerateRelations = true;
                e.GridViewDefinition.DataGrid.ColumnWidthMode = ColumnWidthMode.LastColumnFill;

                e.GridViewDefinition.DataGrid.ShowDetailsViewIndentCell = false;
                // Attaching the same three handlers to the child grid means its own nested
                // relations and expansions pass through these methods in turn.
                e.GridViewDefinition.DataGrid.AutoGeneratingRelations += dataGrid_AutoGeneratingRelations;
                e.GridViewDefinition.DataGrid.DetailsViewExpanding += DataGrid_DetailsViewExpanding;
                e.GridViewDefinition.DataGrid.QueryDetailsViewExpanderState += DataGrid_QueryDetailsViewExpanderState;
            }
            // Cleared after each relation is processed, cancelled or not.
            _transactionAuditGroup = null;
        }

        /// <summary>
        /// Runs when a row's details view is about to open. It rejects non-group rows, adjusts the
        /// child definitions so empty credits or items are hidden, and cancels if the group has
        /// neither items nor credits; otherwise it starts loading the group's items without
        /// waiting.
        /// </summary>
        private void DataGrid_DetailsViewExpanding(object? sender, GridDetailsViewExpandingEventArgs e)
        {
            var record = e.Record as TransactionsAuditGroup;
            if (record == null)
            {
                e.Cancel = true;
                return;
            }

            if (sender is BrilaTroDataGrid dataGrid)
            {
                // An empty credits grid is hidden so it doesn't show up as an empty floater
                if (record.Credits is null || record.Credits.Count == 0)
                {
                    if (dataGrid.DetailsViewDefinition?.FirstOrDefault(d => d.RelationalColumn == "Credits") is GridViewDefinition v1)
                    {
                        // Zero header height, height, margin and padding, together with Collapsed,
                        // leave the credits grid taking no space.
                        v1.DataGrid.HeaderRowHeight = 0;
                        v1.DataGrid.Height = 0;
                        v1.DataGrid.Margin = new Thickness(0);
                        v1.DataGrid.Padding = new Thickness(0);
                        v1.DataGrid.Visibility = Visibility.Collapsed;
                    }
                }
                else if (dataGrid.DetailsViewDefinition?.FirstOrDefault(d => d.RelationalColumn == "Credits") is GridViewDefinition v1c)
                {
                    // The definition grid is shared, so a group with credits restores what an empty one collapsed.
                    v1c.DataGrid.ClearValue(SfDataGrid.HeaderRowHeightProperty);
                    // ClearValue returns each property to its style or default value instead of
                    // setting a fixed one.
                    v1c.DataGrid.ClearValue(FrameworkElement.HeightProperty);
                    v1c.DataGrid.ClearValue(FrameworkElement.MarginProperty);
                    v1c.DataGrid.ClearValue(Control.PaddingProperty);
                    v1c.DataGrid.ClearValue(UIElement.VisibilityProperty);
                }

                // True only when Items is non-null and every item has no Items of its own; an
                // empty Items list also yields true, because All over an empty sequence is true.
                if (record.Items?.All(i => i.Items.Count == 0) == true)
                {
                    if (dataGrid.DetailsViewDefinition?.FirstOrDefault(d => d.RelationalColumn == "VirtualizedItems") is GridViewDefinition v2)
                    {
                        // Hiding is set on the VirtualizedItems definition and, one level deeper,
                        // on that grid's own VirtualizedItems definition.
                        v2.DataGrid.HideEmptyGridViewDefinition = true;
                        if (v2.DataGrid.DetailsViewDefinition?.FirstOrDefault(d => d.RelationalColumn == "VirtualizedItems") is GridViewDefinition v22)
                        {
                            v22.DataGrid.HideEmptyGridViewDefinition = true;
                        }
                    }
                }
            }

            // Cancels only when both Items and Credits are null or empty, the same test the
            // expander-state handler uses to hide the expander.
            if (record.Items is null || record.Items?.Count == 0)
            {
                if (record.Credits is null || record.Credits?.Count == 0)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Discarding the task lets expansion continue at once; failures are caught and
            // reported inside LoadRecordItemsAsync.
            _ = LoadRecordItemsAsync(record);

        }

        /// <summary>
        /// Wraps the group's LoadAllItemsAsync in the view model's busy indicator. The finally
        /// block hides the indicator even on failure, and the error is reported rather than
        /// rethrown, because the caller never awaits this task.
        /// </summary>
        private async Task LoadRecordItemsAsync(TransactionsAuditGroup record)
        {
            VM.SetBusy();
            try
            {
                await record.LoadAllItemsAsync();
            }
            catch (Exception err)
            {
                this.AddError(err);
            }
            finally
            {
                VM.HideBusy();
            }
        }

        /// <summary>
        /// Decides for each row whether its expander arrow is shown; rows that are not groups never
        /// get one.
        /// </summary>
        private void DataGrid_QueryDetailsViewExpanderState(object? sender, QueryDetailsViewExpanderStateEventArgs e)
        {
            var record = e.Record as TransactionsAuditGroup;
            if (record == null)
            {
                e.ExpanderVisibility = false;
                return;
            }

            // hide expanders if that particular record has no child records
            if (record.Items is null || record.Items?.Count == 0)
            {
                if (record.Credits is null || record.Credits?.Count == 0)
                {
                    e.ExpanderVisibility = false;
                    return;
                }
            }

            // Only group rows that have items or credits are remembered here.
            _transactionAuditGroup = record;
        }

        /// <summary>
        /// Styles exported Excel cells by cell type. Headers are bold and left-aligned, sized 14 pt
        /// at the top level and 12 pt in nested views, and coloured with the system accent when
        /// that resource is a Color. Table summaries are 12 pt, bold and sea green, and caption
        /// summaries are 10 pt.
        /// </summary>
        private static void CellsExportValuesHandler(object sender, DataGridCellExcelExportOptions e)
        {
            if (e.CellType == ExportCellType.HeaderCell)
            {
                // The cast yields null when the resource is missing or is not a Color, and the
                // header then keeps its default font colour.
                var color = Application.Current.Resources["SystemAccentColor"] as Windows.UI.Color?;
                // A header cell with no GridViewDefinition belongs to the top-level grid and gets
                // the larger font.
                if (e.GridViewDefinition is null)
                    e.Range.CellStyle.Font.Size = 14;
                else e.Range.CellStyle.Font.Size = 12;
                e.Range.CellStyle.Font.Bold = true;
                e.Range.CellStyle.HorizontalAlignment = Syncfusion.XlsIO.ExcelHAlign.HAlignLeft;
                // Returning here skips only the colour; none of the later cell-type checks can
                // match a header cell.
                if (!color.HasValue) return;
                e.Range.CellStyle.Font.RGBColor = Syncfusion.Drawing.Color.FromArgb(color.Value.A, color.Value.R, color.Value.G, color.Value.B);
            }
            if (e.CellType == ExportCellType.TableSummaryCell)
            {
                e.Range.CellStyle.Font.Size = 12;
                e.Range.CellStyle.Font.Bold = true;
                e.Range.CellStyle.HorizontalAlignment = Syncfusion.XlsIO.ExcelHAlign.HAlignLeft;
                e.Range.CellStyle.Font.Color = Syncfusion.XlsIO.ExcelKnownColors.Sea_green;
            }
            if (e.CellType == ExportCellType.CaptionSummaryCell)
            {
                e.Range.CellStyle.Font.Size = 10;
            }
        }
    }
}
