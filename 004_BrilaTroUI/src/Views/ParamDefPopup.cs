/*
 * Shows ParamDefView with ParamDefViewModel and ties disposal to closing. After the base
 * constructor runs, every constructor calls InitPopupEvents, which hooks the shown and closed
 * events. When the popup closes, the close handler starts DisposeAsync, and that override just
 * awaits the base disposal.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.UI.Views
{
    public class ParamDefPopup : GenericPopup<ParamDefView, ParamDefViewModel, ParamDefNavigation>
    {
    
        /// <summary>
        /// The navigation goes to the base as a read-only in argument and is null when omitted.
        /// </summary>
        public ParamDefPopup(string title, string closeButtonText, in ParamDefNavigation nav = null) : base(title, closeButtonText, in nav)
        {
            InitPopupEvents();
        }
        public ParamDefPopup(string title, string primaryButtonText, string closeButtonText, in ParamDefNavigation nav = null) : base(title, primaryButtonText, closeButtonText, in nav)
        {
            InitPopupEvents();
        }
        public ParamDefPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, in ParamDefNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, in nav)
        {
            InitPopupEvents();
        }

        private void InitPopupEvents()
        {
            PopupShown += ParamDefPopup_PopupShown;
            PopupClosed += ParamDefPopup_PopupClosed;
        }

        private void ParamDefPopup_PopupClosed(GenericPopup sender)
        {
            // The ValueTask is not awaited, so this handler returns before disposal finishes.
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
