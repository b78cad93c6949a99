// Stand-in for Syncfusion.XlsIO (Excel engine) and Syncfusion.Drawing.Color: an in-memory workbook of cells,
// values and styles that reads and writes real .xlsx files through DocumentFormat.OpenXml.
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace Syncfusion.Drawing
{
    public readonly struct Color : IEquatable<Color>
    {
        public byte A { get; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        Color(int a, int r, int g, int b) { A = (byte)a; R = (byte)r; G = (byte)g; B = (byte)b; }
        public static Color FromArgb(int a, int r, int g, int b) => new(a, r, g, b);
        public static Color FromArgb(int r, int g, int b) => new(255, r, g, b);
        public static Color Empty => default;
        public bool IsEmpty => A == 0 && R == 0 && G == 0 && B == 0;
        public bool Equals(Color o) => A == o.A && R == o.R && G == o.G && B == o.B;
        public override bool Equals(object o) => o is Color c && Equals(c);
        public override int GetHashCode() => HashCode.Combine(A, R, G, B);
        internal string Hex => $"{A:X2}{R:X2}{G:X2}{B:X2}";
    }
}

namespace Syncfusion.XlsIO
{
    using Syncfusion.Drawing;

    public enum ExcelVersion { Excel97to2003, Excel2007, Excel2010, Excel2013, Excel2016, Xlsx }
    public enum ExcelHAlign { HAlignGeneral, HAlignLeft, HAlignCenter, HAlignRight, HAlignFill, HAlignJustify }
    public enum ExcelVAlign { VAlignTop, VAlignCenter, VAlignBottom }

    /// <summary>Named colours of the Excel palette that callers use (with their RGB values).</summary>
    public enum ExcelKnownColors { None = -1, Black = 0x000000, White = 0xFFFFFF, Red = 0xFF0000, Green = 0x008000, Blue = 0x0000FF, Yellow = 0xFFFF00, Grey_25_percent = 0xC0C0C0, Grey_40_percent = 0x969696, Grey_50_percent = 0x808080, Grey_80_percent = 0x333333, Sea_green = 0x339966 }

    /// <summary>
    /// Underline is a bool in this stub, whereas XlsIO types it as the ExcelUnderline enum.
    /// </summary>
    public interface IFont { bool Bold { get; set; } bool Italic { get; set; } bool Underline { get; set; } double Size { get; set; } string FontName { get; set; } ExcelKnownColors Color { get; set; } Color RGBColor { get; set; } }
    public interface IStyle { string Name { get; } IFont Font { get; } Color Color { get; set; } ExcelKnownColors ColorIndex { get; set; } ExcelHAlign HorizontalAlignment { get; set; } ExcelVAlign VerticalAlignment { get; set; } bool WrapText { get; set; } string NumberFormat { get; set; } int IndentLevel { get; set; } }
    public interface IComment { string Text { get; set; } bool IsMoveWithCell { get; set; } bool AutoSize { get; set; } }
    public interface IRange
    {
        int Row { get; }
        int Column { get; }
        string Text { get; set; }
        string Value { get; set; }
        object Value2 { get; set; }
        double Number { get; set; }
        DateTime DateTime { get; set; }
        IStyle CellStyle { get; set; }
        IComment Comment { get; }
        IRange this[int row, int column] { get; }
        IRange this[string address] { get; }
        IComment AddComment();
        double ColumnWidth { get; set; }
        double RowHeight { get; set; }
    }
    public interface IWorksheet
    {
        string Name { get; set; }
        IWorkbook Workbook { get; }
        IRange Range { get; }
        void InsertRow(int rowIndex, int count = 1);
        void SetColumnWidth(int column, double width);
        void SetValue(int row, int column, string value);
    }
    public interface IWorksheets : IEnumerable<IWorksheet> { int Count { get; } IWorksheet this[int index] { get; } IWorksheet this[string name] { get; } IWorksheet Create(string name); IWorksheet Create(); }
    public interface IStyles : IEnumerable<IStyle> { IStyle this[string name] { get; } IStyle Add(string name); bool Contains(string name); }
    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        IStyles Styles { get; }
        ExcelVersion Version { get; set; }
        void SaveAs(Stream stream);
        void SaveAs(string fileName);
        void Close();
    }
    public interface IWorkbooks : IEnumerable<IWorkbook> { int Count { get; } IWorkbook this[int index] { get; } IWorkbook Create(int sheets = 1); IWorkbook Create(string[] names); IWorkbook Open(Stream stream); IWorkbook Open(string fileName); }
    public interface IApplication { IWorkbooks Workbooks { get; } ExcelVersion DefaultVersion { get; set; } }

    /// <summary>Entry point of the engine: holds the workbooks made or opened through <see cref="Excel"/>.</summary>
    public class ExcelEngine : IDisposable
    {
        public IApplication Excel { get; } = new App();
        public void Dispose() { foreach (var w in Excel.Workbooks.ToList()) w.Close(); }

        sealed class App : IApplication, IWorkbooks
        {
            readonly List<IWorkbook> books = new();
            public IWorkbooks Workbooks => this;
            public ExcelVersion DefaultVersion { get; set; } = ExcelVersion.Excel2016;
            public int Count => books.Count;
            public IWorkbook this[int index] => books[index];
            public IWorkbook Create(int sheets = 1) => Create(Enumerable.Range(1, Math.Max(1, sheets)).Select(i => "Sheet" + i).ToArray());
            public IWorkbook Create(string[] names) { var b = new Workbook(DefaultVersion); foreach (var n in names) b.Worksheets.Create(n); books.Add(b); return b; }
            public IWorkbook Open(string fileName) { using var s = File.OpenRead(fileName); return Open(s); }
            public IWorkbook Open(Stream stream) { var b = Workbook.Read(stream, DefaultVersion); books.Add(b); return b; }
            public IEnumerator<IWorkbook> GetEnumerator() => books.GetEnumerator();
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }

    sealed class Font : IFont
    {
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public double Size { get; set; } = 11;
        public string FontName { get; set; } = "Calibri";
        Color rgb;
        public ExcelKnownColors Color { get; set; } = ExcelKnownColors.None;
        public Color RGBColor
        {
            get => rgb.IsEmpty && Color != ExcelKnownColors.None ? Known(Color) : rgb;
            set { rgb = value; Color = ExcelKnownColors.None; }
        }
        internal static Color Known(ExcelKnownColors c) { int v = (int)c; return Drawing.Color.FromArgb(255, (v >> 16) & 255, (v >> 8) & 255, v & 255); }
        internal void CopyTo(Font f) { f.Bold = Bold; f.Italic = Italic; f.Underline = Underline; f.Size = Size; f.FontName = FontName; f.Color = Color; f.rgb = rgb; }
    }

    sealed class Style : IStyle
    {
        public Style(string name) => Name = name;
        public string Name { get; }
        public IFont Font { get; } = new Font();
        Color fill;
        public Color Color { get => fill.IsEmpty && ColorIndex != ExcelKnownColors.None ? XlsIO.Font.Known(ColorIndex) : fill; set { fill = value; ColorIndex = ExcelKnownColors.None; } }
        public ExcelKnownColors ColorIndex { get; set; } = ExcelKnownColors.None;
        public ExcelHAlign HorizontalAlignment { get; set; }
        public ExcelVAlign VerticalAlignment { get; set; } = ExcelVAlign.VAlignBottom;
        public bool WrapText { get; set; }
        public string NumberFormat { get; set; } = "General";
        public int IndentLevel { get; set; }
        internal Style Copy(string name = null)
        {
            var s = new Style(name ?? Name) { fill = fill, ColorIndex = ColorIndex, HorizontalAlignment = HorizontalAlignment, VerticalAlignment = VerticalAlignment, WrapText = WrapText, NumberFormat = NumberFormat, IndentLevel = IndentLevel };
            ((Font)Font).CopyTo((Font)s.Font);
            return s;
        }
        internal string Key { get { var f = (Font)Font; return $"{f.Bold}{f.Italic}{f.Underline}{f.Size}{f.FontName}{f.RGBColor.Hex}|{Color.Hex}|{HorizontalAlignment}{VerticalAlignment}{WrapText}{IndentLevel}|{NumberFormat}"; } }
    }

    sealed class Comment : IComment { public string Text { get; set; } public bool IsMoveWithCell { get; set; } public bool AutoSize { get; set; } }

    sealed class Cell { public object Value; public Style Style; public Comment Comment; }

    sealed class Range : IRange
    {
        readonly Sheet sheet;
        internal Range(Sheet sheet, int row, int col) { this.sheet = sheet; Row = row; Column = col; }
        public int Row { get; }
        public int Column { get; }
        Cell Cell => sheet.Cell(Row, Column);
        /// <summary>
        /// This gives the stored value through Convert.ToString with the current culture and
        /// ignores NumberFormat. XlsIO's Text returns the cell as displayed under its number
        /// format.
        /// </summary>
        public string Text { get => Convert.ToString(Cell.Value, System.Globalization.CultureInfo.CurrentCulture) ?? ""; set => Cell.Value = value; }
        /// <summary>
        /// The string is stored as text, with no number or date detection, unlike XlsIO's Value
        /// setter, which parses the string into a number or date where it can.
        /// </summary>
        public string Value { get => Text; set => Cell.Value = value; }
        public object Value2 { get => Cell.Value; set => Cell.Value = value; }
        public double Number { get => Cell.Value is IConvertible c ? c.ToDouble(null) : double.NaN; set => Cell.Value = value; }
        /// <summary>
        /// Only a stored DateTime comes back. A numeric cell, which includes every date read from a
        /// file because Read stores it as a double, gives DateTime.MinValue, whereas XlsIO converts
        /// the serial number to a date.
        /// </summary>
        public DateTime DateTime { get => Cell.Value is DateTime d ? d : DateTime.MinValue; set => Cell.Value = value; }
        public IStyle CellStyle { get => Cell.Style ??= sheet.Book.Normal.Copy(""); set => Cell.Style = ((Style)value)?.Copy(value.Name); }
        public IComment Comment => Cell.Comment;
        public IComment AddComment() => Cell.Comment ??= new Comment();
        public IRange this[int row, int column] => new Range(sheet, row, column);
        public IRange this[string address] => sheet.At(address);
        public double ColumnWidth { get => sheet.Widths.TryGetValue(Column, out var w) ? w : 8.43; set => sheet.Widths[Column] = value; }
        public double RowHeight { get => sheet.Heights.TryGetValue(Row, out var h) ? h : 15; set => sheet.Heights[Row] = value; }
    }

    sealed class Sheet : IWorksheet
    {
        internal readonly SortedDictionary<(int r, int c), Cell> Cells = new();
        internal readonly Dictionary<int, double> Widths = new(), Heights = new();
        internal Workbook Book;
        public Sheet(Workbook book, string name) { Book = book; Name = name; }
        public string Name { get; set; }
        public IWorkbook Workbook => Book;
        public IRange Range => new Range(this, 1, 1);
        internal Cell Cell(int r, int c) => Cells.TryGetValue((r, c), out var x) ? x : Cells[(r, c)] = new Cell();
        public void InsertRow(int rowIndex, int count = 1)
        {
            var moved = Cells.Where(k => k.Key.r >= rowIndex).ToList();
            foreach (var m in moved) Cells.Remove(m.Key);
            foreach (var m in moved) Cells[(m.Key.r + count, m.Key.c)] = m.Value;
            foreach (var h in Heights.Where(k => k.Key >= rowIndex).OrderByDescending(k => k.Key).ToList()) { Heights.Remove(h.Key); Heights[h.Key + count] = h.Value; }
        }
        public void SetColumnWidth(int column, double width) => Widths[column] = width;
        public void SetValue(int row, int column, string value) => Cell(row, column).Value = value;
        internal IRange At(string address)
        {
            int i = 0, c = 0;
            while (i < address.Length && char.IsLetter(address[i])) c = c * 26 + char.ToUpperInvariant(address[i++]) - 'A' + 1;
            return new Range(this, int.Parse(address[i..]), c);
        }
        internal static string ColumnName(int c) { var s = ""; for (; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s; return s; }
    }

    sealed class Workbook : IWorkbook, IWorksheets, IStyles
    {
        readonly List<Sheet> sheets = new();
        readonly Dictionary<string, Style> styles = new(StringComparer.OrdinalIgnoreCase);
        internal readonly Style Normal = new("Normal");
        public Workbook(ExcelVersion version) { Version = version; styles["Normal"] = Normal; }
        public IWorksheets Worksheets => this;
        public IStyles Styles => this;
        /// <summary>
        /// This is only stored. SaveAs always writes the .xlsx format, even for Excel97to2003,
        /// where XlsIO writes the binary .xls format.
        /// </summary>
        public ExcelVersion Version { get; set; }
        /// <summary>
        /// The body is empty, so the workbook stays in the engine's list and can still be used
        /// afterwards. XlsIO's Close releases the workbook.
        /// </summary>
        public void Close() { }
        public void SaveAs(string fileName) { using var s = File.Create(fileName); SaveAs(s); }

        // worksheets
        public int Count => sheets.Count;
        public IWorksheet this[int index] => sheets[index];
        public IWorksheet this[string name] => sheets.FirstOrDefault(s => s.Name == name);
        public IWorksheet Create() => Create("Sheet" + (sheets.Count + 1));
        public IWorksheet Create(string name) { var s = new Sheet(this, name); sheets.Add(s); return s; }
        IEnumerator<IWorksheet> IEnumerable<IWorksheet>.GetEnumerator() => sheets.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => sheets.GetEnumerator();

        // styles
        IStyle IStyles.this[string name] => styles.TryGetValue(name, out var s) ? s : null;
        public IStyle Add(string name) => styles[name] = Normal.Copy(name);
        public bool Contains(string name) => styles.ContainsKey(name);
        IEnumerator<IStyle> IEnumerable<IStyle>.GetEnumerator() => styles.Values.GetEnumerator();

        /// <summary>Writes the workbook as .xlsx: one stylesheet entry per distinct cell style, values as numbers or text.</summary>
        public void SaveAs(Stream stream)
        {
            // Only these parts are written: values, fonts, solid fills, horizontal alignment,
            // wrap, indent, number formats, column widths, row heights and comments. Vertical
            // alignment is never saved. Every format points at one empty border, so no borders
            // reach the file, unlike XlsIO, which saves them.
            var mem = new MemoryStream();
            using (var doc = SpreadsheetDocument.Create(mem, SpreadsheetDocumentType.Workbook))
            {
                var wbPart = doc.AddWorkbookPart();
                wbPart.Workbook = new X.Workbook();
                var xfs = new List<Style> { Normal };
                var keys = new Dictionary<string, uint> { [Normal.Key] = 0 };
                var xsheets = wbPart.Workbook.AppendChild(new X.Sheets());
                uint id = 1;
                foreach (var sh in sheets.DefaultIfEmpty(new Sheet(this, "Sheet1")))
                {
                    var part = wbPart.AddNewPart<WorksheetPart>();
                    var ws = new X.Worksheet();
                    if (sh.Widths.Count > 0)
                        ws.Append(new X.Columns(sh.Widths.OrderBy(w => w.Key).Select(w => new X.Column { Min = (uint)w.Key, Max = (uint)w.Key, Width = w.Value, CustomWidth = true })));
                    var data = new X.SheetData();
                    foreach (var row in sh.Cells.GroupBy(k => k.Key.r))
                    {
                        var xr = new X.Row { RowIndex = (uint)row.Key };
                        if (sh.Heights.TryGetValue(row.Key, out var h)) { xr.Height = h; xr.CustomHeight = true; }
                        foreach (var (key, cell) in row)
                        {
                            var xc = new X.Cell { CellReference = Sheet.ColumnName(key.c) + key.r };
                            if (cell.Style != null)
                            {
                                if (!keys.TryGetValue(cell.Style.Key, out var si)) { keys[cell.Style.Key] = si = (uint)xfs.Count; xfs.Add(cell.Style); }
                                xc.StyleIndex = si;
                            }
                            switch (cell.Value)
                            {
                                case null: break;
                                case bool b: xc.DataType = X.CellValues.Boolean; xc.CellValue = new X.CellValue(b); break;
                                case DateTime d: xc.CellValue = new X.CellValue(d.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture)); break;
                                case string s: xc.DataType = X.CellValues.InlineString; xc.InlineString = new X.InlineString(new X.Text(s) { Space = SpaceProcessingModeValues.Preserve }); break;
                                case IConvertible n when n.GetTypeCode() is >= TypeCode.SByte and <= TypeCode.Decimal: xc.CellValue = new X.CellValue(n.ToDouble(System.Globalization.CultureInfo.InvariantCulture)); break;
                                default: xc.DataType = X.CellValues.InlineString; xc.InlineString = new X.InlineString(new X.Text(cell.Value.ToString())); break;
                            }
                            xr.Append(xc);
                        }
                        data.Append(xr);
                    }
                    ws.Append(data);
                    WriteComments(part, ws, sh);
                    part.Worksheet = ws;
                    xsheets.Append(new X.Sheet { Id = wbPart.GetIdOfPart(part), SheetId = id++, Name = sh.Name });
                }
                var stylesPart = wbPart.AddNewPart<WorkbookStylesPart>();
                stylesPart.Stylesheet = BuildStylesheet(xfs);
                wbPart.Workbook.Save();
            }
            if (stream.CanSeek) { stream.Position = 0; stream.SetLength(0); }
            mem.Position = 0;
            mem.CopyTo(stream);
            stream.Flush();
        }

        /// <summary>Cell comments: the comments part, and the VML notes Excel draws them with.</summary>
        static void WriteComments(WorksheetPart part, X.Worksheet ws, Sheet sh)
        {
            var notes = sh.Cells.Where(c => !string.IsNullOrEmpty(c.Value.Comment?.Text)).ToList();
            if (notes.Count == 0) return;
            var cpart = part.AddNewPart<WorksheetCommentsPart>();
            cpart.Comments = new X.Comments(new X.Authors(new X.Author("Author")),
                new X.CommentList(notes.Select(n => new X.Comment(new X.CommentText(new X.Run(new X.Text(n.Value.Comment.Text) { Space = SpaceProcessingModeValues.Preserve }))) { Reference = Sheet.ColumnName(n.Key.c) + n.Key.r, AuthorId = 0U })));
            var vml = part.AddNewPart<VmlDrawingPart>();
            var shapes = string.Concat(notes.Select((n, i) => $"<v:shape id=\"_x0000_s{1025 + i}\" type=\"#_x0000_t202\" style=\"position:absolute;margin-left:60pt;margin-top:2pt;width:110pt;height:60pt;z-index:{i + 1};visibility:hidden\" fillcolor=\"#ffffe1\" o:insetmode=\"auto\"><v:fill color2=\"#ffffe1\"/><v:path o:connecttype=\"none\"/><v:textbox style=\"mso-direction-alt:auto\"><div style=\"text-align:left\"></div></v:textbox><x:ClientData ObjectType=\"Note\">{(n.Value.Comment.AutoSize ? "<x:AutoFill>True</x:AutoFill>" : "")}<x:Row>{n.Key.r - 1}</x:Row><x:Column>{n.Key.c - 1}</x:Column></x:ClientData></v:shape>"));
            using (var w = new StreamWriter(vml.GetStream(FileMode.Create)))
                w.Write("<xml xmlns:v=\"urn:schemas-microsoft-com:vml\" xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\"><o:shapelayout v:ext=\"edit\"><o:idmap v:ext=\"edit\" data=\"1\"/></o:shapelayout><v:shapetype id=\"_x0000_t202\" coordsize=\"21600,21600\" o:spt=\"202\" path=\"m,l,21600r21600,l21600,xe\"><v:stroke joinstyle=\"miter\"/><v:path gradientshapeok=\"t\" o:connecttype=\"rect\"/></v:shapetype>" + shapes + "</xml>");
            ws.Append(new X.LegacyDrawing { Id = part.GetIdOfPart(vml) });
        }

        static X.Stylesheet BuildStylesheet(List<Style> xfs)
        {
            var fonts = new X.Fonts(); var fills = new X.Fills(new X.Fill(new X.PatternFill { PatternType = X.PatternValues.None }), new X.Fill(new X.PatternFill { PatternType = X.PatternValues.Gray125 }));
            var formats = new X.NumberingFormats(); var cellXfs = new X.CellFormats();
            uint fmtId = 164;
            foreach (var s in xfs)
            {
                var f = (Font)s.Font;
                var xf = new X.Font();
                if (f.Bold) xf.Append(new X.Bold());
                if (f.Italic) xf.Append(new X.Italic());
                if (f.Underline) xf.Append(new X.Underline());
                xf.Append(new X.FontSize { Val = f.Size });
                if (!f.RGBColor.IsEmpty) xf.Append(new X.Color { Rgb = f.RGBColor.Hex });
                xf.Append(new X.FontName { Val = f.FontName });
                fonts.Append(xf);
                uint fillId = 0;
                if (!s.Color.IsEmpty)
                {
                    fills.Append(new X.Fill(new X.PatternFill(new X.ForegroundColor { Rgb = s.Color.Hex }) { PatternType = X.PatternValues.Solid }));
                    fillId = (uint)fills.ChildElements.Count - 1;
                }
                uint numFmt = 0;
                if (!string.IsNullOrEmpty(s.NumberFormat) && s.NumberFormat != "General")
                    formats.Append(new X.NumberingFormat { NumberFormatId = numFmt = fmtId++, FormatCode = s.NumberFormat });
                var cf = new X.CellFormat { FontId = (uint)fonts.ChildElements.Count - 1, FillId = fillId, BorderId = 0, NumberFormatId = numFmt, ApplyFont = true, ApplyFill = fillId > 0 };
                if (s.HorizontalAlignment != ExcelHAlign.HAlignGeneral || s.WrapText || s.IndentLevel > 0)
                {
                    cf.ApplyAlignment = true;
                    cf.Append(new X.Alignment
                    {
                        Horizontal = s.HorizontalAlignment switch { ExcelHAlign.HAlignLeft => X.HorizontalAlignmentValues.Left, ExcelHAlign.HAlignCenter => X.HorizontalAlignmentValues.Center, ExcelHAlign.HAlignRight => X.HorizontalAlignmentValues.Right, ExcelHAlign.HAlignFill => X.HorizontalAlignmentValues.Fill, ExcelHAlign.HAlignJustify => X.HorizontalAlignmentValues.Justify, _ => X.HorizontalAlignmentValues.General },
                        WrapText = s.WrapText ? true : null,
                        Indent = s.IndentLevel > 0 ? (uint)s.IndentLevel : null
                    });
                }
                cellXfs.Append(cf);
            }
            var sheet = new X.Stylesheet();
            if (formats.HasChildren) sheet.Append(formats);
            sheet.Append(fonts, fills, new X.Borders(new X.Border()), new X.CellStyleFormats(new X.CellFormat()), cellXfs);
            return sheet;
        }

        static Color Rgb(string hex) => hex is { Length: 8 } ? Color.FromArgb(Convert.ToInt32(hex[..2], 16), Convert.ToInt32(hex[2..4], 16), Convert.ToInt32(hex[4..6], 16), Convert.ToInt32(hex[6..], 16)) : default;

        /// <summary>Reads the cell formats back into styles: font, solid fill, alignment and number format.</summary>
        static List<Style> ReadStyles(X.Stylesheet sheet)
        {
            var list = new List<Style>();
            if (sheet?.CellFormats == null) return list;
            var fonts = sheet.Fonts?.Elements<X.Font>().ToList() ?? new();
            var fills = sheet.Fills?.Elements<X.Fill>().ToList() ?? new();
            var formats = sheet.NumberingFormats?.Elements<X.NumberingFormat>().ToDictionary(f => f.NumberFormatId.Value, f => f.FormatCode.Value) ?? new();
            foreach (var cf in sheet.CellFormats.Elements<X.CellFormat>())
            {
                var s = new Style("");
                var f = (Font)s.Font;
                if (cf.FontId != null && cf.FontId.Value < fonts.Count)
                {
                    var xf = fonts[(int)cf.FontId.Value];
                    f.Bold = xf.Bold != null; f.Italic = xf.Italic != null; f.Underline = xf.Underline != null;
                    if (xf.FontSize?.Val != null) f.Size = xf.FontSize.Val;
                    if (xf.FontName?.Val != null) f.FontName = xf.FontName.Val;
                    if (xf.Color?.Rgb != null) f.RGBColor = Rgb(xf.Color.Rgb);
                }
                if (cf.FillId != null && cf.FillId.Value < fills.Count && fills[(int)cf.FillId.Value].PatternFill is { PatternType.Value: var pt } pf && pt == X.PatternValues.Solid && pf.ForegroundColor?.Rgb != null)
                    s.Color = Rgb(pf.ForegroundColor.Rgb);
                if (cf.NumberFormatId != null && formats.TryGetValue(cf.NumberFormatId.Value, out var code)) s.NumberFormat = code;
                if (cf.Alignment is { } al)
                {
                    s.WrapText = al.WrapText?.Value == true;
                    s.IndentLevel = (int)(al.Indent?.Value ?? 0);
                    var h = al.Horizontal?.Value;
                    s.HorizontalAlignment = h == X.HorizontalAlignmentValues.Left ? ExcelHAlign.HAlignLeft : h == X.HorizontalAlignmentValues.Center ? ExcelHAlign.HAlignCenter
                        : h == X.HorizontalAlignmentValues.Right ? ExcelHAlign.HAlignRight : h == X.HorizontalAlignmentValues.Fill ? ExcelHAlign.HAlignFill
                        : h == X.HorizontalAlignmentValues.Justify ? ExcelHAlign.HAlignJustify : ExcelHAlign.HAlignGeneral;
                }
                list.Add(s);
            }
            return list;
        }

        /// <summary>Reads the sheets and cell values of an .xlsx (numbers, booleans, shared and inline text).</summary>
        internal static Workbook Read(Stream stream, ExcelVersion version)
        {
            // Less is read back than SaveAs writes. Row heights, vertical alignment, borders and
            // merged cells are not loaded. A formula cell keeps only its cached value, while
            // XlsIO's Open loads all of these.
            var book = new Workbook(version);
            var mem = new MemoryStream();
            stream.CopyTo(mem);
            if (mem.Length == 0) { book.Create("Sheet1"); return book; }
            mem.Position = 0;
            using var doc = SpreadsheetDocument.Open(mem, false);
            var wb = doc.WorkbookPart;
            var shared = wb.SharedStringTablePart?.SharedStringTable.Elements<X.SharedStringItem>().Select(i => i.InnerText).ToList() ?? new();
            var xstyles = ReadStyles(wb.WorkbookStylesPart?.Stylesheet);
            foreach (var xs in wb.Workbook.Sheets.Elements<X.Sheet>())
            {
                var sh = (Sheet)book.Create(xs.Name);
                var part = (WorksheetPart)wb.GetPartById(xs.Id);
                foreach (var col in part.Worksheet.Descendants<X.Column>())
                    for (var c = col.Min.Value; c <= col.Max.Value && col.Width != null; c++) sh.Widths[(int)c] = col.Width;
                foreach (var c in part.WorksheetCommentsPart?.Comments?.CommentList?.Elements<X.Comment>() ?? Enumerable.Empty<X.Comment>())
                    sh.At(c.Reference).AddComment().Text = c.CommentText?.InnerText;
                foreach (var xc in part.Worksheet.Descendants<X.Cell>())
                {
                    var r = (Range)sh.At(xc.CellReference);
                    if (xc.StyleIndex != null && xc.StyleIndex.Value < xstyles.Count && xc.StyleIndex.Value > 0) r.CellStyle = xstyles[(int)xc.StyleIndex.Value];
                    var raw = xc.CellValue?.Text;
                    var t = xc.DataType?.Value;
                    if (t == X.CellValues.InlineString) r.Value2 = xc.InlineString?.InnerText;
                    else if (raw == null) continue;
                    else if (t == X.CellValues.SharedString) r.Value2 = shared[int.Parse(raw)];
                    else if (t == X.CellValues.Boolean) r.Value2 = raw == "1";
                    else if (t == X.CellValues.String || t == X.CellValues.Error) r.Value2 = raw;
                    else r.Value2 = double.Parse(raw, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            if (book.Count == 0) book.Create("Sheet1");
            return book;
        }
    }
}
