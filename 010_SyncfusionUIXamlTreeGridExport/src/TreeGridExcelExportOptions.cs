using System.Collections.Generic;
using Syncfusion.XlsIO;

namespace Syncfusion.UI.Xaml.TreeGrid.Export
{
    /// <summary>
    /// Provides options to export the <see cref="SfTreeGrid"/> to Excel.
    /// </summary>
    public class TreeGridExcelExportOptions
    {
        #region Fields
        private bool canExportStackedHeaders;
        private bool canExportMergedCells;
        /// <summary>
        /// Excel2010 is used unless the caller sets ExcelVersion.
        /// </summary>
        private ExcelVersion excelVersion = ExcelVersion.Excel2010;
        /// <summary>
        /// Starts empty. The setter is internal, so callers fill this list in place rather than
        /// assigning a new one.
        /// </summary>
        private List<string> columns = new List<string>();
        private bool showOutlines = true;
        /// <summary>
        /// Used when a column gives no width of its own. It has no effect on exported widths while
        /// CanExportColumnWidth is false.
        /// </summary>
        private double defaultColumnWidth = 120;
        /// <summary>
        /// Used when the tree grid gives no row height.
        /// </summary>
        private double defaultRowHeight = 32;
        private bool canExportColumnWidth = true;
        /// <summary>
        /// Both start indices are one-based, like XlsIO rows and columns, so with the defaults of 1
        /// the export begins at A1. For example, StartRowIndex 3 and StartColumnIndex 2 begin at
        /// B3.
        /// </summary>
        private int startColumnIndex = 1;
        private int startRowIndex = 1;
        /// <summary>
        /// Internal only, with no public accessor. It starts at zero.
        /// </summary>
        private int rowIndex;
        private TreeGridCellExcelExport cellsExportHandler;
        private TreeGridExcelExport gridExportHandler;
        private TreeGridCoveredCellInfoCollection coveredCells;
        /// <summary>
        /// Value is the default mode unless ExportMode is set.
        /// </summary>
        private ExportMode exportMode = ExportMode.Value;
        /// <summary>
        /// Not initialized here, so it holds the enum's zero member until NodeExpandMode is set.
        /// </summary>
        private NodeExpandMode nodeExpandMode;
        /// <summary>
        /// These three styles are internal and stay null until they are assigned.
        /// </summary>
        private IStyle headerCellStyle;
        private IStyle recordCellStyle;
        private IStyle stackedHeaderCellStyle;

        
        /// <summary>
        /// True by default and changeable only from inside the assembly.
        /// </summary>
        private bool allowIndentColumn = true;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the style that is used to format the header cells.
        /// </summary>
        /// <value>
        /// An <see cref="IStyle"/> that sets the style for the header cells.
        /// </value>
        internal IStyle HeaderCellStyle { get => headerCellStyle; set => headerCellStyle = value; }

        /// <summary>
        /// Gets the style that is used to format the record cells.
        /// </summary>
        /// <value>
        /// An <see cref="IStyle"/> that sets the style for the record cells.
        /// </value>
        internal IStyle RecordCellStyle { get => recordCellStyle; set => recordCellStyle = value; }

        internal IStyle StackedHeaderCellStyle { get => stackedHeaderCellStyle; set => stackedHeaderCellStyle = value; }

        /// <summary>
        /// Gets or sets the names of the exported tree grid columns.
        /// </summary>
        /// <value>
        /// <see cref="List{T}"/> which contains column collection.
        /// </value>
        public List<string> Columns
        {
            get
            {
                return columns;
            }

            // Internal, so outside code can change the column list only through the getter.
            internal set
            {
                columns = value;
            }
        }

        /// <summary>
        /// Gets or Sets the default column width when no <see cref="GridColumn.Width"/> is specified in treegrid.
        /// </summary>
        /// <value>
        /// Defalut column width value.
        /// </value>
        public double DefaultColumnWidth
        {
            get { return defaultColumnWidth; }
            // No range check is made. Any width, including zero or a negative value, is stored as
            // given.
            set { defaultColumnWidth = value; }
        }

        /// <summary>
        /// Gets or Sets the default row height when no <see cref="TreeGridStyle.GetRowHeight(TreeGridRowType, TreeGridRowGenerator, int)"/> is specified in treegrid.
        /// </summary>
        /// <value>
        /// Defalut row height value.
        /// </value>
        public double DefaultRowHeight
        {
            get { return defaultRowHeight; }
            set { defaultRowHeight = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating the excel version. Default value for this property is 2010.
        /// </summary>
        /// <value>
        /// <see cref="ExcelVersion"/> enumeration values.
        /// </value>
        public ExcelVersion ExcelVersion
        {
            get
            {
                return excelVersion;
            }
            set
            {
                // The value is stored here. The Excel version is applied only when exporting into
                // a workbook, which then has its own version overwritten.
                excelVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets the node expand mode.
        /// </summary>
        /// <value>
        /// <see cref="NodeExpandMode"/> enumeration values.
        /// </value>
        public NodeExpandMode NodeExpandMode
        {
            get { return nodeExpandMode; }
            set { nodeExpandMode = value; }
        }

        /// <summary>
        /// Gets or sets the optional value that indicates the starting Column Index for export. 
        /// </summary>
        public int StartColumnIndex
        {
            get
            {
                return startColumnIndex;
            }
            set
            {
                // No check is made. A value below 1 is stored as given, even though XlsIO columns
                // start at 1.
                startColumnIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets the optional value that indicates the starting Row Index for export.
        /// </summary>
        public int StartRowIndex
        {
            get
            {
                return startRowIndex;
            }
            set
            {
                // No check is made. A value below 1 is stored as given, even though XlsIO rows
                // start at 1.
                startRowIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether column width of exported tree grid will be sized based on TreeGridColumn.Width value in TreeGrid. True by default. 
        /// </summary>
        public bool CanExportColumnWidth
        {
            get { return canExportColumnWidth; }
            set { canExportColumnWidth = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to export the stacked headers or not.
        /// </summary>
        public bool CanExportStackedHeaders
        {
            get { return canExportStackedHeaders; }
            set { canExportStackedHeaders = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to export the merged cells or not.
        /// </summary>
        public bool CanExportMergedCells { get { return canExportMergedCells; } set { canExportMergedCells = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether to export the outlines.
        /// </summary>
        public bool ShowOutlines { get { return showOutlines; } set { showOutlines = value; } }

        /// <summary>
        /// The names of the columns that are excluded from export.
        /// </summary>
        public List<string> ExcludedColumns = new List<string>();

        /// <summary>
        /// Gets or sets a value indicating the export mode. Default value for this property is value.
        /// </summary>
        public ExportMode ExportMode { get { return exportMode; } set { exportMode = value; } }

        /// <summary>
        /// Gets or sets a value indicating the grid export handler to customize the Excel cell values.
        /// </summary>
        public TreeGridExcelExport GridExportHandler { get { return gridExportHandler; } set { gridExportHandler = value; } }

        /// <summary>
        /// A value indicating the cells export handler to customize the Excel Conditional Format for Excel cells.
        /// </summary>
        public TreeGridCellExcelExport CellsExportHandler { get { return cellsExportHandler; } set { cellsExportHandler = value; } }
        /// <summary>
        /// Null until it is assigned internally.
        /// </summary>
        internal TreeGridCoveredCellInfoCollection CoveredCells { get { return coveredCells; } set{ coveredCells = value; } }
        internal int RowIndex { get => rowIndex; set => rowIndex = value; }
        internal bool AllowIndentColumn { get => allowIndentColumn; set => allowIndentColumn = value; }


        #endregion
    }
}
