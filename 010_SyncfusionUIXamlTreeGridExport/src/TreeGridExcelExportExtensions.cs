using System;
using Syncfusion.XlsIO;

namespace Syncfusion.UI.Xaml.TreeGrid.Export
{
    /// <summary>
    /// Contains the extension methods for the SfTreeGrid.
    /// </summary>
    public static class TreeGridExcelExportExtensions
    {
        /// <summary>
        /// The `ExportToExcel` method is used to export the data from the tree grid.
        /// </summary>
        /// <param name="treeGrid"> Tree grid instance.</param>
        /// <param name="excelExportOptions">Excel export options.</param>
        /// <returns><see cref="ExcelEngine"/> directly we can save or open the exported excel document.</returns>
        public static ExcelEngine ExportToExcel(this SfTreeGrid treeGrid,TreeGridExcelExportOptions excelExportOptions)
        {
            // Each call builds a new converter, so no export state carries over between calls. The
            // caller owns the returned engine and must save and dispose it.
            return new TreeGridToExcelConverter().ExportToExcel(treeGrid, excelExportOptions);
        }

        /// <summary>
        /// The `ExportToExcel` method is used to export the data from the tree grid.
        /// </summary>
        /// <param name="treeGrid"> Tree grid instance.</param>
        /// <param name="excelExportOptions">Excel export options.</param>
        /// <param name="worksheet"><see cref="IWorksheet"/> an excel document.</param>
        public static void ExportToExcel(this SfTreeGrid treeGrid,TreeGridExcelExportOptions excelExportOptions, IWorksheet worksheet)
        {
            // Exports into the caller's existing worksheet. Nothing is returned, so the caller
            // keeps ownership of the workbook that holds it.
            new TreeGridToExcelConverter().ExportToExcel(treeGrid,worksheet, excelExportOptions);
        }

        /// <summary>
        /// The `ExportToExcel` method is used to export the data from the tree grid.
        /// </summary>
        /// <param name="treeGrid"> Tree grid instance.</param>
        /// <param name="excelExportOptions">Excel export options.</param>
        /// <param name="workbook"><see cref="IWorkbook"/> an excel document.</param>
        public static void ExportToExcel(this SfTreeGrid treeGrid,TreeGridExcelExportOptions excelExportOptions, IWorkbook workbook)
        {
            TreeGridToExcelConverter excelConverter = new TreeGridToExcelConverter();
            // The options' ExcelVersion replaces any version already set on the workbook before
            // export starts. With default options this is Excel2010.
            workbook.Version=excelExportOptions.ExcelVersion;
            excelConverter.ExportToExcel(treeGrid,workbook,excelExportOptions);
        }
    }
}
