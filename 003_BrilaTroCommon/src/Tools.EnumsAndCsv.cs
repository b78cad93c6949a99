/*
 * Shared WinUI helpers for pickers, grid sorting, enum display data, CSV import and column-name
 * lists. The pickers show items as action-sheet buttons captioned "Name <Id>" and recover the
 * choice by cutting the Id back out of the returned caption. Enum display data (color,
 * description, icon) comes from an EnumDataViewModel, either passed in or looked up through the
 * app context, and every lookup failure ends in null or Transparent. For CSV import,
 * PerformCSVChecksAsync runs first to get a separator and cleaned, unique headers. One of the two
 * parsers then builds rows from the lines, collecting errors per line and showing them in a single
 * alert at the end.
 */
using CommunityToolkit.WinUI;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using Syncfusion.UI.Xaml.Grids;
using DorsaFen;
using HtmlAgilityPack;
using CommunityToolkit.WinUI.Helpers;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Linq.Expressions;
using System.Reflection;
using Syncfusion.Data.Extensions;
using Microsoft.UI.Dispatching;
using System.Text.Json;
using System.Data;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Collections;

namespace BrilaTro.Common
{
    public static partial class Tools
    {
        /// <summary>
        /// Shows the classes as action-sheet buttons captioned "Name &lt;Id&gt;". It returns the
        /// chosen caption with the Id part removed, plus the class whose Id was in it. When
        /// classtypes is null or empty, every class is offered; otherwise only classes whose Type
        /// is set and listed are offered. For example, the button "Pipes &lt;12&gt;" yields
        /// ("Pipes", class 12).
        /// </summary>
        public static async Task<(string? text, ClassesViewModel? category)> PickClassAsync(IEnumerable<ClassesViewModel> classes, string message, string cancel, string destruct, params ClassType?[] classtypes)
        {
            // Step 1: Build the button captions for the filtered classes
            var buttons = classes
                .Where(c => classtypes == null || classtypes.Length == 0 || (c.Type != null && classtypes.Contains(c.Type)))
                .Select(c => $"{c.Name} <{c.Id}>")
                .ToArray();

            // Step 2: Show the action sheet
            var result = await DisplayActionSheetAsync(message, cancel, destruct, true, buttons);

            // Step 3: Parse result and find the matching class
            int? id = null;
            // Cancel and destruct captions carry no "<", so id stays null and the raw caption is
            // returned; the lookup below then only matches a class whose Id is null, if there is
            // one.
            if (result.Contains("<"))
            {
                var part = DorsaFen.Utilities.StrBetween(result, "<", ">");
                // If the text between the brackets does not parse, parsedId is 0 and that value is
                // used as the id.
                int.TryParse(part, out var parsedId);
                id = parsedId;
                result = Utilities.StrBefore(result, "<").Trim();
            }

            var foundClass = classes.FirstOrDefault(c => c.Id == id);
            return (result, foundClass);
        }

        /// <summary>
        /// Uses the same caption scheme as PickClassAsync, keyed on each entry's group. The text
        /// between "&lt;" and "&gt;" is compared as a string against Group.Id, with no number
        /// parsing. Entries that share one group produce identical captions, and the first of them
        /// is returned.
        /// </summary>
        public static async Task<(string?, UserGroupUserRolesViewModel?)> PickUserGroupUserAsync(IEnumerable<UserGroupUserRolesViewModel> users, string message, string cancel, string destruct)
        {
            var buttons = users.Select(u => $"{u.Group.DisplayName} <{u.Group.Id}>").ToArray();
            var result = await DisplayActionSheetAsync(message, cancel, destruct, true, buttons);
            string? id = null;
            if (result.Contains("<"))
            {
                id = Utilities.StrBetween(result, "<", ">");
                result = Utilities.StrBefore(result, "<").Trim();
            }
            return (result, users.FirstOrDefault(u => u.Group.Id == id));
        }

