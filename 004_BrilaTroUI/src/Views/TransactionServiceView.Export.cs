/*
 * Builds the transaction view's Excel export. When the view model raises its export request, the
 * view shows a busy message, loads records and exports the grid's values through a per-cell
 * styling callback. It then writes a heading, a period subheading and an empty cell at the top of
 * the workbook. Navigation loads the view model from the passed parameter. Wheel events on the
 * content grid are re-marked as unhandled so they keep bubbling.
 */
using System;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// TransactionsView
    /// </summary>
    public sealed partial class TransactionServiceView : 
        global::BrilaTro.UI.Views.TransactionServiceViewX
    {
        /// <summary>
        /// TransactionsView
        /// </summary>
        public TransactionServiceView()
        {
            this.Initialize(InitializeComponent);
        }
        /// <summary>
        /// OnInitialize
        /// </summary>
        protected override void OnInitialize()
        {
            // Passing true registers the handler even for events an inner control has already
            // marked handled, so wheel input that a child consumed still reaches
            // OnVerticalScrollEventHandled.
            base.OnInitialize();
            ((global::Microsoft.UI.Xaml.UIElement)this.grdContent).AddHandler(global::Microsoft.UI.Xaml.UIElement.PointerWheelChangedEvent, new global::Microsoft.UI.Xaml.Input.PointerEventHandler(OnVerticalScrollEventHandled), true);
        }

        private void OnVerticalScrollEventHandled(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            // Resetting Handled lets the wheel event continue to ancestors of grdContent, so an
            // outer scroller can still respond.
            e.Handled = false;
        }

        public override async global::System.Threading.Tasks.Task DoNavigateToAsync(global::BrilaTro.Core.IGenericPage p, global::Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation n)
        {
            await this.VM.LoadAsync(n);
        }

        public override async global::System.Threading.Tasks.Task VM_OnExportToExcelAsync(object? sender, EventArgs args)
        {
            await ExportToExcelAsync();
        }

        private async global::System.Threading.Tasks.Task ExportToExcelAsync()
        {
            try
            {
                this.SetBusy("Exporting to Excel...");

                await Task.Delay(500);

                // This runs before the export call, which reads from dataGrid, so whatever records
                // this loads are in place when the grid is read.
                await this.VM.LoadAllRecordsAsync();

                var excelFile = await Common.Tools.ExportBrilaTroDataGridToExcelAsValuesAsync(this.dataGrid, null, true, CellsExportValuesHandler);

                // A null workbook ends the export early, with no headings written.
                if (excelFile == null)
                {
                    this.HideBusy();
                    return;
                }

                // With a project and no service id, the heading is the project name. With both, it
                // adds " | " and the service name, which is empty when VM.Service is null. Without
                // a project, row 1 gets no heading.
                if (VM.NavigationParameter.Project != null && VM.NavigationParameter.ServiceId == null)
                {
                    await BrilaTro.Common.Tools.AddHeadingToExcelWorkbookAsync($"Transaction Listing: {VM.NavigationParameter.Project.Name}", excelFile, 1, 1);
                }
                else
                {
                    if (VM.NavigationParameter.Project != null)
                    {
                        if (VM.NavigationParameter.ServiceId != null)
                        {
                            await BrilaTro.Common.Tools.AddHeadingToExcelWorkbookAsync($"Transaction Listing: {VM.NavigationParameter.Project.Name} | {VM.Service?.Name}", excelFile, 1, 1);
                        }
                    }
                }

                // Row 2 shows the filter bounds in their default string form.
                await BrilaTro.Common.Tools.AddSubheadingToExcelWorkbookAsync($"Period: {VM.NavigationParameter.FilterStart} - {VM.NavigationParameter.FilterEnd}", excelFile, 2, 1);

                    await BrilaTro.Common.Tools.AddTextToExcelWorkbookAsync($"", excelFile, 3, 1);

                }
            catch (Exception exc)
            {
                AddError(exc);
            }
            // Reached after a successful export and after a caught exception, so the busy message
            // is cleared in both cases.
            this.HideBusy();
        }

        /// <summary>
        /// Header cells get bold, left-aligned text in the accent color, at 12pt when
        /// GridViewDefinition is set and 14pt otherwise. Group captions get 12pt bold dark grey,
        /// and record cells get 10pt. Other cell types keep the exporter's styling.
        /// </summary>
        private static void CellsExportValuesHandler(object sender, Syncfusion.UI.Xaml.DataGrid.Export.DataGridCellExcelExportOptions e)
        {
            if (e.CellType == Syncfusion.UI.Xaml.DataGrid.Export.ExportCellType.HeaderCell)
            {
                // If the resource is not a Color, the as-cast yields null and the header font
                // color is left unchanged.
                Windows.UI.Color? accentColor = global::Microsoft.UI.Xaml.Application.Current.Resources["SystemAccentColor"] as Windows.UI.Color?;

                if (e.GridViewDefinition != null)
                {
                    e.Range.CellStyle.Font.Size = 12;
                }
                else
                {
                    e.Range.CellStyle.Font.Size = 14;
                }

                e.Range.CellStyle.Font.Bold = true;

                e.Range.CellStyle.HorizontalAlignment = Syncfusion.XlsIO.ExcelHAlign.HAlignLeft;

                if (accentColor != null)
                {
                    e.Range.CellStyle.Font.RGBColor = Syncfusion.Drawing.Color.FromArgb(accentColor.Value.A, accentColor.Value.R, accentColor.Value.G, accentColor.Value.B);
                }
            }

            if (e.CellType == Syncfusion.UI.Xaml.DataGrid.Export.ExportCellType.GroupCaptionCell)
            {
                e.Range.CellStyle.Font.Size = 12;
                e.Range.CellStyle.Font.Bold = true;
                e.Range.CellStyle.HorizontalAlignment = Syncfusion.XlsIO.ExcelHAlign.HAlignLeft;
                e.Range.CellStyle.Font.Color = Syncfusion.XlsIO.ExcelKnownColors.Grey_80_percent;
            }

            if (e.CellType == Syncfusion.UI.Xaml.DataGrid.Export.ExportCellType.RecordCell)
            {
                e.Range.CellStyle.Font.Size = 10;
            }
        }
    }
}
