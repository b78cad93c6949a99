/*
 * Shows the login view and its view model in a popup dialog. The dialog closes when the view model
 * reports that login has finished, and the outcome becomes the dialog result.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Views
{
    public class LoginPopup : GenericPopup<LoginView, LoginViewModel, BaseNavigationParameter>
    {
        public LoginPopup(string title, string closeButtonText, BaseNavigationParameter? nav = null) : base(title, closeButtonText, in nav)
        {
        }

        public LoginPopup(string title, string primaryButtonText, string closeButtonText, BaseNavigationParameter? nav = null) : base(title, primaryButtonText, closeButtonText, in nav)
        {
        }

        public LoginPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, BaseNavigationParameter? nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, in nav)
        {
        }


        /// <summary>
        /// The constructors do not call this, so the popup only closes on login once this has run.
        /// Each call adds another handler.
        /// </summary>
        public void SubscribeEvents()
        {
            VM.LoginCompleted += LoginCompleted;
        }
        private void LoginCompleted(object? sender, bool loginSuccess)
        {
            this.DialogResult = loginSuccess ? ContentDialogResult.Primary : ContentDialogResult.None;
            Hide(false);
        }
    }
}
