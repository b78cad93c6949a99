using Microsoft.UI.Xaml.Controls;
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Popup that hosts ServiceTypesSelectView, using the same view model and navigation types as
    /// the full page.
    /// </summary>
    public class ServiceTypesSelectDialog : GenericPopup<ServiceTypesSelectView, ServiceTypesViewModel, ServiceTypesNavigation>
    {
        /// <summary>
        /// The callers take the choice only on a Primary result, so a dialog given only a title
        /// gets Ok and Cancel buttons.
        /// </summary>
        public ServiceTypesSelectDialog(string title) : this(title, "Ok", "Cancel")
        {
        }

        public ServiceTypesSelectDialog(string title, string closeButtonText, ServiceTypesNavigation nav = null) : base(title, closeButtonText, nav)
        {
        }

        /// <summary>
        /// Each overload adds one more button text. All texts pass unchanged to the base, and nav
        /// may be omitted.
        /// </summary>
        public ServiceTypesSelectDialog(string title, string primaryButtonText, string closeButtonText, ServiceTypesNavigation nav = null) : base(title, primaryButtonText, closeButtonText, nav)
        {
        }

        public ServiceTypesSelectDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, ServiceTypesNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, nav)
        {
        }
    }
}
