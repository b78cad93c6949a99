/*
 * Code-behind for a work-flow item view that loads details of the selected item into an embedded
 * info control. Non-generic subclasses fix the base view to specific view model and navigation
 * types.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using System;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{

    public class WorkFlowItemReasonViewX : BaseContentView<WorkFlowItemBaseViewModel, WorkFlowItemBaseNavigation>
    {

    }

    public sealed partial class WorkFlowItemReasonView : WorkFlowItemReasonViewX
    {
        public WorkFlowItemReasonView()
        {
            this.Initialize(InitializeComponent);
        }


        public async Task LoadInfoAsync()
        {
            // With no selected item, the info control is not loaded.
            if (VM.SelectedItem == null)
                return;

            // CurrentUserId is used when set; otherwise UserId.
            await wicInfo.VM.LoadAsync(new WorkItemInfoControlNavigation(VM.CurrentUserId ?? VM.UserId) { WorkItem = VM.SelectedItem });
        }
    }

    public class WorkFlowItemRejectViewX : BaseContentView<WorkFlowItemRejectViewModel, WorkFlowItemBaseNavigation>
    {

    }


}
