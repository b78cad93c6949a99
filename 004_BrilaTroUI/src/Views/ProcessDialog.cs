using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Popup that shows the realtime processing log (ProcessView over ProcessViewModel) while a
    /// process, training or debug connection runs.
    /// </summary>
    public class ProcessDialog : GenericPopup<ProcessView, ProcessViewModel, BaseNavigationParameter>
    {
        /// <summary>
        /// A null or empty button text leaves that button hidden; no navigation parameter is passed,
        /// so the view model loads nothing until ProcessAsync starts.
        /// </summary>
        public ProcessDialog(string title, string primaryButtonText, string closeButtonText) : base(title, primaryButtonText, closeButtonText, null) { }
    }
}
