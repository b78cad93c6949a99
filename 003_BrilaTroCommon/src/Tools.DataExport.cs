/*
 * Turns documents' extracted parameter values into DataTables, CSV lines or JSON, and writes them
 * to files the user picks. It also turns picked files into document models for upload, loads XAML
 * text into a presenter, imports a CSV file into an observable collection, and collects files from
 * a drag event. ExportDocumentDataToDataTableAsync feeds ExportDataTablesToCSVAsync through
 * ExportDocumentDataToCSVListAsync. Each file method shows the save picker before fetching any
 * data, writes the result, optionally asks whether to open the file, and discards any exception.
 * SelectAndUploadAsync runs SelectFilesAsync, which runs ConvertFileDataToDocsAsync, and then
 * uploads the result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Helpers;
using BrilaTro.Services;
using Microsoft.UI.Xaml;
using Newtonsoft.Json;
using Windows.Storage;
using BrilaTro.Helpers.JSON;

namespace BrilaTro.Common;

/// <summary> Main Tools class for general tasks and help. </summary>
public static partial class Tools
{
    /// <summary>
    /// Loads every document, then takes the service's Locked parameter definitions and splits them
    /// into table definitions (Repeating) and flat definitions. With no table definitions it
    /// returns one DataTable with a column per flat name and a row per document. Otherwise it makes
    /// one DataTable per table definition, with fixed DocId, FileName, Table and Index columns,
    /// then the table's Column children, then the flat parameters. It returns only the tables that
    /// received rows.
    /// </summary>
    public static async Task<List<DataTable>> ExportDocumentDataToDataTableAsync(IContext ctx, int projectId,
        int serviceId, List<int> docIds, List<int?> classIds)
    {
        // Documents are fetched one at a time in docIds order, so output rows follow that order.
        var docs        = new List<DocumentViewModel>();
        // Iterate through the document ids and get the full document data

        foreach (var did in docIds)
        {
            var docResult = await ctx.DocumentClient.GetDocumentAsync(did);
            docs.Add(docResult.Result);
        }

        // Get parameters for the service.
        var paramResult = await ctx.ServicesClient.GetCustomTrainingFieldsAsync(ctx.CurrentUser.Id, projectId, serviceId, null);
        // When classIds is null, Contains yields null and "?? true" keeps definitions of any
        // class. Otherwise a definition is kept only if its ClassId is in the list, and a null in
        // the list matches definitions with no class.
        var paramDefs = paramResult.Result?.Where(p => p.Availability == Availability.Locked && (classIds?.Contains(p.ClassId) ?? true)).ToList();
        // Table definitions are taken out before paramDefs is narrowed, because the next statement
        // removes Repeating definitions.
        var tableParamDefs = paramDefs.Where(p => p.Grouping == GroupingType.Repeating).ToList();
        // Flat definitions are sorted by Index, then by shown name (Label, or Name when Label is
        // empty). Columns use the same shown name, so the column order matches this order.
        paramDefs = paramDefs.Where(p => p.Grouping != GroupingType.Repeating
                                         && p.Grouping != GroupingType.ZoneGrouping
                                         && p.Grouping != GroupingType.PageBreakGrouping
                                         && p.Grouping != GroupingType.Column
                                         && p.Grouping != GroupingType.LineitemGrouping).OrderBy(p => p.Index)
            .ThenBy(p => string.IsNullOrEmpty(p.Label) ? p.Name : p.Label).ToList();

       // Set up the data table for export
        var exportResults = new DataTable();
        // table param id, data table of its rows
        var tableExportResults = new Dictionary<int?, DataTable>();

        // Check if there are any tables.  Create a data table for each table so that the table rows are pushed to their own table.
        if (tableParamDefs.Count() == 0)
        {
            // Gives one column per distinct shown name, so two definitions with the same label
            // share a column and the later one fills it.
            foreach (var paramDef in paramDefs)
            {
                // A definition whose column cannot be added is skipped, and the remaining columns
                // are still built.
                try
                {
                    var paramName = !string.IsNullOrEmpty(paramDef.Label) ? paramDef.Label : paramDef.Name;
                    // DataColumnCollection throws on a repeated column name and compares names
                    // case-insensitively; this check avoids that throw.
                    if (exportResults.Columns.Contains(paramName))
                        continue;
                    exportResults.Columns.Add(new DataColumn(paramName));
                }
                catch
                {
                }
            }
        }
        else
        {
            foreach (var tableParamDef in tableParamDefs)
            {
                // Each table definition gets its own DataTable, stored under the definition's Id
                // so the row pass can find it.
                var table = new DataTable();
                // Always have a doc id and filename column per table
                table.Columns.Add(new DataColumn("DocId"));
                table.Columns.Add(new DataColumn("FileName"));
                // Add the data table of columns to store the table rows
                table.Columns.Add(new DataColumn("Table"));
                // Index holds the row's position within the document's table, starting at 0.
                table.Columns.Add(new DataColumn("Index"));
                // Only children grouped as Column become columns, ordered by Index then
                // DisplayName. A child named like a fixed column, such as "Index", is skipped by
                // the Contains check.
                foreach (var column in tableParamDef.Children.Where(p => p.Grouping == GroupingType.Column)
                             .OrderBy(p => p.Index).ThenBy(p => p.DisplayName))
                {
                    var colName = !string.IsNullOrEmpty(column.Label) ? column.Label : column.Name;
                    if (table.Columns.Contains(colName))
                        continue;
                    table.Columns.Add(new DataColumn(colName));
                }

                // Add the other parameters as columns of the table
                foreach (var paramDef in paramDefs)
                {
                    try
                    {
                        // The flat parameters are added after the table columns, so every table
                        // row also carries the document's flat values.
                        var paramName = !string.IsNullOrEmpty(paramDef.Label) ? paramDef.Label : paramDef.Name;
                        if (table.Columns.Contains(paramName))
                            continue;
                        table.Columns.Add(new DataColumn(!string.IsNullOrEmpty(paramDef.Label) ? paramDef.Label : paramDef.Name));
                    }
                    catch
                    {
                    }
                }

                // The row pass below reads this table back with tableExportResults[table.Id].
                tableExportResults.Add(tableParamDef.Id, table);
            }
        }

        // Calculate the rows for the data table and add to the respective data tables
        // Standard, non table doc export
        if (tableParamDefs.Count() == 0)
        {
            // Put the document data in the data table
            foreach (var doc in docs)
            {
                // Extraction results are fetched once per document. Each column takes the value of
                // the first result whose Id matches the definition; with no match the cell is set
                // to null.
                var paramResults = (await ctx.ParametersClient.ExtractAsync(doc.Id)).Result.ToList();
                var cnt = 0;
                var dr = exportResults.NewRow(); // create a new row to store the data values
                foreach (var paramDef in paramDefs)
                {
                    var paramName = !string.IsNullOrEmpty(paramDef.Label) ? paramDef.Label : paramDef.Name;
                    // Only names whose column was actually added are written; a name skipped while
                    // building columns is skipped here as well.
                    if (exportResults.Columns.Contains(paramName))
                    {
                        dr[paramName] = paramResults.FirstOrDefault(r => r.Id == paramDef.Id)?.Value?.ToString();
                        cnt++;
                    }
                }

                exportResults.Rows.Add(dr);
            }
        }
        // Data Table doc export
        else
        {
            // Put the document data in the data table
            foreach (var doc in docs)
            {
                // Each document is extracted once, and its results are shared by every table
                // definition in the loop below.
                var docResult = await ctx.ParametersClient.ExtractAsync(doc.Id);
                var results   = docResult.Result.ToList();
                // Loop through the tables of the document and add the rows to the data tables
                foreach (var table in tableParamDefs)
                {
                    // If the table definition has no result of its own for this document, the
                    // document adds no rows to that table.
                    var tableParam = results.FirstOrDefault(r => r.Id == table.Id);
                    if (tableParam == null)
                        continue;
                    // calulate how many rows by getting the max count of the child columns
                    var rows = table.Children
                        .Max(col => results.Count(r => r.Id == col.Id)); // Check child for max rows, and max rows

                    // rows is the largest number of results held by any child of the table. For
                    // example, children A with 3 results and B with 2 give 3 rows, and B's cell in
                    // the third row stays null. Max throws on a table definition with no children.
                    var tableExport = tableExportResults[table.Id];
                    // One output row is made per position 0 to rows-1, and each row repeats the
                    // document's id, file name and the table's shown name.
                    for (var i = 0; i < rows; i++)
                    {
                        var dr = tableExport.NewRow(); // create a new row to store the data values
                        dr["DocId"] = doc.Id;
                        dr["FileName"] = doc.Filename;
                        dr["Table"] = !string.IsNullOrEmpty(table.Label) ? table.Label : table.Name;
                        dr["Index"] = i;
                        foreach (var col in table.Children.Where(p => p.Grouping == GroupingType.Column))
                        {
                            // The column is looked up by the same shown-name rule used when the
                            // column was added.
                            var colName = !string.IsNullOrEmpty(col.Label) ? col.Label : col.Name;
                            if (tableExport.Columns.Contains(colName))
                            {
                                // A cell is matched by column id and row index, and results whose
                                // parent is the table parameter itself are skipped. Line breaks
                                // are stripped so each row stays on one line.
                                var colValue = results.FirstOrDefault(r => r.Id == col.Id && r.ParamIndex == i && r.ParentParamId != tableParam.ParamId)?.Value?.Replace("\r", string.Empty)?.Replace("\n", string.Empty);
                                dr[colName] = colValue;
                            }
                        }

                        // Add other parameters separate from the table
                        foreach (var paramDef in paramDefs)
                        {
                            // Flat values are the same on every row of this document, since each
                            // lookup takes the first result with a matching Id.
                            var paramName = !string.IsNullOrEmpty(paramDef.Label) ? paramDef.Label : paramDef.Name;
                            if (tableExport.Columns.Contains(paramName))
                            {
                                var paramValue = results.FirstOrDefault(r => r.Id == paramDef.Id)?.Value?.ToString();
                                dr[paramName] = paramValue;
                            }
                        }

                        tableExport.Rows.Add(dr);
                    }

                    tableExportResults[table.Id] = tableExport;
                }
            }
        }

        // depending on document type, create and return a list of data tables

        if (tableParamDefs.Count == 0)
        {
            // Without table definitions the single table is returned even if no document added a
            // row; the CSV step skips empty tables.
            return new List<DataTable>() {exportResults}; // standard export
        }
        else // data table export
        {
            // return the list of data tables
            var exportList = new List<DataTable>();
            // A table that no document filled is left out, so the list can be empty.
            foreach (var export in tableExportResults.Values)
            {
                // only if there is data should we export the table
                if (export.Rows.Count == 0)
                    continue;
                exportList.Add(export);
            }

            return exportList;
        }
    }

	/// <summary>
	/// Builds the tables and then the CSV lines, passing the separator through unchanged.
	/// </summary>
	public static async Task<List<string>> ExportDocumentDataToCSVListAsync(IContext ctx, int projectId, int serviceId, string csvSeparator, List<int> docIds, List<int?> classIds)
    {
       var exportTables = await ExportDocumentDataToDataTableAsync(ctx, projectId, serviceId, docIds, classIds);
       return await ExportDataTablesToCSVAsync(exportTables, csvSeparator);
    }

    /// <summary>
    /// The picker comes first, so cancelling it fetches no data. After the lines are written, the
    /// user is asked whether to open the file only if openAfterSave is true. Any exception is
    /// discarded, so the caller learns of no failure.
    /// </summary>
    public static async Task ExportDocumentDataToCSVFileAsync(IContext ctx, int projectId, int serviceId, string csvSeparator, List<int> docIds, List<int?> classIds, bool openAfterSave = true)
    {
        try
        {
            // The proposed name is export_ followed by 14 digits of the current UTC time, from
            // year down to second. The filter offers .csv and .txt.
            var exportFile = await BrilaTro.Helpers.Tools.GetSaveAsDocumentAsync(Windows.Storage.Pickers.PickerLocationId.Desktop, "export_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".csv", new Dictionary<string, List<string>> { { "CSV Files", [".csv", ".txt" ] } });
            if(exportFile is null) return;

            var csv = await ExportDocumentDataToCSVListAsync(ctx, projectId, serviceId, csvSeparator, docIds, classIds);
            // All tables' lines go into one file one after another, and each table's block begins
            // with its own header line.
            await File.WriteAllLinesAsync(exportFile.Path, csv);
            if (!openAfterSave)
                return;
            var open = await DisplayAlertAsync("Open","Do you want to open the exported document?", "Yes", "No");
            if (!open)
                return;
            await BrilaTro.Helpers.Tools.OsOpenFileAsync(exportFile);
        }
        catch
        {
        }
    }

    /// <summary>
    /// For each table that has rows, emits one header line of column names joined by the separator,
    /// then one line per row. Header names are written as they are, while cells go through
    /// EscapeCsvField. For example, columns DocId and FileName with separator ";" give the header
    /// "DocId;FileName".
    /// </summary>
    public static async Task<List<string>> ExportDataTablesToCSVAsync(List<DataTable> exportTables, string csvSeparator)
	{
        var exportCSV = new List<string>();
        foreach (var t in exportTables)
        {
            // no data, skip
            if (t.Rows.Count == 0)
               continue;

            // Create a new string builder to use to create a CSV file
            var sb = new StringBuilder();
            for (var i = 0; i < t.Columns.Count; i++)
            {
                // DataColumn.ToString gives the column name for these columns, which have no
                // expression.
                sb.Append(t.Columns[i].ToString());
                if (i < t.Columns.Count - 1)
                    sb.Append(csvSeparator);
            }

            exportCSV.Add(sb.ToString()); // Add the columns to the first line

            // create lines of csv strings from data rows
            foreach (DataRow? dr in t.Rows)
            {
                sb = new StringBuilder();
                for (var i=0; i < t.Columns.Count; i++)
                {
                    // A cell never set holds DBNull, and its ToString gives an empty string, so
                    // the field comes out empty.
                    sb.Append(EscapeCsvField(dr![i].ToString() ?? string.Empty, csvSeparator));
                    if (i < t.Columns.Count - 1)
                        sb.Append(csvSeparator);
                }

                exportCSV.Add(sb.ToString());
            }
        }

        // Completes synchronously; the method has no real awaits.
        await Task.FromResult(true); // dummy wait to keep async
        return exportCSV;
	}

    /// <summary>
    /// Wraps the value in quotes only when it contains CR, LF or the separator, and doubles any
    /// quotes inside it only in that case. For example, with separator "," the value a,"b" becomes
    /// "a,""b""". A value with quotes but no separator is returned as it is. An empty separator
    /// skips the separator test.
    /// </summary>
    private static string EscapeCsvField(string value, string separator)
    {
        if (value.Contains('\r') || value.Contains('\n')
            || (!string.IsNullOrEmpty(separator) && value.Contains(separator)))
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        return value;
    }

    /// <summary>
    /// Follows the same picker, write and prompt flow as the document CSV export, but for tables
    /// the caller has already built.
    /// </summary>
    public static async Task ExportDataTablesToCSVFileAsync(List<DataTable> exportTables, string csvSeparator, bool openAfterSave = true)
    {
        try
        {
            var exportFile = await BrilaTro.Helpers.Tools.GetSaveAsDocumentAsync(Windows.Storage.Pickers.PickerLocationId.Desktop, "export_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".csv", new Dictionary<string, List<string>> { { "CSV Files", [".csv", ".txt" ] } });
            if(exportFile is null) return;
            var csv = await ExportDataTablesToCSVAsync(exportTables, csvSeparator);
            await File.WriteAllLinesAsync(exportFile.Path, csv);
            if (!openAfterSave)
                return;
            var open = await DisplayAlertAsync("Open","Do you want to open the exported document?", "Yes", "No");
            if (!open)
                return;
            await BrilaTro.Helpers.Tools.OsOpenFileAsync(exportFile);
        }
        catch
        {
        }
    }

    /// <summary>
    /// For each document id it fetches the document, its extraction results and its parameter
    /// definitions, then builds one ExpandoObject of values. The object is wrapped with the
    /// document's file and status fields, and the whole list is serialized as indented JSON.
    /// </summary>
    public static async Task<string> ExportDocumentDataToJSONAsync(IContext ctx, int projectId, int serviceId,
        List<int> docIds, List<int?> classIds)
    {
        var exportDocs = new List<object>();
        // Iterate through the document ids and extract out the parameters from the document
        foreach (var did in docIds)
        {
            var docResult = await ctx.DocumentClient.GetDocumentAsync(did);
            var results = await ctx.ParametersClient.ExtractAsync(did);
            // Definitions come from the document itself here, not from the service's training
            // fields, and only Locked ones are used below.
            var paramResult = await ctx.ParametersClient.GetParameterDefsForDocumentAsync(did,true);
            var paramDefs = paramResult.Result.Where(p => p.Availability == Availability.Locked)
                .OrderBy(p=>p.Index).ThenBy(p=>p.DisplayName).ToList();

            // docList always holds this single object, so Results serializes as an array with one
            // element.
            var docList = new List<ExpandoObject>();
            var doc = new ExpandoObject();
            docList.Add(doc);
            foreach (var parameter in paramDefs)
            {
                // If the parameter has Column children, the value is a list of {key, value} per
                // column, made from results whose ParentParamId is this parameter's Id. Otherwise
                // it is the first result with a matching Id as {Key, Value}, or null when there is
                // none. Only the default branch reads it.
                dynamic? paramValue = parameter.Children.Any(p=>p.Grouping == GroupingType.Column)? parameter.Children.Where(p=>p.Grouping == GroupingType.Column).Select(p => new { key = p.Name, value = results.Result.Where(r=>r.Id==p.Id && r.ParentParamId == parameter.Id).Select(r=>new {r.ParamIndex, r.Value})}).ToList() : results.Result.Where(p => p.Id == parameter.Id).Select(p=>new{Key=parameter.Name,Value=p.Value}).FirstOrDefault();

                // Add normal doc parameters
                switch (parameter.Grouping)
                {
                    // Page break, zone and line item groupings add nothing to the JSON.
                    case GroupingType.PageBreakGrouping:
                        break;
                    case GroupingType.ZoneGrouping:
                        break;
                    case GroupingType.LineitemGrouping:
                        break;
                    // A repeating parameter is written as an array of row objects under its shown
                    // name, and only when it has a Row child.
                    case GroupingType.Repeating:
                    {
                        // Table type - only tables with a row definition are exported
                        if (parameter.Children.Any(p => p.Grouping == GroupingType.Row))
                        {
                            // table rows
                            var tableRowList = new List<ExpandoObject>();

                            // Rows are filled column by column: the nth result of a column, sorted
                            // by ParamIndex, goes to row n whatever its ParamIndex is. For
                            // example, column A with indices 0, 1 and 2 and column B with indices
                            // 0 and 2 put B's index-2 value in row 1. Rows are created as they are
                            // needed, so a row lacks keys for columns that have fewer results.
                            foreach (var tbCol in parameter.Children.Where(p => p.Grouping == GroupingType.Column).OrderBy(p=>p.Index).ThenBy(p=>p.DisplayName).ToList())
                            {
                                var results2 = results.Result.Where(p => p.Id == tbCol.Id).OrderBy(r=>r.ParamIndex)
                                    .ToList();
                                var index = 0;

                                foreach (var col in results2)
                                {
                                    // Creates the row object the first time any column reaches
                                    // this position.
                                    if(tableRowList.Count() < index+1)
                                    {
                                        dynamic row = new ExpandoObject();
                                        tableRowList.Add(row);
                                    }

                                    ((IDictionary<string, object>)tableRowList[index])!.Add(!string.IsNullOrEmpty(tbCol.Label) ? tbCol.Label : tbCol.Name, new { col.Value });
                                    // index counts this column's results only and restarts at 0
                                    // for the next column.
                                    index++;
                                }
                            }

                            // put the table onto the document
                            var tableName = !string.IsNullOrEmpty(parameter.Label) ? parameter.Label : parameter.Name;
                            ((IDictionary<string, object>)doc).Add(tableName, tableRowList);
                        }

                        break;
                    }
                    // The key is Label followed by the Grouping name in brackets. When paramValue
                    // has a Value member, that value is stored; otherwise paramValue itself is
                    // stored. On the list form, binding .Value throws, and the catch leaves that
                    // parameter out; a repeated key is dropped the same way.
                    default:
                        if (paramValue != null)
                        {
                            try
                            {
                                ((IDictionary<string, object>)doc).Add(parameter.Label + "[" + parameter.Grouping + "]", paramValue?.Value!=null? paramValue.Value : paramValue!);
                            }
                            catch
                            {
                                // ignored
                            }
                        }
                        break;
                }
            }

            // These member names become the JSON property names of each document entry.
            var docResults = new
            {
                docResult.Result.Filename,
                docResult.Result.AssetLocation,
                docResult.Result.FolderLocation,
                docResult.Result.Thumbnail,
                docResult.Result.ProjectId,
                docResult.Result.ServiceId,
                docResult.Result.Status,
                Results = docList
            };

            exportDocs.Add(docResults);
        }

        // Json.NET writes each ExpandoObject as a JSON object of its keys.
        return JsonConvert.SerializeObject(exportDocs, Formatting.Indented);
    }

    /// <summary>
    /// Follows the same picker, write and prompt flow as the CSV file export, writing the JSON text
    /// in one piece.
    /// </summary>
    public static async Task ExportDocumentDataToJSONFileAsync(IContext ctx, int projectId, int serviceId,
        List<int> docIds, List<int?> classIds, bool openAfterSave = true)
    {
        try
        {
            var exportFile = await BrilaTro.Helpers.Tools.GetSaveAsDocumentAsync(Windows.Storage.Pickers.PickerLocationId.Desktop, "export_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".json", new Dictionary<string, List<string>> { { "JSON Files", [".json", ".txt" ] } });
            if(exportFile is null) return;

            var json = await ExportDocumentDataToJSONAsync(ctx, projectId, serviceId, docIds, classIds);
            await File.WriteAllTextAsync(exportFile.Path, json);
            if (!openAfterSave)
                return;
            var open = await DisplayAlertAsync("Open","Do you want to open the exported document?", "Yes", "No");
            if (!open)
                return;
            await BrilaTro.Helpers.Tools.OsOpenFileAsync(exportFile);
        }
        catch
        {
        }
    }

    /// <summary>
    /// A null map returns before the picker opens. The names in ignoreProperties are passed to
    /// IgnorePropertiesResolver, which is set as the serializer's contract resolver.
    /// </summary>
    public static async Task ExportDictionaryToFileAsync(List<object>? map, bool openAfterSave = true, params string[] ignoreProperties)
	{
		try
		{
			if (map is null)
				return;
			var exportFile = await BrilaTro.Helpers.Tools.GetSaveAsDocumentAsync(Windows.Storage.Pickers.PickerLocationId.Desktop, "export_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".json", new Dictionary<string, List<string>> { { "JSON Files", [".json", ".txt"] } });
			if (exportFile is null)
				return;

			var json = JsonConvert.SerializeObject(map, Formatting.Indented, new JsonSerializerSettings() { ContractResolver = new IgnorePropertiesResolver(ignoreProperties) });
			await File.WriteAllTextAsync(exportFile.Path, json);
			if (!openAfterSave)
				return;
			var open = await DisplayAlertAsync("Open", "Do you want to open the exported document?", "Yes", "No");
			if (!open)
				return;
			await BrilaTro.Helpers.Tools.OsOpenFileAsync(exportFile);
		}
		catch
		{
		}
	}

    /// <summary>
    /// Makes one document model per file, with stpdid stored as ServiceId. FileType comes from
    /// Path.GetExtension and keeps the dot: "a.pdf" gives ".pdf", and a name with no extension
    /// gives "". Data holds a single entry with the file name as Text and the file's bytes.
    /// </summary>
    public static List<DocumentViewModel> ConvertFileDataToDocs(List<FileData> filesData, string userId,
        int projectId, int stpdid, UsageType usage, DocumentStatus status, int? classId, int? masterid = null)
    {
        var docs = new List<DocumentViewModel>();

        foreach (var fileData in filesData)
        {
            var doc = new DocumentViewModel
            {
                UserId = userId,
                ProjectId = projectId,
                ServiceId = stpdid,
                ClassId = classId,
                Status = status,
                Usage = usage,
                MasterId = masterid,
                Filename = fileData.FileName,
                FileType = Path.GetExtension(fileData.FileName),
                Data =
                [
                    new DocumentDataViewModel { Text = fileData.FileName, Data = fileData.DataArray }
                ]
            };
            docs.Add(doc);
        }

        return docs;
    }

    /// <summary>
    /// Builds the same models as ConvertFileDataToDocs, but pairs each with its FilePath, returns
    /// null for a null list, and finishes synchronously.
    /// </summary>
    public static async Task<List<(string, DocumentViewModel)>?> ConvertFileDataToDocsAsync(List<FileData> filesData, string userId, int projectId, int stpdid,
        UsageType usage, DocumentStatus status, int? classId, int? masterid = null)
    {
        if (filesData == null)
            return null;

        var docs = new List<(string, DocumentViewModel)>();

        foreach (var fileData in filesData)
        {
            var doc = new DocumentViewModel
            {
                UserId = userId,
                ProjectId = projectId,
                ServiceId = stpdid,
                ClassId = classId,
                Status = status,
                Usage = usage,
                MasterId = masterid,
                Filename = fileData.FileName,
                FileType = Path.GetExtension(fileData.FileName),
                Data =
                [
                    new DocumentDataViewModel { Text = fileData.FileName, Data = fileData.DataArray }
                ]
            };
            docs.Add((fileData.FilePath, doc));
        }

        return await Task.FromResult(docs);
    }

    /// <summary>
    /// Lets the user pick files of any type and makes one document per file, as
    /// ConvertFileDataToDocsAsync does. A cancelled picker gives null.
    /// </summary>
    public static async Task<List<(string, DocumentViewModel)>?> SelectFilesAsync(string userId, int projectId, int stpdid,
        UsageType usage, DocumentStatus status, int? classId, int? masterid = null)
    {
        var files = await BrilaTro.Helpers.Tools.PickFilesAsync("*");
        // An empty selection is treated as a cancelled picker.
        if (files == null || files.Count == 0)
            return null;
        return await ConvertFileDataToDocsAsync(files, userId, projectId, stpdid, usage, status, classId, masterid);
    }

    /// <summary>
    /// Lets the user pick files and uploads them, as DocumentsViewModel.UploadFilesAsync composes SelectFilesAsync and
    /// UploadAdvAsync (only the first file of each name). Gives the uploaded documents; a cancelled picker gives null.
    /// uploadOnly: the files are uploaded only, not processed (the only form called).
    /// </summary>
    public static async Task<List<DocumentViewModel>?> SelectAndUploadAsync(this IContext ctx, string userId, int projectId, int stpdId,
        UsageType usage, DocumentStatus newDocUsageType, bool uploadOnly, int? classId = null)
    {
        var docs = await SelectFilesAsync(userId, projectId, stpdId, usage, newDocUsageType, classId);
        if (docs == null || docs.Count == 0)
            return null;
        // Data entries use the file name as Text, so keeping only the first document for each
        // Filename prevents ToDictionary from throwing on a duplicate key.
        var files = docs.GroupBy(g => g.Item2.Filename).Select(g => g.First())
            .SelectMany(d => d.Item2.Data).ToDictionary(k => k.Text, v => v.Data);
        // The dictionary maps each file name to its bytes, and stpdId is passed as the service id.
        return await ctx.DocumentClient.UploadAdvAsync(files, stpdId, userId, projectId, classId, newDocUsageType, usage);
    }



	/// <summary>
	/// Finds a .xaml file matching value and replaces ctrl.XAML with its full text. When no file is
	/// found, ctrl is left unchanged. Read errors go to HandleException, but an exception thrown by
	/// FindFileAsync is raised before the try and reaches the caller.
	/// </summary>
	public static async Task FindLoadXamlFileAsync(IXamlPresenter ctrl, string value)
	{
		var file = await FindFileAsync(value, "*.xaml");
        try
        {
            if (file is null)
                return;
            using (var stream = await file.OpenReadAsync())
                ctrl.XAML = await new StreamReader(stream.AsStreamForRead()).ReadToEndAsync();
        }
        catch (Exception ex)
        {
            ex.HandleException();
        }
    }

    /// <summary>
    /// Lets the user pick a .csv or .txt file and reads it line by line from its bytes.
    /// PerformCSVChecksAsync then settles the separator and header row, and the rows are mapped
    /// into new T items. A cancelled picker, no lines, or a failed check all give an empty
    /// collection.
    /// </summary>
    public static async Task<ObservableCollection<T>> ImportTextFile<T>(List<string>? headers = null) where T : BindableBase, new()
	{
		var returnData = new ObservableCollection<T>(); 
		var fd = await BrilaTro.Helpers.Tools.PickFileAsync(".csv", ".txt");
		if (fd is null)
			return returnData;

		var csv = new List<string>();
		using (var ms = new MemoryStream(fd.DataArray))
		using (var sr = new StreamReader(ms))
		{
			while (!sr.EndOfStream)
			{
				// ReadLine cannot return null while EndOfStream is false, which is why the "!"
				// holds.
				csv.Add(sr.ReadLine()!);
			}

			// Perform Checks and load into List for mapping.
			if (csv == null || csv.Count == 0)
			{
				// The user is told only when the file has no lines; a cancelled picker returns
				// without any message.
				await DisplayAlertAsync("Import", "No CSV data to import.", "Ok");
				return returnData;
			}
			// A null separator or a null header row means the checks rejected the file, and the
			// import stops.
			var (strSeparator, headerRow) = await PerformCSVChecksAsync(csv, headers);
			if (strSeparator == null || headerRow == null)
				return returnData;
			returnData = await CreateObservableCollectionFromDelimitedStringListAsync(csv, headerRow, strSeparator, returnData);
        }

		return returnData;
	}

	/// <summary>
	/// Keeps only dropped items that are StorageFile, so dropped folders are left out. On an
	/// exception the error goes to HandleException and whatever was collected so far is returned.
	/// </summary>
	public static async Task<List<StorageFile>> TryGetFilesFromDragEventAsync(DragEventArgs args)
	{
		var files = new List<StorageFile>();
        try
        {
            var dragItem = await args.DataView.GetStorageItemsAsync();
            if (dragItem is null || dragItem.Count == 0)
                return files;
            foreach (var file in dragItem.OfType<StorageFile>().ToList())
                files.Add(file);
            return files;
        }
        catch (Exception ex)
        {
            ex.HandleException();
            return files;
        }
    }
}