        /// <summary>
        /// Works like PickClassAsync, but a caption without "&lt;" or with a non-numeric Id returns
        /// the caption with a null group and does no lookup.
        /// </summary>
        public static async Task<(string?, GroupViewModel?)> PickGroupAsync(IEnumerable<GroupViewModel> groups, string message, string cancel, string destruct)
        {

            var buttons = groups.Select(u => $"{u.Name} <{u.Id}>").ToArray();
            var result = await DisplayActionSheetAsync(message, cancel, destruct, true, buttons);
            string? sid = null;
            int idval;
            if (result.Contains("<"))
            {
                sid = Utilities.StrBetween(result, "<", ">");
                result = Utilities.StrBefore(result, "<").Trim();
            }
            if (int.TryParse(sid, out idval))
            {
                return (result, groups.FirstOrDefault(u => u.Id == idval));
            }
            return (result, null);
        }
        /// <summary>
        /// Maps the grid's sort column name to the API sort field by exact, case-sensitive match. A
        /// null description or any other column name, such as "filename", falls back to DTC.
        /// </summary>
        public static SortField ConvertSortField(SortColumnDescription? sortColumnDescription)
        {
            return sortColumnDescription?.ColumnName switch
            {
                "Id" => SortField.Id,
                "Filename" => SortField.Filename,
                "Comment" => SortField.Comment,
                "DTC" => SortField.DTC,
                "Status" => SortField.Status,
                "ClassId" => SortField.ClassId,
                _ => SortField.DTC
            };
        }
        /// <summary>
        /// A null description, or a direction that is neither ascending nor descending, yields
        /// Desc.
        /// </summary>
        public static SortDirection ConvertSortDirection(SortColumnDescription? sortColumnDescription)
        {
            return sortColumnDescription?.SortDirection switch
            {
                Syncfusion.UI.Xaml.Data.SortDirection.Ascending => SortDirection.Asc,
                Syncfusion.UI.Xaml.Data.SortDirection.Descending => SortDirection.Desc,
                _ => SortDirection.Desc
            };
        }

        /// <summary>
        /// With prefix "servicegroup" the image name comes from the service type's Group; with any
        /// other prefix it comes from Logo. A null service type gives no image.
        /// </summary>
        public static Microsoft.UI.Xaml.Media.ImageSource? GetLogo(ServiceTypeViewModel? st, string prefix = "servicetype")
        {
            if (st == null) return null;
            if (prefix == "servicegroup") return GetLogo(st.Group, prefix);
            return GetLogo(st.Logo, prefix);
        }

        public static Microsoft.UI.Xaml.Media.ImageSource? GetLogo(string? s, string prefix = "servicetype")
        {
            var uri = $"ms-appx:///Assets/{prefix}/{Utilities.MakeFileName(s)}.png";
            return new BitmapImage(new Uri(uri, UriKind.Absolute));
        }


        /// <summary>
        /// Makes a new icon source that carries over only the Symbol or the Glyph of the given one;
        /// other properties such as font family are not copied. A null icon, or any other icon
        /// source type, yields null.
        /// </summary>
        public static IconSource? ConvertIconSource(IconSource? icon)
        {
            return icon switch
            {
                SymbolIconSource symbolIconSource => new SymbolIconSource { Symbol = symbolIconSource.Symbol },
                FontIconSource fontIcon => new FontIconSource { Glyph = fontIcon.Glyph },
                _ => null
            };
        }

        /// <summary>
        /// An EnumDataViewModel is returned as is, an enum value is looked up through the context
        /// from Helpers.Tools.GetContext, and a value of any other type yields null. A missing
        /// context, or any exception during the lookup, also yields null.
        /// </summary>
        public static EnumDataViewModel? GetEnumDataFromContext(this object? value)
        {
            if (value == null) return null;
            EnumDataViewModel? ed = null;
            try
            {
                if (value is EnumDataViewModel objvm)
                    ed = objvm;
                else if (value.GetType().IsEnum)
                {
                    var context = Helpers.Tools.GetContext();
                    if (context == null) return null;
                    ed = context.GetEnum(value);
                }
            }
            catch { }
            return ed;
        }

