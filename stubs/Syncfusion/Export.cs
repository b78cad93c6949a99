// Stand-in for the Excel export of Syncfusion's WinUI grids (Syncfusion.UI.Xaml.DataGrid.Export and the
// TreeGrid converter that part 010's extensions call): writes header, stacked headers, records and table summaries
// into an XlsIO worksheet, calling the caller's cell handler for each cell so it can set values and styles.
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.XlsIO;

namespace Syncfusion.XlsIO
{
    /// <summary>How cell values go to Excel: the raw value or the displayed text.</summary>
    public enum ExportMode { Value, Text }
}

namespace Syncfusion.UI.Xaml.DataGrid.Export
{
    public enum ExportCellType { HeaderCell, RecordCell, GroupCaptionCell, CaptionSummaryCell, GroupSummaryCell, TableSummaryCell, StackedHeaderCell, UnboundRowCell, SummaryCell = TableSummaryCell }

    public delegate void DataGridCellExcelExport(object sender, DataGridCellExcelExportOptions e);
    public delegate void DataGridExcelExport(object sender, DataGridExcelExportStartOptions e);

    public class DataGridExcelExportStartOptions : GridHandledEventArgs
    {
        public DataGridExcelExportStartOptions(IWorksheet worksheet, ExportCellType cellType, IStyle style, object grid) : base(grid) { Worksheet = worksheet; CellType = cellType; Style = style; }
        public IWorksheet Worksheet { get; set; }
        public ExportCellType CellType { get; }
        public IStyle Style { get; }
    }

    public sealed class DataGridCellExcelExportOptions : GridHandledEventArgs
    {
        public DataGridCellExcelExportOptions(object grid) : base(grid) { }
        public ExportCellType CellType { get; internal set; }
        public IRange Range { get; set; }
        public object CellValue { get; internal set; }
        public object NodeEntry { get; internal set; }
        public string ColumnName { get; internal set; }
        public ExportMode ExportMode { get; set; }
        public GridViewDefinition GridViewDefinition { get; internal set; }
    }

    public class DataGridExcelExportOptions
    {
        public ExportMode ExportMode { get; set; } = ExportMode.Value;
        public ExcelVersion ExcelVersion { get; set; } = ExcelVersion.Excel2010;
        public DataGridCellExcelExport CellsExportHandler { get; set; }
        /// <summary>
        /// This stub never invokes ExportingEventHandler. Syncfusion's export raises it for the
        /// header, record and summary parts so the caller can style them.
        /// </summary>
        public DataGridExcelExport ExportingEventHandler { get; set; }
        /// <summary>
        /// This stub's export never reads ShowOutlines, CanExportMergedCells or ExportDetailsView.
        /// Groups get no outline levels, merged cells are not merged and details views are not
        /// written, whereas Syncfusion's export honours these options.
        /// </summary>
        public bool ShowOutlines { get; set; } = true;
        public bool CanExportColumnWidth { get; set; } = true;
        public bool CanExportStackedHeaders { get; set; }
        public bool CanExportMergedCells { get; set; }
        public bool ExportGroups { get; set; } = true;
        public bool ExportTableSummary { get; set; } = true;
        public bool ExportDetailsView { get; set; } = true;
        public double DefaultColumnWidth { get; set; } = 120;
        public int StartColumnIndex { get; set; } = 1;
        public int StartRowIndex { get; set; } = 1;
        public List<string> ExcludedColumns { get; set; } = new();
        public List<string> Columns { get; set; } = new();
    }

    public static class DataGridExcelExportExtensions
    {
        public static ExcelEngine ExportToExcel(this SfDataGrid grid, ICollectionViewAdv view, DataGridExcelExportOptions options)
        {
            var engine = new ExcelEngine();
            engine.Excel.DefaultVersion = options.ExcelVersion;
            var book = engine.Excel.Workbooks.Create(1);
            ExportToExcel(grid, view, options, book.Worksheets[0]);
            return engine;
        }
        public static ExcelEngine ExportToExcel(this SfDataGrid grid, DataGridExcelExportOptions options) => grid.ExportToExcel(grid.View, options);

