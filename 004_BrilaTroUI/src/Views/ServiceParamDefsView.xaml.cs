/*
 * Shows one of two nested parameter-definition editors, a tree view or a config view, in the
 * cpDefs panel, picked by VM.UseTreeView. Each editor is created on first use, kept in its field
 * and reused when the choice flips back. The visible editor's view model is handed to VM.DefsVM.
 * The choice is re-applied on construction, when a view model is set and when UseTreeView changes.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views;

public partial class ServiceParamDefsView : ServiceParamDefsViewX
{
	private ParamDefsConfigView vwParamDefsView;
	private ParamDefsTreeView vwParamDefsTree;

	public ServiceParamDefsView()
	{
		Initialize(InitializeComponent);
		InitDefsView();
	}

	public override bool IsTeachingTipsEnabled()
	{
		// Teaching tips are turned off while the page runs inside a wizard.
		return !IsWizard;
	}

	public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, BaseParamDefNavigation n)
	{
		await VM.LoadAsync(n);
	}

	private void InitDefsView()
	{
		// Only one editor is attached at a time; the detached one stays cached rather than
		// disposed.
		cpDefs.Children.Clear();
		if (VM.UseTreeView)
		{
			if (vwParamDefsTree != null)
			{
				cpDefs.Children.Add(vwParamDefsTree);
				// DefsVM must follow whichever editor is visible.
				VM.DefsVM = vwParamDefsTree.VM;
				return;
			}
			
			vwParamDefsTree = new ParamDefsTreeView { IsNested = true };
			cpDefs.Children.Add(vwParamDefsTree);
			VM.DefsVM = vwParamDefsTree.VM;
			
			return;
		}
		else
		{
			if (vwParamDefsView != null)
			{
				cpDefs.Children.Add(vwParamDefsView);
				VM.DefsVM = vwParamDefsView.VM;
				return;
			}
			
			vwParamDefsView = new ParamDefsConfigView { IsNested = true, Margin = new Thickness(0, 10, 0, 5) };
			cpDefs.Children.Add(vwParamDefsView);
			VM.DefsVM = vwParamDefsView.VM;
		}
	}

	public override void OnVMSet(in ServiceParamDefsViewModel vm)
	{
		base.OnVMSet(in vm);

		// With no view model there is nothing to pick an editor from.
		if (vm == null)
			return;

		InitDefsView();
	}

	/// <summary>
	/// The view model decides the editor once the preferences are loaded.
	/// </summary>
	public override void OnVMPropertyChanged(object? sender, string? PropertyName)
	{
		if (PropertyName == nameof(VM.UseTreeView))
			InitDefsView();
		base.OnVMPropertyChanged(sender, PropertyName);
	}

	public override async ValueTask DisposeAsync(bool forceGC = false)
	{
		if (this.ctrlServiceInfo is not null)
		{
			await this.ctrlServiceInfo.DisposeAsync();
		}
		// Both editors may exist if UseTreeView was toggled, so each is disposed separately.
		if (this.vwParamDefsTree is not null)
		{
			await this.vwParamDefsTree.DisposeAsync(forceGC);
		}
		if (this.vwParamDefsView is not null)
		{
			await this.vwParamDefsView.DisposeAsync(forceGC);
		}
		cpDefs.Children.Clear();

		await base.DisposeAsync(forceGC).ConfigureAwait(false);

	}
}
