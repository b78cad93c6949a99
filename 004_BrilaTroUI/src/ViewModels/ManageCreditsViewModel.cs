/*
 * Either transfers credits from one project to another or creates credits in one project,
 * depending on IsTransfer from the navigation parameter. LoadAsync fetches the user's projects and
 * role links and stores the projects in Data. Each change to Amount rebuilds the source and
 * destination lists through UpdateAvailableProjects, keeping earlier selections when they are
 * still listed. A "Transfer" command calls the Tools helper that matches the mode. In transfer
 * mode the lists are joined against ProjectUserLinks, so LoadAsync has to set it before Amount
 * changes.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using DorsaFen;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public partial class ManageCreditsViewModel : BaseDataViewModel<BrilaTro.API.ProjectViewModel, ManageCreditsNavigation>
{
	[ObservableProperty]
	private bool _isTransfer;

	[ObservableProperty]
	private decimal _amount;

	[ObservableProperty]
	private ICollection<BrilaTro.API.ProjectViewModel> _fromProjects;

	[ObservableProperty]
	private ICollection<BrilaTro.API.ProjectViewModel> _toProjects;

	[ObservableProperty]
	private ICollection<GroupRoleViewModel> _projectUserLinks;

	[ObservableProperty]
	private BrilaTro.API.ProjectViewModel _selectedFromProject;

	[ObservableProperty]
	private BrilaTro.API.ProjectViewModel _selectedToProject;

	[ObservableProperty]
	private string _comment;

	[ObservableProperty]
	private bool _canSelectFromProject;

	[ObservableProperty]
	private bool _canSelectToProject;

	[ObservableProperty]
	private string _headerText;


	public ManageCreditsViewModel()
	{
		// _isTransfer is still false here, so the title is always "Create Credits" until LoadAsync
		// sets it again.
		Title = _isTransfer ? "Credit Transfer" : "Create Credits";
	}

	public override async Task RefreshAsync(bool checkUnsaved = true)
	{
		await base.RefreshAsync(checkUnsaved);
	}

	public async override Task LoadAsync(ManageCreditsNavigation n)
	{
		await base.LoadAsync(n);

		// IsTransfer is set first because the title, header text and the Data filter below all
		// depend on it.
		IsTransfer = NavigationParameter.IsTransfer;
		Title = IsTransfer ? "Credit Transfer" : "Create Credits";
		HeaderText = IsTransfer
			? "Input the transfer amount and choose the destination wallet for the transfer. You may also select an optional source wallet to transfer credits from a different wallet."
			: "Input the amount of credits purchased and a destination wallet";

		var projectsResponse = await Context.ProjectClient.GetByUserAsync(NavigationParameter.User.Id, true);

		// A missing Group passes a null group id.
		var projUsRoleResp = await Context.MarketPlaceClient.GetByUserAsync(NavigationParameter.User.Id, NavigationParameter.Group?.Id,
            true);
		ProjectUserLinks = projUsRoleResp.Result;

		// Transfers can use every project, while creation only targets Active ones; the
		// destination list in creation mode is this filtered Data unchanged.
		Data = IsTransfer
			? projectsResponse.Result
			: projectsResponse.Result.Where(p => p.Status == ProjectStatus.Active).ToObservableCollection();
	}

	/// <summary>
	/// The "Transfer" command runs in both modes, and the base handler runs afterwards for every
	/// command, this one included.
	/// </summary>
	public async override Task CommandActionAsync(string p)
	{
		if (p == "Transfer")
		{
			if (IsTransfer)
			{
				await TransferSelectedCreditsAsync();
			}

			else{
				await CreateCredits();
			}
		}


		await base.CommandActionAsync(p);
	}



	/// <summary>
	/// Only Amount rebuilds the lists, and the list and selection properties set inside
	/// UpdateAvailableProjects do not trigger it again.
	/// </summary>
	protected override void OnPropertyChanged(PropertyChangedEventArgs args)
	{
		switch (args.PropertyName)
		{
			case nameof(Amount):
				UpdateAvailableProjects();
				break;
		}

		base.OnPropertyChanged(args);
	}

	/// <summary>
	/// Updates the available projects based on the current amount and user project statuses.
	/// </summary>
	public void UpdateAvailableProjects()
	{
		// A zero or negative amount only disables both pickers, leaving the lists and selections
		// as they were.
		if (Amount <= 0)
		{
			CanSelectToProject = CanSelectFromProject = false;
			return;
		}

        // The selections are captured before the lists are replaced and then restored by Id. For
        // example, if Amount rises from 50 to 200, a source project with a balance of 100 drops
        // out and SelectedFromProject becomes null.
        var fromProject = SelectedFromProject;
		var toProject = SelectedToProject;

        // Update From Projects
        FromProjects = GetFromProjects(Data, Amount);
		ToProjects = GetToProjects(Data);
		SelectedFromProject = FromProjects?.FirstOrDefault(f => f.Id == fromProject?.Id);
		SelectedToProject = ToProjects?.FirstOrDefault(f => f.Id == toProject?.Id);

		CanSelectToProject = CanSelectFromProject = true;
	}

	/// <summary>
	/// Creation has no source, so this returns null. A transfer lists projects where the user holds
	/// an active Owner, Manager or ExecutionAssigner role and the balance covers the amount. A
	/// balance of 100 qualifies for an amount of 100 but not 100.01. Distinct removes the
	/// duplicates the join yields when one project has several qualifying links.
	/// </summary>
	public ICollection<BrilaTro.API.ProjectViewModel> GetFromProjects(ICollection<BrilaTro.API.ProjectViewModel> projects, decimal amount)
	{
		if (!IsTransfer) return null;


		return (from pu in ProjectUserLinks
				join p in projects on pu.ProjectId equals p.Id
				where
					(pu.Type == GroupRoleType.Owner
                     || pu.Type == GroupRoleType.Manager || pu.Type == GroupRoleType.ExecutionAssigner)
					&& pu.Status == GroupRoleStatus.Active
					&& p.Balance.Balance >= amount
				orderby p.Id
				select p)
				.Distinct()
				.ToList();
	}

	/// <summary>
	/// This uses the same role filter as GetFromProjects but with no balance check, since the
	/// destination does not need funds.
	/// </summary>
	public ICollection<BrilaTro.API.ProjectViewModel> GetToProjects(ICollection<BrilaTro.API.ProjectViewModel> projects)
	{
		if (!IsTransfer) return projects;


		return (from pu in ProjectUserLinks
				join p in projects on pu.ProjectId equals p.Id
				where
					(pu.Type == GroupRoleType.Owner || pu.Type == GroupRoleType.Manager || pu.Type == GroupRoleType.ExecutionAssigner)
					&& pu.Status == GroupRoleStatus.Active
				orderby p.Id
				select p)
			.Distinct()
			.ToList();
	}

	public async Task TransferSelectedCreditsAsync()
	{
		await Tools.TransferCreditsWithCommentsAsync(SelectedFromProject, SelectedToProject, Amount, Comment, this, Context);
		// Unlike CreateCredits, this then calls OnCompleted with the base's SelectedItem.
		OnCompleted(SelectedItem);
	}

	public async Task CreateCredits()
	{
		await Tools.CreateCreditsWithComment(SelectedToProject, Amount, Comment, this, Context);
	}

	/// <summary>
	/// Dispose this class
	/// </summary>
	public async override ValueTask DisposeAsync(bool forceGC = false)
	{
		// The backing fields are cleared directly, so no change notifications are raised during
		// disposal.
		_fromProjects = null;
		_toProjects = null;
		_projectUserLinks = null;

		_headerText = null;


		await base.DisposeAsync(forceGC);
	}
}
