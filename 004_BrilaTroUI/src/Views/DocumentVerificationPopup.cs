/*
 * Shows DocumentVerificationView with DocumentVerificationViewModel and closes itself once the
 * view model reports a successful publish. A caller loads data through LoadVMAsync, which builds
 * or takes a VerificationNavigation and awaits VM.LoadAsync with it. SubscribeToEvents must also
 * be called, or the publish handler never runs.
 */
using System.Threading.Tasks;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.UI.Views;

public class DocumentVerificationPopup : GenericPopup<DocumentVerificationView, DocumentVerificationViewModel, VerificationNavigation>
{
    public DocumentVerificationPopup(string title, string closeButtonText, in VerificationNavigation nav = null) : base(title, closeButtonText, in nav) { }
    public DocumentVerificationPopup(string title, string primaryButtonText, string closeButtonText, in VerificationNavigation nav = null) : base(title, primaryButtonText, closeButtonText, in nav) { }
    public DocumentVerificationPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, in VerificationNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, in nav) { }

    public void SubscribeToEvents()
    {
        // Each call adds another subscription, so calling it twice runs the handler twice per
        // event.
        VM.Published += OnVMPublished;
    }

    private void OnVMPublished(object sender, bool published)
    {
        if (published)
        {
            // A null anywhere in this chain skips the callback, but the popup is still hidden on
            // the next line.
            VW.VM.NavigationParameter?.WorkDetails?.Published?.Invoke(VW.VM.NavigationParameter.WorkDetails, published);
            Hide(true);
        }
    }

    public async Task LoadVMAsync(string userid, int? documentId, WorkItemProcessCallback processDetails = null) => await LoadVMAsync(new VerificationNavigation(userid) { DocId = documentId, WorkDetails = processDetails });
    public async Task LoadVMAsync(VerificationNavigation n) => await VM.LoadAsync(n);
}
