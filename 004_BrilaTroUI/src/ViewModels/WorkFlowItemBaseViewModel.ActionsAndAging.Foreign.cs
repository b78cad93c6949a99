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
	// Members of WorkFlowItemBaseViewModel written against another product's work-item model
	// (WorkItemViewModel.Actions, AssigneeUser, Workflow aging, IContext.GetWorkflowReasonsAsync,
	// IContext.Navigation and ViewAuditViewModel), which nothing here defines. Kept out of the build.
	public partial class WorkFlowItemBaseViewModel
	{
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
