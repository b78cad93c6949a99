/*
 * Turns flat extraction records into one dynamic grid row per document. Records are grouped by
 * document identity, and each group's top-level records drive both a parameter build and a
 * summary-children lookup. Summary children are attached to the row as collections keyed by their
 * GroupingName. Each non-Categorize top-level column becomes an ExportCell property. A document
 * that throws is reported through AddError and left out of the result.
 */
using DorsaFen;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Syncfusion.Data;
using System;
using System.Dynamic;
using Microsoft.UI.Xaml.Media;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;

namespace BrilaTro.UI.ViewModels
{
    public partial class ExportViewModel : BasePersistenceDataViewModel<DocumentExtraction, ExportNavigation>
    {

        /// <summary>
        /// The returned list holds ExpandoObject rows whose property names come from group and
        /// column labels; childDepth is passed through unchanged as the summary depth limit.
        /// </summary>
        private async Task<List<object>> CreateGroupedMasterDetailChildrenAsync(List<DocumentExtraction> data,
            IList<ParameterDefViewModel> defs,
            bool isVerification,
            int childDepth = 2)
        {
            var nav_list = new List<object>();
            // The key combines six document fields, so records with the same DocumentId but, say,
            // a different DocStatus form separate rows.
            var children = data
                .GroupBy(_ => new { DocId = _.DocumentId, _.DocFileName, _.DocStatus, _.DocUsage, _.DocCategory, _.DocDt })
                .Select(g => g)
                .ToList()
                .ToAsyncEnumerable();

            await foreach (var rec in children)
            {
                // Each document is wrapped separately so one failing group is skipped while the
                // remaining documents are still built.
                try
                {
                    dynamic row = new ExpandoObject();
                    row.DocId = rec.Key.DocId;
                    row.DocFileName = rec.Key.DocFileName;
                    row.DocDt = rec.Key.DocDt;
                    row.DocStatus = rec.Key.DocStatus;
                    row.DocUsage = rec.Key.DocUsage;
                    row.DocCategory = rec.Key.DocCategory;

                    // This re-selects the group's records from the full list by the same six
                    // fields, giving a concrete List for the parameter and column steps.
                    var data_filter = data.Where(_ =>
                        (_.DocumentId == rec.Key.DocId) &&
                        (_.DocFileName == rec.Key.DocFileName) &&
                        (_.DocDt == rec.Key.DocDt) &&
                        (_.DocStatus == rec.Key.DocStatus) &&
                        (_.DocUsage == rec.Key.DocUsage) &&
                        (_.DocCategory == rec.Key.DocCategory)).ToList();
                    // Records without a ParentId are treated as the row's columns; child records
                    // stay in data_filter for BuildDocumentParameters.
                    var columns = data_filter.Where(_ => _.ParentId == null).ToList();
                    var parameters = BuildDocumentParameters(data_filter, columns, defs, null, null);

                    // Summary children start at level 1 for this document and are later grouped by
                    // their dynamic GroupingName property.
                    var summaryChildren = await CreateSummaryMasterDetailChildrenAsync(rec.Key.DocId, parameters, 1, childDepth, isVerification, null);
                    var groups = summaryChildren
                        .GroupBy(c => new { name = ((dynamic)c).GroupingName })
                        .Select(g => g);

                    foreach (var group in groups)
                    {
                        // The Expando is viewed as a dictionary so existing property names can be
                        // checked before adding.
                        var row_fields = (IDictionary<string, object>)row;
                        var isUnique = true;
                        var group_index = 0;
                        string group_name = DorsaFen.Utilities.MakeFieldName($"{group.Key.name}", " ");
                        if (row_fields.ContainsKey(group_name))
                        {
                            isUnique = false;
                        }

                        // A name clash is resolved by appending a counter before MakeFieldName
                        // runs: if "Totals" exists, "Totals_1" is tried, then "Totals_2", until a
                        // free name is found.
                        while (!isUnique)
                        {
                            group_index++;
                            group_name = DorsaFen.Utilities.MakeFieldName($"{group.Key.name}_{group_index}", " ");
                            isUnique = !row_fields.ContainsKey(group_name);
                        }

                        (row as ExpandoObject).TryAdd(group_name, DorsaFen.Utilities.ToObservableCollection(group.Select(r => r)));
                    }

                    foreach (var col in columns)
                    {
                        // Categorize columns get no cell here.
                        if (col.Grouping != GroupingType.Categorize)
                        {
                            dynamic value;
                            if (isVerification)
                            {
                                // In verification mode the cell shows the raw extracted record
                                // whose Id matches the column.
                                value = rec.FirstOrDefault(_ => _.Id == col.Id);
                            }
                            else
                            {
                                // Otherwise the cell shows the last Verified entry of the
                                // parameter built for this column, or null if either is missing.
                                value = parameters.Where(_ => _.ParamDefId == col.Id).FirstOrDefault()?.GetLastVerification(VerificationType.Verified);
                            }

                            // With a null value, Value becomes an empty string, the tooltip ends
                            // after "Confidence: ", and the colour is computed for confidence 0.
                            var cell = new ExportCell
                            {
                                PDId = col.Id,
                                Value = $"{value?.Value}",
                                Confidence = value?.Confidence,
                                Tooltip = $"Confidence: {value?.Confidence}",
                                Background = new SolidColorBrush(Tools.GetConfidenceColor((double)(value?.Confidence ?? 0f), Colors.Transparent, 255))
                            };

                            var row_fields = (IDictionary<string, object>)row;
                            var isUnique = true;
                            // Column properties share the row's name space with the group
                            // collections added above, so a column labelled like a group gets a
                            // "_1" suffix; Label is preferred over Name.
                            string binding_name = DorsaFen.Utilities.MakeFieldName(col.Label ?? col.Name, " ");
                            var index = 0;
                            if (row_fields.ContainsKey(binding_name))
                            {
                                isUnique = false;
                            }

                            while (!isUnique)
                            {
                                index++;
                                binding_name = DorsaFen.Utilities.MakeFieldName($"{col.Label ?? col.Name}_{index}", " ");
                                isUnique = !row_fields.ContainsKey(binding_name);
                            }

                            row_fields.TryAdd(binding_name, cell);
                        }
                    }

                    // Rows are appended in the order the document groups were first encountered in
                    // data.
                    nav_list.Add(row);
                    row = null;
                    columns = null;
                    parameters = null;
                }
                catch (Exception error)
                {
                    AddError(error);
                }
            }

            await Task.FromResult(true);
            return nav_list;
        }
    }
}