        /// <summary>Writes the view into <paramref name="sheet"/> from the options' start cell.</summary>
        public static void ExportToExcel(this SfDataGrid grid, ICollectionViewAdv view, DataGridExcelExportOptions options, IWorksheet sheet)
        {
            var cols = grid.Columns.Where(c => !c.IsHidden && !options.ExcludedColumns.Contains(c.MappingName) && (options.Columns.Count == 0 || options.Columns.Contains(c.MappingName))).ToList();
            int row = options.StartRowIndex;
            // The value is written first (as text in Text mode), then the caller's handler may restyle or overwrite the cell.
            void Cell(int r, int c, object value, ExportCellType type, string column, object node)
            {
                var range = sheet.Range[r, c];
                // In Text mode the stub writes Convert.ToString of the raw property value.
                // Syncfusion's export writes the text the column displays, so column formatting
                // and converters are lost here.
                range.Value2 = options.ExportMode == ExportMode.Text && value is not null and not string ? Convert.ToString(value) : Writable(value);
                options.CellsExportHandler?.Invoke(grid, new DataGridCellExcelExportOptions(grid) { CellType = type, Range = range, CellValue = value, NodeEntry = node, ColumnName = column, ExportMode = options.ExportMode });
            }
            if (options.CanExportStackedHeaders)
                foreach (var sh in grid.StackedHeaderRows)
                {
                    foreach (var sc in sh.StackedColumns)
                    {
                        var children = (sc.ChildColumns ?? "").Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
                        var first = cols.FindIndex(c => children.Contains(c.MappingName));
                        // The stacked header text goes only into the cell above its first child
                        // column and is never merged. Syncfusion's export merges the stacked
                        // header cell across all of its child columns.
                        if (first >= 0) Cell(row, options.StartColumnIndex + first, sc.HeaderText, ExportCellType.StackedHeaderCell, sc.MappingName, null);
                    }
                    row++;
                }
            for (int i = 0; i < cols.Count; i++)
            {
                Cell(row, options.StartColumnIndex + i, cols[i].HeaderText ?? cols[i].MappingName, ExportCellType.HeaderCell, cols[i].MappingName, null);
                if (options.CanExportColumnWidth) sheet.SetColumnWidth(options.StartColumnIndex + i, (double.IsNaN(cols[i].Width) ? options.DefaultColumnWidth : cols[i].Width) / 7);
            }
            row++;
            var entries = new Dictionary<object, RecordEntry>(ReferenceEqualityComparer.Instance);
            foreach (var r in view?.Records ?? Array.Empty<RecordEntry>()) if (r.Data != null) entries.TryAdd(r.Data, r);
            void Records(IEnumerable<object> items)
            {
                foreach (var item in items)
                {
                    var rec = item != null && entries.TryGetValue(item, out var e) ? e : new RecordEntry(item);
                    for (int i = 0; i < cols.Count; i++)
                        Cell(row, options.StartColumnIndex + i, ItemProperty.Get(item, cols[i].MappingName), ExportCellType.RecordCell, cols[i].MappingName, rec);
                    row++;
                }
            }
            void Groups(IEnumerable<Group> groups)
            {
                foreach (var g in groups)
                {
                    Cell(row++, options.StartColumnIndex, g.ToString(), ExportCellType.GroupCaptionCell, null, g);
                    if (g.Groups.Count > 0) Groups(g.Groups); else Records(g.Records);
                }
            }
            if (view == null) { }
            else if (options.ExportGroups && view.Groups.Count > 0) Groups(view.Groups);
            else Records(view.Records.Select(r => r.Data));
            if (options.ExportTableSummary && view is CollectionViewAdv cv)
                foreach (var sr in grid.TableSummaryRows)
                {
                    foreach (var sc in sr.SummaryColumns)
                    {
                        var i = cols.FindIndex(c => c.MappingName == sc.MappingName);
                        if (i < 0) continue;
                        var v = cv.ComputeSummary(sc);
                        var text = string.IsNullOrEmpty(sc.Format) ? Convert.ToString(v.TryGetValue("Sum", out var sum) ? sum : v["Count"]) : FormatSummary(sc.Format, v);
                        Cell(row, options.StartColumnIndex + i, text, ExportCellType.TableSummaryCell, sc.MappingName, sr);
                    }
                    row++;
                }
        }
        internal static object Writable(object value) => value is null or string or bool or DateTime or decimal || value.GetType().IsPrimitive ? value : value.ToString();
        /// <summary>Fills a summary format such as "'Total: {Sum:n}'" (quotes around text) with the aggregates it names.</summary>
        internal static string FormatSummary(string format, IDictionary<string, object> aggregates)
        {
            var f = format.Trim();
            if (f.Length > 1 && f[0] == '\'' && f[^1] == '\'') f = f[1..^1];
            return System.Text.RegularExpressions.Regex.Replace(f, @"\{(\w+)(:[^}]*)?\}", m => aggregates.TryGetValue(m.Groups[1].Value, out var v) ? string.Format("{0" + m.Groups[2].Value + "}", v) : m.Value);
        }
    }
}
