using Syncfusion.UI.Xaml.Grids;
using Syncfusion.XlsIO;

namespace Syncfusion.UI.Xaml.TreeGrid.Export
{
    /// <summary>
    /// The TreeGridExcelExportStartOptions object  that represents
    /// the export action start for a clumn and row to excel.
    /// This object is used to customize the excel for each column and row.
    /// </summary>
    public sealed class TreeGridExcelExportStartOptions : GridHandledEventArgs
    {
        /// <summary>
        /// Initializes the new instance of the TreeGridExcelExportStartOptions class.
        /// </summary>
        /// <param name="worksheet">Active worksheet of the exported excel document.</param>
        /// <param name="exportCellType">Exported cell type.</param>
        /// <param name="style">Excel cell style.</param>
        /// <param name="treeGrid">TreeGrid.</param>
        public TreeGridExcelExportStartOptions(IWorksheet worksheet, ExportCellType exportCellType, IStyle style,object treeGrid) : base(treeGrid)
        {
            // Only Worksheet can be reassigned. CellType and Style are fixed at construction.
            // Style holds the same IStyle object that was passed in, so a handler that changes its
            // properties changes that shared style, not a copy.
            Worksheet = worksheet;
            this.CellType = exportCellType;
            this.Style = style;
        }


        /// <summary>
        /// Gets or sets the worksheet.
        /// </summary>
        public IWorksheet Worksheet { get; set; }

        /// <summary>
        /// Gets the  CellType.
        /// </summary>
        /// <value>The  CellType.</value>
        public ExportCellType CellType { get; private set; }

        /// <summary>
        /// Gets the style.
        /// </summary>
        /// <value>
        /// The Excel style.
        /// </value>
        public IStyle Style { get; private set; }
    }
}
