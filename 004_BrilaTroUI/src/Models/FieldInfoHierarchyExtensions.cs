using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Controls;
using BrilaTro.Helpers;
using ColorCode.Common;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Threading.Tasks;
using Layout = BrilaTro.Common.Layout;

namespace BrilaTro.UI.Models;

public static class FieldInfoHierarchyExtensions
{
	public static bool ContainsLayout(this FieldInfoHierarchy field, Layout layout)
	{
		// Wraps the single layout in a list so both overloads share one check.
		return FieldInfoHierarchy.ContainsLayout(new List<Layout> { layout }, field);
	}

	public static bool ContainsLayout(this FieldInfoHierarchy field, List<Layout> layouts)
	{
		return FieldInfoHierarchy.ContainsLayout(layouts, field);
	}

	/// <summary>
	/// This method checks the field verification recursively. Very important to define required flags and onlyRequired
	/// If OnlyRequired is set true - only fields whose Required option lacks the Required flag are checked
	/// If Required is set to false, we are checking the entire field regardless if its required or not in otherwords, checking all fields
	/// SearchChildren performs a recursively search against the FieldInfoHierarchy since this is "virtualized" we must query the source of truth <see cref="FieldInfoHierarchy.ParentCollection"/> whether the 
	/// User expands the parent or node
	/// </summary>
	/// <param name="field"></param>
	/// <param name="status"></param>
	/// <param name="searchChildren"></param>
	/// <param name="onlyRequired"></param>
	/// <returns></returns>
	public static bool ContainsVerificationStatusRecursive(this FieldInfoHierarchy field, VerificationStatus status, bool searchChildren = false, bool onlyRequired = true)
	{
		var found = false;

		if (field is null)
		{
			return found;
		}
		if (field.Rec?.IsDeleted == true)
			return found;

		// Only children are tested here, never the field itself; ContainsVerificationStatus checks
		// the field's own status first.
		foreach (var child in field)
		{
			if (child.Rec?.IsDeleted == true)
				continue;

			VerificationStatus? childStatus;

			// With onlyRequired set, children whose rule carries the Required flag are not tested
			// themselves, but they are still descended into when searchChildren is true.
			if (onlyRequired && child.Rec?.Required.HasFlag(RequiredOption.Required) == false)
			{
				childStatus = child.Rec.VerificationStatus;
				found = childStatus?.HasFlag(status) ?? false;
			}
			else if (!onlyRequired && child.Rec is not null)
			{
				childStatus = child.Rec.VerificationStatus;
				found = childStatus?.HasFlag(status) ?? false;
			}
			// found is overwritten for each child, so a miss on one child never hides a hit
			// already returned. The first match ends the search.
			if (found)
				return found;
			if (searchChildren)
			{
				found = child.ContainsVerificationStatusRecursive(status, searchChildren, onlyRequired);
				if (found)
					return found;
			}



		}
		return found;
	}
	public static bool ContainsVerificationStatus(this FieldInfoHierarchy field, List<VerificationStatus> statusList, bool searchChildren = false, bool onlyRequired = true)
	{
		var found = false;
		if (field is null || field.Rec is null || statusList is null)
		{
			return found;
		}
		// A field marked Deleted returns false before any status or child is looked at.
		if (field.Rec?.VerificationStatus?.HasFlag(VerificationStatus.Deleted) == true)
			return found;

		foreach (var status in statusList)
		{

			if (onlyRequired && field.Rec?.Required.HasFlag(RequiredOption.Required) == false)
			{
				var fieldStatus = field.Rec.VerificationStatus;
				found = fieldStatus?.HasFlag(status) ?? false;
			}
			else if (!onlyRequired)
			{
				var fieldStatus = field.Rec.VerificationStatus;
				found = fieldStatus?.HasFlag(status) ?? false;
			}
			if (found)
				break;
			if (searchChildren)
			{
				// Runs once per status in the list, so a deep tree may be walked several times
				// before a match is found.
				found = field.ContainsVerificationStatusRecursive(status, searchChildren, onlyRequired);
				if (found)
					break;
			}
		}



		return found;
	}
	/// <summary>
	/// For required rules that are related to verification and are Optional, these fields will not show up in the rendering
	/// A parent WILL become visible if the child is NOT optional if it contains a status that is satisfied - Missing, Unreadable, or Pass
	/// A child will visible and looked in visible state if its required and its verification status needs attention
	/// </summary>
	/// <param name="field"></param>
	/// <returns></returns>
	public static Visibility GetVerificationVisibility(this FieldInfoHierarchy field)
	{
		bool hasError = false;
		if (field is null)
		{
			return Visibility.Collapsed;
		}

		if (field.Rec is null)
			return Visibility.Collapsed;
		if (field.Rec.Parameter is null)
			return Visibility.Collapsed;




		// && binds tighter than ||, so a Pass status is enough on its own; otherwise the rule must
		// include Verification and lack Required.
		if (field.Rec.HasFlag(VerificationStatus.Pass)
			|| field.Rec.Required.HasFlag(RequiredOption.Verification)
			&& !field.Rec.Required.HasFlag(RequiredOption.Required))

		{
			// Searches the field and its whole subtree, including non-required fields, for any of
			// the three statuses.
			hasError = field.ContainsVerificationStatus([VerificationStatus.Unreadable, VerificationStatus.Missing, VerificationStatus.Pass], true, false);
		}

		if (!hasError)
			return Visibility.Collapsed;
		return Visibility.Visible;
	}

