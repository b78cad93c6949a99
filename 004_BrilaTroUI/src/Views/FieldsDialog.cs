/*
 * Displays FieldsTreeView with DocumentVerificationViewModel in the generic popup, using an
 * optional VerificationNavigation. The first three constructors differ only in button captions,
 * and each forwards the navigation to the base by reference.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.UI.Views
{
    public class FieldsDialog : GenericPopup<FieldsTreeView, DocumentVerificationViewModel, VerificationNavigation>
    {

        public FieldsDialog(string title, string closeButtonText, VerificationNavigation nav = null) : base(title, closeButtonText, ref nav) { }
        public FieldsDialog(string title, string primaryButtonText, string closeButtonText, VerificationNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
        public FieldsDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, VerificationNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }
        /// <summary>
        /// Passes an existing DocumentVerificationViewModel to the base together with the captions
        /// and navigation; the other constructors supply no view model.
        /// </summary>
        public FieldsDialog(DocumentVerificationViewModel vm, string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, VerificationNavigation nav = null) : base(vm, title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

    }
}
