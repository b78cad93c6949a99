using BrilaTro.API;
using BrilaTro.Common;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrilaTro.UI.Models
{
    public partial class FieldInfoHierarchy : Hierarchy<FieldInfoHierarchy, FieldInfoRec>, IAsyncDisposable
    {
        /// <summary>
        /// Routes training data to the ML serivces - recusively.
        /// </summary>
        public static List<DocumentParameterViewModel> GetTrainedParameters(in FieldInfoHierarchy field, int serviceTypeId, int? classId, 
            in List<Layout> traininglayouts, 
            in IList<ParameterDefViewModel> fieldDefinitions, 
            List<DocumentParameterViewModel> parameters = null /*the results container*/, int depth = 0, bool flagAllAsTrained = false, bool reflagAllForTraining = false)
        {

            // The same list is passed down every recursive call, so all trained parameters from
            // the whole subtree end up in one shared container.
            parameters ??= new List<DocumentParameterViewModel>();

            // This gathers and fluffs the data (thurough the Rec). Adds it to "Trained Parameters" (&& Verificationparameters + others...)
            if (flagAllAsTrained || reflagAllForTraining)
                SetFieldTrained(in field, serviceTypeId, in traininglayouts, reflagAllForTraining);
            
            // Gathers all trained fields recursively
            FieldInfoHierarchy trainedField = GetTrainedField(field, serviceTypeId, traininglayouts);

            if (trainedField is not null)
            {
                // Add param def into trained field param.
                // Update locator
                trainedField.Rec.Parameter.ParamDef ??= fieldDefinitions.FirstOrDefault(d => d.Id == trainedField.Rec.Parameter.ParamDefId);
                trainedField.Rec.ApplyBlockToVerification();

                // Without a transform parent the field hangs directly under its real parent, so no
                // virtual container lookup is needed.
                if (trainedField.TransformParent is null)
                {
                    // Handle here real child rows/arrays within tables
                    var parent = trainedField.Parent;
                    if (parent?.Rec?.Parameter is not null)
                        parent.Rec.Parameter.ParamDef ??= fieldDefinitions.FirstOrDefault(d => d.Id == parent.Rec.Parameter.ParamDefId);
                    
                    UpdateTrainedParent(trainedField, parent, parameters, fieldDefinitions, classId, false, false);
                }
                else
                {
                    // Only fields sitting under a virtual ancestor are routed to their transform
                    // parent; otherwise the real parent is used with isNested set.
                    if (IsInVirtualContainer(trainedField))
                    {
                        var transformParent = trainedField.TransformParent;
                        if (transformParent?.Rec?.Parameter is not null)
                            transformParent.Rec.Parameter.ParamDef ??= fieldDefinitions.FirstOrDefault(d => d.Id == transformParent.Rec.Parameter.ParamDefId);

                        // For a repeating table array the transform parent's depth and index are
                        // passed so that each repeated row resolves to its own parent entry.
                        UpdateTrainedParent(trainedField, transformParent, parameters, fieldDefinitions, classId, true,
                            transformParent.Rec.Layout == Layout.RepeatingTableArray, transformParent.Depth,
                            transformParent.Rec.Layout == Layout.RepeatingTableArray ? transformParent.Index : null);
                    }
                    else
                    {
                        // Handle here real child rows/arrays within tables
                        var parent = trainedField.Parent;
                        if (parent?.Rec?.Parameter is not null)
                            parent.Rec.Parameter.ParamDef ??= fieldDefinitions.FirstOrDefault(d => d.Id == parent.Rec.Parameter.ParamDefId);

                        UpdateTrainedParent(trainedField, parent, parameters, fieldDefinitions, classId, false, true);
                    }
                }

            }

            foreach (var f in field)
            {
                GetTrainedParameters(in f, serviceTypeId, classId,
                    in traininglayouts, in fieldDefinitions, parameters,
                        trainedField is not null ? depth + 1 : 0 //most nested is topmost in list
                    , flagAllAsTrained, reflagAllForTraining);
            }


            return parameters;
        }

        /// <summary>
        /// Ensures that a given trained field has 1. A parent 2. A parent & itself added to the DocumentParameters to be passed (as "Trained Parameters") to the ML Service.
        /// 
        /// Ostensibly this method ensures a mirroring structure in the Trained Parameters - structures mirorring what the user has verified as a DocumentParameter
        /// ("Suggestion/Annotation/Verification")
        /// </summary>
        private static DocumentParameterViewModel UpdateTrainedParent(FieldInfoHierarchy trainedField, FieldInfoHierarchy trainedParent, List<DocumentParameterViewModel> parameters, in IList<ParameterDefViewModel> fieldDefinitions,
            int? classId, bool isTransformParent = false /*Container is in designated transform parent*/, bool isNested = true /*field is a nested child of the parent*/, int? depth = null, int? index = null)
        {
            if (trainedField is null || trainedParent is null)
                return null;

            // Handle here no parent found
            if (trainedParent.Rec is null)
            {
                // We need to make a clone - not a new in memory instance of DocumentParameter.
                DocumentParameterViewModel newChildPar = trainedField.Rec.CloneParameter();
                if (newChildPar.ParamDef is null)
                    newChildPar.ParamDef = fieldDefinitions.FirstOrDefault(d => d.Id == newChildPar.ParamDefId);
                // Throws if no definition matches ParamDefId, since ParamDef is dereferenced
                // without a null check.
                newChildPar.ParamDef.ClassId ??= classId;
                
                parameters.Add(newChildPar);
                // Returning null here makes an enclosing recursive call create its own synthesized
                // parent clone.
                return null; //stop recursion - but not from recursive call 
            }

            if (trainedParent.Rec.Parameter is null)
                return null;

            // The child's block is only merged into the parent's verification when it is a real
            // nested child.
            if (isNested)
            {
                // Add block to verification
                trainedParent.Rec.BlockInfo?.Union(trainedField.Rec.BlockInfo);
                trainedParent.Rec.ApplyBlockToVerification();
            }

            // A transform parent is matched by id, definition, name, availability and, when given,
            // index, because clones lose reference identity; a real parent must be the same
            // instance already in the list.
            DocumentParameterViewModel foundParent = isTransformParent ? parameters.FirstOrDefault(p => IsTransformMatch(p, trainedParent.Rec.Parameter, true, null, null, p.Index, index, true)) : parameters.FirstOrDefault(p => p == trainedParent.Rec.Parameter);
            
            // FindParentParamRecursively is for repeating array detection
            if (foundParent is null) // grand parents might be in here (we`ll be looking for nested parents)
                foundParent = FindParentParamRecursively(parameters, trainedParent.Rec.Parameter, true, depth, 0, index);

            // If res not found and the parent is a transform parent = then it's actually a parent line within a table / array                             
            if (foundParent is null)
            {
                // If virtual parent - recursive call to check if real parent if exists in passed parameter hierarchy structure
                if (trainedParent.TransformParent != null)
                {
                    // Climbs one level through the transform parent and uses whatever that call
                    // returns (the parent's clone placed under its own parent) as the container
                    // for this field.
                    foundParent = UpdateTrainedParent(trainedParent, trainedParent.TransformParent, parameters, fieldDefinitions, classId, isTransformParent, isNested, depth, index);
                }
                else if(isTransformParent && trainedParent.Parent != null)
                {
                    foundParent = UpdateTrainedParent(trainedParent, trainedParent.Parent, parameters, fieldDefinitions, classId, isTransformParent, isNested, depth, index);
                }

                if (foundParent is null)
                {
                    // No matching parent exists anywhere, so a clone of the parent is synthesized
                    // and added at the top level of the parameters.
                    foundParent = trainedParent.Rec.CloneParameter(); // We're synth'g up a parent - that we use to insert into the passed parameters
                    
                    if (!foundParent.ParentId.HasValue)
                    {
                        foundParent.ParentId = trainedField.GetContainer(null, null, trainedField.Rec?.PageIndex)?.Rec?.Parameter?.Id;
                    }

                    // A negative id is treated as not yet persisted, so it is cleared rather than
                    // sent as a parent reference.
                    if (foundParent.ParentId < 0)
                        foundParent.ParentId = null;

                    foundParent.ParamDef ??= fieldDefinitions.FirstOrDefault(d => d.Id == foundParent.ParamDefId);
                    // Throws if no definition matches ParamDefId, because ParamDef is dereferenced
                    // here without a null check.
                    foundParent.ParamDef.ClassId ??= classId;

                    foundParent.Children ??= new System.Collections.ObjectModel.ObservableCollection<DocumentParameterViewModel>();
                    parameters.Add(foundParent);
                }
            }

            
            // Reference match comes first; the id match below only accepts positive ids, so two
            // unsaved children with the same non-positive id are never merged.
            var found = foundParent.Children.FirstOrDefault(r => r == trainedField.Rec.Parameter);
            if (found is null)
            {      // seems the references were lost in ml engine (clones)
                found = foundParent.Children.FirstOrDefault(r => r.Id > 0 && r.Id == trainedField.Rec.Parameter.Id);
            }
            if (found is null)
            {
                DocumentParameterViewModel newChildPar = trainedField.Rec.CloneParameter();
                // An existing ParentId on the clone wins; the parent id is only filled in when the
                // parent has a positive id.
                if (!newChildPar.ParentId.HasValue && foundParent.Id > 0)
                    newChildPar.ParentId = foundParent.Id;
                
                if (newChildPar.ParamDef is null)
                    newChildPar.ParamDef = fieldDefinitions.FirstOrDefault(d => d.Id == newChildPar.ParamDefId);
                newChildPar.ParamDef.ClassId ??= classId;
                foundParent.Children.Add(newChildPar);

                return newChildPar;
            }

            return found;
        }

        /// <summary>
        /// Repeating array detection api,
        /// </summary>
        public static DocumentParameterViewModel FindParentParamRecursively(IEnumerable<DocumentParameterViewModel> data, DocumentParameterViewModel child, bool nameMatch = true, int? parentDepth = null, int childDepth = 0, int? parentIndex = null)
        {
            DocumentParameterViewModel found = null;

            if (data is null)
                return found;

            // Lower indexes are tried first, so with several candidates the first repeated row
            // wins.
            data = data.OrderBy(d => d.Index);

            foreach (var d in data)
            {
                if (IsTransformMatch(d, child, nameMatch, childDepth, parentDepth, parentIndex, d.Index, true))
                {
                    found = d;
                    break;
                }
            }

            if (found == null)
            {
                foreach (var d in data)
                {
                    found = FindParentParamRecursively(d.Children, child, nameMatch, parentDepth, childDepth + 1, parentIndex);
                    if (found != null)
                        return found;
                }
            }

            return found;
        }

        /// <summary>
        /// Returns a hierarchy for field of specific layout enum
        /// </summary>
        public static FieldInfoHierarchy FindParentByLayoutRecursively(FieldInfoHierarchy field, Layout layout)
        {
            FieldInfoHierarchy found = null;

            if (field is null)
                return found;

            // Only ancestors are inspected; the field's own layout never counts, and null is
            // returned once the root is passed.
            found = field.Parent?.Rec?.Layout == layout ? field.Parent : null;

            if (found is null)
                found = FindParentByLayoutRecursively(field.Parent, layout);

            return found;
        }
        public static FieldInfoHierarchy FindParentByParamDefIdRecursively(IEnumerable<FieldInfoHierarchy> data, int? childPdId, int? parentPdId, int? pageIndex)
        {
            FieldInfoHierarchy found = null;

            if (data is null)
                return found;

            // Only trained, matching-page parents qualify; childPdId does not take part in the
            // match.
            found = data.FirstOrDefault(d => d.Rec?.IsTrained == true &&
                        d.Rec.Parameter?.ParamDefId == parentPdId && d.Rec.PageIndex == pageIndex);

            if (found is null)
            {
                foreach (var d in data)
                {
                    found = FindParentByParamDefIdRecursively(d.Children, childPdId, parentPdId, pageIndex);
                    if (found is not null)
                        return found;
                }
            }

            return found;
        }


        public static bool IsInVirtualContainer(FieldInfoHierarchy field)
             => field.IsVirtual == false && field.Parent is not null ? IsInVirtualContainer(field.Parent) : field.IsVirtual;

        private static bool IsTransformMatch(DocumentParameterViewModel field, DocumentParameterViewModel transformParent, bool nameMatch = true,
            int? depthField = null, int? depthTransform = null, int? indexField = null, int? indexTransform = null, bool availabilityMatch = true)
        {
            bool found = false;

            if (transformParent is null || field is null)
                return found;

            // Id and definition id must both be equal; nameMatch, depth, index and availability
            // can only narrow the match further, and depth and index apply only when both sides
            // have a value.
            found = transformParent.ParamDefId == field.ParamDefId && transformParent.Id == field.Id;

            if (found && nameMatch)
                found = string.Equals(transformParent.ParamDef?.Name, field.ParamDef?.Name);

            if (depthField.HasValue && depthTransform.HasValue)
            {
                if (found)
                    found = depthField == depthTransform;
            }

            if (indexField.HasValue && indexTransform.HasValue)
            {
                if (found)
                    found = indexField == indexTransform;
            }

            if (availabilityMatch)
            {
                if (found)
                    found = transformParent.Availability == field.Availability;
            }

            return found;
        }

        public static void SetFieldTrained(in FieldInfoHierarchy f, int serviceTypeId, in List<Layout> traininglayouts, bool force = false)
        {
            // A virtual node with no transform parent has nothing real behind it to mark.
            if (f.IsVirtual && f.TransformParent is null)
                return;

            if (f.Rec is null)
                return;

            if (f.Rec.BlockInfo is null)
                return;

            if (f.Rec.IsBlockInfoEmpty)
                return;

            // With force, a field still in training is marked before the deleted, trained and
            // availability checks below can stop it.
            if (force && f.Rec.IsTraining)
                SetFieldTrained(f);
            
            if (f.Rec.IsDeleted)
                return;

            if (f.Rec.IsTrained)
                return;

            if (f.Rec.Parameter is null)
                return;

            // Only definitions with Runtime availability are marked as trained by the normal path.
            if (f.Rec.ParamDefAvailability != Availability.Runtime)
                return;

            if (f.Rec.IsTraining)
                SetFieldTrained(f);
        }

        public static void SetFieldTrained(FieldInfoHierarchy f)
        {
            if (f is null) 
                return;
            
            if (f.IsVirtual && f.TransformParent is not null)
            {
                // light up the REAL inner member
                if (f.FirstOrDefault()?.TransformParent is not null)
                {
                    // The real member is reached through the first child's transform parent and is
                    // marked together with the virtual node.
                    f.FirstOrDefault().TransformParent.Rec?.AddVerificationTraining();
                    f.FirstOrDefault().TransformParent.Rec?.RaiseTrainedChanges();
                }
            }

            // light up the VIRTUAL inner member
            f.Rec?.AddVerificationTraining();
            f.Rec?.RaiseTrainedChanges();
        }

        public static FieldInfoHierarchy GetTrainedField(FieldInfoHierarchy f, int serviceTypeId, List<Layout> traininglayouts)
        {
            if (f.IsVirtual && f.TransformParent is null)
                return null;

            if (f.IsVirtual && f.TransformParent is not null)
            {
                // For a virtual node, the trained real member behind its first child stands in for
                // it.
                if (f.FirstOrDefault()?.TransformParent?.Rec?.IsTrained == true)
                    return f.FirstOrDefault().TransformParent;
            }

            if (f.Rec is null)
                return null;

            // A flagged field counts as trained even when IsTrained is false.
            if (f.Rec.VerificationStatus?.HasFlag(VerificationStatus.Flagged) == true)
                return f;

            // Remember - this is trained field ONLY detection!
            if (!f.Rec.IsTrained)
                return null;

            // A deleted field that is still trained is returned, so the deletion can reach the
            // training data.
            if (f.Rec.IsDeleted)
                return f;

            if (ContainsLayout(traininglayouts, f.Rec.Layout))
                return f;

            return null;
        }


        // Repeat for logic when training occurs in a hierachical structure that translates itself to ML training data (which is sometimes at odds with the app structure -
        // like so here with respect to bifucated values and repeating arrays/tables (where they parent/child...)

        private static List<int> GetChildPdIds(FieldInfoHierarchy field, int? pageIndex)
        {
            // A missing parameter maps to 0, and the row's own definition id is always part of the
            // set. For example, children 5 and 7 under a row of definition 3 give {5, 7, 3}.
            return field.Where(f => f.Rec?.IsDeleted == false && f.Rec.PageIndex == pageIndex).Select(f => f.Rec?.Parameter?.ParamDefId ?? 0)
                .Union(new List<int>() { field.Rec?.Parameter?.ParamDefId ?? 0 }).ToList();
        }

        /// <summary>
        /// Checks whether every id to find is contained in the given ids
        /// </summary>
        /// <param name="ids"> Single row pds </param>
        /// <param name="idstofind"> Render target row pds </param>
        private static bool GetIdsMatch(List<int> ids, List<int> idstofind)
        {
            // Both lists are treated as sets. For example, ids {3, 5, 7} with idstofind {3, 5}
            // gives 2 == 2, which is true.
            return ids.Intersect(idstofind).Count() == idstofind.Count;
        }

        /// <summary>
        /// Given layout flag - grab every pd & group them
        /// </summary>
        private static List<(List<int> pds, int? pageIndex, List<FieldInfoHierarchy>)> GetChildPdGrouping(FieldInfoHierarchy field, Layout layout)
        {
            // Rec is dereferenced without a null check here, so every descendant visited must have
            // a Rec.
            var descendants = field.All((f, _, _) => f.Rec.Layout == layout && f.Rec.IsDeleted == false, false, 0).ToList();
            var grouping = new List<(List<int> pds, int? pageIndex, List<FieldInfoHierarchy>)>();

            foreach (var descendant in descendants)
            {
                bool found = false;
                var pds = GetChildPdIds(descendant, descendant.Rec.PageIndex);
                foreach (var (pdsInner, pageIndex, children) in grouping)
                {
                    if (pageIndex == descendant.Rec.PageIndex)
                    {
                        // A row whose ids are a subset of an existing group joins it. A superset
                        // replaces the group's key with its own wider id set, so later rows are
                        // compared against the widest row.
                        if (GetIdsMatch(pdsInner, pds))
                        {
                            children.Add(descendant);
                            found = true;
                        }
                        else if (GetIdsMatch(pds, pdsInner))
                        {
                            // Removal by tuple value works because the lists inside compare by
                            // reference. The loop breaks right after, so changing the list here
                            // does not break the enumeration.
                            grouping.Remove((pdsInner, pageIndex, children));
                            children.Add(descendant);
                            grouping.Add((pds, descendant.Rec.PageIndex, children));
                            found = true;
                        }

                        if (found)
                            break;
                    }
                }

                if (!found)
                    grouping.Add((pds, descendant.Rec.PageIndex, new List<FieldInfoHierarchy> { descendant }));
            }

            return grouping;
        }
    }
}
