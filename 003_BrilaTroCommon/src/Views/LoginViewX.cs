/*
 * Base for the login view that can be navigated to without a signed-in user and refuses refresh
 * requests.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation.Collections;
using System.Net.Mail;
using System.Text.Json;
using BrilaTro.Helpers;

namespace BrilaTro.Common.Views
{
    public class LoginViewX : BaseContentView<LoginViewModel, BaseNavigationParameter>
    {
        /// <summary>
        /// Always passes false for checkLogin, whatever the caller supplied, so the base check
        /// skips the login requirement.
        /// </summary>
        public override (bool, string) CanNavigate(NavigationEventArgs e, BaseNavigationParameter n, bool checkLogin = true) => base.CanNavigate(e, n, false);

        public override bool CanRefresh(NavigationEventArgs e, BaseNavigationParameter n)
        {
            return false;
        }
    }
}
