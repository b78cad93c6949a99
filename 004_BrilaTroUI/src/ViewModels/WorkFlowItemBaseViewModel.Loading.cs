/*
 * Loads the state shared by the work item dialogs. LoadAsync stores the navigated work item and
 * copies it into SelectedItem through the virtual SetProperties. It does this before the base
 * load, so derived dialogs can add their own defaults on top of that copy. It then fetches the
 * item's previous audits, the current user's groups, the full role list and the reason dataset in
 * sequence. Last, it takes any comment passed in navigation. LoadAuditAsync is separate and
 * fetches the document audit for whichever previous audit is selected.
 */
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Media;
using System.Collections.ObjectModel;
using DorsaFen;
using System;
using System.Linq;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.SDK;
using BrilaTro.API;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.ComponentModel;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// Base view model for all work items
    /// </summary>
	public partial class WorkFlowItemBaseViewModel
	{
		/// <summary>
		/// The work item
		/// </summary>
		[ObservableProperty]
		private WorkItemViewModel? _workItem;

		/// <summary>
		/// The previous audits
		/// </summary>
		[ObservableProperty]
		private ObservableCollection<WorkItemAuditViewModel> _workItemsPreviousAudits;

		[ObservableProperty]
		private DocumentAuditViewModel _documentAudit;

		[ObservableProperty]
		private WorkItemAuditViewModel? _selectedAudit;


		[ObservableProperty]
		GroupRoleType _role;

        [ObservableProperty]
        ObservableCollection<GroupViewModel> _userRoles;

        [ObservableProperty]
        GroupViewModel? _selectedUserRole;

        [ObservableProperty]
		private ObservableCollection<GroupViewModel>? _roles;

		[ObservableProperty]
		private string? _comment;

		[ObservableProperty]
		private TimeSpan _gracePeriod = TimeSpan.FromDays(1);

		#region UserAndGroups

		[ObservableProperty]
		private bool _useUser = true;

		[ObservableProperty]
		private bool _useRole = true;

		#endregion

		/// <summary>
		/// Sets the workflow reason.
		/// </summary>
		[ObservableProperty]
		private WorkflowReasonViewModel _workflowReason;

		/// <summary>
		/// A list of workflow reasons to choose from.
		/// </summary>
		[ObservableProperty]
		private ObservableCollection<WorkflowReasonViewModel> _workflowReasons;

		/// <summary>
		/// Sets the workflow reason.
		/// </summary>
		[ObservableProperty]
		private WorkflowReasonViewModel _customReason;


		public WorkFlowItemBaseViewModel() : base()
		{
		}

		public async override Task LoadAsync(WorkFlowItemBaseNavigation n)
        {
			// Must be set first, because SetProperties and the later audit and reason lookups all
			// read WorkItem.
			WorkItem = n.WorkItem;

			SetProperties();

			await base.LoadAsync(n);

            // Builds a fresh collection rather than adding to the old one, so a reload replaces
            // the audit list wholesale.
            WorkItemsPreviousAudits = new ObservableCollection<WorkItemAuditViewModel>(await Context.GetWorkItemsPreviousAudits(n.WorkItem));

            await LoadCurrentUserRoles();
			await LoadAllRolesAsync();

			// Loaded after WorkItem is set: the reason dataset is looked up from its service.
			await LoadReasonDatasetAsync();

			// A null comment in navigation leaves Comment as it was instead of clearing it.
			if (n.Comment != null)
				Comment = n.Comment;
        }

		public virtual void SetProperties()
		{
			SelectedItem = WorkItem;

			if (SelectedItem != null)
			{
				SelectedItem.Action = WorkItem.Action;
				SelectedItem.Status = WorkItem.Status;
			}
		}



		public async Task LoadAllRolesAsync()
		{
			SetBusy("Updating role list...");
			// Cleared before the await so bound lists show nothing while the fetch runs, then
			// receive the new collection in one assignment.
			Roles = null;

			Roles = new ObservableCollection<GroupViewModel>(await Context.GetRolesAsync());
        }

        public async Task LoadCurrentUserRoles()
        {
			SetBusy("Updating role list...");
			UserRoles = null;
			// Groups are looked up by CurrentUser.Id, so this needs a current user before it is
			// called.
			UserRoles = new ObservableCollection<GroupViewModel>(await Context.GetGroupsByUserAsync(CurrentUser.Id));
        }

        public async Task LoadAuditAsync()
		{
			// With no audit selected, DocumentAudit is reset to null rather than keeping the
			// previously shown audit.
			DocumentAudit = SelectedAudit != null ? await Context.GetDocumentAuditAsync(SelectedAudit.DocumentId, SelectedAudit.Id) : null;
		}

	}
}
