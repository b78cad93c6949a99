/*
 * Decides which document actions the current view user may take and whether a document or a
 * selection counts as a verification case, and writes grid or object data out to Excel files. The
 * Syncfusion grid exports render the grid into an in-memory workbook and hand the bytes to
 * SaveSyncfusionExportAsync, which copies them over a file that GetExcelExportDocumentAsync
 * supplies. The heading, subheading and text helpers reopen such a file, insert one row and save
 * over the same stream through SaveWorkbookOverAsync. ExportToExcelAsync builds an OpenXML
 * workbook by hand in a fixed order: workbook part, styles, worksheet, sheet entry, then rows read
 * by reflection.
 */
using System.Diagnostics;
using System.IO;
using BrilaTro.API;
using ServiceOptions = BrilaTro.API.ServiceOptions;
using BrilaTro.Common.Controls;
using DorsaFen;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Export;
using Syncfusion.UI.Xaml.TreeGrid.Export;
using Syncfusion.XlsIO;
using CollectionExtensions = System.Collections.Generic.CollectionExtensions;
using Color = Syncfusion.Drawing.Color;
using Convert = System.Convert;
using NumberFormatInfo = System.Globalization.NumberFormatInfo;
using Rect = Windows.Foundation.Rect;
using String = System.String;
using Windows.Storage;


namespace BrilaTro.Common;

public static partial class Tools
{
    /// <summary>
    /// Grants New and Upload without looking at the document; every other permission needs a
    /// document with a nonzero Id. It then combines the admin, project admin, owner and
    /// explicit-permission flags with project role checks for the current view user. A permission
    /// name not listed in the switch, or any exception thrown along the way, gives false.
    /// </summary>
    public static bool CanDoDocument(IContext ctx, DocumentViewModel? d, bool owner, bool admin, bool projectadmin,
        bool hasperm, string checkPermission)
    {
        try
        {
            // Checked before the null test, so these two succeed even when d is null.
            if (checkPermission == "New" || checkPermission == "Upload") return true;

            if (d == null) return false;
            if (d?.Id == 0) return false;


            
            
            // Role checks run only inside the branches that need them, so permissions decided by
            // the flags alone make no call to ctx.IsProjectUserInRole.
            switch (checkPermission)
            {
                case "Update":
                case "Upload":
                case "Save":
                    // Editors, uploaders and project creators of the document's project may change
                    // it even when none of the flags is set.
                    var isDocEditor = ctx.IsProjectUserInRole(CurrentViewUserId, d?.ProjectId ?? 0,
                        roles: new[] { GroupRoleType.DocumentEditor, GroupRoleType.DocumentUploader, GroupRoleType.ProjectCreator});
                    return admin || projectadmin || owner || hasperm || isDocEditor;
                case "Export":return admin || projectadmin || owner || hasperm;
                case "ExportExcel":return true;
                case "InvertSelection":
                    return true;
                // Besides the flags, the document itself must have Usage ManuallyVerified; for
                // example, an admin asking for Process on a document with Usage Verification gets
                // false.
                case "Process": return (admin || projectadmin || owner || hasperm) && d.Usage == UsageType.ManuallyVerified;
                case "Delete":
                case "Parameters":
                case "Users":
                case "Classify":
                case "CopyBulk":
                case "MoveBulk":
                case "SetStatus":
                case "UpdateRaw":
                case "DeleteChecked":
                case "SetStatusBulk":
                case "ConvertRichToRaw":
                case "ConvertRawToRich":
                    return admin || projectadmin || owner || hasperm;
                // Narrower than the other cases: project admin and hasperm do not count here.
                case "Train": return admin || owner;
                case "Verify":
                case "Open":
                case "Audit":
                case "ViewHierarchy":
                case "VerifyProcess":
                    // Any one of these five project roles is enough to open, verify or audit.
                    var isVerifier = ctx.IsProjectUserInRole(CurrentViewUserId, d?.ProjectId ?? 0,
                        roles: new[] { GroupRoleType.VerificationProposer, GroupRoleType.Verifier,GroupRoleType.ProjectCreator, GroupRoleType.DocumentUploader, GroupRoleType.DocumentEditor });
                    return owner || projectadmin || admin || hasperm || isVerifier;
                case "Download":
                    var isDownLoader = ctx.IsProjectUserInRole(CurrentViewUserId, d?.ProjectId ?? 0,
                        roles: new[] { GroupRoleType.Downloader });
                    return admin || projectadmin || owner || hasperm || isDownLoader;
                case "Edit":return admin || projectadmin || owner || hasperm;
                case "View":
                case "ViewResult":
                case "ViewDoc":
                    // View and its variants accept both the editor roles and the verifier roles,
                    // making them the widest of the role-checked permissions.
                    var isDownLoader2 = ctx.IsProjectUserInRole(CurrentViewUserId, d?.ProjectId ?? 0,
                        roles: new[] { GroupRoleType.DocumentEditor, GroupRoleType.DocumentUploader,GroupRoleType.ProjectCreator });
                    var isVerifier2 = ctx.IsProjectUserInRole(CurrentViewUserId, d?.ProjectId ?? 0,
                        roles: new[] { GroupRoleType.VerificationProposer, GroupRoleType.Verifier,GroupRoleType.ProjectCreator, GroupRoleType.DocumentUploader, GroupRoleType.DocumentEditor });
                    return owner || projectadmin || admin || hasperm || isDownLoader2 || isVerifier2;
            }

            ;
        }
        catch (Exception e)
        {
        }

        // Reached for unlisted permission names and after a caught exception.
        return false;
    }


