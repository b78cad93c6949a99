/*
 * Drives the work item creation dialog. After the base load, a method passed in navigation
 * replaces the default of SOFTDESK_PORTAL. CreateWorkItemsAsync asks for confirmation and then
 * makes one create call per document, counting successes and reporting the count. It returns false
 * on empty input, a declined prompt or an exception.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.API;
using System.Linq.Expressions;
using System.Linq;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// Work item creation view model
    /// </summary>
    [Microsoft.UI.Xaml.Data.Bindable]
    public partial class WorkFlowItemCreateViewModel : WorkFlowItemBaseViewModel
    {
	    [ObservableProperty]
	    private WorkItemMethod? _method = WorkItemMethod.SOFTDESK_PORTAL;

		public WorkFlowItemCreateViewModel() : base()
        {
        }

        public async override Task LoadAsync(WorkFlowItemBaseNavigation n)
        {
	        // Base loading runs first; afterwards a non-null Method from the navigation parameter
	        // replaces the field default, and a null one keeps it.
	        await base.LoadAsync(n);

			// Set defaults
			if (NavigationParameter.Method != null)
				Method = NavigationParameter.Method;
		}

		public override void SetProperties()
        {
			base.SetProperties();
		}

		public async Task<bool> CreateWorkItemsAsync(ICollection<DocumentViewModel> documents, WorkItemMethod? method, WorkItemAction? action, UserViewModel? targetUser = null, WorkflowReasonViewModel? workflowReason = null, string? comment = null, ICollection<GroupRoleType>? roles = null)
		{
			// A null or empty list returns false before any prompt is shown.
			if (documents == null || documents.Count == 0)
				return false;

			if (!await DisplayAlertAsync($"Create Work Item/s", $"Are you sure you want to create {documents.Count} {action} work items?", "Yes", "No"))
				return false;

			SetBusy($"Creating workflow items...");

			try
			{
				// Starts at 1 so the first document is reported as item 1.
				var progress = 1;
                var created = 0;

                foreach (var document in documents)
				{
					SetProgress(progress, $"Creating workflow item: {document}");

					// With a reason, the call sends CUSTOM, uses KeyId for both lookup and record,
					// and falls back to Name for a missing code or description. Grace period and
					// target group are always null.
					var response = await Context.WorkItemClient.CreateExAsync(document.Id, shredId: null, comment: comment, method: method, action: action, graceperiod: null, toGroupId: null, toUserId: targetUser?.Id,
						reason: workflowReason != null ? WorkItemReason.CUSTOM : null, reasonLookup: workflowReason?.KeyId, reasonRecord: workflowReason?.KeyId, reasonCode: workflowReason?.Code ?? workflowReason?.Name, reasonDescription: workflowReason?.Description ?? workflowReason?.Name, reasonComment: workflowReason?.Description, roles: roles?.ToList());

					// Only a 2xx status with a result counts. A failed response doesn't stop the
					// loop: for 3 documents with one 500, it reports "Created 2" and still returns
					// true.
					if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result != null)
                        created++;

                    progress++;
				}

				await DisplayAlertAsync($"Create Workflow Item/s", $"Created {created} work items.", "Ok");

				return true;
			}
			catch (Exception ex)
			{
				// An exception ends the loop, so documents not yet processed are skipped, and the
				// method returns false.
				SendException("Create Workflow Item/s", "An exception occurred, please see the error log for more information.");
				AddError(ex);
			}
			finally
			{
				// Runs on every exit after SetBusy, including the exception path.
				HideBusy();
			}

			return false;
		}
	}
}
