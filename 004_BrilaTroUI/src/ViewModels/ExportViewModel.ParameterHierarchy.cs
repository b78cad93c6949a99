/*
 * Turns flat DocumentExtraction records into shapes ready for export. CreateDynamicData builds one
 * dynamic row per document, with one cell for each requested column. BuildDocumentParameters and
 * CreateDP rebuild the parent/child parameter tree from the same records, keeping only parameters
 * whose definition allows export. GetDocParam then searches that tree depth-first by definition
 * id. The tree is linked by ParamId: a record's children are the records whose ParentParamId
 * equals it, and each built node's Id passes that ParamId down as the children's ParentId.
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

namespace BrilaTro.UI.ViewModels
{
    public partial class ExportViewModel : BasePersistenceDataViewModel<DocumentExtraction, ExportNavigation>
    {
        public static async Task<List<object>> CreateDynamicData(IEnumerable<DocumentExtraction>? data, Dictionary<int, string> columns, ICollection<DocumentViewModel> docs, ICollection<ClassesViewModel> categories)
        {
            // A null source yields null rather than an empty list, so callers have to handle both
            // results.
            if (data == null)
                return null;

            var returnData = new List<object>();

            // The grouping key is the document id plus metadata looked up in docs and categories.
            // A document absent from docs gets a null filename, status, usage, category and date,
            // and a document without a ClassId gets a null category.
            var groupings = data.GroupBy(d => new 
            {
                DocId = d.DocumentId, 
                DocFileName = docs.FirstOrDefault(c => c.Id == d.DocumentId)?.Filename,
                DocStatus = docs.FirstOrDefault(c=> c.Id == d.DocumentId)?.Status,
                DocUsage = docs.FirstOrDefault(c=> c.Id == d.DocumentId)?.Usage,
                DocCategory = categories.FirstOrDefault(cc => docs.FirstOrDefault(c => c.Id == d.DocumentId)?.ClassId is not null && docs.FirstOrDefault(c => c.Id == d.DocumentId)?.ClassId == cc.Id)?.Name,
                DocDt = docs.FirstOrDefault(c=> c.Id == d.DocumentId)?.DTC
            }).ToList().Select(g => g);
            
            await foreach (var g in groupings.ToAsyncEnumerable())
            {
                dynamic obj = new ExpandoObject();
                obj.DocId = g.Key.DocId;
                obj.DocFileName = g.Key.DocFileName;
                obj.DocDt = g.Key.DocDt;
                obj.DocStatus = g.Key.DocStatus;
                obj.DocUsage = g.Key.DocUsage;
                obj.DocCategory = g.Key.DocCategory;

                // Each column becomes a property named by Utilities.MakeFieldName. TryAdd keeps
                // the first property when two names collide, including a collision with the Doc
                // fields set above.
                foreach (var col in columns)
                {
                    // Column keys are parameter definition ids matched against the record's Id. If
                    // a document has several records for one definition, only the first is shown.
                    var ext = g.FirstOrDefault(r => r.Id == col.Key);

                    // A missing record still produces a cell, with an empty Value, a null
                    // Confidence, a tooltip that ends after the colon, and the colour for
                    // confidence 0.
                    var ec = new ExportCell
                    {
                        PDId = col.Key,
                        Value = ext?.Value ?? "",
                        Confidence = ext?.Confidence,
                        Tooltip = $"Confidence: {ext?.Confidence}",
                        Background = new SolidColorBrush(BrilaTro.Helpers.Tools.GetConfidenceColor(ext?.Confidence ?? 0)),
                    };

                    (obj as ExpandoObject).TryAdd(Utilities.MakeFieldName(col.Value), ec);
                }

                returnData.Add(obj);
            }
            
            await Task.FromResult(true);
            return returnData;

        }


        public static ObservableCollection<DocumentParameterViewModel> BuildDocumentParameters(IList<DocumentExtraction> extractions, IList<DocumentExtraction> topLevelItems, IList<ParameterDefViewModel> defs, ObservableCollection<DocumentParameterViewModel>? paramHierarchy = null, int? parentId = null)
        {
            if (paramHierarchy is null)
                paramHierarchy = new ObservableCollection<DocumentParameterViewModel>();

            foreach (var parentItem in topLevelItems)
            {
                // CreateDP returns null for parameters not available for export, and the whole
                // subtree under such an item is then skipped because its children are never
                // visited.
                var docParam = CreateDP(parentItem, defs, parentId);
                if (docParam != null)
                {
                    paramHierarchy.Add(docParam);

                    // Children are found by scanning all extractions, so each level costs a full
                    // pass. For example, with ParamId 7, every record whose ParentParamId is 7 is
                    // placed under that node.
                    var children = extractions.Where(e => e.ParentParamId == parentItem.ParamId).ToList();
                    // Recursing with docParam.Children fills the new node in place, and
                    // docParam.Id (the parent's ParamId) becomes each child's ParentId.
                    BuildDocumentParameters(extractions, children, defs, docParam.Children, docParam.Id);
                }
            }

            return paramHierarchy;
        }

        public static DocumentParameterViewModel? CreateDP(DocumentExtraction extraction, IList<ParameterDefViewModel>? defs, int? parentId = null)
        {
            // Find the corresponding ParameterDefViewModel
            var paramDef = Tools.GetChild(defs, extraction.Id);

            // Only these three availability values pass. A missing definition makes every
            // comparison false, so null is returned.
            if (paramDef?.Availability == Availability.AvailableForExport || paramDef?.Availability == Availability.ExportedForAll || paramDef?.Availability == Availability.All)
            {
                // Every node built here is marked ExportedForAll whatever the definition said.
                // ParamDef is a new object filled from the record, not the definition found above.
                var dp = new DocumentParameterViewModel
                {
                    Id = extraction.ParamId,
                    ParentId = parentId,
                    ParamDefId = extraction.Id,
                    DocumentId = extraction.DocumentId,
                    Availability = Availability.ExportedForAll,
                    Value = extraction.Value,
                    ParamDef = new ParameterDefViewModel
                    {
                        Id = extraction.Id,
                        ParentId = extraction.ParentId,
                        Name = extraction.Name,
                        Label = extraction.Label,
                        Grouping = extraction.Grouping
                    },
                    RowIndex = extraction.ParamIndex,
                    Index = extraction.ParamIndex,
                    Children = new ObservableCollection<DocumentParameterViewModel>(),
                    Verifications = new()
                    {
                        new ()
                        {
                            // The record becomes a single verification, where a null Status counts
                            // as Accepted and a null Charge as zero.
                            Value = extraction.Value,
                            Confidence = extraction.Confidence,
                            Provider = extraction.Provider,
                            Status = extraction.Status ?? VerificationStatus.Accepted,
                            Charge = extraction.Charge ?? 0.0M
                        }
                    }
                };

                return dp;
            }

            return null;
        }

        public static DocumentParameterViewModel? GetDocParam(IList<DocumentParameterViewModel>? paramHierarchy, int defId)
        {
            if (paramHierarchy is null || paramHierarchy.Count == 0)
                return null;

            foreach (var p in paramHierarchy)
            {
                // This is a pre-order search: a node is checked before its children, so the first
                // match in tree order wins.
                if (p.ParamDefId == defId)
                {
                    return p;
                }
                else
                {
                    var found = GetDocParam(p.Children, defId);
                    if (found != null)
                        return found;
                }
            }

            return null;
        }
    }
}
