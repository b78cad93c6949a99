/*
 * Shows ParamDefSettingsView with ParamDefSettingsViewModel and ties disposal to closing, in the
 * same way as ParamDefPopup but with a BaseParamDefNavigation passed by reference. After the base
 * constructor runs, every constructor calls InitPopupEvents. The closed handler then starts
 * DisposeAsync, and that override only awaits the base disposal.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using System.Threading.Tasks;
using BrilaTro.Common.ViewModels;


namespace BrilaTro.UI.Views
{
    public class ParamDefSettingsPopup : GenericPopup<ParamDefSettingsView, ParamDefSettingsViewModel, BaseParamDefNavigation>
    {

        public ParamDefSettingsPopup(string title, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, closeButtonText, ref nav)
        {
            InitPopupEvents();
        }
        public ParamDefSettingsPopup(string title, string primaryButtonText, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav)
        {
            InitPopupEvents();
        }
        public ParamDefSettingsPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav)
        {
            InitPopupEvents();
        }

        private void InitPopupEvents()
        {
            PopupShown += ParamDefPopup_PopupShown;
            // Without this subscription, closing the popup would not start disposal from this
            // class.
            PopupClosed += ParamDefPopup_PopupClosed;
        }

        private void  ParamDefPopup_PopupClosed(GenericPopup sender)
        {
            // The returned ValueTask is not awaited, so the handler returns before disposal
            // completes.
            DisposeAsync();
        }

        private void ParamDefPopup_PopupShown(GenericPopup sender)
        {
            
        }

        public override async ValueTask DisposeAsync()
        {
            await base.DisposeAsync();
        }
    }
}
