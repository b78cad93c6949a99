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

		/// <summary>
		/// Both user and role are on by default.
		/// </summary>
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

		/// <summary>
		/// Taken from the first action entry matching the work item's action; null when none
		/// matches.
		/// </summary>
		public DateTimeOffset? ActionDate => SelectedItem?.Actions?.FirstOrDefault(a => a.Action == WorkItem?.Action)?.CreatedDateTime;

		public String? ActionBy => SelectedItem?.Actions?.FirstOrDefault(a => a.Action == WorkItem?.Action)?.ApplicationUser?.DisplayName;

		public String? ActionTo
		{
			get
			{
				// Every action falls to the default case, which gives the assignee's name.
				switch (SelectedItem?.Action)
				{
					default:
						return SelectedItem?.AssigneeUser?.DisplayName;
				}
			}
		}

		/// <summary>
		/// Gets the workflow ageing color for the currently selected workflow item.
		/// </summary>
		public SolidColorBrush SelectedWorkflowAgingColor => SelectedItem.Workflow.AgingColor;

		/// <summary>
		/// Gets the workflow ageing percentage for the currently selected workflow item.
		/// </summary>
		public int? SelectedWorkflowAging => SelectedItem.Workflow.AgingPercentage;

		public SolidColorBrush SelectedItemAgeingColor => SelectedItem?.AgingColor;

		/// <summary>
		/// Gets the item ageing percentage for the currently selected workflow item.
		/// </summary>
		public int? SelectedItemAging => SelectedItem?.AgingPercentage;


		public SolidColorBrush WorkItemAgingColor => WorkItem?.AgingColor;

		public int? WorkItemAging => WorkItem?.AgingPercentage;

		/// <summary>
		/// True only at exactly 100; a null percentage gives false.
		/// </summary>
		public bool IsExpired => WorkItem?.AgingPercentage == 100;

		public WorkFlowItemBaseViewModel() : base()
		{
		}

		/// <summary>
		/// Routes the untyped call to the typed overload so derived overrides run.
		/// </summary>
		public async override Task LoadAsync(CoreNavigationParameter n)
		{
			await LoadAsync(n as WorkFlowItemBaseNavigation);
		}

		public async override Task LoadAsync(WorkFlowItemBaseNavigation n)
        {
			// Set before SetProperties, which copies it into SelectedItem.
			WorkItem = n.WorkItem;

			// Derived overrides run here, before user data, audits, roles and reasons load.
			SetProperties();

			await base.LoadAsync(n);

            WorkItemsPreviousAudits = new ObservableCollection<WorkItemAuditViewModel>(await Context.GetWorkItemsPreviousAudits(n.WorkItem));

            await LoadCurrentUserRoles();
			await LoadAllRolesAsync();

			// Loaded after WorkItem is set because the reason filter reads its action.
			await LoadWorkflowReasonsAsync();

			// A null comment keeps the current value.
			if (n.Comment != null)
				Comment = n.Comment;
        }

		/// <summary>
		/// Overrides call this first so SelectedItem is set before they read it.
		/// </summary>
		public virtual void SetProperties()
		{
			SelectedItem = WorkItem;

			if (SelectedItem != null)
			{
				SelectedItem.Action = WorkItem?.Action;
				SelectedItem.Status = WorkItem?.Status;
			}
		}



		private async Task LoadWorkflowReasonsAsync()
		{
            SetBusy("Updating workflow reasons...");
            // Cleared first so bindings see the list change before the new one arrives.
            WorkflowReasons = null;

            WorkflowReasons = new ObservableCollection<WorkflowReasonViewModel>((await Context.GetWorkflowReasonsAsync()).Result);

			if (WorkflowReasons == null)
				return;

            switch (WorkItem.Action)
            {
                // For approvals, only reasons whose code is "wkfapprove", ignoring case, remain.
                // Null codes are dropped, and the first match is preselected, or none. Other
                // actions keep the full list and leave WorkflowReason unchanged.
                case WorkItemAction.APPROVE:
                    WorkflowReasons = new ObservableCollection<WorkflowReasonViewModel>(
						WorkflowReasons
						.Where(s => s.Code?.ToLower().Equals("wkfapprove") ?? false));

					WorkflowReason = WorkflowReasons.FirstOrDefault();
					break;
            }

        }

		public async Task LoadAllRolesAsync()
		{
			SetBusy("Updating role list...");
			Roles = null;

			// A null navigation counts as false and loads the narrower role list.
			if (CoreNavigation?.ReturnAllRoles ?? false)
				Roles = new ObservableCollection<GroupViewModel>((await Context.GetAllRolesAsync()).Result);
			else
				Roles = new ObservableCollection<GroupViewModel>(await Context.GetRolesAsync());
        }

        public async Task LoadCurrentUserRoles()
        {
			SetBusy("Updating role list...");
			UserRoles = null;
			// Loads the roles of CurrentUser.
			UserRoles = new ObservableCollection<GroupViewModel>(await Context.GetUserRolesAsync(CurrentUser.Id));
        }

        public async Task LoadAuditAsync()
		{
			// Clears the audit when none is selected.
			DocumentAudit = SelectedAudit != null ? await Context.GetDocumentAuditAsync(SelectedAudit.DocumentId, SelectedAudit.Id) : null;
		}

		[RelayCommand]
		public async Task ViewAuditItemAsync()
		{
			// Does nothing until LoadAuditAsync has loaded an audit. The document is fetched again
			// on each call.
			if (DocumentAudit != null)
			{
				await Context.Navigation.NavigateModelAsync<ViewAuditViewModel, ViewAuditNavigation>(new ViewAuditNavigation()
				{
					Action = SelectedAudit != null ? SelectedAudit?.Action : null,
					Created = SelectedAudit != null ? SelectedAudit?.CreatedDateTime : null,
					CreatedBy = SelectedAudit != null ? SelectedAudit?.UserId : null,
					Document = SelectedAudit != null ? await Context.DocumentClient.GetByIdAsync(SelectedAudit.DocumentId) : null,
					DocumentId = SelectedAudit?.DocumentId,
					State = new DocumentAudit(DocumentAudit.BeforeState),
					WindowTitle = $"Audit for {SelectedAudit?.Id}"
				}, NavigationOption.WINDOW);
			}
		}
	}
}
