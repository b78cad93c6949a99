/*
 * Shows the verification view in a GenericWindow and closes the window once the view model reports
 * publishing. The constructors differ only in how many button captions they pass to the base. The
 * handler runs only after SubscribeToEvents has been called.
 */
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace BrilaTro.UI.Views;

public class DocumentVerificationWindow :
    GenericWindow<DocumentVerificationView, DocumentVerificationViewModel, VerificationNavigation>
{
    public DocumentVerificationWindow(string title, string closeButtonText, VerificationNavigation nav = null) : base(title, closeButtonText, nav)
    {
    }

    public DocumentVerificationWindow(string title, string primaryButtonText, string closeButtonText, VerificationNavigation nav = null) : base(title, primaryButtonText, closeButtonText, nav)
    {
    }

    public DocumentVerificationWindow(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, VerificationNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, nav)
    {
    }

    /// <summary>
    /// Calling this twice attaches the handler twice, so the forwarding and hiding would each run
    /// twice per event.
    /// </summary>
    public void SubscribeToEvents()
    {
        VM.Published += OnVMPublished;
    }

    private void OnVMPublished(object sender, bool published)
    {
        // A false result is ignored, so the window stays open.
        if (published)
        {
            // Null-conditional steps skip the callback when the parameter, WorkDetails or
            // Published is null. In that case the window still hides.
            VW.VM.NavigationParameter?.WorkDetails?.Published?.Invoke(VW.VM.NavigationParameter.WorkDetails, published);
            Hide(true);
        }
    }
}
