/*
 * Manages field selection on a document verification view. It links custom training definitions to
 * the document's parameters and builds definition hierarchies from parameter trees. It resets
 * touch and selection state when the shown document or page changes, and it checks, selects,
 * focuses or untrains fields in the Fields tree. A touch goes through AddTouchEvent and
 * SetNextSelectedField, which finds the selectable fields under the point on the current page and
 * checks the chosen one. Fields, SelectedField, SelectedFields, TouchEvents and LastTouch are
 * state shared by these methods.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Models;
using DorsaFen;
using Microsoft.UI;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using static BrilaTro.UI.Models.FieldInfoHierarchy;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.ViewModels
{
	public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
	{
		/// <summary>
		/// Splits trainingdefs into used and unused by the ParamDefId values found in
		/// AllParameters. Example: ParamDefIds {3, 3, 5, null} and definition ids {3, 5, 7} give
		/// used {3, 5} and unused {7}. When AllParameters is null, nothing is changed.
		/// </summary>
		public void UpdateCustomTrainingInfo (in ObservableCollection<ParameterDefViewModel> trainingdefs, bool updateUnusedFields = true)
		{
			if (this.AllParameters == null)
			{
				return;
			}
			// Null ids are filtered out before the cast, so the int conversion never sees null,
			// and Distinct collapses repeats.
			IEnumerable<int>? usedtrainingids = this.AllParameters?.Where(p => p.ParamDefId != null)?.Select(p => (int)p.ParamDefId)?.Distinct();
			IEnumerable<int>? notusedtrainingids = trainingdefs.Select(d => d.Id).Except(usedtrainingids);
			// The join drops parameters whose ParamDefId matches no definition, and it also drops
			// those tied to an Obsolete definition.
			this.CustomTrainedParameters = (from p in this.AllParameters
										   join pd in trainingdefs on p.ParamDefId equals pd.Id
										   where pd.Availability != Availability.Obsolete
										   select p).ToObservableCollection();
			// Passing false keeps the current unused list, for example one already trimmed by
			// RemoveFromUnusedFields.
			if (updateUnusedFields)
			{
				this.UnusedCustomTrainingDefinitions = trainingdefs.Where(d => notusedtrainingids.Contains(d.Id)).ToObservableCollection();
			}
			// FieldDefinitions is extended from the CustomTrainingDefinitions property, not from
			// the trainingdefs argument. When that property is null or empty, FieldDefinitions
			// stays as it is.
			if ((this.CustomTrainingDefinitions == null) || (this.CustomTrainingDefinitions.Count == 0))
			{
				return;
			}
			this.FieldDefinitions.AddRange(CustomTrainingDefinitions.Where(d => d.Availability != Availability.Obsolete));
		}
		/// <summary>
		/// Removes only the first unused definition with a matching Id. A null list or a
		/// non-matching id leaves everything unchanged.
		/// </summary>
		public void RemoveFromUnusedFields (int? ParamDefId)
		{
			var field = this.UnusedCustomTrainingDefinitions?.FirstOrDefault(d => d.Id == ParamDefId);
			if (field != null)
			{
				this.UnusedCustomTrainingDefinitions.Remove(field);
			}
		}

		/// <summary>
		/// Works depth first. The definitions whose ParentId equals this node's Id are appended to
		/// Children, and then the recursion walks Children, including the ones just added, so they
		/// receive their own children. A null parameters list adds nothing, but the recursion still
		/// runs.
		/// </summary>
		public static void MergeParameterDefs (in ParameterDefViewModel? hierachy, in ObservableCollection<DocumentParameterViewModel>? parameters, in IList<ParameterDefViewModel>? paramDefs)
		{
			if (hierachy == null)
			{
				return;
			}
			if (parameters != null)
			{
				var addedParamDefs = GetAllChildrenByParentPd(parameters, hierachy.Id, paramDefs);
				hierachy.Children.SafeAddRange(addedParamDefs);
			}
			MergeParameterDefs(hierachy.Children, parameters, paramDefs);
		}
		/// <summary>
		/// Runs the single-node merge on each root in order. A null collection is a no-op.
		/// </summary>
		public static void MergeParameterDefs (in ObservableCollection<ParameterDefViewModel>? hierachies, in ObservableCollection<DocumentParameterViewModel>? parameters, in IList<ParameterDefViewModel>? paramDefs)
		{
			if (hierachies == null)
			{
				return;
			}
			foreach (var hierachy in hierachies)
			{
				MergeParameterDefs(hierachy, parameters, paramDefs);
			}
		}
		/// <summary>
		/// For each parameter, the first definition with the same Id is looked up and kept when its
		/// ParentId equals ParentParamDefId. Example: a parameter with ParamDefId 12 and a
		/// definition {Id 12, ParentId 4} adds that definition for parent 4 and nothing for parent
		/// 5. Two parameters that share a definition add it twice.
		/// </summary>
		public static ObservableCollection<ParameterDefViewModel> GetAllChildrenByParentPd (in ObservableCollection<DocumentParameterViewModel>? items, int ParentParamDefId, in IList<ParameterDefViewModel> paramDefs)
		{
			ObservableCollection<ParameterDefViewModel> children = new ObservableCollection<ParameterDefViewModel>();
			foreach (var item in items)
			{
				var paramDef = paramDefs.FirstOrDefault(f => f.Id == item.ParamDefId);
				if ((paramDef != null) && (paramDef.ParentId == ParentParamDefId))
				{
					children.Add(paramDef);
				}
				// The recursive call searches the item's children against all of paramDefs, so
				// deeper items match any definition under the given parent.
				var itemchildren = GetAllChildrenByParentPd(item.Children, ParentParamDefId, paramDefs);
				if (itemchildren != null)
				{
					children.SafeAddRange(itemchildren);
				}
			}
			return children;
		}
		/// <summary>
		/// The selection-change handler is passed to Utilities.Await before the base class is told
		/// of the new item.
		/// </summary>
		public override void SelectedItemChanging (in DocumentDataViewModel newItem, in DocumentDataViewModel prevItem)
		{
			Utilities.Await(this.OnSelectionChangingAsync(newItem));
			base.SelectedItemChanging(newItem, prevItem);
		}
		/// <summary>
		/// Items that are not document view models are ignored. A null Index means page 0.
		/// </summary>
		public async Task OnSelectionChangingAsync (object item)
		{
			if (!(item is DocumentDataViewModel docitem))
			{
				return;
			}
			var pageindex = docitem.Index == null ? 0 : (int)docitem.Index;
			base.Debug($"OnSelectionChanged: {item}", NotificationArea.Development, NotificationEvent.Visualization, NotificationLevel.Verbose);

			// State is reset when the page differs or when the item is not the current
			// SelectedItem. Example: if A is selected on page 2 and A arrives with a null Index
			// and non-null Data, page 0 differs from 2 and the reset runs.
			if (((docitem != null) && (docitem.Data != null) && (pageindex != this.SelectedPageIndex))
				|| (docitem != this.SelectedItem)

				)
			{
				// An exception from the SelectedPageIndex setter is only logged, so the touch
				// history and the selected field below are still cleared.
				try
				{
					SelectedPageIndex = pageindex;
				}
				catch
				{
					base.Debug($"Could not get selected bitmap image for {docitem.Id} {docitem.Text}", NotificationArea.Development, NotificationEvent.Visualization, NotificationLevel.Verbose);
				}
				this.TouchEvents.Clear();
				this.SelectedField = null;
			}
			// No real asynchronous work is done here; this await completes immediately.
			await Task.FromResult(true);
		}
		public override bool IsSelectedItemNotSet ()
		{
			// An Id of zero or below counts the same as having no selection.
			return ((this.SelectedItem == null) || (this.SelectedItem.Id <= 0));
		}
		/// <summary>
		/// Uses a case-insensitive substring test, so "a.XML" and "a.json.bak" both pass, while
		/// "xml" without a dot fails.
		/// </summary>
		public bool IsValidFileType (string filetype)
		{
			if (string.IsNullOrWhiteSpace(filetype))
			{
				return false;
			}
			return filetype.Contains(".xml", StringComparison.InvariantCultureIgnoreCase)
				|| filetype.Contains(".json", StringComparison.InvariantCultureIgnoreCase)
				|| filetype.Contains(".html", StringComparison.InvariantCultureIgnoreCase);
		}
		/// <summary>
		/// All of the lookups below run against this view model's Fields tree.
		/// </summary>
		public List<FieldInfoHierarchy> GetSelectedFields (in Point point, int? pageindex, in List<Layout> layouts, in ICollection<GroupingType> filters, in Func<FieldInfoHierarchy, List<Layout>, ICollection<GroupingType>, bool> isSelectable)
		{
			return FieldInfoHierarchy.GetSelectedFields(Fields, point, pageindex, layouts, filters, isSelectable);
		}
		/// <summary>
		/// The overloads without a page index use GetCurrentPageIndex.
		/// </summary>
		public async Task<List<FieldInfoHierarchy>> GetIntersectingFieldsAsync (FieldInfoHierarchy f, List<Layout> layouts, ICollection<GroupingType> filters, Func<FieldInfoHierarchy, List<Layout>, ICollection<GroupingType>, bool> isSelectable, Func<FieldInfoHierarchy, FieldInfoHierarchy, bool> predicate)
		{
			return await GetIntersectingFieldsAsync(f, GetCurrentPageIndex(), layouts, filters, isSelectable, predicate);
		}
		public async Task<List<FieldInfoHierarchy>> GetIntersectingFieldsAsync (FieldInfoHierarchy f, int? pageindex, List<Layout> layouts, ICollection<GroupingType> filters, Func<FieldInfoHierarchy, List<Layout>, ICollection<GroupingType>, bool> isSelectable, Func<FieldInfoHierarchy, FieldInfoHierarchy, bool> predicate)
		{
			return await FieldInfoHierarchy.GetIntersectingFieldsAsync(this.Fields, f, pageindex, layouts, filters, isSelectable, predicate);
		}
		public async Task<List<FieldInfoHierarchy>> GetIntersectingFieldsAsync (BasicPoly shape, List<Layout> layouts, ICollection<GroupingType> filters, Func<FieldInfoHierarchy, List<Layout>, ICollection<GroupingType>, bool> isSelectable, Func<BasicPoly, FieldInfoHierarchy, bool> predicate)
		{
			return await GetIntersectingFieldsAsync(shape, GetCurrentPageIndex(), layouts, filters, isSelectable, predicate);
		}
		public async Task<List<FieldInfoHierarchy>> GetIntersectingFieldsAsync (BasicPoly shape, int? pageindex, List<Layout> layouts, ICollection<GroupingType> filters, Func<FieldInfoHierarchy, List<Layout>, ICollection<GroupingType>, bool> isSelectable, Func<BasicPoly, FieldInfoHierarchy, bool> predicate)
		{
			return await FieldInfoHierarchy.GetIntersectingFieldsAsync(this.Fields, shape, pageindex, layouts, filters, isSelectable, predicate);
		}
		/// <summary>
		/// A field joins the region when it is on pageIndex, is selectable under the given layouts
		/// and filters, and its region polygon lies within shape. Fields selected earlier but
		/// outside the region keep their IsSelected flag, while SelectedFields is replaced.
		/// </summary>
		public void SelectFieldsInRegion (BasicPoly shape, List<Layout> layouts, ICollection<GroupingType> filters, int pageIndex)
		{
			var fieldsInRegion = new List<FieldInfoHierarchy>();
			this.Fields.Recurse((f, ctx, idx) =>
			{
				if ((f.Rec.PageIndex == pageIndex)
					&& FieldInfoHierarchy.IsSelectableField(f, layouts, filters)
					&& f.Rec.GetRegion().PolyInPoly(shape))
				{
					fieldsInRegion.Add(f);
				}
			}, false, 0);
			fieldsInRegion.ForEach(f => f.Rec.UX.IsSelected = true);
			this.SelectedFields = fieldsInRegion;
		}
		public void AddTouchEvent (in TouchEventArgs e, in List<Layout> layouts, in ICollection<GroupingType> filters)
		{
			// TouchEvents and LastTouch are cleared or overwritten by OnSelectionChangingAsync
			// when the document or page changes.
			this.LastTouch = e;
			this.TouchEvents.Add(e);
			var p = e.Point;
			this.SetNextSelectedField(p, layouts, filters);
		}
		public FieldInfoHierarchy? FindFieldInfoHierarcy (FieldInfoRec? rec)
		{
			return FieldInfoHierarchy.Find(this.Fields, rec);
		}
		/// <summary>
		/// pd is passed as the search context and compared with each field's definition Id. Index
		/// and page filters apply only when they are non-null, and deleted records never match. The
		/// retry runs once without the index, keeps pageIndex, and has retry turned off.
		/// </summary>
		public FieldInfoHierarchy? FindFieldInfoHierarcy (FieldInfoHierarchy fields, ParameterDefViewModel? pd, int? fieldIndex = null, bool retryIfIndexResultNull = false, int? pageIndex = null)
		{
			var parent = fields?.FirstOrDefault((f, ctx, d, i) =>
			{
				if (GetParameterDefinition(f)?.Id == ctx?.Id
					&& (fieldIndex == null || (f.Index == (int)fieldIndex))
					&& (pageIndex == null || f.Rec.PageIndex == pageIndex))
				{
					return f.Rec?.IsDeleted != true;
				}
				return false;
			}, pd, true, 0);
			if (parent == null && fieldIndex != null && retryIfIndexResultNull)
			{
				parent = FindFieldInfoHierarcy(fields, pd, null, false, pageIndex);
			}
			return parent;
		}
		/// <summary>
		/// Looks up by parameter id first. Only when that finds nothing does it fall back to the
		/// definition, index, page and layout lookup.
		/// </summary>
		public FieldInfoHierarchy? FindFieldInfoHierarcy (int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout)
		{
			var parent = FieldInfoHierarchy.Find(this.Fields, parameterId, pageIndex);
			if (parent == null)
			{
				parent = FieldInfoHierarchy.Find(this.Fields, parameterDefId, index, pageIndex, layout);
			}
			return parent;
		}
		/// <summary>
		/// FindNextSelectedField receives the current SelectedField together with the fields under
		/// the point. When no field is found, the selection is cleared and every field is
		/// unchecked.
		/// </summary>
		public void SetNextSelectedField (in Point p, in List<Layout> layouts, in ICollection<GroupingType> filters)
		{
			var selectedFields = this.GetSelectedFields(p, GetCurrentPageIndex(), layouts, filters, FieldInfoHierarchy.IsSelectableField);
			var searchfield = FieldInfoHierarchy.FindNextSelectedField(selectedFields, this.SelectedField, FieldInfoHierarchy.IsSelectableField, layouts, filters);
			if (searchfield != null)
			{
				ToggleSelectedFields(searchfield, layouts, filters);
				this.SelectedField = searchfield;
			}
			else
			{
				this.SelectedField = null;
				FieldInfoHierarchy.UnchecktAll(this.Fields, new List<FieldInfoHierarchy>());
			}
		}

		/// <summary>
		/// A null except list becomes empty, so every field is affected. The five methods below
		/// follow the same pattern, and a null target list makes them no-ops.
		/// </summary>
		public void UncheckAllFields (in List<FieldInfoHierarchy> except = null)
		{
			if (this.Fields == null)
			{
				return;
			}
			FieldInfoHierarchy.UnchecktAll(this.Fields, except ?? new List<FieldInfoHierarchy>());
		}
		public void UncheckFields (in List<FieldInfoHierarchy> fields, in List<FieldInfoHierarchy> except = null)
		{
			if (fields == null)
			{
				return;
			}
			FieldInfoHierarchy.UnchecktAll(fields, except ?? new List<FieldInfoHierarchy>());
		}
		public void DeselectAllFields (in List<FieldInfoHierarchy> except = null)
		{
			if (this.Fields == null)
			{
				return;
			}
			FieldInfoHierarchy.DeselectAll(this.Fields, except ?? new List<FieldInfoHierarchy>());
		}
		public void DeselectFields (in List<FieldInfoHierarchy> fields, in List<FieldInfoHierarchy> except = null)
		{
			if (fields == null)
			{
				return;
			}
			FieldInfoHierarchy.DeselectAll(fields, except ?? new List<FieldInfoHierarchy>());
		}
		public void UnfocusAllFields (in List<FieldInfoHierarchy> except = null)
		{
			if (this.Fields == null)
			{
				return;
			}
			FieldInfoHierarchy.UnfocusAll(this.Fields, except ?? new List<FieldInfoHierarchy>());
		}
		public void UnfocusFields (in List<FieldInfoHierarchy> fields, in List<FieldInfoHierarchy> except = null)
		{
			if (fields == null)
			{
				return;
			}
			FieldInfoHierarchy.UnfocusAll(fields, except ?? new List<FieldInfoHierarchy>());
		}
		/// <summary>
		/// Walks the field and its descendants. Each one that IsTrainingFieldIncluded does not find
		/// in intersectingfields, and that has a SourceId, is untrained and returned, and its
		/// source field gets its Edited status cleared.
		/// </summary>
		public async Task<List<FieldInfoHierarchy>> UnToggleIntersectingFieldsAsync (FieldInfoHierarchy @field, List<FieldInfoHierarchy> intersectingfields)
		{
			var untoggledFields = new List<FieldInfoHierarchy>();
			await foreach (var f in @field.ToAsyncEnumerable())
			{
				if (!IsTrainingFieldIncluded(intersectingfields, f))
				{
					if (f.Rec.Parameter.SourceId != null)
					{
						var sourceField = this.Fields.Find(f.Rec.Parameter.SourceId);
						f.Rec.UnTrain();
						f.Rec.RaiseChanges();
						untoggledFields.Add(f);
						if (sourceField != null)
						{
							// Clears only the Edited bit and keeps the other status flags set.
							sourceField.Rec.Parameter.LatestVerification.Status &= ~(BrilaTro.API.VerificationStatus.Edited);
							sourceField.Rec.RaiseChanges();
						}
					}
				}
			}
			return untoggledFields;
		}
		public async Task UnToggleIntersectingFieldsAsync (FieldInfoHierarchy @field, List<Layout> intersectinglayouts, List<GroupingType> filters)
		{
			// The predicate accepts every candidate, so all selectable intersecting fields count
			// as included.
			var intersectingfields = await GetIntersectingFieldsAsync(field, intersectinglayouts, filters, FieldInfoHierarchy.IsSelectableField, (f, fs) => { return true; });
			await UnToggleIntersectingFieldsAsync(field, intersectingfields);
		}
		public async Task UnToggleTrainingFieldsAsync (List<Layout> traininglayouts, List<Layout> intersectinglayouts, List<GroupingType> filters)
		{
			// Outside studio mode this does nothing; in studio mode it unchecks every field.
			if (!this.NavigationParameter.IsStudio)
			{
				return;
			}
			if (Fields == null)
			{
				return;
			}
			UncheckAllFields();
			await Task.FromResult(true);
		}
		/// <summary>
		/// Unchecking first means a call leaves at most this one field checked. A null field just
		/// clears the checks.
		/// </summary>
		public void ToggleSelectedFields (in FieldInfoHierarchy selectedField, in List<Layout> intersectinglayouts, in ICollection<GroupingType> filters)
		{
			UncheckAllFields();
			if (selectedField == null)
			{
				return;
			}
			FieldInfoHierarchy.Check(selectedField, Colors.Cyan);
		}
		/// <summary>
		/// Only Deprecated definitions are rejected here, not Obsolete ones. The search field's
		/// parent must belong to a different parameter than field, and its own parameter id must be
		/// positive.
		/// </summary>
		public bool IsToggleIntersectingMatch (FieldInfoHierarchy @field, FieldInfoHierarchy searchfield)
		{
			if ((GetParameterDefinition(searchfield)?.Availability != Availability.Deprecated)
				&& (searchfield?.Parent?.Rec?.Parameter?.Id != field?.Rec?.Parameter?.Id)
				&& (searchfield?.Rec?.Parameter?.Id > 0)
				)
			{
				return true;
			}
			return false;
		}
	}

}