	public static FieldInfoHierarchy? GetContainer(this FieldInfoHierarchy field, int? parentId = null, string? parentName = null, int? pageIndex = null)
	{
		if (field is null) return null;

		FieldInfoHierarchy? container = null;

		// Try to locate by exact match first
		if (parentId.HasValue)
		{
			// Id matching is tried first. The name and value searches below run only if it found
			// nothing.
			container = field.Find(f =>
				f.Rec.Parameter?.ParamDef?.Id == parentId &&
				(pageIndex is null || f.Rec.PageIndex == pageIndex));
		}

		if (!string.IsNullOrEmpty(parentName))
		{
			container ??= field.Find(f =>
				string.Equals(f.Rec.Name, parentName, StringComparison.InvariantCultureIgnoreCase) &&
				(pageIndex is null || f.Rec.PageIndex == pageIndex));


			// Falls back to matching the field's value against parentName when no name matches.
			container ??= field.Find(f =>
				string.Equals(f.Rec.Value, parentName, StringComparison.InvariantCultureIgnoreCase) &&
				(pageIndex is null || f.Rec.PageIndex == pageIndex));
		}

		// Fallback logic: Prefer page layout first, then category
		if (pageIndex != null)
		{
			// With a page index, a Page container on that page wins over a Category container on
			// that page.
			container ??= field.FirstOrDefault((f, i, d) =>
				f.Rec.Layout == Layout.Page && f.Rec.PageIndex == pageIndex);

			container ??= field.FirstOrDefault((f, i, d) =>
				f.Rec.Layout == Layout.Category && f.Rec.PageIndex == pageIndex);
		}
		else
		{
			// When pageIndex is not specified, prefer Category, then Page
			container ??= field.FirstOrDefault((f, i, d) =>
				f.Rec.Layout == Layout.Category);

			container ??= field.FirstOrDefault((f, i, d) =>
				f.Rec.Layout == Layout.Page);
		}

		// Then any page
		container ??= field.FirstOrDefault((f, i, d) =>
			f.Rec.Layout == Layout.Page);

		// Then try to match a root
		container ??= field.FirstOrDefault((f, i, d) =>
			f.IsRoot && (pageIndex is null || f.Rec.PageIndex == pageIndex));

		// Then any field on the page
		container ??= field.FirstOrDefault((f, i, d) =>
			f.Rec.PageIndex == pageIndex);

		// Fallback to the first child
		container ??= field.FirstOrDefault();

		return container;
	}

