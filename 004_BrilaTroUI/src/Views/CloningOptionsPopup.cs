/*
 * Wraps CloningOptionsView and CloningViewModel in the generic popup with an optional
 * BaseServiceNavigation. All behaviour comes from the base. The constructors differ only in the
 * button captions given, and each passes the navigation by reference, null when omitted.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class CloningOptionsPopup : GenericPopup<CloningOptionsView, CloningViewModel, BaseServiceNavigation>
    {

        public CloningOptionsPopup(string title, string closeButtonText, BaseServiceNavigation nav = null) : base(title, closeButtonText, ref nav) { }
        public CloningOptionsPopup(string title, string primaryButtonText, string closeButtonText, BaseServiceNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
        public CloningOptionsPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, BaseServiceNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }
    
    }
}
