using Syncfusion.UI.Xaml.Grids;
using Syncfusion.XlsIO;

namespace Syncfusion.UI.Xaml.TreeGrid.Export
{
    /// <summary>
    /// The <see cref="TreeGridCellExcelExportOptions"/> object that represents the export action for a Tree Grid cell to an Excel sheet.
    /// </summary>
    /// <remarks>
    /// This object is used to customize Excel files for each Tree Grid cell.
    /// </remarks>
    public sealed class TreeGridCellExcelExportOptions : GridHandledEventArgs
    {
        /// <summary>
        /// Initializes the new instance of the <see cref="TreeGridCellExcelExportOptions"/> class.
        /// </summary>
        /// <param name="exportRange">The range of the worksheet.</param>
        /// <param name="exportCellType">Indicates the exported cell type.</param>
        /// <param name="cellValue">Indicates the exported cell value.</param>
        /// <param name="exportNode">Indicates the exported node.</param>
        /// <param name="columnName">Indicates the exported column name.</param>
        /// <param name="treeGrid">Indicates the treegrid</param>
        /// <param name="exportMode">Indicates the export mode.</param>
        public TreeGridCellExcelExportOptions(IRange exportRange, ExportCellType exportCellType, object cellValue, object exportNode,
            string columnName,object treeGrid,ExportMode exportMode) : base(treeGrid)
        {
            // The constructor sets every value. Afterwards only Range and ExportMode can be
            // changed. A handler can therefore retarget the Excel range or switch the mode, but it
            // cannot alter the cell type, value, node or column name it was given.
            this.CellType = exportCellType;
            // The Excel range for this one cell. A handler that replaces it changes the range
            // later readers of this object see.
            this.Range = exportRange;
            this.CellValue = cellValue;
            // Node and CellValue are typed as object, so handlers must cast them to the types they
            // expect.
            this.Node = exportNode;
            this.ColumnName = columnName;
            this.ExportMode = exportMode;
        }

        /// <summary>
        /// Gets the type of cell for which the Excel export action was performed.
        /// </summary>
        public ExportCellType CellType { get; private set; }

        /// <summary>
        /// Gets or sets a value that indicates how row records are exported.
        /// </summary>
        public ExportMode ExportMode { get; set; }

        /// <summary>
        /// Gets or sets the range of the Excel cells.
        /// </summary>
        public IRange Range { get; set; }

        /// <summary>
        /// Gets the cell value.
        /// </summary>
        public object CellValue { get; private set; }

        /// <summary>
        /// Gets the node.
        /// </summary>
        public object Node { get; private set; }

        /// <summary>
        /// Gets the name of the column.
        /// </summary>
        public string ColumnName { get; private set; }
    }
}
