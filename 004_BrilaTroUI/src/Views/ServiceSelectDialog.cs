using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;


namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Popup that hosts ServiceSelectView to pick one service of a project; the caller loads the
    /// services through VM first and reads VM.SelectedItem after a Primary result.
    /// </summary>
    public class ServiceSelectDialog : GenericPopup<ServiceSelectView, ServiceSelectViewModel, BaseNavigationParameter>
    {
        /// <summary>
        /// The callers take the choice only on a Primary result, so a dialog given only a title
        /// still gets the Ok and Cancel buttons their other calls name.
        /// </summary>
        public ServiceSelectDialog(string title, string primaryButtonText = "Ok", string closeButtonText = "Cancel", BaseNavigationParameter nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
    }
}
