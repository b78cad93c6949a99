/*
 * Builds the nested rows of an export summary from a document's parameter tree, choosing a shape
 * from each parameter definition's grouping and recursing into children. Each row is an
 * ExpandoObject carrying DocId and GroupingName, plus ExportCell members whose names come from
 * DorsaFen.Utilities.MakeFieldName over a label or name, so columns can be read by key. Panels
 * become one row holding their plain children as cells and their nested groups as collections.
 * Tables are pivoted into one row per row index, and other groups either become a row with a
 * Children list or are flattened into the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;

using ColorCode.Compilation.Languages;
using CommunityToolkit.Mvvm.Collections;
using System.Dynamic;
using Windows.UI.Core;
using Microsoft.UI.Xaml.Media;

using DorsaFen;

namespace BrilaTro.UI.ViewModels
{
    public partial class ExportViewModel : BasePersistenceDataViewModel<DocumentExtraction, ExportNavigation>
    {
        /// <summary>
        /// Returns the rows for one level of the tree, and an empty input gives an empty list.
        /// parentGrouping is read only to drop Vertical groups under a Table and to skip the
        /// generic branch under a Vertical parent; the recursive calls here leave it null.
        /// </summary>
        public static async Task<List<object>> CreateSummaryMasterDetailChildrenAsync(int docId, IList<DocumentParameterViewModel> children, int depth, int childDepth, bool isVerification, GroupingType? parentGrouping = null)
        {
            // List<dynamic> is the same runtime type as List<object>, so it can be returned as
            // declared, and recursive results can be read with dynamic member access such as
            // gc.GroupingName.
            List<dynamic> returnData = new List<dynamic>();
            
            if (children.Count() == 0)
                return returnData;

            // childDepth only grows: it is raised to the current depth and then passed unchanged
            // to every recursive call.
            if (depth > childDepth)
                childDepth = depth;

            // Children without a definition are dropped so the loop can read ParamDef directly;
            // this also removes the null-definition children that the Panel recursion lets
            // through.
            children = children.Where(p => p.ParamDef != null).ToObservableCollection();

            foreach (DocumentParameterViewModel c in children)
            {
                ParameterDefViewModel param = c.ParamDef;

                if (param.Grouping == BrilaTro.API.GroupingType.Panel)
                {
                    // The panel's own verified value becomes a Value cell only when it is
                    // non-empty; otherwise the row gets no Value member at all.
                    BrilaTro.API.VerificationViewModel? v = c.GetLastVerification();
                    dynamic dynobj = new ExpandoObject();
                    dynobj.DocId = docId;
                    // Label is used when it has visible text, and a null, empty or whitespace
                    // label falls back to Name; callers group recursive results by this value.
                    dynobj.GroupingName = !string.IsNullOrWhiteSpace(param?.Label) ? param.Label : param.Name;
                    if (!string.IsNullOrEmpty(v?.Value))
                    {
                        var tableCell = new ExportCell
                        {
                            PDId = c.ParamDefId.Value,
                            Value = v?.Value ?? "",
                            Confidence = v?.Confidence,
                            Tooltip = $"Confidence: {v?.Confidence}",
                            Background = new SolidColorBrush(BrilaTro.Helpers.Tools.GetConfidenceColor((v?.Confidence).GetValueOrDefault(), Microsoft.UI.Colors.Transparent, 255))
                        };
                        dynobj.Value = tableCell;
                    }

                    // Non-panel children become flat cells keyed by label or name, and TryAdd
                    // keeps the first cell when two children map to the same field name. Nested
                    // panels are left to the recursion below.
                    foreach (DocumentParameterViewModel dpr in c.Children.Where(ch => ch.ParamDef != null && ch.ParamDef.Grouping != BrilaTro.API.GroupingType.Panel))
                    {
                        ExportCell cell = new ExportCell()
                        {
                            PDId = dpr?.ParamDefId ?? dpr?.ParamDef?.Id ?? 0,
                            Value = dpr?.Value ?? "",
                            Confidence = dpr?.LastVerification?.Confidence,
                            Tooltip = $"Confidence: {dpr?.LastVerification?.Confidence}",
                            Background = new SolidColorBrush(BrilaTro.Helpers.Tools.GetConfidenceColor((dpr?.LastVerification?.Confidence).GetValueOrDefault(), Microsoft.UI.Colors.Transparent, 255))
                        };
                        // ExpandoObject implements IDictionary<string, object>, so the cast lets a
                        // member be added under a name computed at runtime.
                        object cellData = cell;
                        (dynobj as IDictionary<String, Object>).TryAdd(DorsaFen.Utilities.MakeFieldName(dpr.ParamDef.Label ?? dpr.ParamDef.Name), cellData);
                    }

                    // Recurses into every non-Horizontal child, so Horizontal children contribute
                    // only the flat cells above. The returned rows are grouped by GroupingName so
                    // that each nested group becomes one collection member.
                    List<dynamic> childDynData = await CreateSummaryMasterDetailChildrenAsync(docId, c.Children.Where(ch => ch.ParamDef?.Grouping != BrilaTro.API.GroupingType.Horizontal).ToList(), depth + 1, childDepth, isVerification);
                    var grouped = childDynData.GroupBy(gc => new { name = (object)gc.GroupingName }).Select(g => g);
                    if (grouped != null)
                    {
                        foreach (var gr in grouped)
                        {
                            // Unlike the TryAdd used for cells, a matching name is overwritten.
                            // For example, a child table labelled Items first gets a flat cell
                            // under the field name made from Items; its rows then come back with
                            // GroupingName Items, and the collection replaces that cell.
                            if ((dynobj as IDictionary<String, Object>).ContainsKey(DorsaFen.Utilities.MakeFieldName(string.Format("{0}", gr.Key.name))))
                            {
                                (dynobj as IDictionary<String, Object>)[DorsaFen.Utilities.MakeFieldName(string.Format("{0}", gr.Key.name))] = gr.Select(r => r).ToObservableCollection();
                            }
                            else
                            {
                                (dynobj as IDictionary<String, Object>).TryAdd(DorsaFen.Utilities.MakeFieldName(string.Format("{0}", gr.Key.name)), gr.Select(r => r).ToObservableCollection());
                            }
                        }
                        // The panel row is added even when the recursion returned no rows, because
                        // the grouped sequence is never null.
                        returnData.Add(dynobj);
                    }

                }
                else if (param.Grouping == BrilaTro.API.GroupingType.Table)
                {
                    // A table's children act as its columns, and each column's children are the
                    // individual cells, so flattening one level gives every cell of the table.
                    var cells = c.Children.SelectMany(gu => gu.Children);
                    // Cells are bucketed by RowIndex, falling back to Index. For example, cells
                    // with RowIndex 0, 0 and 1 give two rows, and a cell with no RowIndex but
                    // Index 3 lands in row 3.
                    var rows = cells.GroupBy(cell => new { index = cell.RowIndex ?? cell.Index }).Select(cellg => cellg);
                    foreach (var rg in rows)
                    {
                        // A group keyed null, with neither RowIndex nor Index, is recorded as row
                        // 0.
                        int? index = rg.Key.index ?? 0;
                        dynamic dynobj = new ExpandoObject();
                        dynobj.DocId = docId;
                        dynobj.GroupingName = !string.IsNullOrWhiteSpace(param?.Label) ? param.Label : param.Name;
                        // Each column contributes at most one member to the row.
                        foreach (DocumentParameterViewModel col in c.Children)
                        {
                            // A cell matches the column by its definition id, by its own
                            // ParamDefId, or by its definition's parent being the column
                            // definition, and the first match wins.
                            var rowCell = rg.FirstOrDefault(r => (r.ParamDef?.Id == col.ParamDefId) || (r.ParamDefId == col.ParamDefId) || (r.ParamDef?.ParentId == col.ParamDefId));
                            // A column with no cell in this row falls back to the column
                            // parameter's own last verification, so the row still gets a member
                            // for it.
                            if (rowCell == null)
                            {
                                // Read through dynamic, so a null verification gives empty text
                                // and a confidence of 0 for the colour.
                                dynamic cellv = col?.LastVerification;
                                ExportCell headerCell = new ExportCell()
                                {
                                    PDId = col?.ParamDefId ?? col?.ParamDef?.Id ?? 0,
                                    Value = $"{cellv?.Value}",
                                    Confidence = cellv?.Confidence,
                                    Tooltip = $"Confidence: {cellv?.Confidence}",
                                    Background = new SolidColorBrush(BrilaTro.Helpers.Tools.GetConfidenceColor((double)(cellv?.Confidence ?? 0f), Microsoft.UI.Colors.Transparent, 255))
                                };
                                object headerCellData = headerCell;
                                (dynobj as IDictionary<String, Object>).TryAdd(DorsaFen.Utilities.MakeFieldName(col.ParamDef.Label ?? col.ParamDef.Name), headerCellData);
                            }
                            else
                            {
                                // The matched cell's grouping decides its shape: nested panels or
                                // tables become collections, Vertical and Horizontal become a
                                // single cell, and any other grouping adds nothing for this
                                // column.
                                switch (rowCell.ParamDef.Grouping)
                                {
                                    case BrilaTro.API.GroupingType.Panel:
                                    case BrilaTro.API.GroupingType.Table:
                                        {
                                            // Recurses on this one cell so that a nested panel or
                                            // table yields its own rows, and attaches them per
                                            // GroupingName; TryAdd keeps any member that already
                                            // has that name.
                                            List<dynamic> childData = await CreateSummaryMasterDetailChildrenAsync(docId, new List<DocumentParameterViewModel> { rowCell }, depth + 1, childDepth, isVerification);
                                            var grouped = childData.GroupBy(gc => new { name = (object)gc.GroupingName }).Select(g => g);
                                            if (grouped != null && grouped.Count() > 0)
                                            {
                                                foreach (var dg in grouped)
                                                {
                                                    (dynobj as IDictionary<String, Object>).TryAdd(DorsaFen.Utilities.MakeFieldName(string.Format("{0}", dg.Key.name)), dg.Select(r => r).ToObservableCollection());
                                                }
                                                break;
                                            }
                                            // Reached only when the recursion produced no groups,
                                            // in which case the nested group is shown as a plain
                                            // value cell instead.
                                            dynamic dcell = rowCell?.LastVerification;
                                            ExportCell tableCell = new ExportCell()
                                            {
                                                PDId = rowCell?.ParamDefId ?? rowCell?.ParamDef?.Id ?? col.ParamDefId ?? 0,
                                                Value = $"{dcell?.Value}",
                                                Confidence = dcell?.Confidence,
                                                Tooltip = $"Confidence: {dcell?.Confidence}",
                                                Background = new SolidColorBrush(BrilaTro.Helpers.Tools.GetConfidenceColor((double)(dcell?.Confidence ?? 0f), Microsoft.UI.Colors.Transparent, 255))

                                            };
                                            object valueCellData = tableCell;
                                            (dynobj as IDictionary<String, Object>).TryAdd(DorsaFen.Utilities.MakeFieldName(rowCell.ParamDef.Label ?? rowCell.ParamDef.Name), valueCellData);
                                            break;
                                        }
                                    // The member is named after the matched cell's definition
                                    // label or name, not the column's, so a cell matched through
                                    // its parent definition appears under its own name.
                                    case BrilaTro.API.GroupingType.Vertical:
                                    case BrilaTro.API.GroupingType.Horizontal:
                                        {
                                            dynamic dvl = rowCell?.LastVerification;
                                            ExportCell tableCell = new ExportCell()
                                            {
                                                PDId = rowCell?.ParamDefId ?? rowCell?.ParamDef?.Id ?? col.ParamDefId ?? 0,
                                                Value = $"{dvl?.Value}",
                                                Confidence = dvl?.Confidence,
                                                Tooltip = $"Confidence: {dvl?.Confidence}",
                                                Background = new SolidColorBrush(BrilaTro.Helpers.Tools.GetConfidenceColor((double)(dvl?.Confidence ?? 0f), Microsoft.UI.Colors.Transparent, 255))
                                            };
                                            object valueCellData = tableCell;
                                            (dynobj as IDictionary<String, Object>).TryAdd(DorsaFen.Utilities.MakeFieldName(rowCell.ParamDef.Label ?? rowCell.ParamDef.Name), valueCellData);
                                            break;
                                        }
                                    default:
                                        break;
                                }
                            }
                            index ??= rowCell?.Index;
                        }
                        // Stores the row key taken from RowIndex or Index, or 0 when both are
                        // missing.
                        dynobj.Index = index;
                        returnData.Add(dynobj);
                    }
                }
                else if (param.Grouping == BrilaTro.API.GroupingType.Vertical && parentGrouping == BrilaTro.API.GroupingType.Table)
                {
                    // Vertical groups inside a table are left out of the summary.
                }
                else if (parentGrouping != BrilaTro.API.GroupingType.Vertical)
                {

                    // Below the top level, ordinary groups get a row of their own. Cluster and
                    // Booleans groups, and any group at depth 1 or less, are not wrapped; they
                    // fall through to flattening. This whole branch is skipped when the parent
                    // grouping is Vertical, so such children add no rows.
                    if (depth > 1 && param.Grouping != GroupingType.Cluster && param.Grouping != GroupingType.Booleans)
                    {
                        BrilaTro.API.VerificationViewModel? v = c.GetLastVerification();
                        dynamic dynobj = new ExpandoObject();
                        dynobj.DocId = docId;
                        dynobj.GroupingName = !string.IsNullOrWhiteSpace(param?.Label) ? param.Label : param.Name;
                        ExportCell labelCell = new ExportCell()
                        {
                            PDId = c.ParamDefId.Value,
                            Value = v?.Value ?? "",
                            Confidence = v?.Confidence,
                            Tooltip = $"Confidence: {v?.Confidence}",
                            Background = new SolidColorBrush(BrilaTro.Helpers.Tools.GetConfidenceColor((v?.Confidence).GetValueOrDefault(), Microsoft.UI.Colors.Transparent, 255))
                        };
                        dynobj.Value = labelCell;
                        // Repeats the verification, but shows the confidence number itself as the
                        // cell text; that text is empty when there is no verification.
                        ExportCell verifyCell = new ExportCell()
                        {
                            PDId = c.ParamDefId.Value,
                            Value = $"{v?.Confidence}",
                            Confidence = v?.Confidence,
                            Tooltip = $"Confidence: {v?.Confidence}",
                            Background = new SolidColorBrush(BrilaTro.Helpers.Tools.GetConfidenceColor((v?.Confidence).GetValueOrDefault(), Microsoft.UI.Colors.Transparent, 255))
                        };
                        dynamic verifyData = verifyCell;
                        dynobj.Confidence = verifyData;
                        // All children are recursed into a Children list on this row, rather than
                        // being grouped into named members as panels do.
                        dynobj.Children = await CreateSummaryMasterDetailChildrenAsync(docId, c.Children, depth + 1, childDepth, isVerification);
                        returnData.Add(dynobj);
                    }
                    else if (param.Children != null && param.Children.Count > 0)
                    {
                        // Unwrapped groups merge their descendants' rows into this level's list.
                        // The check reads the definition's children, while the rows come from the
                        // document parameter's children.
                        returnData.SafeAddRange((await CreateSummaryMasterDetailChildrenAsync(docId, c.Children, depth + 1, childDepth, isVerification)));
                    }

                }
            }
            return returnData;
        }
    }
}
