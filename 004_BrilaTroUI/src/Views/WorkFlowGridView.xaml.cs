/*
 * Code-behind for a tree grid of work items. Navigation loads the view model from the navigation
 * argument. Replacing the view model's Data clears the grid's filters before the base handler
 * runs. Checking a node copies the grid's check state into each affected item's UX.IsChecked, and
 * export passes the grid to the shared Excel exporter.
 */
using System;
using System.Collections.Generic;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Syncfusion.UI.Xaml.TreeGrid;
using System.Threading.Tasks;
using WinRT.Interop;

namespace BrilaTro.UI.Views;

public sealed partial class WorkFlowGridView : WorkFlowGridViewX
{
	public WorkFlowGridView()
	{
		this.Initialize(InitializeComponent);
	}

	public override async Task DoNavigateToAsync(Core.IGenericPage p, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, WorkItemsNavigation n)
	{
		await this.VM.LoadAsync(n);
	}

	public override void OnVMPropertyChanged(object sender, string PropertyName)
	{
		if (PropertyName == nameof(VM.Data))
		{
			// Clears filters so ones set on the previous data don't carry over to the new rows.
			this.tgItems?.ClearFilters();
		}
		base.OnVMPropertyChanged(sender, PropertyName);
	}

	private void TreeGrid_NodeCheckStateChanged(object sender, NodeCheckStateChangedEventArgs e)
	{
		if (e.Node.Item is WorkItemViewModel workItem)
		{
			// An indeterminate (null) check state is stored as false.
			workItem.UX.IsChecked = e.Node.IsChecked.GetValueOrDefault();
			CheckRecursive(e.Node);
		}
	}

	/// <summary>
	/// Depth-first walk that copies each child's own grid state; a child whose item isn't a
	/// WorkItemViewModel is skipped with its whole subtree.
	/// </summary>
	private void CheckRecursive(TreeNode node)
	{
		foreach (var child in node.ChildNodes)
		{
			if (child.Item is WorkItemViewModel childItem)
			{
				childItem.UX.IsChecked = child.IsChecked.GetValueOrDefault();
				CheckRecursive(child);
			}
		}
	}

	public override async Task VM_OnExportToExcelAsync(object sender, EventArgs args)
	{
		await BrilaTro.Common.Tools.ExportBrilaTroTreeGridToExcelAsync(this.tgItems, new List<string> { "Id" }, true);
	}
}
