/*
 * Provides a popup dialog that hosts DocView with DocViewModel and DocNavigationParameter. The
 * three constructors give one, two or three buttons and pass the title, button texts and optional
 * parameter to GenericPopup.
 */
using BrilaTro.Common.ViewModels;
using WinUIEx;

namespace BrilaTro.Common.Views
{
    public class DocDialog : GenericPopup<DocView, DocViewModel, DocNavigationParameter>
    {
        public DocDialog(string title, string closeButtonText, DocNavigationParameter nav = null) : base(title, closeButtonText, nav) { }
        public DocDialog(string title, string primaryButtonText, string closeButtonText, DocNavigationParameter nav = null) : base(title, primaryButtonText, closeButtonText, nav) { }
        public DocDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, DocNavigationParameter nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, nav) { }
    }
}
