/*
 * Builds master-detail summary rows for the export view, maps the export grid's columns for CSV
 * output, and releases the view model's data on disposal. CreateSummaryMasterDetailAsync turns
 * each document extraction into an ExpandoObject row carrying the extraction itself as "loader",
 * its position, a collapse flag read from _exportState and document type, status and usage values,
 * then lets BuildExtraction fill the row's Children. ExportToCSV hands a column list and RawData
 * to ExportToCsv. DisposeAsync empties and nulls collections and the parameter hierarchy before
 * the base disposal runs.
 */
#nullable disable
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.Messaging;
using DorsaFen;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using BrilaTro.Core.Views;
using IdentityModel.Client;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.UI.Xaml.Data;
using Newtonsoft.Json.Linq;
using Syncfusion.UI.Xaml.DataGrid;
using System.ComponentModel;
using System.Data;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml;
using Syncfusion.Data;
using Syncfusion.UI.Xaml.Grid;
using System.Linq.Expressions;
using System.Reflection;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.UI.ViewModels
{
    // Another product's members of ExportViewModel, moved here from ExportViewModel.ParameterHierarchy.cs
    // (CreateSummaryMasterDetailAsync: ParamType, AnswerVisibility, _exportState, DocumentExtraction.Html,
    // BuildExtraction, Tools.getHashCode), ExportViewModel.Commands.cs (ExportToCSV: ExportToCsv, RawData,
    // DocumentExtraction.FileName/DTC/Usage/Effective) and ExportViewModel.DataLoad.cs (DisposeAsync: Items,
    // ParameterDataViewModel, ReasonDataViewModel, BaseDefViewModel, GridGenset, string Tags cleared as a list).
    // This product loads the master-detail rows with CreateGroupedMasterDetailChildrenAsync (ExportViewModel.GroupedRows.cs) and
    // exports CSV with ExportToCSVAsync (ExportViewModel.CsvExport.cs).
    public partial class ExportViewModel
    {
        public async Task<List<dynamic>> CreateSummaryMasterDetailAsync(IList<DocumentExtraction>? data, IList<ParameterDefViewModel> defs, int childDepth, bool isVerification)
        {
            // i counts only rows that are added, so skipped null extractions leave no gap in
            // Index: for data [a, null, b], a gets 0 and b gets 1.
            int i = 0;
            var returnData = new List<dynamic>();
            var docDef = defs.FirstOrDefault(c => c.Type == ParamType.Documents);

            // Returns an empty list when no Documents definition exists, when it carries none of
            // the three export availability flags, or when, outside verification, its answer is
            // hidden.
            if (docDef is null || (docDef?.Availability & (Availability.AvailableForExport | Availability.ExportedForAll | Availability.All)) == 0 || (!isVerification && docDef?.VisibilityAnswer == AnswerVisibility.IsHidden))
                return returnData;

            var docId = docDef.Id;
            var statusDef = defs.FirstOrDefault(c => c.Type == ParamType.IsReviewed);
            var usageDef = defs.FirstOrDefault(c => c.Type == ParamType.Usage);

            foreach (var dr in data)
            {
                if (dr is null)
                    continue;

                dynamic re = new ExpandoObject();
                (re as IDictionary<string, object>).Add("Id", dr.Id);

                //collapse state
                var collapseState = isVerification ? _exportState.Where(s => s.DefId == dr.Id).Select(d => d.VerificationIsChildCollapsed).FirstOrDefault() : _exportState.Where(s => s.DefId == dr.Id).Select(d => d.ExportIsChildCollapsed).FirstOrDefault();
                // With no _exportState entry for the row, FirstOrDefault yields the default of the
                // collapse property; verification and export keep separate collapse flags per
                // definition id.
                re.IsChildCollapsed = collapseState;
                (re as IDictionary<string, object>).Add("loader", dr);
                (re as IDictionary<string, object>).Add("Index", i);
                (re as IDictionary<string, object>).Add("Name", dr.Name);
                (re as IDictionary<string, object>).Add("Children", new List<dynamic>());
                (re as IDictionary<string, object>).Add("DefHash", Tools.getHashCode(defs));

                //doctype value
                var typeIndex = (defs as IList<ParameterDefViewModel>).FirstOrDefault(c => c.ParentId == docId && c.Type == ParamType.DocumentTypes);
                // The search runs over the whole data list rather than dr, so the first extraction
                // under the document definition with the DocumentTypes definition's id supplies
                // the same DocType to every row.
                var typeVal = data.FirstOrDefault(e => e?.ParentId == docId && e?.Id == typeIndex?.Id);
                re.DocType = typeVal?.Value;

                //is reviewed verification
                var reviewExt = data.FirstOrDefault(e => e?.ParentId == docId && e?.Id == statusDef?.Id);
                // StatusHtml comes from the extraction of the first IsReviewed definition anywhere
                // in defs, while Status below uses the first IsReviewed definition directly under
                // the document definition.
                re.StatusHtml = reviewExt?.Html;
                re.StatusIndex = statusDef?.Index;

                // is reviewed value
                var reviewIndex = defs.FirstOrDefault(c => c.ParentId == docId && c.Type == ParamType.IsReviewed);
                var reviewVal = data.FirstOrDefault(e => e?.ParentId == docId && e?.Id == reviewIndex?.Id);
                re.Status = reviewVal?.Value;

                // Usage verification
                var usageExt = data.FirstOrDefault(e => e?.ParentId == docId && e?.Id == usageDef?.Id);
                re.UsageHtml = usageExt?.Html;
                re.UsageIndex = usageDef?.Index;

                // Usage value
                var useageIndex = defs.FirstOrDefault(c => c.ParentId == docId && c.Type == ParamType.Usage);
                // Like Status, Usage is the first matching extraction in data, so it is the same
                // value on every row.
                var usageVal = data.FirstOrDefault(e => e?.ParentId == docId && e?.Id == useageIndex?.Id);
                re.Usage = usageVal?.Value;

                // In export mode children are always built; in verification only when the row's
                // collapse flag is exactly false, so a collapsed row keeps its empty Children
                // list.
                if (isVerification is false || re.IsChildCollapsed is false)
                    BuildExtraction(data, defs, re, docId, childDepth, isVerification);

                returnData.Add(re);

                i++;
            }

            return returnData;
        }

        private async Task ExportToCSV()
        {
            // Each _columns entry's Value becomes the header and its Key the index into Extras, so
            // an entry with key 42 and value Amount gives the column ("Amount", "Extras[42]").
            var columns = _columns.Select(c => (ColumnName: c.Value, DataField: $"Extras[{c.Key}]")).ToList();
            // Inserted at index 0 in this order, the six fixed columns lead the file ahead of
            // every _columns entry.
            columns.InsertRange(0, new List<(string ColumnName, string DataField)>
            {
                ("File", nameof(API.DocumentExtraction.FileName)),
                ("DocType", nameof(API.DocumentExtraction.DTC)),
                ("Status", nameof(API.DocumentExtraction.Status)),
                ("Usage", nameof(API.DocumentExtraction.Usage)),
                ("Category", nameof(API.DocumentExtraction.Category)),
                ("Effective", nameof(API.DocumentExtraction.Effective))
            });

            await ExportToCsv.ExportToCsvAsync(columns, RawData);
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            _extractions.Clear();

            if (DataSet != null)
            {
                // EnqueueAsync runs the clear on the dispatcher's thread and awaits it before
                // disposal continues.
                await Dispatcher.EnqueueAsync(() => DataSet.Clear());
            }

            if (_pdHierarchy != null)
            {
                _pdHierarchy.Endorsers?.Clear();
                _pdHierarchy.Categories?.Clear();
                _pdHierarchy.Forms?.Clear();
                _pdHierarchy.Groups?.Clear();
                _pdHierarchy.Lists?.Clear();
                _pdHierarchy.Signatures?.Clear();
                _pdHierarchy.Recipients?.Clear();
                _pdHierarchy.Tags?.Clear();
                // The lists are cleared before being nulled, which also empties them for any other
                // object still holding a reference to them.
                _pdHierarchy.Endorsers = null;
                _pdHierarchy.Categories = null;
                _pdHierarchy.Forms = null;
                _pdHierarchy.Groups = null;
                _pdHierarchy.Lists = null;
                _pdHierarchy.Signatures = null;
                _pdHierarchy.Recipients = null;
                _pdHierarchy.Tags = null;
                _pdHierarchy = null;
                // _extractions and _docs are released only inside this block, so they stay set
                // when _pdHierarchy is already null; _extractions is emptied above in either case.
                _extractions = null;
                _docs?.Clear();
                _docs = null;
            }

            if (Definitions != null)
            {
                Definitions.ForEach(def => def.DisposeAsync());
                Definitions.Clear();
                Definitions = null;
            }

            if (Items != null)
            {
                foreach (object item in Items)
                {
                    // Reset any changes made due to MVVM
                    PropertyInfo reasonProperty = item.GetType().GetProperty(nameof(ParameterDataViewModel.Reasons));

                    // Can be a dapper row, so never assume
                    if (reasonProperty != null)
                    {
                        // The as cast yields null for any other property type, so only
                        // List<ReasonDataViewModel> values are emptied.
                        var reasons = reasonProperty.GetValue(item) as List<ReasonDataViewModel>;
                        reasons?.Clear();
                    }

                    PropertyInfo options = item.GetType().GetProperty(nameof(ParameterDataViewModel.Options));

                    if (options != null)
                    {
                        // As with reasons, only options held in a List<BaseDefViewModel> are
                        // cleared.
                        var opts = options.GetValue(item) as List<BaseDefViewModel>;
                        opts?.Clear();
                    }
                }
            }

            if (Columns != null)
            {
                Columns.Clear();
                Columns = null;
            }

            if (_dataset != null)
            {
                _dataset.Clear();
                _dataset = null;
            }

            if (Genset != null)
            {
                Genset.Clear();
                Genset = null;
            }
            else if (GridGenset != null)
            {
                GridGenset.Clear();
                GridGenset = null;
            }
            // The base disposal runs last, after this view model's own collections are released.
            await base.DisposeAsync(forceGC);
        }
    }
}
