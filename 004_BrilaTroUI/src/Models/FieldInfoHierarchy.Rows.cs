/*
 * Extends a tree of field records with row-level lookup and editing. Each node's Rec may carry a
 * document parameter with a definition id, row index, depth, index and page index. Lookups scan
 * the node's enumerated items by definition id, page index or row key. The insert and replace
 * overrides first remove items that carry the incoming cell's parameter id and then defer to the
 * base hierarchy. The Match helpers wrap the base Match and MatchTree searches with equality
 * predicates on definition id, index, page and layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using DorsaFen;

namespace BrilaTro.UI.Models
{
    [DebuggerDisplay(
        "{Rec} D:{Depth} I:{Index}) Count: {Count} [{Rec?.Parameter?.ParamDef?.Id}:{Rec?.Parameter?.Id}] [{Rec?.Parameter?.ParamDef?.Name}#{Rec?.Parameter?.Value}]")]
    public partial class FieldInfoHierarchy :
        Hierarchy<FieldInfoHierarchy, FieldInfoRec>,
        IAsyncDisposable
    {
        static private Func<DocumentParameterViewModel, int> getChildIndexExpr = s => s.Index;

        /// <summary>
        /// Resolves a field's parameter definition, returning null when the field or its
        /// Rec.Parameter is missing. A definition already attached to the parameter's value wins.
        /// Otherwise it searches paramDefsLocal by the value's ParamDefId, falling back to the
        /// parameter's own ParamDefId, and yields null if paramDefsLocal is null or nothing
        /// matches.
        /// </summary>
        static private Func<FieldInfoHierarchy, ICollection<ParameterDefViewModel>, ParameterDefViewModel>
            getParamDefAction = (fField, paramDefsLocal) =>
            {
                if (fField is not {Rec.Parameter: not null})
                {
                    return default;
                }

                var docParam = fField.Rec.Parameter;

                var paramDef = docParam.DocumentParameterValue is
                {
                    ParameterDef: not null
                }
                    ? docParam.DocumentParameterValue.ParameterDef!
                    : paramDefsLocal
                        ?.FirstOrDefault(f => f.Id == (docParam.DocumentParameterValue?.ParamDefId ??
                                                        docParam.ParamDefId));
                return paramDef;
            };


        /// <summary>
        /// A single argument binds to the page-only indexer below, because C# prefers the overload
        /// that needs no default filled in, so this one needs both arguments or named ones. The
        /// page filter is skipped when pageIndex is null. A null parentPdId matches items with no
        /// parameter, since lifted == treats null == null as true.
        /// </summary>
        public FieldInfoHierarchy this[int? parentPdId = null, int? pageIndex = null]
        {
            get { return this.FirstOrDefault(f => (f.Rec?.Parameter?.ParamDef?.Id == parentPdId || f.Rec?.Parameter?.ParamDefId == parentPdId) && (pageIndex == null || f.Rec?.PageIndex == pageIndex)); }
        }

        /// <summary>
        /// Plain equality, so a null pageIndex matches only items whose Rec or PageIndex is null,
        /// not any item.
        /// </summary>
        public FieldInfoHierarchy this[int? pageIndex = null]
        {
            get { return this.FirstOrDefault(f => f.Rec?.PageIndex == pageIndex); }
        }

        /// <summary>
        /// Takes the definitions of the first item's ParamDefId and keeps those definitions'
        /// children whose ids occur among the child ids of any item on the page. For example, if
        /// item A (def 10) has children with defs 20 and 30, and def 10 lists children 20, 30 and
        /// 40, then groupIndices is [20, 30].
        /// </summary>
        public (List<int> groupIndices, int? groupingPageIndex, List<FieldInfoHierarchy> parentFields)
            BuildHierarchyFields(IList<ParameterDefViewModel> paramDefs, int? parentId = null, int? pageIndex = null)
        {
            var parentParamDefs = paramDefs
                .Where(f => f.Id == this.FirstOrDefault()?.Rec?.Parameter?.ParamDefId);

            // Deferred query of child ids per item, counting children on the page or with no page,
            // with 0 for a child without a parameter. It is re-run inside each Any below.
            var paramDefsReferencingParentIds = this
                .Select(c => c.Children.Where(cl => cl.Rec.PageIndex == pageIndex || cl.Rec.PageIndex is null)
                    .Select(c => c.Rec.Parameter?.ParamDefId ?? 0));

            var paramDefsReferencingParentIdFlattens = parentParamDefs
                .SelectMany(p => p.Children)
                .Where(f => paramDefsReferencingParentIds.Any(p => p.Contains(f.Id)));

            // Yields the first matching item's page, or pageIndex when that item has none. For
            // example, pageIndex 2 and a pageless first item give 2, while no matching item gives
            // null.
            var matchingGrouping = this
                .Where(c => c.Rec.PageIndex == pageIndex || c.Rec.PageIndex is null)
                .Select(c => c.Rec.PageIndex ?? pageIndex)
                .FirstOrDefault();

            // parentFields keeps items whose own definition id, or 0 if absent, appears as some
            // item's child id on the same page or on no page.
            return (paramDefsReferencingParentIdFlattens.Select(f => f.Id).ToList(), matchingGrouping,
                this.Where(f => paramDefsReferencingParentIds.Any(p => p.Contains(f.Rec.Parameter?.ParamDef?.Id ?? f.Rec.Parameter?.ParamDefId ?? 0)) &&
                                (f.Rec.PageIndex == pageIndex || f.Rec.PageIndex is null)).ToList()
            );
        }

        /// <summary>
        /// The row key falls back from Parameter.RowIndex to Parameter.Index to the node's own
        /// Index. A parameter with RowIndex null and Index 3 therefore matches rowIndex 3.
        /// </summary>
        public FieldInfoHierarchy GetRow(int rowIndex) =>
            this.FirstOrDefault(c => (c.Rec?.Parameter?.RowIndex ?? c.Rec?.Parameter?.Index ?? c.Index) == rowIndex);


        /// <summary>
        /// Removing items with the same Parameter.Id before inserting keeps one entry per
        /// parameter. The predicate reads newCell.Rec.Parameter whenever an existing item has a
        /// parameter, so the new cell must carry one.
        /// </summary>
        public override int InsertItem(FieldInfoHierarchy newCell, int? rowBeingInserted, int? indentParam, int? indexParam)
        {
            bool MathchNew(FieldInfoHierarchy f, int i, int d) => f?.Rec?.Parameter != null && f.Rec.Parameter.Id == newCell.Rec.Parameter.Id;
            base.RemoveItems(MathchNew, out _, out _ , out _  );

            return base.InsertItem(newCell, rowBeingInserted, indentParam, indexParam);
        }

        /// <summary>
        /// Any existing item sharing a parameter id with any of the new cells is removed first,
        /// then the whole batch goes to the base insert.
        /// </summary>
        public override IEnumerable<FieldInfoHierarchy> InsertItems(FieldInfoHierarchy[] newCells, int? rowBeingInserted,
            int? indentParam, int? indexParam)
        {
            bool MatchNew(FieldInfoHierarchy f, int i, int d) => f?.Rec?.Parameter != null &&
                newCells.Any(a => a.Rec.Parameter.Id == f.Rec.Parameter.Id);
            base.RemoveItems(MatchNew, out _, out _ , out _  );

            return base.InsertItems(newCells, rowBeingInserted, indentParam, indexParam);
        }

        /// <summary>
        /// The same-id item is removed before the base replace runs, so rowBeingReplaced and the
        /// other positions apply to the hierarchy after that removal.
        /// </summary>
        public override int ReplaceItem(FieldInfoHierarchy cell, int? rowBeingReplaced, int? indentParam, int? indexParam)
        {
            bool MatchReplace(FieldInfoHierarchy f, int i, int d) => f?.Rec?.Parameter != null && f.Rec.Parameter.Id == cell.Rec.Parameter.Id;
            base.RemoveItems(MatchReplace, out _, out _ , out _ );

            return base.ReplaceItem(cell, rowBeingReplaced, indentParam, indexParam);
        }

        public IEnumerable<FieldInfoHierarchy> GetRowHierListInOrder(int? parentId = null, int? pageIndex = null,
            string parentName = null, Func<FieldInfoHierarchy, ICollection<ParameterDefViewModel>, ParameterDefViewModel>
                getParamDefAction = null,
            IList<ParameterDefViewModel> paramDefs = null)
        {
            var parentKey =
                this.Where(f => (f.Rec.Parameter?.ParamDef?.Id == parentId && f.Rec.PageIndex == pageIndex));

            var parentKeyName =
                this.Where(f => string.Equals(f.Rec.Name, parentName, StringComparison.InvariantCultureIgnoreCase) &&
                                f.Rec.PageIndex == pageIndex);

            var parentKeyValue =
                this.Where(f => string.Equals(f.Rec.Value, parentName, StringComparison.InvariantCultureIgnoreCase) &&
                                f.Rec.PageIndex == pageIndex);

            var fields =
                this.Where((f, i, d) => getParamDefAction.Invoke(f, paramDefs)?.Grouping ==
                                        GroupingType.Department && f.Rec.PageIndex == pageIndex);


            var fieldsBips =
                this.Where((f, i, d) => getParamDefAction.Invoke(f, paramDefs)?.Grouping == GroupingType.Bip &&
                                        f.Rec.PageIndex == pageIndex);


            var tables = this.Where((f, i, d) => f.Rec.Layout == Layout.Table && f.Rec.PageIndex == pageIndex);

            var paragraphsOrig = this.Where((f, i, d) => f.IsRoot && f.Rec.PageIndex == pageIndex);

            var paragraphs = this.Where((f, i, d) => f.Rec.PageIndex == pageIndex);

            // Only items on pageIndex are returned, compared by equality so null selects pageless
            // items. They are sorted by RowIndex, then Depth, then Index, with missing values as
            // 0. Ties go to the item with more children, so at row 1, depth 0, index 0, a node
            // with 3 children precedes a leaf.
            return paragraphs
                .OrderBy(item => item.Rec?.Parameter?.RowIndex ?? 0)
                .ThenBy(item => item.Rec?.Parameter?.Depth ?? 0)
                .ThenBy(item => item.Rec?.Parameter?.Index ?? 0)
                .ThenByDescending(item => item.Children.Count);
        }


        /// <summary>
        /// Every filter is compared by equality even at its default rather than skipped. With
        /// pageIndex defaulting to 0, pageless nodes never match unless null is passed, and a null
        /// layout is compared as null.
        /// </summary>
        public IEnumerable<FieldInfoHierarchy> MtachFieldInfoTree(
            FieldInfoHierarchy f, int? paramDefId, int? paramIndex = null, Layout? layout = null, int? indent = null,
            int? index = null, int? pageIndex = 0) =>
            f.MatchTree((fx, i, d) =>
                    (fx.Rec?.Parameter.ParamDefId == paramDefId || fx.Rec?.Parameter?.ParamDef?.Id == paramDefId) && fx.Index == paramIndex &&
                    fx.Rec?.PageIndex == pageIndex &&
                    fx.Rec?.Layout == layout, true, indent, index);

        /// <summary>
        /// Same definition, index and page test as above, but through Match instead of MatchTree,
        /// and with no layout test.
        /// </summary>
        private IEnumerable<FieldInfoHierarchy> MtachFieldInfo(
            FieldInfoHierarchy f, int? paramDefId, int? paramIndex = null, Layout? layout = null, int? indent = null,
            int? index = null, int? pageIndex = 0) =>
            f.Match((fx, i, d) =>
                    (fx.Rec?.Parameter.ParamDefId == paramDefId || fx.Rec?.Parameter?.ParamDef?.Id == paramDefId) && fx.Index == paramIndex &&
                    fx.Rec?.PageIndex == pageIndex, true, indent, index);

        /// <summary>
        /// Searches this node's own items, filtering on layout instead of page.
        /// </summary>
        private IEnumerable<FieldInfoHierarchy> MatchRow(int? paramDefId, int? paramIndex = null, Layout? layout = null,
            int? indent = null, int? index = null) =>
            this.Match((f, i, d) =>
                    (f.Rec?.Parameter.ParamDefId == paramDefId || f.Rec?.Parameter?.ParamDef?.Id == paramDefId) &&
                    f.Index == paramIndex &&
                    f.Rec?.Layout == layout, true, indent, index);

        /// <summary>
        /// Uses the four-argument predicate overload of Match and filters on page instead of
        /// layout.
        /// </summary>
        private IEnumerable<FieldInfoHierarchy> MatchRow1(int? paramDefId, int? paramIndex = null, int? pageIndex = null,
            int? indent = null, int? index = null) =>
            this.Match((f, r, i, d) =>
                    (f.Rec?.Parameter.ParamDefId == paramDefId || f.Rec?.Parameter?.ParamDef?.Id == paramDefId) &&
                    f.Index == paramIndex &&
                    f.Rec?.PageIndex == pageIndex, true, indent, index


            );
    }
}