	public static FieldInfoHierarchy Clone(
			  this FieldInfoHierarchy field,
			  IList<ParameterDefViewModel>? paramDefs,
			  FieldInfoHierarchy? parentField = null,
			  FieldInfoHierarchy? transformParent = null,
			  bool cloneVisualElements = false)
	{
		if (field is null) return null;

		FieldInfoHierarchy clone;
		if (field.Rec != null)
		{
			var cloneRec = field.Rec.Clone(false, paramDefs);
			clone = new FieldInfoHierarchy(cloneRec, parentField);
		}
		else
		{
			clone = new FieldInfoHierarchy();
		}

		if (cloneVisualElements)
		{
			// Clone visual elements
			if (field.Adorner is not null)
			{
				var adorner = field.Adorner;
				clone.Adorner = Tools.DeepClone(ref adorner);
			}

			if (field.AdornerPanel is not null)
			{
				var adornerPanel = field.AdornerPanel;
				clone.AdornerPanel = Tools.DeepClone(ref adornerPanel);
			}

			if (field.CanvasElement != null)
			{
				object canvasElement = field.CanvasElement;
				// The runtime type is passed so a derived element is copied as that type. If the
				// copy is not a FrameworkElement, the clone gets null.
				clone.CanvasElement = Tools.DeepClone(ref canvasElement, field.CanvasElement.GetType()) as FrameworkElement;
			}

			if (field.Editor != null)
			{
				object editor = field.Editor;
				clone.Editor = Tools.DeepClone(ref editor, field.Editor.GetType()) as Control;
			}
		}
		// Copy scalar props
		clone.Index = field.Index;
		clone.IsVirtual = field.IsVirtual;


		// A caller-supplied transformParent is used as is. Otherwise the field's own
		// TransformParent is cloned separately, without a parent.
		clone.TransformParent = transformParent ?? Clone(field.TransformParent, paramDefs);
		FieldInfoHierarchy scopedTransform = null;
		foreach (var child in field)
		{


			var clonedChild = child.Clone(paramDefs,
				clone,
				scopedTransform ?? clone.TransformParent?.FirstOrDefault((f, i, d) => f.Rec.Parameter.Id == clone.Rec.Parameter.Id));
			if (clonedChild is not null)
			{
				scopedTransform = clonedChild.TransformParent;
				clone.Add(clonedChild);
			}
		}

		return clone;
	}
	public static async Task<FieldInfoHierarchy> CloneAsync(this FieldInfoHierarchy field, FieldInfoHierarchy? parentField = null, bool cloneVisualElements = false)
	{
		if (field is null) return null;

		FieldInfoHierarchy clone;
		if (field.Rec != null)
		{
			var cloneRec = await field.Rec.CloneAsync(false);
			clone = new FieldInfoHierarchy(cloneRec, parentField);
		}
		else
		{
			clone = new FieldInfoHierarchy();
		}

		if (cloneVisualElements)
		{
			// Clone visual elements
			if (field.Adorner is not null)
			{
				var adorner = field.Adorner;
				clone.Adorner = Tools.DeepClone(ref adorner);
			}

			if (field.AdornerPanel is not null)
			{
				var adornerPanel = field.AdornerPanel;
				clone.AdornerPanel = Tools.DeepClone(ref adornerPanel);
			}

			if (field.CanvasElement != null)
			{
				object canvasElement = field.CanvasElement;
				clone.CanvasElement = Tools.DeepClone(ref canvasElement, field.CanvasElement.GetType()) as FrameworkElement;
			}

			if (field.Editor != null)
			{
				object editor = field.Editor;
				clone.Editor = Tools.DeepClone(ref editor, field.Editor.GetType()) as Control;
			}
		}
		// Copy scalar props
		clone.Index = field.Index;
		clone.IsVirtual = field.IsVirtual;


		clone.TransformParent = await CloneAsync(field.TransformParent);
		// Children are cloned without parameter definitions or a scoped transform parent, unlike
		// Clone. Each child's TransformParent is cloned on its own.
		await foreach (var child in field.ToAsyncEnumerable())
		{
			var clonedChild = await child.CloneAsync(clone);
			if (clonedChild is not null)
			{
				clone.Add(clonedChild);
			}
		}

		return clone;
	}
	public static double? GetHeight(this FieldInfoHierarchy field, int pageIndex, Layout layout, double scale = 1)
	{
		if (field is null) return null;

		var extracted = field.FirstOrDefault((f, i, d) =>
				f.Rec?.Layout == layout &&
				f.Rec.PageIndex == pageIndex);

		if (extracted is null) return null;
		// The stored size is divided by scale. For example, a height of 1100 at scale 2 gives 550.
		// Returns null when no node matches the layout and page, or when that node has no
		// BlockInfo.
		return extracted?.Rec?.BlockInfo?.Shape.Height / scale;
	}
	public static double? GetWidth(this FieldInfoHierarchy field, int pageIndex, Layout layout, double scale = 1)
	{
		if (field is null) return null;

		var extracted = field.FirstOrDefault((f, i, d) =>
				f.Rec?.Layout == layout &&
				f.Rec.PageIndex == pageIndex);

		if (extracted is null) return null;
		return extracted?.Rec?.BlockInfo?.Shape.Width / scale;
	}
}
