/*
 * Locates nodes in a tree of FieldInfoHierarchy entries by record identity, parameter definition,
 * parameter or definition id, page index and layout, and flips the per-record UX flags (checked,
 * selected, focused) across whole subtrees. The static methods hold the logic, and the instance
 * overloads forward to them with this as the root. Verification navigation walks the tree
 * recursively in child order and keeps its progress in a caller-owned ref flag or ref
 * previous-field slot. Selection stepping moves through a caller-supplied list, filtered by a
 * caller-supplied predicate. Every flag change is written directly onto Rec.UX of the matched
 * nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrilaTro.API;
using BrilaTro.Common;
using Windows.UI;

namespace BrilaTro.UI.Models
{
    public partial class FieldInfoHierarchy : DorsaFen.Hierarchy<FieldInfoHierarchy, FieldInfoRec>, IAsyncDisposable
    {
        /// <summary>
        /// Resolves a parent node by trying ever looser matches and stopping at the first hit. It
        /// tries Rec.Id against parentId, then Rec.Name and then ParamDef.Name against parentName.
        /// Next it tries the node's ParamDef taken from paramDefs on the requested page. After that
        /// it falls back to the root itself, then a node whose record and definition both have Id
        /// 1, and finally the first element. Returns null when fields is null or no step finds
        /// anything.
        /// </summary>
        public static FieldInfoHierarchy GetFieldParent(FieldInfoHierarchy fields,
            int? parentId = null, string? parentName = null, int? pageIndex = null,
            Func<FieldInfoHierarchy, ICollection<ParameterDefViewModel>, ParameterDefViewModel>? getParamDefAction = null,
            IList<ParameterDefViewModel>? paramDefs = null,
            FieldInfoHierarchy? field = null)
        {
            // A null tree short-circuits before any search.
            if (fields == null)
                return null;

            FieldInfoHierarchy? foundfield = null;

            // Skipped when parentId is null; the match compares the nullable Rec.Id, so nodes
            // without a record never match.
            if (parentId.HasValue && foundfield == null)
                foundfield = fields.Find(parent => parent.Rec?.Id == parentId);

            // when the parent is a group box it has a name
            if (!string.IsNullOrEmpty(parentName) && foundfield == null)
                foundfield = fields.Find(parent => parent.Rec?.Name == parentName);

            // Second pass over the same name, this time against the node's parameter definition
            // name; reached only when no node's own Name matched.
            if (!string.IsNullOrEmpty(parentName) && foundfield == null)
                foundfield =
                    fields.Find(parent => parent.Rec?.ParamDef != null && parent.Rec.ParamDef.Name == parentName);

            // Matches a node whose ParamDef is found in paramDefs and whose PageIndex equals
            // pageIndex, with a missing PageIndex read as 0. When pageIndex is null the comparison
            // 0 == null is false, so this and the later paramDefs-based steps never match. A null
            // paramDefs makes the inner lookup null, which a non-null ParamDef never equals.
            foundfield ??= fields.FirstOrDefault((parent, indent, index) =>
                parent.Rec!.ParamDef != null && parent.Rec.ParamDef == paramDefs?.FirstOrDefault(pd =>
                    pd == parent.Rec.ParamDef && parent.Rec.PageIndex.GetValueOrDefault() == pageIndex));

            // Looser pairing: the first entry in paramDefs with the same Id and ParentId as the
            // node's definition is taken, and that entry must still equal the node's ParamDef. The
            // page must match as before.
            foundfield ??= fields.FirstOrDefault((parent, indent, index) => parent.Rec!.ParamDef != null && (
                parent.Rec.ParamDef == paramDefs?.FirstOrDefault(pd => pd.Id == parent.Rec.ParamDef.Id &&
                                                                       pd.ParentId == parent.Rec.ParamDef.ParentId &&
                                                                       parent.Rec.PageIndex
                                                                           .GetValueOrDefault() == pageIndex)));

            // Adds to the object and page match of the first paramDefs step a check that the
            // node's LayoutIndex, with a missing value read as 0, equals its definition's
            // LayoutIndex.
            foundfield ??= fields.FirstOrDefault((parent, indent, index) => parent.Rec!.ParamDef != null
                                                                            && parent.Rec.ParamDef == paramDefs?.FirstOrDefault(pd
                                                                                =>
                                                                                pd == parent.Rec.ParamDef &&
                                                                                parent.Rec.PageIndex
                                                                                    .GetValueOrDefault() == pageIndex
                                                                                && parent.Rec.LayoutIndex
                                                                                    .GetValueOrDefault() ==
                                                                                parent.Rec.ParamDef?.LayoutIndex));

            // The initial search is based on the layout index. The layout index is where specific types of fields are found on
            // on certain forms. But not all forms there is no guarantee. We now need to search by PageIndex of the field to
            // find a field .To avoid the case where the first check passes but the layout index is the same and the page index
            // is two pages away we now must search similar to the code above where the page index has to match all together
            foundfield ??= fields.FirstOrDefault((parent, indent, index) => parent.Rec!.ParamDef != null
                                                                            && parent.Rec.ParamDef == paramDefs?.FirstOrDefault(pd
                                                                                =>
                                                                                pd == parent.Rec.ParamDef &&
                                                                                parent.Rec.PageIndex
                                                                                    .GetValueOrDefault() == pageIndex
                                                                                && parent.Rec.LayoutIndex
                                                                                    .GetValueOrDefault() ==
                                                                                parent.Rec.ParamDef?.LayoutIndex));

            // When nothing has matched, a root tree is returned as its own parent, so the two
            // steps below are reached only for a non-root subtree.
            if (foundfield == null && fields.IsRoot) foundfield = fields;

            // Fallback to a node whose record Id and definition Id are both 1.
            foundfield ??= fields.FirstOrDefault((found, indent, index) =>
                found.Rec is { Id: 1 } && found.Rec.ParamDef is { Id: 1 });

            // Last resort: the first element the tree yields, or null if it yields none.
            foundfield ??= fields.FirstOrDefault();
            return foundfield;
        }

        #region FieldInfoHierarchy

        /// <summary>
        /// Reference lookup: matches only the node holding this exact FieldInfoRec instance, not an
        /// equal copy.
        /// </summary>
        public FieldInfoHierarchy Find(FieldInfoRec rec)
        {
            return Find(this, rec);
        }

        public static FieldInfoHierarchy Find(FieldInfoHierarchy? fields, FieldInfoRec rec)
        {
            // rec is passed through as the predicate's second argument rather than captured; a
            // null tree gives null.
            return fields?.FirstOrDefault((f, r, indent, index) => ReferenceEquals(f.Rec, r), rec);
        }

        public List<FieldInfoHierarchy> FindAll(FieldInfoRec rec)
        {
            return FindAll(this, rec);
        }

        /// <summary>
        /// Collects every node holding rec itself, or whose Parameter Id and Parameter.ParamDef Id
        /// both equal rec's. The comparisons use lifted nullable equality, where null equals null,
        /// so a rec with no Parameter matches every node whose record also has no Parameter.
        /// </summary>
        public static List<FieldInfoHierarchy> FindAll(FieldInfoHierarchy? fields, FieldInfoRec rec)
        {
            return fields?.All((f, r, indent, index) => ReferenceEquals(f.Rec, r) ||
                                                        f.Rec?.Parameter?.Id == r?.Parameter?.Id &&
                                                        f.Rec?.Parameter?.ParamDef?.Id == r?.Parameter?.ParamDef?.Id, rec);
        }

        public FieldInfoHierarchy? Find(ParameterDefViewModel paramDef)
        {
            return Find(this, paramDef);
        }

        /// <summary>
        /// A null definition returns null at once. Otherwise the first node matches if its
        /// parameter references the same definition object or carries the definition's Id, either
        /// as ParamDefId or through ParamDef.Id.
        /// </summary>
        public static FieldInfoHierarchy? Find(FieldInfoHierarchy? fields, ParameterDefViewModel? paramDef)
        {
            if (paramDef == null) return null;
            return fields?.FirstOrDefault((f, r, indent, index) => ReferenceEquals(f.Rec?.Parameter?.ParamDef, r) ||
                                                                   f.Rec?.Parameter?.ParamDefId == r?.Id ||
                                                                   f.Rec?.Parameter?.ParamDef?.Id == r?.Id, paramDef);
        }

        public List<FieldInfoHierarchy>? FindAll(ParameterDefViewModel? paramDef)
        {
            return FindAll(this, paramDef);
        }

        public static List<FieldInfoHierarchy>? FindAll(FieldInfoHierarchy? fields, ParameterDefViewModel? paramDef)
        {
            if (paramDef == null) return null;
            // An Id of 0 or below returns null without searching, a check that Find(paramDef) does
            // not make, so callers must handle null as well as an empty list.
            if (paramDef.Id <= 0) return null;
            return fields?.All((f, r, indent, index) => ReferenceEquals(f.Rec?.Parameter?.ParamDef, r) ||
                                                        f.Rec?.Parameter?.ParamDefId == r?.Id ||
                                                        f.Rec?.Parameter?.ParamDef?.Id == r?.Id, paramDef);
        }

        /// <summary>
        /// Takes a non-nullable int, so a call such as Find(5) binds here and searches by
        /// definition id, while Find((int?)5) binds to the parameter-id overload; the same split
        /// applies to FindAll.
        /// </summary>
        public FieldInfoHierarchy Find(int paramDefId)
        {
            return Find(this, paramDefId);
        }

        /// <summary>
        /// Matches either the scalar ParamDefId or the loaded definition's Id, so a node is found
        /// whichever of the two is filled in.
        /// </summary>
        public static FieldInfoHierarchy Find(FieldInfoHierarchy? fields, int paramDefId)
        {
            return fields?.FirstOrDefault((f, r, indent, index) => f.Rec?.Parameter?.ParamDefId == r ||
                                                                   f.Rec?.Parameter?.ParamDef?.Id == r, paramDefId);
        }

        public List<FieldInfoHierarchy> FindAll(int paramDefId)
        {
            return FindAll(this, paramDefId);
        }

        /// <summary>
        /// Same two-way id match as Find(fields, int), collecting every hit; a null tree gives
        /// null.
        /// </summary>
        public static List<FieldInfoHierarchy> FindAll(FieldInfoHierarchy? fields, int paramDefId)
        {
            return fields?.All((f, r, indent, index) => f.Rec?.Parameter?.ParamDefId == r ||
                                                        f.Rec?.Parameter?.ParamDef?.Id == r, paramDefId);
        }

        public FieldInfoHierarchy? Find(int? paramDefId, int? index, int? pageIndex)
        {
            return Find(this, paramDefId, index, pageIndex);
        }

        /// <summary>
        /// All three values are compared with exact nullable equality, so Find(7, null, null)
        /// matches only records whose ParamIndex and PageIndex are both unset.
        /// </summary>
        public static FieldInfoHierarchy? Find(FieldInfoHierarchy? fields, int? paramDefId, int? paramIndex,
            int? pageIndex)
        {
            return fields?.FirstOrDefault((f, indent, index) => f.Rec?.ParamDefId == paramDefId && f.Rec.ParamIndex == paramIndex &&
                                                          f.Rec.PageIndex == pageIndex, true);
        }

        public List<FieldInfoHierarchy> FindAll(int? paramDefId, int? index, int? pageIndex)
        {
            return FindAll(this, paramDefId, index, pageIndex);
        }

        /// <summary>
        /// Collecting form of the page-indexed search, with the same exact-equality rule for each
        /// of the three values.
        /// </summary>
        public static List<FieldInfoHierarchy> FindAll(FieldInfoHierarchy? fields, int? paramDefId, int? paramIndex,
            int? pageIndex)
        {
            return fields?.All((f, r, indent, index) => f.Rec?.ParamDefId == paramDefId && f.Rec.ParamIndex == paramIndex &&
                                                        f.Rec.PageIndex == pageIndex, true);
        }

        public FieldInfoHierarchy Find(int? paramDefId, int? index, Layout? layout)
        {
            return Find(this, paramDefId, index, layout);
        }

        /// <summary>
        /// Same as the page-indexed search, but the record's Layout is compared instead of its
        /// PageIndex.
        /// </summary>
        public static FieldInfoHierarchy Find(FieldInfoHierarchy? fields, int? paramDefId, int? paramIndex, Layout? layout)
        {
            return fields?.FirstOrDefault((f, indent, index) => f.Rec?.ParamDefId == paramDefId && f.Rec.ParamIndex == paramIndex &&
                                                          f.Rec.Layout == layout, true);
        }

        public FieldInfoHierarchy Find(int? paramDefId, int? index, int? pageIndex, Layout? layout)
        {
            return Find(this, paramDefId, index, pageIndex, layout);
        }

        /// <summary>
        /// Strictest variant: definition id, parameter index, page index and layout must all be
        /// equal.
        /// </summary>
        public static FieldInfoHierarchy Find(FieldInfoHierarchy? fields, int? paramDefId, int? paramIndex, int? pageIndex,
            Layout? layout)
        {
            return fields?.FirstOrDefault((f, indent, index) => f.Rec?.ParamDefId == paramDefId && f.Rec.ParamIndex == paramIndex &&
                                                          f.Rec.PageIndex == pageIndex && f.Rec.Layout == layout, true);
        }

        public List<FieldInfoHierarchy> FindAll(int? paramDefId, int? index, Layout? layout)
        {
            return FindAll(this, paramDefId, index, layout);
        }

        /// <summary>
        /// Collecting form of the layout search.
        /// </summary>
        public static List<FieldInfoHierarchy> FindAll(FieldInfoHierarchy? fields, int? paramDefId, int? paramIndex,
            Layout? layout)
        {
            return fields?.All((f, r, indent, index) => f.Rec?.ParamDefId == paramDefId && f.Rec.ParamIndex == paramIndex &&
                                                        f.Rec.Layout == layout, true);
        }

        public FieldInfoHierarchy Find(int? parameterId)
        {
            return Find(this, parameterId);
        }

        /// <summary>
        /// Matches on the record's ParameterId, which is a different id from the ParamDefId used by
        /// the non-nullable int overload.
        /// </summary>
        public static FieldInfoHierarchy Find(FieldInfoHierarchy? fields, int? parameterId)
        {
            return fields?.FirstOrDefault((f, r, indent, index) => f.Rec?.ParameterId == r, parameterId);
        }

        public FieldInfoHierarchy Find(int? parameterId, int? pageIndex)
        {
            return Find(this, parameterId, pageIndex);
        }

        /// <summary>
        /// Narrows the parameter-id match to one page; pageIndex is compared exactly, so null
        /// matches only an unset PageIndex.
        /// </summary>
        public static FieldInfoHierarchy Find(FieldInfoHierarchy? fields, int? parameterId, int? pageIndex)
        {
            return fields?.FirstOrDefault((f, r, indent, index) => f.Rec?.ParameterId == r && f.Rec.PageIndex == pageIndex,
                parameterId);
        }

        public List<FieldInfoHierarchy> FindAll(int? parameterId)
        {
            return FindAll(this, parameterId);
        }

        /// <summary>
        /// Collecting form of the parameter-id search.
        /// </summary>
        public static List<FieldInfoHierarchy> FindAll(FieldInfoHierarchy? fields, int? parameterId)
        {
            return fields?.All((f, r, indent, index) => f.Rec?.ParameterId == r, parameterId);
        }

        /// <summary>
        /// Nodes whose record is flagged IsTraining; a node without a record counts as not
        /// training.
        /// </summary>
        public static List<FieldInfoHierarchy>? GetAllTrainingFields(FieldInfoHierarchy? field)
        {
            return field?.All((f, indent, index) => f.Rec?.IsTraining ?? false);
        }

        public static List<BlockInfo>? GetPageBlocks(FieldInfoHierarchy? field)
        {
            // Only nodes with a PageIndex greater than 0 are taken, so page 0 and unset pages are
            // left out; the result holds each match's BlockInfo, which may be null.
            var found = field?.All((f, indent, index) => f.Rec?.PageIndex is > 0);
            return found?.Select(r => r.Rec.BlockInfo).ToList();
        }

        /// <summary>
        /// Smallest PageIndex among nodes that have one, so pages 3, 1 and 2 give 1. field must not
        /// be null.
        /// </summary>
        public static long? GetPageIndexBase(FieldInfoHierarchy field)
        {
            var found = field.All((f, indent, index) => f.Rec?.PageIndex != null);
            var page = found.Min(r => r.Rec.PageIndex);
            // With no paged nodes, Min over the empty nullable sequence yields null, which is
            // passed on.
            if (page == null) return null;
            return page.Value;
        }

        public static List<BlockInfo>? GetBlocks(FieldInfoHierarchy field)
        {
            // Only nodes that have a BlockInfo are taken, so no entry in the list is null; field
            // must not be null.
            var found = field.All((f, indent, index) => f.Rec?.BlockInfo != null);
            return found.Select(r => r.Rec.BlockInfo).ToList();
        }

        public BasicPoly GetShape(double scale = 1d)
        {
            return GetShape(this, scale);
        }

        public static BasicPoly GetShape(FieldInfoHierarchy @field, double scale = 1d)
        {
            var selected = @field.Rec.BlockInfo;
            // A record without BlockInfo yields an empty BasicPoly rather than null; field and its
            // Rec must not be null.
            if (selected == null)
                return new BasicPoly();
            return selected.Shape.Scale(scale);
        }

        /// <summary>
        /// Unchecks the given node and every node its Recurse visits, leaving alone any node listed
        /// in except.
        /// </summary>
        public static void UnchecktAll(FieldInfoHierarchy? field, List<FieldInfoHierarchy> except)
        {
            if (!except.Contains(field))
                Uncheck(field);
            field?.Recurse((f, indent, index) =>
            {
                if (!except.Contains(f))
                    Uncheck(f);
            });
        }

        /// <summary>
        /// Applies the single-root rule to each root in fields. A node reached twice is harmless,
        /// because Uncheck only writes when the flag is set.
        /// </summary>
        public static void UnchecktAll(List<FieldInfoHierarchy> fields, List<FieldInfoHierarchy> except)
        {
            foreach (var field in fields)
            {
                if (!except.Contains(field))
                    Uncheck(field);
                field.Recurse((f, indent, index) =>
                {
                    if (!except.Contains(f))
                        Uncheck(f);
                });
            }
        }

        public static void Uncheck(FieldInfoHierarchy f)
        {
            // A null node or record is ignored; IsChecked is written only when it is currently
            // true, so unchecked nodes are not touched.
            if (f?.Rec == null)
                return;
            if (f.Rec.UX.IsChecked)
            {
                f.Rec.UX.IsChecked = false;
            }
        }

        public static void Check(List<FieldInfoHierarchy>? selectedFields, Color color)
        {
            // A null list is ignored; each entry is handed, with the colour, to the Check overload
            // that takes one.
            if (selectedFields == null)
                return;
            foreach (var sField in selectedFields)
            {
                Check(sField, color);
            }
        }

        public static void Check(FieldInfoHierarchy f)
        {
            if (f?.Rec == null)
                return;
            // Mirror of Uncheck: IsChecked is written only when it is currently false.
            if (!f.Rec.UX.IsChecked)
            {
                f.Rec.UX.IsChecked = true;
            }
        }

        public static void DeselectAll(FieldInfoHierarchy field, List<FieldInfoHierarchy> except)
        {
            // The root itself is deselected even when it appears in except; only the nodes visited
            // by Recurse consult except, and field must not be null.
            Deselect(field);
            field.Recurse((f, indent, index) =>
            {
                if (!except.Contains(f))
                    Deselect(f);
            });
        }

        public static void DeselectAll(List<FieldInfoHierarchy> fields, List<FieldInfoHierarchy> except)
        {
            foreach (var field in fields)
            {
                // Unlike the single-root form, each root is also tested against except before
                // being deselected.
                if (!except.Contains(field))
                    Deselect(field);
                field.Recurse((f, indent, index) =>
                {
                    if (!except.Contains(f))
                        Deselect(f);
                });
            }
        }

        public static void Deselect(FieldInfoHierarchy f)
        {
            if (f?.Rec == null)
                return;
            // IsSelected is written only when it is currently true.
            if (f.Rec.UX.IsSelected)
            {
                f.Rec.UX.IsSelected = false;
            }
        }

        public static void Focus(FieldInfoHierarchy f)
        {
            if (f?.Rec == null)
                return;
            // IsFocused is written only when it is currently false.
            if (!f.Rec.UX.IsFocused)
            {
                f.Rec.UX.IsFocused = true;
            }
        }

        public static void FocusAll(List<FieldInfoHierarchy> fields)
        {
            // Focuses every root and every node its Recurse visits, with no exceptions.
            foreach (var rec in fields)
            {
                Focus(rec);
                rec.Recurse((f, indent, index) =>
                {
                    Focus(f);
                });
            }
        }

        public static void Unfocus(FieldInfoHierarchy f)
        {
            if (f?.Rec == null)
                return;
            // IsFocused is written only when it is currently true.
            if (f.Rec.UX.IsFocused)
            {
                f.Rec.UX.IsFocused = false;
            }
        }

        public static void UnfocusAll(List<FieldInfoHierarchy> fields, List<FieldInfoHierarchy> except)
        {
            foreach (var field in fields)
            {
                // Clears focus on each root and on its visited nodes, skipping those in except.
                if (!except.Contains(field))
                    Unfocus(field);
                field.Recurse((f, indent, index) =>
                {
                    if (!except.Contains(f))
                        Unfocus(f);
                });
            }
        }

        public static void Select(List<FieldInfoHierarchy>? selectedFields, Color color)
        {
            // A null list is ignored; each entry is handed, with the colour, to the Select
            // overload that takes one.
            if (selectedFields == null)
                return;

            foreach (var sField in selectedFields)
            {
                Select(sField, color);
            }
        }

        public static void Select(FieldInfoHierarchy f)
        {
            if (f?.Rec == null)
                return;
            // IsSelected is written only when it is currently false.
            if (!f.Rec.UX.IsSelected)
            {
                f.Rec.UX.IsSelected = true;
            }
        }

        #endregion

        #region Having To Do With Verification Symbols

        /// <summary>
        /// returns number of fields that have a verification symbol
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        public static int GetVerificationSymbolCount(FieldInfoHierarchy? field)
        {
            // A null tree gives a null list, which is counted as 0.
            var found = GetVerificationFields(field);
            return found?.Count ?? 0;

        }

        public static List<FieldInfoHierarchy>? GetVerificationFields(FieldInfoHierarchy? field)
        {
            if (field == null)
                return null;
            // A node qualifies when its record has the VerificationStatus.Symbol flag; a node
            // without a record does not.
            return field.All((f, indent, index) => f.Rec?.HasFlag(VerificationStatus.Symbol) ?? false);
        }

        public static string? GetVerificationListMessage(FieldInfoHierarchy field)
        {
            var found = GetVerificationFields(field);
            return GetVerificationListMessage(found);
        }

        public static string? GetVerificationListMessage(List<FieldInfoHierarchy>? fields)
        {
            if (fields == null || fields.Count == 0)
                return null;
            // Names come from the distinct definitions and are de-duplicated again by name. Two
            // definition objects both named Date plus one named Total therefore give "Date,
            // Total".
            var paramtypes = fields.Where(f => f.Rec?.Parameter?.ParamDef != null).Select(f => f.Rec.Parameter.ParamDef!)
                .Distinct().ToList();
            // Null is returned both for empty input and when no field carries a definition.
            if (paramtypes == null || paramtypes.Count == 0)
                return null;
            return string.Join(", ", paramtypes.Select(pd => pd.Name).Distinct());
        }

        public static string GetVerificationStatusMessage(FieldInfoHierarchy field)
        {
            var found = GetVerificationFields(field);
            return GetVerificationStatusMessage(found);
        }

        public static string GetVerificationStatusMessage(List<FieldInfoHierarchy>? fields)
        {
            if (fields == null || fields.Count == 0)
                return "No verification required";
            // Three flagged fields with the names above give "3 field(s) require verification
            // [Date, Total]". If none has a definition, the list part is null and interpolates as
            // empty, giving "[]".
            return $"{fields.Count} field(s) require verification [{GetVerificationListMessage(fields)}]";
        }

        public static void AcceptAllVerificationFields(FieldInfoHierarchy field)
        {
            // Calls EndEdit on the record of every flagged node the Recurse callback visits; field
            // must not be null.
            field.Recurse((f, indent, index) =>
            {
                if (f.Rec?.HasFlag(VerificationStatus.Symbol) ?? false)
                {
                    f.Rec.EndEdit();
                }
            });
        }

        /// <summary>
        /// locates a field with a verification symbol
        /// </summary>
        /// <param name="field"></param>
        /// <param name="currentfield"></param>
        /// <param name="fseen"></param>
        /// <returns></returns>
        public static FieldInfoHierarchy? FindNextVerificationField(in FieldInfoHierarchy field,
            in FieldInfoHierarchy? currentfield, ref bool fseen)
        {
            // Walks the tree depth first, checking each node before its children, which are
            // visited in enumeration order. fseen records whether currentfield has been passed and
            // must be false on the first call. Because it is passed by ref, it stays set when the
            // walk climbs out of the subtree that holds currentfield.
            if (field == null)
                return null;

            if (field.Rec?.HasFlag(VerificationStatus.Symbol) ?? false)
            {
                // With no current field, the first flagged node in walk order is returned.
                if (currentfield == null)
                {
                    return field;
                }

                // Flagged nodes before currentfield are passed over, and reaching currentfield
                // sets fseen. In a walk A, B, C, all flagged, with B current: A is skipped, B sets
                // fseen, and C is returned.
                if (field == currentfield)
                    fseen = true;
                else if (fseen)
                    return field;
            }
            else if (field == currentfield)
            {
                // A current field without the symbol still marks the position, so the search
                // resumes with the first flagged node after it.
                if (currentfield.Rec?.HasFlag(VerificationStatus.Symbol) != true)
                    fseen = true;
            }

            foreach (var f in field)
            {
                var found = FindNextVerificationField(in f, in currentfield, ref fseen);
                if (found != null)
                    return found;
            }

            // Null means no flagged node follows currentfield in walk order; the search does not
            // wrap to the start.
            return null;
        }

        /// <summary>
        /// locates a field with a verification symbol
        /// number of parameters needed is not the same as find next because here it is required to store the previous.
        /// tried to avoid that and always return the actual previous field. but this leads to return when we locate the
        /// field in question if there is not suitable previous (return null) or to invoke this many times over
        /// </summary>
        /// <param name="field"></param>
        /// <param name="currentfield"></param>
        /// <param name="prevfield"></param>
        /// <returns></returns>
        public static bool FindPrevVerificationField(FieldInfoHierarchy? field,
            FieldInfoHierarchy? currentfield, ref FieldInfoHierarchy? prevfield)
        {
            // Same depth-first walk as FindNextVerificationField. prevfield is overwritten with
            // each flagged node seen before currentfield, and true is returned once currentfield
            // is reached. In a walk of A flagged, B plain, C current: A is stored, B leaves it,
            // and C ends the walk with prevfield still A. If no flagged node comes first,
            // prevfield keeps the caller's value.
            if (field == null)
                return false;

            if (field.Rec?.HasFlag(VerificationStatus.Symbol) ?? false)
            {
                if (currentfield == null)
                {
                    // With no current field, prevfield becomes the first flagged node and the walk
                    // stops.
                    prevfield = field;
                    return true;
                }

                // Reaching a flagged currentfield stops before prevfield is overwritten, so it
                // still holds the previous flagged node.
                if (field == currentfield)
                    return true;
                prevfield = field;
            }
            else if (field == currentfield)
            {
                if (currentfield.Rec?.HasFlag(VerificationStatus.Symbol) != true)
                    return true;
            }

            foreach (var f in field)
            {
                var found = FindPrevVerificationField(f, currentfield, ref prevfield);
                // true is passed straight up, halting the walk in every outer frame.
                if (found)
                    return found;
            }

            // false means currentfield was not found below field; prevfield then holds the last
            // flagged node of that subtree.
            return false;
        }

        #endregion

        #region Having To Do With Selection
        public static FieldInfoHierarchy? FindNextSelectedField(List<FieldInfoHierarchy>? selectedFields,
            FieldInfoHierarchy? currentSelectedField,
            Func<FieldInfoHierarchy, List<Layout>?, ICollection<GroupingType>?, bool> isSelectable, List<Layout>? layouts, 
            ICollection<GroupingType>? filters)
        {
            // Steps to the next selectable entry after currentSelectedField in list order and
            // wraps around: with X, Y, Z all selectable, current Y gives Z and current Z gives X.
            // A current field absent from the list gives the list's last entry, which is not
            // tested with isSelectable. A null or non-selectable current field gives the first
            // selectable entry, or null when there is none.
            if (selectedFields == null || selectedFields.Count == 0)
                return null;

            FieldInfoHierarchy? foundfield = null;
            FieldInfoHierarchy? returnfield = null;

            if (currentSelectedField != null)
            {
                if (!selectedFields.Contains(currentSelectedField))
                {
                    returnfield = foundfield = selectedFields.LastOrDefault();
                }
                else
                {
                    // Entries that fail isSelectable are skipped entirely, so neither the current
                    // field nor its successor can be one of them.
                    foreach (var sf in selectedFields)
                    {
                        if (isSelectable(sf, layouts, filters))
                        {
                            if (foundfield != null)
                            {
                                returnfield = sf;
                                break;
                            }

                            if (ReferenceEquals(sf, currentSelectedField))
                                foundfield = sf;
                        }
                    }
                }
            }

            if (returnfield != null)
            {
                currentSelectedField = returnfield;
            }
            else if (foundfield != null)
            {
                // The current field was the last selectable entry, so the search restarts at the
                // top while excluding it; a list with only one selectable entry gives null.
                currentSelectedField = selectedFields?.FirstOrDefault(sf => !ReferenceEquals(sf, foundfield) && isSelectable(sf, layouts, filters));
            }
            else
            {
                currentSelectedField = selectedFields?.FirstOrDefault(sf => isSelectable(sf, layouts, filters));
            }

            return currentSelectedField;
        }

        /// <summary>
        /// Does a field belong where it is is desired and is it a visual representation
        /// </summary>
        /// <param name="field"></param>
        /// <param name="layouts"></param>
        /// <returns></returns>
        public static bool IsSelectableField(FieldInfoHierarchy field, List<Layout>? layouts,
            ICollection<GroupingType>? filters)
        {
            // Selectable only when the record has a BlockInfo whose shape is not at zero origin,
            // the layout passes Tools.IsFilterMatch against filters, and the layout is in layouts.
            // A null layouts list rejects every field.
            if (field.Rec == null)
                return false;
            if (field.Rec.BlockInfo == null)
                return false;
            if (field.Rec.BlockInfo.Shape.IsZeroOrigin)
                return false;
            if (!Tools.IsFilterMatch(filters, field.Rec.Layout))
                return false;
            return layouts?.Contains(field.Rec.Layout) == true;
        }

        /// <summary>
        /// we have errors where we are placing the page index on the document
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static int GetPageIndexFromBox(DocumentParameterViewModel p)
        {
            // The page index is read as a string from the first block of the last verification; a
            // null anywhere in that chain gives null.
            var strpageindex = p.LastVerification?.GetBlockInfo()?.FirstOrDefault()?.PageIndex;
            // "3" parses to 3, while null or non-numeric text falls through to 0, so a result of 0
            // cannot be told apart from a real page 0.
            if (int.TryParse(strpageindex, out var pageindex))
            {
                return pageindex;
            }
            
            return 0;
        }
        #endregion
    }
}
