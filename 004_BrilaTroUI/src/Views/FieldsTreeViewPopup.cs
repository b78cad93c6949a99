/*
 * Pairs FieldsTreeView with DocumentVerificationViewModel in the generic popup, the same type
 * arguments as FieldsDialog, but offers no constructor that accepts an existing view model. The
 * three constructors vary only in button captions and pass the optional VerificationNavigation by
 * reference.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views
{
    public class FieldsTreeViewPopup : GenericPopup<FieldsTreeView, DocumentVerificationViewModel, VerificationNavigation>
    {

        public FieldsTreeViewPopup(string title, string closeButtonText, VerificationNavigation nav = null) : base(title, closeButtonText, ref nav) {}
        public FieldsTreeViewPopup(string title, string primaryButtonText, string closeButtonText, VerificationNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
        public FieldsTreeViewPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, VerificationNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

    }
}
