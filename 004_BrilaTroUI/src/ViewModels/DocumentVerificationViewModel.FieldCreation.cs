/*
 * Creates fields in the verification tree, or finds and updates existing ones. It also rebuilds
 * the per-page scale lists, steps through fields that need verification, and keeps the parameter
 * lists in step with the tree. FindCreateNewField resolves a parameter definition and a parent,
 * then searches for a matching field, first on the target page and then anywhere. It either
 * updates the match in place or hands off to a CreateNewField overload. Every create or update
 * path flags unsaved changes. Every membership change ends in UpdateCustomTrainingInfo.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System.Collections.ObjectModel;
using System.Threading.Channels;
using Layout = BrilaTro.Common.Layout;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using Windows.Foundation;
using BrilaTro.Common.Converters;
using Windows.Media.Protection.PlayReady;
using Windows.Perception.Spatial;
using Colors = Microsoft.UI.Colors;
using System.Runtime.Versioning;
using static System.Collections.Specialized.BitVector32;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
    {
        /// <summary>
        /// Builds a record from the project, service, class, verification document, parent
        /// definition and parent parameter, with the page and shape in a BlockInfo. The new node
        /// goes in as the first child of parent. Unlike the overload below, it also clones the new
        /// parameter definition and registers the clone, so later lookups by id can find it.
        /// </summary>
        public FieldInfoHierarchy CreateNewField(in BasicPoly shape, string name, string initialvalue, in FieldInfoHierarchy parent, int? fieldIndex, int? pageIndex, GroupingType? grouping = null, BrilaTro.API.ValueType valueType = BrilaTro.API.ValueType.Text, bool isVirtual = false)
        {

            var rec = FieldInfoRec.CreateNew(
                UserId ?? CurrentUserId, NavigationParameter.Project.Id, Service.ServiceTypeId, GetClassId(), 
                parent.Rec.Parameter.ParamDefId, NavigationParameter.VerificationDoc.Id, parent?.Rec?.Parameter?.Id, 
                name, initialvalue, GetParameterDefinition(in parent).Index, parent?.Rec?.Parameter?.Index, new BlockInfo(pageIndex, shape), 
                FieldDefinitions, grouping, valueType);
            var fld = new FieldInfoHierarchy(rec, parent, FieldDefinitions);
            // A null fieldIndex keeps whatever index the constructor set.
            if (fieldIndex != null) fld.Index = fieldIndex.Value;
            fld.IsVirtual = isVirtual;
            // Inserting at position 0 puts the new field ahead of its existing siblings.
            parent.Insert(0, fld);

            // The clone goes under the parent's definition only when that definition is in
            // FieldDefinitions, and into CustomTrainingDefinitions only when that list exists;
            // FieldDefinitions always receives it.
            var parentPd = FieldDefinitions.FirstOrDefault((f) => f.Id == fld.Parent.Rec.Parameter.ParamDefId);
            var newPd = FieldInfoRec.CloneParamDef(fld.Rec?.Parameter?.ParamDef, false);
            parentPd?.Children.Add(newPd);
            CustomTrainingDefinitions?.Add(newPd);
            FieldDefinitions.Add(newPd);

            // Only the new field's parameter is loaded, passed as a one-element list.
            LoadParameterDefinitions(new List<DocumentParameterViewModel> { rec.Parameter }, null);

            // The setter runs only on the change from saved to unsaved.
            if (!UnsavedChanges) SetUnsavedChanges();

            return fld;
        }

        public FieldInfoHierarchy CreateNewField(in BasicPoly shape, in ParameterDefViewModel pd, string initialvalue,
                int? parIndex, int? fieldIndex = null, int? pageIndex = null, bool isVirtual = false, in FieldInfoHierarchy parent = null, GroupingType? grouping = null,
                int? existingId = null)
        {
            // Changes the caller's definition: ParentId is filled from the parent only when it is
            // empty, so an existing parent link wins.
            pd.ParentId ??= parent?.Rec?.Parameter?.ParamDefId;
            // The document id prefers the verification document and falls back to Doc. The page
            // falls back to SelectedPageIndex. FindCreateNewField passes a matched field's
            // parameter id as existingId.
            var rec = FieldInfoRec.CreateNew(UserId ?? CurrentUserId, NavigationParameter.VerificationDoc?.Id ?? NavigationParameter.Doc.Id, parent.Rec?.Parameter?.Id, parIndex, pd, initialvalue,
                new BlockInfo(pageIndex ?? SelectedPageIndex, shape), FieldDefinitions, existingId: existingId);
            var fld = new FieldInfoHierarchy(rec, parent, FieldDefinitions);
            if (fieldIndex != null) fld.Index = fieldIndex.Value;
            fld.IsVirtual = isVirtual;
            // No definition is registered here, unlike the overload above.
            parent.Insert(0, fld);

            if (!UnsavedChanges) SetUnsavedChanges();

            return fld;
        }

        public FieldInfoHierarchy FindCreateNewField(in BasicPoly shape, int? pdId, string initialvalue, int? parIndex, int? fieldIndex = null,
                bool retryIfIndexResultNull = false, int? pageIndex = null, bool isVirtual = false, FieldInfoHierarchy parent = null, int? parentPdId = null,
                GroupingType? grouping = null, string parentName = null, ParameterDefViewModel pd = null)
        {
            FieldInfoHierarchy fld = null, fld2 = null;

            // A supplied definition whose Id is zero or below skips every lookup. The field is
            // created at once under parent, or under the page's container when parent is null.
            if (pd is not null and { Id: <= 0 }) //PD could not be found at all, therefore we create both field AND pd
            {
                return CreateNewField(in shape, in pd, initialvalue, parIndex, fieldIndex, pageIndex, isVirtual,
                    parent ?? Fields.GetContainer(pageIndex: pageIndex), grouping);
            }

            // When pd is not given, the definition is looked up by pdId in three places in turn:
            // GetParameterDefinition, then FieldDefinitions, then CustomTrainingDefinitions.
            pd ??= GetParameterDefinition(pdId);
            pd ??= FieldDefinitions.FirstOrDefault((cd) => cd.Id == pdId);
            pd ??= CustomTrainingDefinitions.FirstOrDefault((cd) => cd.Id == pdId);

            if (parent == null)
            {
                // On this branch parentPdId is null, so the container lookup relies on parentName.
                if (parentPdId == null)
                {
                    parent = Fields.GetContainer(parentPdId, parentName);
                }
                else
                {
                    // The recursive search can return null; the searches below then fall back to
                    // the whole tree.
                    var par = FieldInfoHierarchy.FindParentByParamDefIdRecursively(Fields, pdId, parentPdId, pageIndex);
                    parent = par;
                }
            }

            // The first pass only matches fields on the target page, which defaults to
            // SelectedPageIndex; if the parent holds none, the whole tree is searched.
            fld = FindFieldInfoHierarcy(parent ?? Fields, pd, fieldIndex, retryIfIndexResultNull, pageIndex: pageIndex ?? SelectedPageIndex);
            if (fld == null) fld = FindFieldInfoHierarcy(Fields, pd, fieldIndex, retryIfIndexResultNull, pageIndex: pageIndex ?? SelectedPageIndex);

            fld2 = null;
            // The second pass ignores the page. Outside Grid and Row layouts, a match on any page
            // is reused as fld. For Grid and Row, the match goes into fld2 and only serves as a
            // template. For example, a row field exists on page 0 and the call is for page 1: fld
            // stays null, fld2 gets the page-0 field, and a new page-1 field is created below.
            if (Tools.GetLayout(grouping) != Layout.Grid && Tools.GetLayout(grouping) != Layout.Row && fld == null)
            {
                if (fld == null)
                {
                    fld ??= FindFieldInfoHierarcy(parent ?? Fields, pd, fieldIndex, retryIfIndexResultNull);
                    fld ??= FindFieldInfoHierarcy(Fields, pd, fieldIndex, retryIfIndexResultNull);
                }
            }
            else
            {
                fld2 ??= FindFieldInfoHierarcy(parent ?? Fields, pd, fieldIndex, retryIfIndexResultNull);
                fld2 ??= FindFieldInfoHierarcy(Fields, pd, fieldIndex, retryIfIndexResultNull);
            }

            if (fld != null)
            {
                // Read before BlockInfo is overwritten, so it records whether the field had a
                // block before this call.
                var wasempty = fld.Rec.IsBlockInfoEmpty;

                fld.IsVirtual = isVirtual;
                fld.Rec.Value = initialvalue;
                // Fields found or placed here always get a fixed confidence of 0.8.
                fld.Rec.Confidence = 0.8f;
                fld.Rec.PageIndex = pageIndex ?? SelectedPageIndex;
                fld.Rec.BlockInfo = new(pageIndex ?? SelectedPageIndex, shape);

                if (fld.Rec.Parameter != null)
                {
                    fld.Rec.Parameter.Value = initialvalue;
                    // Any earlier verifications are replaced by one training verification built
                    // from the new value, block and confidence.
                    fld.Rec.Parameter.Verifications = new() {
                            FieldInfoRec.CreateTrainingVerification(fld.Rec.Parameter.Id, initialvalue, fld.Rec.BlockInfo,
                                fld.Rec.Confidence, UserId ?? CurrentUserId)
                        };
                }

                // The field is moved only when both parents are known and differ. It is appended
                // to the end of the new parent's Children, not inserted first.
                if (parent != null && fld.Parent != null && fld.Parent != parent)
                {
                    fld.Parent.Children.Remove(fld);
                    // A field that had no block is rebuilt as a new node with the training-layout
                    // options, so the returned object differs from the one found.
                    if (wasempty) fld = new(fld.Rec, parent, FieldDefinitions, true, NavigationParameter.SelectableForTrainingLayouts);
                    parent.Children.Add(fld);
                }

                if (!UnsavedChanges) SetUnsavedChanges();
            }
            else if (fld2 != null)
            {
                // The new field keeps fld2's virtual flag and passes fld2's parameter id as
                // existingId. It also copies fld2's TransformParent.
                fld = CreateNewField(in shape, in pd, initialvalue, parIndex, fieldIndex, pageIndex, fld2?.IsVirtual ?? isVirtual,
                    parent ?? Fields.GetContainer(pageIndex: pageIndex), grouping, fld2.Rec?.Parameter?.Id);
                fld.TransformParent = fld2.TransformParent;
            }
            else if (pd != null) //create a new field
            {
                // fld2 is null on this branch, so the flag is just isVirtual. When pd is null and
                // nothing matched, the method returns null.
                fld = CreateNewField(in shape, in pd, initialvalue, parIndex, fieldIndex, pageIndex, fld2?.IsVirtual ?? isVirtual,
                    parent ?? Fields.GetContainer(pageIndex: pageIndex), grouping);
            }

            return fld;
        }

        /// <summary>
        /// Failures are reported through AddError and give null, so callers must check for null.
        /// </summary>
        private async Task<ObservableCollection<DocumentDataViewModel>> GetDocumentDataAsync(DocumentViewModel doc, List<DocumentDataType?> types, 
                string contentType = null, string text = null, int? blobId = null, int? pageindex = null, int? imagescount = null)
        {
            try
            {
                var docdata = await Tools.GetDocumentDataAsync(Context, doc, types, contentType, text, blobId, pageindex, imagescount);
                return DocumentDataViewModel.Convert(docdata);
            }
            catch (Exception e)
            {
                AddError(e);
            }
            return null;
        }

        public async Task UpdateBitmapScaleAsync()
        {
            if (Data == null) return;
            
            // Rebuilt from scratch on each call.
            BitmapScales = new List<double?>();
            foreach (var page in Data)
            {
                //providers like pdf with no text blocks no not return base64 images, so no need to wait
                if (page.Data?.Length == 0) continue; 

                // Width and Height must be set; .Value on a null throws.
                BitmapScales?.Add(GetBitmapScale(page.Width.Value, page.Height.Value, await Tools.GetBitmapSizeAsync(page)));
            }
        }

        public bool MatchPage(FieldInfoRec rec, int? thisPageIndex = null)
        {
            if (rec == null) return false;
            // The block's page wins over the record's own PageIndex; a record with neither matches
            // every page.
            return MatchPageIndex(rec?.BlockInfo?.PageIndex ?? rec?.PageIndex, thisPageIndex);
        }

        public bool MatchPageIndex(int? pageindex, int? thisPageIndex = null)
        {
            // For example, with SelectedPageIndex 2 and PageIndexBase 1, a null thisPageIndex
            // compares against 3. A null pageindex matches any page.
            if (pageindex != null) return (thisPageIndex ?? GetCurrentPageIndex()) == pageindex;
            return true;
        }

        public int GetCurrentPageIndex()
        { 
            return SelectedPageIndex + PageIndexBase;
        }

        /// <summary>
        /// Returns the shape of the first page block on the requested page, or the current page
        /// when none is given. UpdateProviderScale treats a 0 by 0 result as no page.
        /// </summary>
        public BasicPoly GetSelectedProviderPage(in FieldInfoHierarchy fields = null, int? pageIndex = null)
        {
            if (fields == null) return new BasicPoly();

            var blocks = FieldInfoHierarchy.GetPageBlocks(fields);

            if (blocks == null) return new BasicPoly();

            foreach (var block in blocks)
                if (block is not null)
                {
                    if (MatchPageIndex(block?.PageIndex, pageIndex)) return block.Shape;
                }

            return new BasicPoly();
        }

        public void UpdateProviderScale(in FieldInfoHierarchy fields = null)
        {
            if (Data == null) return;

            // Rebuilt from scratch; a page's entry is found by its position in Data.
            _providerScales = new List<double?>();
            foreach (var page in Data)
            {
                double? scale = null;
                BasicPoly windowpage = GetSelectedProviderPage(fields ?? Fields, page.Index);

                // With no provider page, the latest scale in _providerScales is repeated, or null
                // if there is none yet.
                if (windowpage.Width == 0 && windowpage.Height == 0) //duplicate previous page presplit back if no page for selection
                {
                    scale = _providerScales.LastOrDefault();
                    ProviderScales.Add(scale);
                    continue;
                }

                if (page != null)
                {
                    // For example, a page 2480 wide over a provider page 620 wide gives 4. If
                    // either width is not positive, the scale stays null.
                    if (page.Width > 0 && windowpage.Width > 0) scale = page.Width.Value / windowpage.Width;
                }

                ProviderScales.Add(scale);
            }
        }

        public double GetBitmapScale(double Width, double Height, Rect bmprect)
        {
            return GetBitmapScale(Width, Height, bmprect.Width, bmprect.Height);
        }
        /// <summary>
        /// The smaller ratio makes the image fit both ways. For example, an 800 by 600 page with a
        /// 1600 by 1000 bitmap gives min(0.5, 0.6) = 0.5.
        /// </summary>
        public double GetBitmapScale(double Width, double Height, double bmpWidth, double bmpHeight)
        {
            return Math.Min(Width / bmpWidth, Height / bmpHeight);
        }

        private void AcceptAllVerificationFields()
        {
            FieldInfoHierarchy.AcceptAllVerificationFields(Fields);
            RaizeRedraw();
        }

        public void SetNextVerificationField()
        {
            FieldInfoHierarchy fld = SelectedField;
            fld = SetNextVerificationField(in fld);
            // A null result means the search found no further field.
            if (fld == null) SendToast("Next Verification Field", "There are no fields left that require verification.", null);
        }
        public FieldInfoHierarchy SetNextVerificationField(in FieldInfoHierarchy field, bool setVerificationField = true)
        {
            FieldInfoHierarchy retField = null;
            bool found = false;
            // The search walks the whole tree from the given field; found tracks whether that
            // field has been passed.
            retField = FieldInfoHierarchy.FindNextVerificationField(Fields, in field, ref found);

            if (retField != null)
            {
                if (setVerificationField) SetSelectedVerificationField(in retField);
            }

            // The old field's check, selection and focus are cleared even when no next field
            // exists.
            FieldInfoHierarchy.Uncheck(field);
            FieldInfoHierarchy.Deselect(field);
            FieldInfoHierarchy.Unfocus(field);
            return retField;
        }

        public void SetPrevVerificationField()
        {
            FieldInfoHierarchy fld = SelectedField;
            fld = SetPrevVerificationField(in fld);
            if (fld == null) SendToast("Previous Verification Field", "There are no fields left that require verification.", null);
        }
        public FieldInfoHierarchy SetPrevVerificationField(in FieldInfoHierarchy field, bool setVerificationField = true)
        {
            FieldInfoHierarchy retField = null;
            var res = FieldInfoHierarchy.FindPrevVerificationField(Fields, field, ref retField);
            // Unlike the next-field overload, this sets SelectedField itself and leaves the old
            // field's flags as they are.
            if (res && retField != null)
            {
                SelectedField = retField;
                if (setVerificationField) SetSelectedVerificationField(in retField);
            }
            else if (res && retField == null) retField = SetPrevVerificationField(null, setVerificationField);
            return retField;
        }

        public void SetSelectedVerificationField(in FieldInfoHierarchy field)
        {
            // Reselecting the same field still raises the change, so bound views refresh.
            if (SelectedVerField != field) SelectedVerField = field; //set selected field 
            else RaisePropertyChanged(nameof(SelectedVerField)); //set selected field 

            field.Rec.UX.IsFocused = true; //display on document review
            field.Rec.UX.IsSelected = true; //display on document review
            field.Rec.UX.IsChecked = true; //mark as checked
        }

        public async Task AcceptCommandActionAsync()
        {
            await CommandActionAsync("Accept");
        }

        public async Task DeclineCommandActionAsync()
        {
            await CommandActionAsync("Undo");
        }

        public void ClearSelectedField()
        {
            // Clears both selections, then recounts without a redraw.
            SelectedField = null;
            SelectedVerField = null;
            UpdateStatus(false);
        }

        public void UpdateStatus(bool redraw = true)
        {
            var fields = FieldInfoHierarchy.GetVerificationFields(Fields);
            // The count and the status message come from the same list of fields needing
            // verification.
            SuspiciousSymbolCount = fields.Count;
            VerificationStatus = FieldInfoHierarchy.GetVerificationStatusMessage(fields);

            var chfields = FieldInfoHierarchy.GetChangedFields(Fields);
            // Changed fields re-raise their notifications, then the command re-checks whether it
            // can run.
            chfields.ForEach((f) => f.Rec.RaiseChanges());

            Command.NotifyCanExecuteChanged();
            if (redraw) RaizeRedraw();
        }

        public void RemoveTrainingFieldValueFromMembers(in DocumentParameterViewModel par, bool updateUnusedFields = true)
        {
            if (par == null) return;

            var parId = par.Id;

            // A trained parameter is removed when it points at parId through its parameter, its
            // definition or its definition's parent. It must also belong to a verification
            // document, or to the current document with no verification document and no definition
            // parameter that creates a sub-document.
            CustomTrainedParameters?
                .Where(p => ((p.ParamDefParameter?.Id != null && p.ParamDefParameter.Id == parId)
                        || p.ParamDef.Id == parId || (p.ParamDef.ParentId != null && p.ParamDef.ParentId == parId))
                        && (p.VerificationDoc?.Id != null || ((p.ParamDefParameter?.Id == null || p.ParamDefParameter?.CreateSubDoc != true) && p.VerificationDoc == null 
                                && p.DocumentId == NavigationParameter.Doc.Id)))
                .ToList()
                .ForEach((p) => { CustomTrainedParameters?.Remove(p); });

            // Every parameter in AllParameters is matched by id alone, with no document filter.
            AllParameters?
                .Where(p => (p.ParamDefParameter != null && p.ParamDefParameter.Id == parId) || p.ParamDef.Id == parId || (p.ParamDef.ParentId != null && p.ParamDef.ParentId == parId))
                .ToList()
                .ForEach((p) => { AllParameters?.Remove(p); });
            
            var defs = CustomTrainingDefinitions;
            // Each change to the member lists ends here, so the training information follows the
            // new state.
            UpdateCustomTrainingInfo(in defs, updateUnusedFields);
        }

        private void RemoveTrainingFieldFromMembers(in ParameterDefViewModel def)
        {
            if (def == null) return;

            var defId = def.Id;

            // Removes the definition and its direct children only; deeper descendants stay.
            CustomTrainingDefinitions
                .Where(p => p.Id == defId || p.ParentId == defId)
                .ToList()
                .ForEach((p) => { CustomTrainingDefinitions?.Remove(p); });

            AllParameters?
                .Where(p => (p.ParamDefParameter != null && p.ParamDefParameter.Id == defId) ||
                    p.ParamDef.Id == defId || (p.ParamDef.ParentId != null && p.ParamDef.ParentId == defId))
                .ToList()
                .ForEach((p) => { AllParameters?.Remove(p); });

            var defs = CustomTrainingDefinitions;
            UpdateCustomTrainingInfo(in defs, true);
        }

        public void AddTrainingFieldValueToMembers(in DocumentParameterViewModel par, bool updateUnusedFields = true)
        {
            if (par == null) return;

            // The parameter is added without checking for a duplicate.
            CustomTrainedParameters?.Add(par);
            AllParameters?.Add(par);

            var defs = CustomTrainingDefinitions;
            UpdateCustomTrainingInfo(in defs, updateUnusedFields);
        }

        public void RemoveFieldFromHierarchy(in FieldInfoHierarchy field, bool updateUnusedFields = true)
        {
            if (field == null) return;
            ((List<FieldInfoHierarchy>)field.Parent)?.Remove(field);
            // After the node leaves its parent's list, its parameter is dropped from the member
            // lists.
            var par = field.Rec.Parameter;
            RemoveTrainingFieldValueFromMembers(in par, updateUnusedFields);
        }

        public void AddFieldToHierarchy(in FieldInfoHierarchy parent, in FieldInfoHierarchy field, bool updateUnusedFields = true)
        {
            if (parent == null || field == null) return;
            ((List<FieldInfoHierarchy>)parent).Add(field);
            var par = field.Rec.Parameter;
            AddTrainingFieldValueToMembers(in par, updateUnusedFields);
        }

        public async Task<bool> DeleteTrainingFieldValueAsync(FieldInfoRec rec)
        {
            // Finds the tree node for the record, then hands off to the overload that takes a
            // node.
            return await DeleteTrainingFieldValueAsync(FindFieldInfoHierarcy(rec));
        }
    }
}
