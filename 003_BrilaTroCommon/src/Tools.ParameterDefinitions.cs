/*
 * Static helpers that build, sort, filter, search and merge trees of parameter-definition and
 * document-parameter view models, each node holding its sub-nodes in Children. Most methods walk
 * the trees recursively and change the nodes they are given: they replace Children collections,
 * append nodes or copy members onto existing nodes. GetParameterConstants loads a project
 * hierarchy through the context's client and passes it to GetConstantDictionary.
 * GetConstantDictionary then alternates between the single-item and collection overloads of
 * BuildConstantDictionary, mapping each definition Id to a field-style constant name made from its
 * ancestors' names.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.Common
{
    public static partial class Tools
    {
        #region ParameterDefinition

        /// <summary>
        /// Picks the child's grouping from the parent's: Composite gives Date, Table gives RowData,
        /// CheckBox gives CheckBoxList, most others give RadioButtonList, and any grouping not
        /// listed gives None. Project, service type, class, category, availability and required
        /// come from the parent, and the parent's Id is passed to the factory as well.
        /// </summary>
        public static ParameterDefViewModel CreateNewChildParamDefViewModel(ParameterDefViewModel parentPd, int? serviceId, string name, int? pdIndex)
        {

            var childGrouping = parentPd.Grouping switch
            {
                GroupingType.Composite => GroupingType.Date,
                GroupingType.Date => GroupingType.RadioButtonList,
                GroupingType.Table => GroupingType.RowData,
                GroupingType.RowData => GroupingType.RadioButtonList,
                GroupingType.CheckBox => GroupingType.CheckBoxList,
                GroupingType.List => GroupingType.RadioButtonList,
                GroupingType.TableCell => GroupingType.RadioButtonList,
                GroupingType.Input => GroupingType.RadioButtonList,
                GroupingType.RadioButtonList => GroupingType.RadioButtonList,
                _ => GroupingType.None
            };

            // Only RadioButtonList children are Constant-valued. For example, a Composite parent
            // yields a Date child, which gets String.
            var childValueType = childGrouping == GroupingType.RadioButtonList ? API.ValueType.Constant : API.ValueType.String;
            
            var pd = CreateNewParamDefViewModel(parentPd.ProjectId, parentPd.ServiceTypeId, parentPd.Id, parentPd.ClassId, name, pdIndex, childGrouping, childValueType, parentPd.Category, parentPd.Availability, parentPd.Required);

            // ServiceId comes from the argument, not the parent, and may be null.
            pd.ServiceId = serviceId;
                        
            return pd;
        }

        /// <summary>
        /// Returns a new collection sorted by Name at every level, but it reuses the input nodes
        /// and replaces each node's Children with its sorted copy. A node whose Children was null
        /// ends up with an empty collection, because null input returns an empty collection.
        /// </summary>
        public static ObservableCollection<ParameterDefViewModel> OrderParameterDefinitionChildren(this IEnumerable<ParameterDefViewModel> data)
        {
            ObservableCollection<ParameterDefViewModel> children = new();

            if (data == null)
                return children;

            foreach (ParameterDefViewModel pd in data.OrderBy(r => r.Name))
            {
                pd.Children = OrderParameterDefinitionChildren(pd.Children);
                children.Add(pd);
            }

            return children;
        }

        /// <summary>
        /// Same in-place reordering, but in two passes. Nodes with a LatestVerification come first,
        /// then those without, and each group is sorted by ParamDef.Label, falling back to
        /// ParamDef.Name.
        /// </summary>
        public static ObservableCollection<DocumentParameterViewModel> OrderDocumentParameterChildrenByVerificationStatus(IEnumerable<DocumentParameterViewModel> data)
        {
            ObservableCollection<DocumentParameterViewModel> children = new();

            if (data == null)
                return children;

            foreach (DocumentParameterViewModel pd in data.Where(r => r.LatestVerification != null).OrderBy(r => r.ParamDef?.Label ?? r.ParamDef?.Name))
            {
                pd.Children = OrderDocumentParameterChildrenByVerificationStatus(pd.Children);
                children.Add(pd);
            }

            foreach (DocumentParameterViewModel pd in data.Where(r => r.LatestVerification == null).OrderBy(r => r.ParamDef?.Label ?? r.ParamDef?.Name))
            {
                pd.Children = OrderDocumentParameterChildrenByVerificationStatus(pd.Children);
                children.Add(pd);
            }

            return children;
        }

        /// <summary>
        /// Unlike the ordering helpers, null input returns null here. The output is made of copies,
        /// so the input nodes and their Children are left as they were.
        /// </summary>
        public static ObservableCollection<DocumentParameterViewModel> CleanDocumentParametersByStatus(IEnumerable<DocumentParameterViewModel> data, List<VerificationStatus> status)
        {
            ObservableCollection<DocumentParameterViewModel> children = null;

            if (data == null)
                return children;

            children = new();

            foreach (DocumentParameterViewModel pd in data)
            {
                // Nodes with Id of zero or less, and their whole subtrees, are left out of the
                // result.
                if (pd.Id > 0)
                {
                    bool found = false;

                    foreach (VerificationStatus s in status)
                    {
                        // HasFlag(s) needs every bit of s to be set in the status, so a zero flag
                        // in the list matches any non-null status. A node with no verification is
                        // never matched and is always kept. An empty status list keeps every node
                        // with a positive Id.
                        if (pd.LatestVerification?.Status is { } verificationStatus && verificationStatus.HasFlag(s))
                        {
                            found = true;
                            break;
                        }
                    }

                    // When a node is dropped, its descendants go with it, because only kept nodes
                    // recurse into their Children.
                    if (!found)
                    {
                        DocumentParameterViewModel docParam = new();
                        Utilities.AssignByProperties(pd, docParam);
                        docParam.Children = CleanDocumentParametersByStatus(pd.Children, status);
                        children.Add(docParam);
                    }
                }
            }

            return children;
        }

        /// <summary>
        /// Merges srcData into destData in place and returns destData. Each src node is looked up
        /// by Id anywhere in the dest tree. A node that is found has its members updated, while a
        /// node that is not found is attached by its ParentId, or at the top level. A null side
        /// makes the method return the other side unchanged.
        /// </summary>
        public static IList<DocumentParameterViewModel> MergeDocumentParameters(IList<DocumentParameterViewModel> srcData, IList<DocumentParameterViewModel> destData)
        {
            if (srcData == null)
                return destData;

            if (destData == null)
                return srcData;

            foreach (DocumentParameterViewModel src in srcData)
            {
                DocumentParameterViewModel dest = FindDocumentParameterById(destData, src.Id);

                if (dest != null)
                {
                    if (dest.Children?.Count > 0)
                    {
                        // A null src.Children makes this call return dest.Children untouched.
                        MergeDocumentParameters(src.Children, dest.Children);
                    }
                    else if (src.Children?.Count > 0)
                    {
                        // The collection is created first because passing a null dest would only
                        // return src.Children and discard it. With an empty collection, each src
                        // child misses its Id and ParentId lookups and is appended to
                        // dest.Children.
                        dest.Children ??= new ObservableCollection<DocumentParameterViewModel>();
                        MergeDocumentParameters(src.Children, dest.Children);
                    }
                    // Children and Verifications are named in this call because they are merged
                    // separately, above and below.
                    src.AssignByMembers(dest, true, nameof(DocumentParameterViewModel.Children), nameof(DocumentParameterViewModel.Verifications));

                    foreach (VerificationViewModel verification in src.Verifications)
                    {
                        if (!dest.Verifications.Any(v => v.Id == verification.Id))
                        {
                            dest.Verifications.Add(verification);
                        }
                    }

                    // Drops every verification with Id of zero or less, including ones just copied
                    // from src. The list is rebuilt as a new collection rather than filtered in
                    // place.
                    dest.Verifications = Utilities.ToObservableCollection(dest.Verifications.Where(v => v.Id > 0));
                }
                else
                {
                    // The parent is searched across the whole dest tree, not only the top level.
                    DocumentParameterViewModel parent = FindDocumentParameterById(destData, src.ParentId);

                    if (parent != null)
                    {
                        DocumentParameterViewModel remove = parent.Children.FirstOrDefault(c => c.Id == src.Id);

                        if (remove != null)
                        {
                            parent.Children.Remove(remove);
                        }

                        // The src node itself is inserted, with its subtree, so both trees then
                        // share that object.
                        parent.Children.Add(src);
                    }
                    else
                    {
                        destData.Add(src);
                    }
                }
            }
            return destData;
        }

        /// <summary>
        /// Checks every node at a level before descending, then searches each child's subtree in
        /// order. With duplicate Ids, a shallower match wins over a deeper one. Null data or a null
        /// id gives null.
        /// </summary>
        public static DocumentParameterViewModel FindDocumentParameterById(IEnumerable<DocumentParameterViewModel> data, int? id)
        {
            DocumentParameterViewModel match = null;

            if (data == null || id == null)
                return match;

            match = data.FirstOrDefault<DocumentParameterViewModel>((f) => f.Id == id);

            if (match != null)
                return match;

            foreach (DocumentParameterViewModel item in data)
            {
                // Only empty collections are skipped here. A null Children still recurses, and the
                // call returns null at once.
                if (item.Children?.Count == 0)
                    continue;

                match = FindDocumentParameterById(item.Children, id);

                if (match != null)
                    break;
            }

            return match;
        }

        /// <summary>
        /// Collects every node anywhere in the tree whose ParamDefId equals paramdefId, with each
        /// parent listed before its matching descendants. Null arguments give an empty list.
        /// </summary>
        public static List<DocumentParameterViewModel> GetAllChildrenDocumentParameters(IList<DocumentParameterViewModel> parameters, int? paramdefId)
        {
            if (parameters == null || paramdefId == null)
                return new List<DocumentParameterViewModel>();

            List<DocumentParameterViewModel> children = new();

            foreach (var docParam in parameters)
            {
                if (docParam.ParamDefId == paramdefId)
                    children.Add(docParam);

                if (docParam.Children?.Count > 0)
                    children.AddRange(GetAllChildrenDocumentParameters(docParam.Children, paramdefId));
            }

            return children;
        }

        /// <summary>
        /// Finds the node whose Id equals child.ParentId, checking a whole level before going down
        /// into children, in the same order as FindDocumentParameterById.
        /// </summary>
        public static ParameterDefViewModel FindParamaterDefinitionParent(this IEnumerable<ParameterDefViewModel> data, ParameterDefViewModel child)
        {
            ParameterDefViewModel match = null;

            if (data == null || child == null)
                return match;

            match = data.FirstOrDefault<ParameterDefViewModel>((f) => f.Id == child.ParentId);

            if (match != null)
                return match;

            foreach (ParameterDefViewModel item in data)
            {
                if (item.Children?.Count == 0)
                    continue;

                match = FindParamaterDefinitionParent(item.Children, child);

                if (match != null)
                    break;
            }

            return match;
        }

        /// <summary>
        /// Both Id and Grouping must match. An Id match with a different grouping does not end the
        /// search, which goes on into the children.
        /// </summary>
        public static ParameterDefViewModel FindParamaterDefinitionParentByGroupingType(IEnumerable<ParameterDefViewModel> data, ParameterDefViewModel child, GroupingType groupingType)
        {
            ParameterDefViewModel match = null;

            if (data == null || child == null)
                return match;

            match = data.FirstOrDefault<ParameterDefViewModel>((f) => f.Id == child.ParentId && f.Grouping == groupingType);

            if (match != null)
                return match;

            foreach (ParameterDefViewModel item in data)
            {
                if (item.Children is { Count: > 0 })
                {
                    match = FindParamaterDefinitionParentByGroupingType(item.Children, child, groupingType);

                    if (match != null)
                        break;
                }
                else
                {
                    continue;
                }
            }

            return match;
        }

        /// <summary>
        /// Depth-first pre-order search: the node itself is checked first, then each child's
        /// subtree in turn.
        /// </summary>
        public static ParameterDefViewModel FindParameterDefinitionById(ParameterDefViewModel pd, int pdId)
        {
            ParameterDefViewModel match = null;

            if (pd == null)
                return match;

            if (pd.Id == pdId)
                match = pd;

            if (match == null && pd.Children != null)
            {
                foreach (ParameterDefViewModel c in pd.Children)
                {
                    match = FindParameterDefinitionById(c, pdId);

                    if (match != null)
                        break;
                }
            }

            return match;
        }

        /// <summary>
        /// Unlike FindDocumentParameterById, each top-level node's whole subtree is searched before
        /// its next sibling. With duplicate Ids, the first one in pre-order wins.
        /// </summary>
        public static ParameterDefViewModel FindParameterDefinitionById(ObservableCollection<ParameterDefViewModel> pds, int pdId)
        {
            ParameterDefViewModel match = null;

            if (pds == null)
                return match;

            foreach (ParameterDefViewModel pd in pds)
            {
                if (pd.Id == pdId)
                    match = pd;

                if (match != null)
                    break;

                if (pd.Children == null)
                    continue;

                foreach (ParameterDefViewModel c in pd.Children)
                {
                    match = FindParameterDefinitionById(c, pdId);

                    if (match != null)
                        break;
                }

                if (match != null)
                    break;
            }

            return match;
        }

        /// <summary>
        /// Returns the Id-to-constant-name map for the project hierarchy that pd belongs to, or
        /// null when pd is null.
        /// </summary>
        public static async Task<Dictionary<int, string>> GetParameterConstants(ParameterDefViewModel pd)
        {
            Dictionary<int, string> constant = null;

            if (pd == null)
                return constant;

            var ctx = BrilaTro.Helpers.Tools.GetContext();

            // Uses ParentId when present, otherwise pd's own Id, to fetch the owning service
            // definition.
            ParameterDefViewModel projectPd = (await ctx.ParamDefClient.GetParentServiceAsync(pd.ParentId ?? pd.Id)).Result;

            // For these two service types, the lookup climbs one more level and uses that
            // definition's parent service instead.
            if (projectPd.ServiceTypeId == 68 || projectPd.ServiceTypeId == 67)
            {
                projectPd = (await ctx.ParamDefClient.GetParentServiceAsync(projectPd.ParentId)).Result;
            }

            var hierarchy = await ctx.GetProjectsParamDefHierarchyAsync(projectPd.ProjectId, projectPd.Id, false, false, true);

            constant = Tools.GetConstantDictionary(hierarchy);

            return constant;
        }

        /// <summary>
        /// Gathers nodes flagged Added, Changed or Removed, or edited (BindableValueChanged, as a
        /// field's editor or setting marks it), anywhere in the tree. Distinct drops entries that
        /// compare equal.
        /// </summary>
        public static List<ParameterDefViewModel> GetChangedParamDefsRecursive(List<ParameterDefViewModel> data)
        {
            List<ParameterDefViewModel> list = new List<ParameterDefViewModel>();

            if (data == null)
                return list;

            foreach (ParameterDefViewModel pd in data)
            {
                if (pd.EditableValueState.HasFlag(EditableState.Added) || pd.EditableValueState.HasFlag(EditableState.Changed) || pd.EditableValueState.HasFlag(EditableState.Removed)
                    || pd.EditableValueState.HasFlag(EditableState.BindableValueChanged))
                {
                    list.Add(pd);
                }

                // Children are visited even when their parent was already added, so flagged nodes
                // at every depth are returned.
                if (pd.Children != null)
                    list.AddRange(GetChangedParamDefsRecursive(pd.Children.ToList()));
            }

            return list.Distinct().ToList();
        }
        
        /// <summary>
        /// A null setting gives null. When pd is given, the option is first seeded with pd's
        /// default value and value type. The setting's properties are copied over it, and Init runs
        /// only after that copy.
        /// </summary>
        public static SettingsOption GetSettingsOption(ParameterDefSettingViewModel setting, ParameterDefViewModel pd = null)
        {
            if (setting == null)
                return null;

            SettingsOption so = pd == null ? new SettingsOption() : new SettingsOption(pd.DefaultValue, pd.ValueType);
            Utilities.AssignByProperties(setting, so);
            so.Init();
            return so;
        }

        /// <summary>
        /// Converts each setting in order with the same pd. items must not be null, since ToList is
        /// called on it directly.
        /// </summary>
        public static ObservableCollection<SettingsOption> GetSettingsOptions(IList<ParameterDefSettingViewModel> items, ParameterDefViewModel pd = null)
        {
            return Utilities.ToObservableCollection(items.ToList<ParameterDefSettingViewModel>().ConvertAll(new Converter<ParameterDefSettingViewModel, SettingsOption>(delegate (ParameterDefSettingViewModel c)
            {
                return GetSettingsOption(c, pd);
            })));
        }

        /// <summary>
        /// A definition that is null or has an Id of zero or less gives null. A node matches by the
        /// same ParamDef reference, by ParamDefId, or by ParamDef.Id. The search is depth-first,
        /// and each node is checked before its subtree.
        /// </summary>
        public static DocumentParameterViewModel FindDocumentParameterByParamDef(IList<DocumentParameterViewModel> docParams, ParameterDefViewModel paramDef)
        {
            DocumentParameterViewModel match = null;

            if (paramDef == null || paramDef.Id <= 0)
                return match;

            // The top-level docParams must not be null. Only the Children collections are
            // null-checked before recursion.
            foreach (DocumentParameterViewModel dp in docParams)
            {
                if (dp.ParamDef == paramDef || dp.ParamDefId == paramDef.Id || dp.ParamDef?.Id == paramDef.Id)
                {
                    match = dp;
                    break;
                }
                else if (dp.Children != null)
                {
                    match = FindDocumentParameterByParamDef(dp.Children, paramDef);

                    if (match != null)
                        break;
                }
            }

            return match;
        }

        /// <summary>
        /// Lists a level's matches first, then the matches from each child's subtree in order. If
        /// groupings contains null, nodes with no ParamDef, or a null grouping, match as well.
        /// </summary>
        public static List<DocumentParameterViewModel> FindDocumentParametersByGrouping(IList<DocumentParameterViewModel> docParams, List<GroupingType?> groupings)
        {
            List<DocumentParameterViewModel> matches = new();

            matches.AddRange(docParams.Where(r => groupings.Contains(r.ParamDef?.Grouping)));

            foreach (DocumentParameterViewModel dp in docParams)
            {
                if (dp.Children != null)
                    matches.AddRange(FindDocumentParametersByGrouping(dp.Children, groupings));
            }

            return matches;
        }

        /// <summary>
        /// Copies each source definition onto the dest node with the same Id, looked up through
        /// destPd.GetChild. A source definition with no such node is added under the dest node
        /// matching its ParentId. The nested calls do not pass raiseChanges, so they use its
        /// default of false.
        /// </summary>
        public static async Task UpdateServiceParameterDefinitionsAsync(ICollection<ParameterDefViewModel> srcParameterDefs, ParameterDefViewModel destPd, bool raiseChanges = false)
        {
            if (srcParameterDefs == null || srcParameterDefs.Count == 0)
                return;

            foreach (ParameterDefViewModel pd in srcParameterDefs)
            {
                ParameterDefViewModel childPd = destPd.GetChild(pd.Id);

                if (childPd != null)
                {
                    // Children is named in the copy so that the source subtree is merged node by
                    // node by the recursive call after it.
                    pd.AssignByMembers(childPd, true, nameof(ParameterDefViewModel.Children));
                    await UpdateServiceParameterDefinitionsAsync(pd.Children, destPd);
                }
                else
                {
                    ParameterDefViewModel parentPd = destPd.GetChild(pd.ParentId);

                    // Even without a parent in dest, the source node's children are still
                    // processed, so they can update or attach to existing dest nodes.
                    if (parentPd == null)
                    {
                        await UpdateServiceParameterDefinitionsAsync(pd.Children, destPd);
                        continue;
                    }

                    // The source node is added by reference together with its whole subtree.
                    parentPd.Children.Add(pd);

                    if (raiseChanges)
                        parentPd.RaisePropertyChanged(nameof(ParameterDefViewModel.Children));
                }
            }
        }

        /// <summary>
        /// Raises a Children change on every node that has children, parent before descendants.
        /// Leaves and empty collections raise nothing.
        /// </summary>
        public static void RaiseParameterChildrenChanges(ParameterDefViewModel pd)
        {
            if (pd.Children == null || pd.Children.Count == 0)
                return;

            pd.RaisePropertyChanged(nameof(ParameterDefViewModel.Children));
            
            foreach (ParameterDefViewModel child in pd.Children)
            {
                RaiseParameterChildrenChanges(child);
            }
        }

        /// <summary>
        /// Works out a constant name for item, records it for Section, List and Field categories,
        /// and passes a prefix down to item's children.
        /// </summary>
        public static void BuildConstantDictionary(Dictionary<int, string> constdict, ParameterDefViewModel item, ParameterDefViewModel parent, string prefix = null)
        {
            if (item != null)
            {
                string name = null;

                // For these container groupings, non-blank Info text takes the place of Name.
                if (item.Grouping == GroupingType.Date || item.Grouping == GroupingType.Composite ||
                    item.Grouping == GroupingType.Input || item.Grouping == GroupingType.Table ||
                    item.Grouping == GroupingType.RowData || item.Grouping == GroupingType.Row)
                {
                    if (!String.IsNullOrWhiteSpace(item.Info))
                    {
                        // When Info is used, the prefix passed in is replaced: it becomes only the
                        // parent's Name, or nothing when the parent is a root or absent.
                        if (parent?.ParentId is null)
                            prefix = null;
                        else
                            prefix = parent.Name;

                        name = item.Info;
                    }
                    
                }

                if (String.IsNullOrWhiteSpace(name))
                {
                    if (item.Category == ParameterDefinitionCategory.Section)
                    {
                        name = item.Name;
                    }
                    else if (item.Category == ParameterDefinitionCategory.List || item.Category == ParameterDefinitionCategory.Field)
                    {
                        // A List or Field under a non-root parent takes the parent's Name as
                        // prefix when none was passed in. For example, a Field "Age" under a
                        // parent named "Patient" builds "Patient_Age".
                        if (parent?.ParentId != null && String.IsNullOrWhiteSpace(prefix))
                        {
                            prefix = parent.Name;
                            name = item.Name;
                        }
                        else
                        {
                            name = item.Name;
                        }
                    }
                }

                if (String.IsNullOrWhiteSpace(name))
                {
                    name = item.Name;
                }

                // Trim removes the underscore left at either end when the prefix or name is empty.
                // For example, prefix null and name "Age" give "_Age", which ends up as "Age".
                string final = Utilities.MakeFieldName($"{prefix}_{name}").Trim('_');

                if (item.Category == ParameterDefinitionCategory.Section)
                {
                    // The first name recorded for an Id is kept, and later duplicates are ignored.
                    // The built name becomes the prefix for the children.
                    if (!String.IsNullOrWhiteSpace(final) && !constdict.ContainsKey(item.Id))
                    {
                        constdict.Add(item.Id, final);
                    }

                    BuildConstantDictionary(constdict, item, item.Children, final);
                }
                else if (item.Category == ParameterDefinitionCategory.List || item.Category == ParameterDefinitionCategory.Field)
                {
                    if (!String.IsNullOrWhiteSpace(final) && !constdict.ContainsKey(item.Id))
                    {
                        constdict.Add(item.Id, final);
                    }
                    else if (String.IsNullOrWhiteSpace(final))
                    {
                        // A blank name is not recorded, and item.Name is passed down as the prefix
                        // instead.
                        final = item.Name;
                    }

                    BuildConstantDictionary(constdict, item, item.Children, final);
                }
                else
                {
                    // Other categories record nothing and pass the prefix through, which may have
                    // been reset by the Info branch above.
                    BuildConstantDictionary(constdict, item, item.Children, prefix);
                }
            }
        }

        /// <summary>
        /// Applies the single-item overload to each item with the same parent and prefix. A null
        /// collection does nothing.
        /// </summary>
        public static void BuildConstantDictionary(Dictionary<int, string> constdict, ParameterDefViewModel parent, ObservableCollection<ParameterDefViewModel> items, string prefix = null)
        {
            if (items is null)
                return;

            foreach (ParameterDefViewModel item in items)
            {
                BuildConstantDictionary(constdict, item, parent, prefix);
            }
        }

        /// <summary>
        /// Roots are processed with no parent and no prefix, so they get no prefix from a parent's
        /// Name.
        /// </summary>
        public static Dictionary<int, string> GetConstantDictionary(ObservableCollection<ParameterDefViewModel> items)
        {
            var constdict = new Dictionary<int, string>();

            if (items is null)
                return constdict;

            BuildConstantDictionary(constdict, null, items);

            return constdict;
        }

        public static Dictionary<int, string> GetConstantDictionary(ParameterDefViewModel item)
        {
            Dictionary<int, string> constdict = new Dictionary<int, string>();

            if (item is null)
                return constdict;

            // The named parent argument selects the single-item overload, so item itself also gets
            // an entry.
            BuildConstantDictionary(constdict, item, parent: null);

            return constdict;
        }

        /// <summary>
        /// Null or empty data gives false. A Field counts as missing when its Setting is null and
        /// its Children collection exists but is empty. A Field with null Children is not counted.
        /// </summary>
        public static bool AnySettingsMissing(IList<ParameterDefViewModel> data, bool onlyParent = false, bool isParent = false)
        {
            if (data == null || data.Count == 0)
                return false;

            bool missing = data.Any(d =>
            {
                // Only when both onlyParent and isParent are false does the check go down into
                // Children, and the nested calls also get false for both. If either flag is true,
                // only the given level is checked.
                bool missing = d.Category == ParameterDefinitionCategory.Field && d.Setting == null && d.Children?.Count == 0 ? true :
                               onlyParent == false && isParent == false ? AnySettingsMissing(d.Children, onlyParent: onlyParent, isParent: onlyParent && d.Category == ParameterDefinitionCategory.Field ? true : false) :
                               false;

                if (d.Category == ParameterDefinitionCategory.Field && onlyParent == true)
                    isParent = true;

                return missing;
            });

            return missing;
        }

        /// <summary>
        /// Does nothing when either Id is null. Each top-level item resolves ParentId through
        /// GetChild, and the matching child is removed from every parent found this way.
        /// </summary>
        public static void RemoveFromParentParamDef(int? Id, int? ParentId, IList<ParameterDefViewModel> data)
        {
            if (Id == null)
                return;

            if (ParentId == null)
                return;

            foreach (var item in data)
            {
                var pd = item.GetChild(ParentId);

                if (pd != null)
                {
                    var child = pd.Children.FirstOrDefault(c => c.Id == Id);

                    if (child != null)
                    {
                        pd.Children.Remove(child);
                    }
                }
            }
        }

        #endregion
    }
}
