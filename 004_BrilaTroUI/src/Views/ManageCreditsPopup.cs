/*
 * Binds ManageCreditsView to ManageCreditsViewModel inside the generic popup and adds no behaviour
 * of its own.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Popup for managing credits; the navigation is passed on to the base popup.
    /// </summary>
    public class ManageCreditsPopup : GenericPopup<ManageCreditsView, ManageCreditsViewModel, ManageCreditsNavigation>
    {

        /// <summary>
        /// The navigation arrives as an in parameter, so it is read-only inside the constructor,
        /// and it is forwarded with in; the overloads differ only in how many button captions are
        /// given.
        /// </summary>
        public ManageCreditsPopup(string title, string closeButtonText, in ManageCreditsNavigation nav = null) : base(title, closeButtonText, in nav) { }
        public ManageCreditsPopup(string title, string primaryButtonText, string closeButtonText, in ManageCreditsNavigation nav = null) : base(title, primaryButtonText, closeButtonText, in nav) { }
        public ManageCreditsPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, in ManageCreditsNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, in nav) { }
       
    }
}
