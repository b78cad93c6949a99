/*
 * Forwards three outcomes raised on VM (publishing, rejection and workflow creation) to the
 * matching callbacks on the navigation parameter's WorkDetails, then hides the popup with
 * Hide(true). Nothing is forwarded until SubscribeToEvents has been called, because no constructor
 * subscribes. The handlers read WorkDetails through VW.VM rather than VM.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public partial class VerificationPopup : GenericPopup<VerificationView, VerificationViewModel, VerificationNavigation>
{
    public VerificationPopup(string title, string closeButtonText, VerificationNavigation? nav = null) : base(title, closeButtonText, ref nav) { }

    public VerificationPopup(string title, string primaryButtonText, string closeButtonText, VerificationNavigation? nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }

    public VerificationPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, VerificationNavigation? nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

    /// <summary>
    /// Each call adds another handler to every event, so calling it twice would run every callback
    /// twice.
    /// </summary>
    public void SubscribeToEvents()
    {
        VM.Published += OnVMPublished;
        VM.Rejected += OnVMRejected;
        VM.WorkFlowCreated += OnVMWorkflowCreated;
    }

    private void OnVMPublished(object? sender, bool published)
    {
        // A false result is ignored: no callback runs and the popup stays open.
        if (published)
        {
            VW.VM.NavigationParameter?.WorkDetails?.Published?.Invoke(VW.VM.NavigationParameter.WorkDetails, published);
            Hide(true);
        }
    }

    private void OnVMRejected(object? sender, bool published)
    {
        // Unlike publishing, rejection hides the popup whatever the flag is. The null-conditional
        // chain skips the callback when NavigationParameter, WorkDetails or Rejected is null, but
        // Hide still runs.
        VW.VM.NavigationParameter?.WorkDetails?.Rejected?.Invoke(VW.VM.NavigationParameter.WorkDetails, published);
        Hide(true);
    }

    private void OnVMWorkflowCreated(object? sender, bool published)
    {
        VW.VM.NavigationParameter?.WorkDetails?.Created?.Invoke(VW.VM.NavigationParameter.WorkDetails, published);
        Hide(true);
    }
}