        /// <summary>
        /// A null value gives Transparent without any lookup; otherwise the value's enum data is
        /// resolved and handed to the overload below.
        /// </summary>
        public static Windows.UI.Color GetEnumColorFromContext(object? value, byte opacity)
        {
            if (value == null) return Microsoft.UI.Colors.Transparent;
            var ed = GetEnumDataFromContext(value);
            return GetEnumColorFromContext(ed, opacity);
        }
        public static Windows.UI.Color GetEnumColorFromContext(EnumDataViewModel? ed, byte opacity)
        {
            // Missing data or a blank Color string gives Transparent. Otherwise the string is
            // parsed by ColorHelper.ToColor and the opacity is applied through
            // Helpers.Tools.MakeTransparent.
            if (string.IsNullOrWhiteSpace(ed?.Color)) return Microsoft.UI.Colors.Transparent;
            var color = ColorHelper.ToColor(ed.Color);
            return Helpers.Tools.MakeTransparent(color, opacity);
        }
        /// <summary>
        /// Both brush overloads create a new brush on each call, and missing enum data gives a
        /// Transparent brush.
        /// </summary>
        public static Microsoft.UI.Xaml.Media.SolidColorBrush GetEnumColorBrushFromContext(object? value, byte opacity)
        {
            var color = GetEnumColorFromContext(value, opacity);
            return new Microsoft.UI.Xaml.Media.SolidColorBrush(color);
        }
        public static Microsoft.UI.Xaml.Media.SolidColorBrush GetEnumColorBrushFromContext(EnumDataViewModel? ed, byte opacity)
        {
            var color = GetEnumColorFromContext(ed, opacity);
            return new Microsoft.UI.Xaml.Media.SolidColorBrush(color);
        }
        /// <summary>
        /// Returns null when the value has no enum data or that data has no description.
        /// </summary>
        public static string? GetEnumDescriptionFromContext(object? value)
        {
            var ed = GetEnumDataFromContext(value);
            return ed?.Description;
        }
        /// <summary>
        /// Returns null when the value has no enum data or that data has no Info.
        /// </summary>
        public static string? GetEnumInfoFromContext(object? value)
        {
            var ed = GetEnumDataFromContext(value);
            return ed?.Info;
        }
        public static string? GetEnumGlyphFromContext(object? value)
        {
            if (value == null) return null;
            try
            {
                var ed = GetEnumDataFromContext(value);
                // Only the glyph half of the font family/glyph pair is returned. Any exception
                // from the lookup is swallowed and gives null.
                var (fontfamily, glyph) = Helpers.Tools.GetGlyphFromFontFamilyIcon(ed?.Icon);
                return glyph;
            }
            catch { }
            return null;
        }
        /// <summary>
        /// The object overloads in this group resolve the enum data first and then defer to their
        /// EnumDataViewModel overload. A null value or any exception returns null.
        /// </summary>
        public static FontIcon? GetEnumIconFromContext(object? value, double? fontSize = null)
        {
            if (value == null) return null;
            try
            {
                var ed = GetEnumDataFromContext(value);
                return GetEnumIconFromContext(ed, fontSize);
            }
            catch { }
            return null;
        }
        public static FontIcon? GetEnumIconFromContext(EnumDataViewModel? ed, double? fontSize = null)
        {
            try
            {
                // Passes the Icon string, which is null when ed is null, to
                // Helpers.Tools.GetFontIcon along with the optional size.
                return Helpers.Tools.GetFontIcon(ed?.Icon, fontSize);
            }
            catch { }
            return null;
        }
        public static FontIconSource? GetEnumIconSourceFromContext(object? value)
        {
            if (value == null) return null;
            try
            {
                var ed = GetEnumDataFromContext(value);
                return GetEnumIconSourceFromContext(ed);
            }
            catch { }
            return null;
        }
        public static FontIconSource? GetEnumIconSourceFromContext(EnumDataViewModel? ed)
        {
            try
            {
                return Helpers.Tools.GetFontIconSource(ed?.Icon);
            }
            catch { }
            return null;
        }
        public static FontIconSource? GetEnumWinUIIconSourceFromContext(object? value)
        {
            if (value == null) return null;
            try
            {
                var ed = GetEnumDataFromContext(value);
                return GetEnumWinUIIconSourceFromContext(ed);
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Differs from GetEnumIconSourceFromContext only in building the icon source with
        /// Helpers.Tools.GetWinUIFontIconSource.
        /// </summary>
        public static FontIconSource? GetEnumWinUIIconSourceFromContext(EnumDataViewModel? ed)
        {
            try
            {
                return Helpers.Tools.GetWinUIFontIconSource(ed?.Icon);
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Returns the impersonated user's display name framed by asterisks, for example "*** Ann
        /// ***". Returns null when there is no parameter or no user.
        /// </summary>
        public static string? GetPageTitleImpersonation(BaseNavigationParameter? navpar)
        {
            if (navpar == null) return null;
            if (navpar.User == null) return null;
            return "*** " + navpar.User.DisplayName + " ***";
        }

    
        public static async Task ClearWebDataAsync()
        {
            await Task.FromResult(true);
        }
        public static string GetWorkItemTitle(WorkItemViewModel workItem)
        {
            // Falls back to a placeholder containing DocumentId when the work item has no Document
            // or its Filename is null.
            return workItem.Document?.Filename ?? $"[Document Missing] - {workItem.DocumentId}";
        }

        /// <summary>
        /// Parses delimited lines into new T rows, sending the i-th trimmed value to the property
        /// named by headers[i]; values past the last header are ignored. A line with no separator,
        /// with fewer values than headers, or with a failing conversion is reported and not added.
        /// Rows are appended to returnData when it is given; otherwise a new collection is created.
        /// </summary>
        public static async Task<ObservableCollection<T>> CreateObservableCollectionFromDelimitedStringListAsync<T>(List<string> lines, List<string> headers, string separator, ObservableCollection<T>? returnData = null)
            where T : BindableBase, new()
        {
            // When lines is null or the separator is empty, returnData is returned as passed,
            // which may be null.
            if (lines == null || string.IsNullOrEmpty(separator)) return returnData;
            if (returnData == null) returnData = new ObservableCollection<T>();

            Dictionary<int, string> errors = [];

            for (int ctr = 0; ctr < lines.Count; ctr++)
            {
                ReadOnlySpan<char> span = lines[ctr].AsSpan();
                // A line must contain the separator at least once, so a line holding a single
                // value is always rejected.
                if (span.IndexOf(separator.AsSpan()) == -1)
                {
                    errors.Add(ctr, $"Line {ctr} does not contain separator {separator}.");
                    continue;
                }

                int start = 0, i = 0;
                bool hasError = false;
                var row = new T();

                // Example with headers [Id, Name] and separator ";": the line "3; Foo" yields "3"
                // and then "Foo", and i reaches 2, so the row is kept. The line "3;" stops with i
                // = 1, because nothing follows the separator.
                while (start < span.Length && i < headers.Count)
                {
                    int end = span.Slice(start).IndexOf(separator.AsSpan());
                    ReadOnlySpan<char> value;

                    if (end == -1)
                    {
                        value = span.Slice(start).Trim();
                        start = span.Length;
                    }
                    else
                    {
                        value = span.Slice(start, end).Trim();
                        // Steps past the whole separator, which may be longer than one character.
                        start = start + end + separator.Length;
                    }

                    if (i >= headers.Count)
                    {
                        errors.Add(ctr, $"Line {ctr} has more values than expected.");
                        hasError = true;
                        break;
                    }

                    try
                    {
                        // When T has a property with the header's name, the text is converted
                        // using the short name of the property's type (for example "Int32").
                        // Otherwise the raw string is passed to SetPropertyValue.
                        var property = row.GetType().GetProperty(headers[i]);
                        var convertedValue = property != null
                            ? Helpers.Tools.ConvertToType(value.ToString(), property.PropertyType.Name)
                            : (object)value.ToString();

                        Helpers.Tools.SetPropertyValue(row, headers[i], convertedValue);
                    }
                    catch (Exception ex)
                    {
                        // A conversion or set failure abandons the rest of the line and discards
                        // the row.
                        errors.Add(ctr, $"Line {ctr} Exception: {ex.Message}");
                        hasError = true;
                        break;
                    }
                    i++;
                }
                if (!hasError && i < headers.Count)
                {
                    // The key shown in the message is the text before the first separator, for
                    // example "3" for the line "3;".
                    errors.Add(ctr, $"Line {ctr} should have at least {headers.Count} values. Key: {span.Slice(0, span.IndexOf(separator.AsSpan())).ToString()}");
                }
                else if (!hasError)
                {
                    // Each kept row is marked Submitted before it is added to the collection.
                    row.EditableValueState = EditableState.Submitted;
                    returnData.Add(row);
                }
            }
            if (errors.Count > 0)
            {
                // Errors are keyed by zero-based position in lines, and that position is the line
                // number shown in the alert.
                await DisplayAlertAsync($"{errors.Count} Import Errors", string.Join(Environment.NewLine, errors.Select(e => e.Value)), "Ok");
            }
            return returnData;
        }

        /// <summary>
        /// Builds a CustomDataSet with the given definitions, holding one record per line keyed by
        /// a column the user picks. The first element of the result is the picked key header name.
        /// It is null on cancel, null lines or an empty separator, and in those cases the data is
        /// empty. Lines with no separator, an empty key, or too few values to reach the key column
        /// are reported together in one alert.
        /// </summary>
        public static async Task<(string? separator, CustomDataSet returnData)> CreateCustomDataSetFromDelimitedStringList(List<string> lines, List<string> headers, string separator, ObservableCollection<ParameterDefViewModel> definitions)
        {
            CustomDataSet returnData = new()
            {
                Data = [],
                Definitions = definitions
            };

            if (lines == null || string.IsNullOrEmpty(separator)) return (null, returnData);

            Dictionary<int, string> errors = [];

            // Prompt the user to confirm or set the key field/header
            string keyHeadername = await DisplayActionSheetAsync("Please select the primary key field", Cancel, null, headers.ToArray());
            // Cancelling, or an empty choice, ends the import before any line is read.
            if (string.Equals(keyHeadername, Cancel) || string.IsNullOrWhiteSpace(keyHeadername)) return (null, returnData);
            var indexKeyHeader = headers.IndexOf(keyHeadername);

            for (int ctr = 0; ctr < lines.Count; ctr++)
            {
                ReadOnlySpan<char> span = lines[ctr].AsSpan();
                if (span.IndexOf(separator.AsSpan()) == -1)
                {
                    errors.Add(ctr, $"Line {ctr} does not contain separator {separator}.");
                    continue;
                }

                int start = 0, i = 0;
                var key = (string?)null;
                // Values before the key column are held until the key column is reached, then set
                // on the record created for the actual key.
                CustomDataSetRecord row = null;
                // Values that come before the key column cannot be stored until the record exists.
                // They are buffered here and applied as soon as the key is read.
                var pending = new List<(string header, string value)>();

                try
                {
                    while (start < span.Length)
                    {
                        // Get Next Value
                        int end = span.Slice(start).IndexOf(separator.AsSpan());
                        ReadOnlySpan<char> value;
                        if (end == -1)
                        {
                            value = span.Slice(start).Trim();
                            start = span.Length;
                        }
                        else
                        {
                            value = span.Slice(start, end).Trim();
                            start = start + end + separator.Length;
                        }

                        // Example with headers [Name, Code, Value], key Code and the line
                        // "A;X1;5": "A" is buffered, "X1" creates record X1 and applies Name = A,
                        // then Code = X1 and Value = 5 are set. So the key column is also stored
                        // as a value.
                        if (i == indexKeyHeader)
                        {
                            key = value.ToString();
                            if (string.IsNullOrWhiteSpace(key))
                            {
                                // An empty key stops the line and no record is created for it.
                                errors.Add(ctr, $"Line {ctr} Key:{indexKeyHeader} value cannot be empty");
                                break;
                            }
                            row = returnData.AddRecord(key);
                            foreach (var (pendingHeader, pendingValue) in pending)
                            {
                                returnData.SetValue(row, pendingHeader, pendingValue);
                            }
                        }
                        if (i < indexKeyHeader)
                        {
                            pending.Add((headers[i], value.ToString()));
                        }
                        else if (i < headers.Count)
                        {
                            // Values beyond the last header are dropped.
                            returnData.SetValue(row, headers[i], value.ToString());
                        }
                        // Proceed to the next value
                        i++;
                    }
                    // This is reached when the line ended at or before the key column, and any
                    // buffered values are then lost. TryAdd keeps an empty-key message already
                    // recorded for the same line.
                    if (i <= indexKeyHeader)
                    {
                        errors.TryAdd(ctr, $"Line {ctr} value expectation. Expected value count Line: {i} vs Header: {headers.Count}");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception reports the whole exception text, not just its message, and
                    // moves on to the next line.
                    errors.Add(ctr, $"Line {ctr} Exception: {ex}");
                    continue;
                }
            }

            if (errors.Count > 0)
            {
                await DisplayAlertAsync($"{errors.Count} Import Errors", string.Join(Environment.NewLine, errors.Select(e => e.Value)), "Ok");
            }
            return (keyHeadername, returnData);
        }

        public static async Task<string> ShowSeparatorSelectorAsync()
        {
            // Offers four separators. "TAB" is turned into a tab character, and any other answer,
            // including the Cancel caption, is returned unchanged.
            var separatorname = await DisplayActionSheetAsync("Select Seperator", Cancel, null, ";", ",", "|", "TAB");
            if (string.Equals(separatorname, "TAB")) separatorname = "\t";
            return separatorname;
        }

        /// <summary>
        /// Asks for the separator, optionally takes the first line as headers, cleans the header
        /// names and rejects duplicates. Returns (null, null) on cancel, when no headers are
        /// available, or when duplicates are found; otherwise returns the separator and the header
        /// list.
        /// </summary>
        public static async Task<(string?, List<string>?)> PerformCSVChecksAsync(List<string> csv, List<string>? headers = null)
        {
            string separator = await ShowSeparatorSelectorAsync();
            // The Cancel caption is recognised by comparing the answer with "cancel", ignoring
            // case.
            if (string.Equals(separator, "cancel", StringComparison.InvariantCultureIgnoreCase) || string.IsNullOrEmpty(separator)) return (null, null);

            // Check headers
            if (await DisplayAlertAsync("Headers", "Does your data include a header line?", "Yes", "No"))
            {
                if (csv.Count > 0)
                {
                    // A header line replaces any headers passed in and is removed from the
                    // caller's csv list, so later line indexes count data lines only.
                    headers = ParseHeaders(csv[0], separator);
                    csv.RemoveAt(0); // Remove the headers
                }
            }

            // if headers is still empty then exit here
            if (headers == null || headers.Count == 0)
            {
                await DisplayAlertAsync("Import", "No CSV headers information.", "Ok"); return (null, null);
            };

            headers = [.. headers.Select(x => x.CleanupText())];
            // Names that are empty after cleanup are not counted as duplicates, so several unnamed
            // columns are allowed. For example, [a, "", b, "", a] reports only a.
            var duplicates = headers.GroupBy(r => r).Where(r => r.Key != string.Empty && r.Count() > 1).Select(r => r.Key).ToList();
            if (duplicates.Count > 0)
            {
                await DisplayAlertAsync($"{duplicates.Count} Duplicate Headers Found", string.Join(Environment.NewLine, duplicates), "Ok");
                return (null, null);
            }
            return (separator, headers);
        }

        /// <summary>
        /// Splits the header line on the separator and trims each name. For example, "a; ;b" gives
        /// [a, "", b]. A trailing separator, as in "a;b;", adds no final empty name, because the
        /// loop ends at the end of the line.
        /// </summary>
        private static List<string> ParseHeaders(string headerLine, string separator)
        {
            var headers = new List<string>();
            ReadOnlySpan<char> span = headerLine.AsSpan();
            ReadOnlySpan<char> separatorSpan = separator.AsSpan();
            int start = 0;

            while (start < span.Length)
            {
                int end = span.Slice(start).IndexOf(separatorSpan);
                ReadOnlySpan<char> headerSpan;

                if (end == -1)
                {
                    headerSpan = span.Slice(start).Trim();
                    start = span.Length;
                }
                else
                {
                    headerSpan = span.Slice(start, end).Trim();
                    start = start + end + separatorSpan.Length;
                }

                // Blank header fields are kept as empty names so later columns stay aligned.
                if (!headerSpan.IsEmpty)
                {
                    headers.Add(headerSpan.ToString());
                }
                else
                {
                    headers.Add(string.Empty);
                }
            }
            return headers;
        }

        public static List<ValidationResult> GetValidationResults(BindableBase item)
        {
            // Copies each result returned by GetErrors(null) into a new list.
            var errors = item.GetErrors(null);
            List<ValidationResult> ret = [];
            foreach (var error in errors)
            {
                ret.Add(error);
            }
            return ret;
        }


        /// <summary>
        /// Both of these members forward directly to BrilaTro.Core.Tools.
        /// </summary>
        public static async Task DisposeBindableBaseAsync<T>(IEnumerable<T> data) where T: BindableBase
        {
            await BrilaTro.Core.Tools.DisposeBindableBaseAsync(data);
        }
        public static void ForceGC(DispatcherQueue dispatcher)
        {
            BrilaTro.Core.Tools.ForceGC(dispatcher);
        }


        /// <summary>
        /// Column-name lists for each view. Each getter builds a new list on every call, so callers
        /// can change the result without affecting later calls.
        /// </summary>
        public static List<string> ProjectsList
        {
            get =>
                new() { "Id", "UserId", "UserName", "UserFullName", "DT", "Access", "Comment", "Project.Name", "Address", DATA, "KeyId" };
        }
        public static List<string> ServicesList
        {
            get =>
                new() { "Id", "UserId", "UserName", "UserFullName", "DT", "Access", "Comment", "Project.Name", "Service.Name", "Address", DATA, "KeyId" };
        }
        /// <summary>
        /// Extends the ServicesList columns with the document columns.
        /// </summary>
        public static List<string> DocumentsList
        {
            get =>
                new() { "Id", "UserId", "UserName", "UserFullName", "DT", "Access", "Comment", "Project.Name", "Service.Name", "Address", DATA, "KeyId", "Document.Filename", "Document.Usage", "Document.Status" };
        }
        /// <summary>
        /// Extends the DocumentsList columns with the work item columns.
        /// </summary>
        public static List<string> WorkItemsList
        {
            get =>
                new() { "Id", "UserId", "UserName", "UserFullName", "DT", "Access", "Comment", "Project.Name", "Service.Name", "Address", DATA, "KeyId", "Document.Filename", "Document.Usage", "Document.Status", "WorkItem.Type", "WorkItem.Action", "WorkItem.Status", "WorkItem.Info", "WorkItem.Comment" };
        }
        public static List<string> ParamDefList
        {
            get =>
                new() { "Id", "UserId", "UserName", "UserFullName", "Dt", "Access", "Comment", "Project.Name", "Service.Name", "Address", DATA, "KeyId" };
        }
        /// <summary>
        /// This list and the following lists hold the same columns as ServicesList.
        /// </summary>
        public static List<string> AccountsList
        {
            get => new() { "Id", "UserId", "UserName", "UserFullName", "DT", "Access", "Comment", "Project.Name", "Service.Name", "Address", DATA, "KeyId" };
        }
        public static List<string> RolesList
        {
            get => new() { "Id", "UserId", "UserName", "UserFullName", "DT", "Access", "Comment", "Project.Name", "Service.Name", "Address", DATA, "KeyId" };
        }
        public static List<string> BundlesList
        {
            get => new() { "Id", "UserId", "UserName", "UserFullName", "DT", "Access", "Comment", "Project.Name", "Service.Name", "Address", DATA, "KeyId" };
        }
        public static List<string> ClassesList
        {
            get => new() { "Id", "UserId", "UserName", "UserFullName", "DT", "Access", "Comment", "Project.Name", "Service.Name", "Address", DATA, "KeyId" };
        }

        public static List<string> UserSettingsList
        {
            get => new() { "Id", "UserId", "UserName", "UserFullName", "DT", "Access", "Comment", "Project.Name", "Service.Name", "Address", DATA, "KeyId" };
        }
        public static List<string> ContactList
        {
            get => new() { "Id", "UserId", "UserName", "UserFullName", "DT", "Access", "Comment", "Project.Name", "Service.Name", "Address", DATA, "KeyId" };
        }
    }
}
