/*
 * Shows a popup that hosts the work-item transfer view and its view model. The three constructors
 * differ only in which buttons they pass to the base popup. Callers fill the view model through
 * LoadVMAsync, which is either given a navigation object or builds one from a user id and work
 * item, and they must call RegisterButtonClicks for the secondary button to close the dialog.
 */
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml;

namespace BrilaTro.UI.Views;

public partial class WorkFlowItemTransferDialog : GenericPopup<WorkFlowItemTransferView, WorkFlowItemTransferViewModel, WorkFlowItemBaseNavigation>
{
    public WorkFlowItemTransferDialog(string title,  string closeButtonText, WorkFlowItemBaseNavigation nav = null) : base(title, closeButtonText, ref nav)
    {
    }

    public WorkFlowItemTransferDialog(string title, string primaryButtonText, string closeButtonText, WorkFlowItemBaseNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav)
    {
    }

    public WorkFlowItemTransferDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, WorkFlowItemBaseNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav)
    {
    }

    public async Task LoadVMAsync(string userId, WorkItemViewModel workItem)
    {
        // Wraps the user id and work item in a navigation object and hands it to the other
        // overload.
        await LoadVMAsync(new WorkFlowItemBaseNavigation(userId) { WorkItem = workItem });
    }

    public async Task LoadVMAsync(WorkFlowItemBaseNavigation n)
    {
        // The await returns only after the view model has finished loading from the navigation.
        await VM.LoadAsync(n);
    }

    public void RegisterButtonClicks()
    {
        // Each call subscribes the handler again.
        this.SecondaryButtonClicked += WorkFlowItemTransferDialog_SecondaryButtonClick;
    }

    /// <summary>
    /// The secondary button leaves the dialog without a transfer, like the close button.
    /// </summary>
    private void WorkFlowItemTransferDialog_SecondaryButtonClick(GenericPopup sender)
    {
        sender.Hide();
    }
}