    /// <summary>
    /// True only when the document's service, looked up in the project, has a service type whose
    /// Options carry the Verification flag. A missing project, service or service type gives false.
    /// </summary>
    public static bool GetIsVerification(IContext ctx, ProjectViewModel? project, DocumentViewModel? doc)
    {
        var service = project?.GetService(doc?.ServiceId);
        var servicetype = ctx.GetServiceType(service?.ServiceTypeId);
        var isVerificationtype = servicetype?.Options.HasFlag(ServiceOptions.Verification) ?? false;
        if (isVerificationtype)
            return isVerificationtype;
        return isVerificationtype;
    }

    /// <summary>
    /// A verification-type service makes the answer true at once. Otherwise the document must be
    /// ManuallyVerified and have at least one linked document. A null doc gives false, and both
    /// returns are plain bools, so the result is never null.
    /// </summary>
    public static bool? CanVerify(IContext ctx, ProjectViewModel? project, DocumentViewModel? doc)
    {
        var isVerificationtype = GetIsVerification(ctx, project, doc);
        if (isVerificationtype) return isVerificationtype;

        return doc?.Usage == UsageType.ManuallyVerified && doc?.LinkedDocsCount > 0;
    }

    /// <summary>
    /// Decides from both the current document and the selected one. Four cases give true and are
    /// checked in order; anything else is false.
    /// </summary>
    public static bool GetIsVerification(IContext ctx, ProjectViewModel? project, DocumentViewModel? doc,
        DocumentViewModel? selecteddoc)
    {
        var service = project?.GetService(doc?.ServiceId);
        var servicetype = ctx.GetServiceType(service?.ServiceTypeId);
        var isVerificationtypefornormaldoc = servicetype?.Options.HasFlag(ServiceOptions.Verification) ?? false;
        // Case one: the current document is itself a verification copy. It has a MasterId, Usage
        // Verification and a verification-type service.
        if (doc?.MasterId != null && isVerificationtypefornormaldoc && doc?.Usage == UsageType.Verification)
            return true;
        var selectedservice = project?.GetService(selecteddoc?.ServiceId);
        var selectedservicetype = ctx.GetServiceType(selectedservice?.ServiceTypeId);
        var isVerificationtype =
            selectedservicetype?.Options.HasFlag(ServiceOptions.Verification) ?? false;
       
        // Case two: a ManuallyVerified current document under a verification-type service, while
        // the selected document is a verification copy under a verification-type service.
        if (isVerificationtypefornormaldoc &&
            doc?.Usage == UsageType.ManuallyVerified
            && isVerificationtype && selecteddoc?.MasterId != null && selecteddoc?.Usage == UsageType.Verification)
        {
            return true;
        }
        
        // Case three: there is no current document, and the selected one is a verification copy as
        // in case two.
        if (doc == null
            && isVerificationtype && selecteddoc?.MasterId != null && selecteddoc?.Usage == UsageType.Verification)
        {
            return true;
        }

        // Case four: the selected document is a master, with no MasterId or a MasterId equal to
        // its OriginId. It must be ManuallyVerified, neither OutDated nor Open, and have linked
        // documents under a verification-type service. For example, a selected master with Status
        // Open is rejected here even with ten linked documents.
        if (isVerificationtype && (selecteddoc?.MasterId == null || selecteddoc?.MasterId == selecteddoc?.OriginId) &&
            selecteddoc?.Usage == UsageType.ManuallyVerified && selecteddoc?.Status !=
            DocumentStatus.OutDated &&
            selecteddoc?.Status != DocumentStatus.Open &&
            selecteddoc?
                .LinkedDocsCount >
            0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Exports in Text mode, so cells carry the text the grid displays;
    /// ExportBrilaTroDataGridToExcelAsValuesAsync differs only by using Value mode. Column widths,
    /// stacked headers and outlines are kept, and the optional handler can adjust each cell.
    /// Returns null when no target file is given.
    /// </summary>
    public static async Task<StorageFile> ExportBrilaTroDataGridToExcelAsync(this BrilaTroDataGrid grid, List<string> excludeColumns = null, bool openAfterSave = true, DataGridCellExcelExport cellsExportHandler = null)
    {
        var options = new DataGridExcelExportOptions()
        {
            ExportMode = ExportMode.Text,
            CellsExportHandler = cellsExportHandler,
            ShowOutlines = true,
            CanExportColumnWidth = true,
            CanExportStackedHeaders = true
        };

        
        // A null list exports every column.
        if (excludeColumns != null)
            foreach (var excludeColumn in excludeColumns) 
                options.ExcludedColumns.Add(excludeColumn);

        // Exports the records of grid.View with these options into a new Syncfusion engine, whose
        // first workbook holds the result.
        using var engine = grid.ExportToExcel(grid.View, options);
        var workBook = engine.Excel.Workbooks[0];

        using var stream = new MemoryStream();
        
        // The workbook is saved into memory first; SaveSyncfusionExportAsync rewinds that stream
        // and copies it to the file.
        workBook.SaveAs(stream);
        

        // The name carries a UTC stamp down to the second, so exports made in different seconds
        // get different names.
        var output  =  await SaveSyncfusionExportAsync(stream, "Export_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss"), openAfterSave);
        return output;
    }


    
     /// <summary>
     /// Value mode hands Excel the underlying cell values instead of their displayed text;
     /// everything else matches the Text-mode export.
     /// </summary>
     public static async Task<StorageFile> ExportBrilaTroDataGridToExcelAsValuesAsync(BrilaTroDataGrid grid, List<string> excludeColumns = null, bool openAfterSave = true, DataGridCellExcelExport cellsExportHandler = null)
    {
        var options = new DataGridExcelExportOptions()
        {
            ExportMode = ExportMode.Value,
            CellsExportHandler = cellsExportHandler,
            ShowOutlines = true,
            CanExportColumnWidth = true,
            CanExportStackedHeaders = true
        };

        
        if (excludeColumns != null)
            foreach (var excludeColumn in excludeColumns) 
                options.ExcludedColumns.Add(excludeColumn);

        using var engine = grid.ExportToExcel(grid.View, options);
        var workBook = engine.Excel.Workbooks[0];

        using var stream = new MemoryStream();
        
        workBook.SaveAs(stream);
        

        var output  =  await SaveSyncfusionExportAsync(stream, "Export_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss"), openAfterSave);
        return output;
    }
     
     
    
   
    /// <summary>
    /// Tree grid export in Text mode with outlines only; column widths and stacked headers are not
    /// requested, and the saved file is not returned to the caller.
    /// </summary>
    public static async Task ExportBrilaTroTreeGridToExcelAsync(BrilaTroTreeGrid grid, List<string> excludeColumns = null, bool openAfterSave = true)
    {
         var options = new TreeGridExcelExportOptions()
         {
             ExportMode = ExportMode.Text,
             ShowOutlines = true,
         };
        
    
         if (excludeColumns != null)
             foreach (var excludeColumn in excludeColumns) 
                 options.ExcludedColumns.Add(excludeColumn);
    
         using var engine = grid.ExportToExcel(options);
         var workBook = engine.Excel.Workbooks[0];

         using var stream = new MemoryStream();
        
         workBook.SaveAs(stream);
        

         await SaveSyncfusionExportAsync(stream, "Export_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss"), openAfterSave);
    }
    
    
    /// <summary>
    /// Takes over the given stream and disposes it when done. Returns null and writes nothing when
    /// GetExcelExportDocumentAsync yields no file.
    /// </summary>
    private static async Task<StorageFile> SaveSyncfusionExportAsync(MemoryStream stream, string filename,
        bool openAfterSave = true)
    {
        var storageFile = await BrilaTro.Helpers.Tools.GetExcelExportDocumentAsync(filename);
        if (storageFile == null) return null;

        using var writeStream = stream;
        // SaveAs left the position at the end; without the rewind nothing would be copied.
        stream.Seek(0, SeekOrigin.Begin);
        using var targetStream = await storageFile.OpenStreamForWriteAsync();
        // Truncating first keeps bytes of an older, longer file from trailing after the new
        // workbook.
        targetStream.SetLength(0);
        await stream.CopyToAsync(targetStream);;
        return storageFile;
    }

    /// <summary>
    /// Add a heading text to an excel workbook
    /// </summary>
    /// <param name="text">The text to add</param>
    /// <param name="workbookFile">The workbook file</param>
    /// <param name="sheetName">The name of the sheet to add the heading on. If the sheet does not exist, the first sheet is used.</param>
    public static async Task AddHeadingToExcelWorkbookAsync(string text, StorageFile workbookFile, int startIndex = 1, int indent = 1, string sheetName = "Sheet 1")
    {
        // The same stream is read by Workbooks.Open and later overwritten by
        // SaveWorkbookOverAsync.
        using var stream = await workbookFile.OpenStreamForWriteAsync();

        using ExcelEngine excelEngine = new ExcelEngine();
        IWorkbook workbook = excelEngine.Excel.Workbooks.Open(stream);

        IWorksheet worksheet = workbook.Worksheets.FirstOrDefault(x => x.Name == sheetName);

        if (worksheet == null)
        {
            worksheet = workbook.Worksheets.FirstOrDefault();
        }

        IStyle headerStyle = null;
        // Whether the lookup throws or returns null for a missing name, the style is then added.
        // An existing style of this name is reused, so repeated headings don't add duplicate
        // styles.
        try
        {
            headerStyle = workbook.Styles["BoldHeaderStyle"];
        }
        catch
        {
            //ignore
        }

        if (headerStyle == null)
        {
            headerStyle = workbook.Styles.Add("BoldHeaderStyle");
        }

        // The font is set on every call, so a style already stored under this name is reset to
        // these values.
        headerStyle.Font.RGBColor = Color.FromArgb(255, 45, 108, 185);
        headerStyle.Font.Bold = true;
        headerStyle.Font.Size = 18;

        // Inserting at startIndex shifts that row and everything below it down by one, so existing
        // content moves under the heading. Range is one-based: startIndex 1 and indent 2 put the
        // text in B1.
        worksheet.InsertRow(startIndex);
        worksheet.Range[startIndex, indent].Text = text;
        worksheet.Range[startIndex, indent].CellStyle = headerStyle;

        await SaveWorkbookOverAsync(workbook, stream);
    }

    /// <summary>
    /// Saves the workbook over the stream it was opened from: it is written out whole first, so
    /// the file is replaced rather than appended to, and no bytes of the old file stay at its end.
    /// </summary>
    private static async Task SaveWorkbookOverAsync(IWorkbook workbook, Stream stream)
    {
        // The new content is built completely in memory before the file stream is truncated.
        using var output = new MemoryStream();
        workbook.SaveAs(output);
        stream.SetLength(0);
        // Both streams must start at zero: the file is written from its beginning, and the memory
        // copy is read from its beginning after SaveAs.
        stream.Position = 0;
        output.Position = 0;
        await output.CopyToAsync(stream);
        workbook.Close();
    }

    /// <summary>
    /// Add a subheading text to an excel workbook
    /// </summary>
    /// <param name="text">The text to add</param>
    /// <param name="workbookFile">The workbook file</param>
    /// <param name="sheetName">The name of the sheet to add the heading on. If the sheet does not exist, the first sheet is used.</param>
    public static async Task AddSubheadingToExcelWorkbookAsync(string text, StorageFile workbookFile, int startIndex = 1, int indent = 1, string sheetName = "Sheet 1")
    {
        // Same flow as AddHeadingToExcelWorkbookAsync, but with its own style name so headings and
        // subheadings keep separate fonts: 14 point bold instead of 18.
        using var stream = await workbookFile.OpenStreamForWriteAsync();

        using ExcelEngine excelEngine = new ExcelEngine();
        IWorkbook workbook = excelEngine.Excel.Workbooks.Open(stream);

        IWorksheet worksheet = workbook.Worksheets.FirstOrDefault(x => x.Name == sheetName);

        if (worksheet == null)
        {
            worksheet = workbook.Worksheets.FirstOrDefault();
        }

        IStyle headerStyle = null;
        try
        {
            headerStyle = workbook.Styles["BoldSubHeaderStyle"];
        }
        catch
        {
            //ignore
        }

        if (headerStyle == null)
        {
            headerStyle = workbook.Styles.Add("BoldSubHeaderStyle");
        }

        headerStyle.Font.RGBColor = Color.FromArgb(83, 141, 213);
        headerStyle.Font.Bold = true;
        headerStyle.Font.Size = 14;

        worksheet.InsertRow(startIndex);
        worksheet.Range[startIndex, indent].Text = text;
        worksheet.Range[startIndex, indent].CellStyle = headerStyle;

        await SaveWorkbookOverAsync(workbook, stream);
    }


    /// <summary>
    /// Add simple text to an excel workbook
    /// </summary>
    public static async Task AddTextToExcelWorkbookAsync(string text, StorageFile workbookFile, int startIndex = 1, int indent = 1, string sheetName = "Sheet 1")
    {
        // Same flow as the heading helpers but without a style, so the inserted cell keeps the
        // workbook's default look.
        using var stream = await workbookFile.OpenStreamForWriteAsync();

        using ExcelEngine excelEngine = new ExcelEngine();
        IWorkbook workbook = excelEngine.Excel.Workbooks.Open(stream);

        IWorksheet worksheet = workbook.Worksheets.FirstOrDefault(x => x.Name == sheetName);

        if (worksheet == null)
        {
            worksheet = workbook.Worksheets.FirstOrDefault();
        }

        worksheet.InsertRow(startIndex);
        worksheet.Range[startIndex, indent].Text = text;

        await SaveWorkbookOverAsync(workbook, stream);
    }


    private static async Task AddImageToWorkbookAsync()
    {
        await Task.FromResult(true);
    }

    /// <summary>
    /// Export data to Excel native format
    /// </summary>
    public static async Task ExportToExcelAsync<T>(IEnumerable<T> data, string fileName = "Export", bool openAfterSave = true, params string[] exportFields)
    {
        // Null data writes no file at all, while an empty sequence still writes a file holding
        // only the header row.
        if (data == null)
            return;

        // Uses the same UTC stamp as the grid exports; when the helper gives no file, nothing is
        // written.
        var storageFile = await BrilaTro.Helpers.Tools.GetExcelExportDocumentAsync(fileName + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss"));
        if (storageFile == null)
            return;

        using var writeStream = await storageFile.OpenStreamForWriteAsync();
        // Clears any older content so no stale bytes remain after the new package.
        writeStream.SetLength(0);

        // Parts are built in order: workbook, styles, worksheet part, the Sheets entry pointing at
        // that part, and finally the rows, placed into the SheetData the worksheet already holds.
        using var document = SpreadsheetDocument.Create(writeStream, SpreadsheetDocumentType.Workbook);
        var workbookPart = await GenerateWorkbookPartAsync(document, 1);

        var stylesPart = await GenerateWorkbookStylesPartAsync(workbookPart);

        var worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
        var worksheet = await GenerateWorksheetAsync();
        worksheetPart.Worksheet = worksheet;

        var sheets = await GenerateSheetsAsync(workbookPart, worksheetPart);

        var sheetData = await GenerateSheetDataAsync(worksheet, data, exportFields);

        // Saving and disposing the package here writes it to writeStream before the user is asked
        // about opening it.
        workbookPart.Workbook.Save();
        document.Save();
        document.Dispose();

        if (!openAfterSave)
            return;

        // The user is asked only when openAfterSave is true; answering No leaves the saved file
        // unopened.
        var openConfirmation = await DisplayAlertAsync("Open", "Do you want to open the exported document in Excel?", "Yes", "No");
        if (openConfirmation)
        {
            await BrilaTro.Helpers.Tools.OsOpenFileAsync(storageFile);
        }
    }


    #region Helpers

    /// <summary>
    /// Gives the document its workbook part with an empty Workbook, to which GenerateSheetsAsync
    /// later adds the Sheets list.
    /// </summary>
    private static async Task<WorkbookPart> GenerateWorkbookPartAsync(SpreadsheetDocument document,
        uint? sheetId)
    {
        // Add a WorkbookPart to the document.
        var workbookPart = document.AddWorkbookPart();
        workbookPart.Workbook = new Workbook();

        return await Task.FromResult(workbookPart);
    }

    /// <summary>
    /// Builds the worksheet skeleton: dimension A1, one selected sheet view with the cursor at A1,
    /// and default row height 15. The given SheetData, or an empty one, goes last, where
    /// GenerateSheetDataAsync later finds it.
    /// </summary>
    private static async Task<Worksheet> GenerateWorksheetAsync(SheetData sheetData = null)
    {
        var worksheet = new Worksheet();
        // x14ac is declared and marked ignorable because DyDescent on the format properties is an
        // x14ac attribute; readers that don't know it skip it.
        worksheet.AddNamespaceDeclaration("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
        worksheet.AddNamespaceDeclaration("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
        worksheet.AddNamespaceDeclaration("x14ac", "http://schemas.microsoft.com/office/spreadsheetml/2009/9/ac");
        worksheet.MCAttributes = new MarkupCompatibilityAttributes()
        {
            Ignorable = "x14ac"
        };

        SheetDimension sheetDimension = new SheetDimension() {Reference = "A1"};

        SheetViews sheetViews = new SheetViews();

        SheetView sheetView = new SheetView() {TabSelected = true, WorkbookViewId = (UInt32Value) 0U};

        Selection selection = new Selection() {ActiveCell = "A1"};
        selection.SequenceOfReferences =
            new ListValue<StringValue>() {InnerText = "A1"};

        sheetView.Append(selection);

        sheetViews.Append(sheetView);

        SheetFormatProperties sheetFormatProperties = new SheetFormatProperties()
        {
            DefaultRowHeight = 15D,
            DyDescent = 0.25D
        };

        PageMargins pageMargins = new PageMargins()
        {
            Left = 0.7D,
            Right = 0.7D,
            Top = 0.75D,
            Bottom = 0.75D,
            Header = 0.3D,
            Footer = 0.3D
        };

        worksheet.Append(sheetDimension);
        worksheet.Append(sheetViews);
        worksheet.Append(sheetFormatProperties);
        worksheet.Append(sheetData ?? new SheetData());

        return await Task.FromResult(worksheet);
    }

    /// <summary>
    /// Adds the single Sheets list with one sheet named Export and id 1, tied to the worksheet part
    /// through its relationship id. Without this entry the workbook would list no sheet for that
    /// part.
    /// </summary>
    private static async Task<Sheets> GenerateSheetsAsync(WorkbookPart workbookPart, WorksheetPart worksheetPart)
    {
        // Add Sheets to the Workbook.
        var sheets = workbookPart.Workbook.AppendChild(new Sheets());

        // Append a new worksheet and associate it with the workbook.
        var sheet = new Sheet()
        {
            Name = "Export",
            SheetId = 1,
            Id = workbookPart.GetIdOfPart(worksheetPart)
        };
        sheets.Append(sheet);

        workbookPart.Workbook.Save();


        return await Task.FromResult(sheets);
    }

    /// <summary>
    /// The workbook's styles: style 0 is the default cell, style 1 a bold header cell.
    /// </summary>
    private static async Task<WorkbookStylesPart> GenerateWorkbookStylesPartAsync(WorkbookPart workbookPart)
    {
        // Excel expects the first two fills to be None and Gray125, so both are present. Font 1 is
        // bold, and cell format 1 points to it, which is why header cells pass style index 1.
        var stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
        stylesPart.Stylesheet = new Stylesheet(
            new Fonts(new Font(), new Font(new Bold())),
            new Fills(new Fill(new PatternFill { PatternType = PatternValues.None }), new Fill(new PatternFill { PatternType = PatternValues.Gray125 })),
            new Borders(new Border()),
            new CellFormats(new CellFormat(), new CellFormat { FontId = 1, ApplyFont = true }));
        stylesPart.Stylesheet.Save();
        return await Task.FromResult(stylesPart);
    }

    /// <summary>
    /// Fills the worksheet's sheet data: a bold header row with the field names, then one row per item. The fields
    /// are exportFields in their order (a name may be a dotted path such as "Project.Name"; names T lacks are
    /// left out), or every readable public property of T when none are given. Numbers are written as numbers,
    /// everything else as its text; a null value leaves the cell empty.
    /// </summary>
    private static async Task<SheetData> GenerateSheetDataAsync<T>(Worksheet worksheet, IEnumerable<T> data, string[] exportFields)
    {
        var sheetData = worksheet.GetFirstChild<SheetData>() ?? worksheet.AppendChild(new SheetData());
        // A named field is kept only if its full path resolves on T, so a wrong name drops its
        // column instead of failing later. Without names, indexers are skipped because they need
        // arguments.
        var fields = exportFields?.Length > 0
            ? exportFields.Where(f => GetExportPropertyPath(typeof(T), f) != null).ToList()
            : typeof(T).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).Select(p => p.Name).ToList();

        // Row indexes are one-based: the header is row 1, and the nth item goes to row n+1.
        uint rowIndex = 1;
        var header = new Row { RowIndex = rowIndex };
        for (int col = 0; col < fields.Count; col++)
            header.Append(CreateExportCell(col, rowIndex, fields[col], 1));
        sheetData.Append(header);

        foreach (var item in data)
        {
            rowIndex++;
            var row = new Row { RowIndex = rowIndex };
            for (int col = 0; col < fields.Count; col++)
            {
                // Each step reads the next property from the previous value, and once a value is
                // null the rest stay null. For "Project.Name" with a null Project, the cell is
                // left empty.
                object value = item;
                foreach (var property in GetExportPropertyPath(typeof(T), fields[col]))
                    value = value == null ? null : property.GetValue(value);
                row.Append(CreateExportCell(col, rowIndex, value, 0));
            }
            sheetData.Append(row);
        }

        return await Task.FromResult(sheetData);
    }

    private static List<System.Reflection.PropertyInfo> GetExportPropertyPath(Type type, string path)
    {
        var properties = new List<System.Reflection.PropertyInfo>();
        foreach (var name in path.Split('.'))
        {
            var property = type?.GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (property == null || property.GetIndexParameters().Length > 0)
                return null;
            properties.Add(property);
            type = property.PropertyType;
        }
        return properties;
    }

    private static Cell CreateExportCell(int column, uint rowIndex, object value, uint styleIndex)
    {
        // The reference joins column letters and row number; for example, column 2 in row 3 is C3.
        var cell = new Cell { CellReference = GetExcelColumnName(column) + rowIndex, StyleIndex = styleIndex };
        switch (value)
        {
            case null:
                break;
            // Numeric types are written with the invariant culture, so 1.5 is stored as 1.5 and
            // not 1,5 under a comma-decimal culture. Other values, including bool and DateTime,
            // become strings through ToString.
            case byte or sbyte or short or ushort or int or uint or long or ulong or float or double or decimal:
                cell.DataType = CellValues.Number;
                cell.CellValue = new CellValue(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                break;
            default:
                cell.DataType = CellValues.String;
                cell.CellValue = new CellValue(value.ToString());
                break;
        }
        return cell;
    }

    /// <summary>
    /// The letters of a zero-based column: 0 is A, 25 is Z, 26 is AA.
    /// </summary>
    private static string GetExcelColumnName(int column)
    {
        var name = string.Empty;
        // Bijective base 26 with no zero digit. For column 27, the increment gives 28: (28-1)%26
        // is 1, so B; then 27/26 is 1, which gives A; then 0/26 stops the loop, leaving AB.
        for (column++; column > 0; column = (column - 1) / 26)
            name = (char)('A' + (column - 1) % 26) + name;
        return name;
    }

    #endregion
}
