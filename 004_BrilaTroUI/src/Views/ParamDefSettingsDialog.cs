/*
 * Hosts ParamDefSettingsView and ParamDefSettingsViewModel in the generic popup with an optional
 * BaseParamDefNavigation. Unlike ParamDefSettingsPopup, it registers no shown or closed handlers.
 * The constructors differ only in button captions and pass the navigation by reference.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.Common.ViewModels;


namespace BrilaTro.UI.Views
{
    public class ParamDefSettingsDialog : GenericPopup<ParamDefSettingsView, ParamDefSettingsViewModel, BaseParamDefNavigation>
    {

        public ParamDefSettingsDialog(string title, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, closeButtonText, ref nav) { }
        public ParamDefSettingsDialog(string title, string primaryButtonText, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
        public ParamDefSettingsDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

    }
}
