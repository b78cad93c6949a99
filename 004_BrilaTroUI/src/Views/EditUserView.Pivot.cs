/*
 * The partial class is an edit-user page that loads its view model from navigation data and
 * adjusts its pivot once loaded. Users without the "users.admin" permission have the pivot's
 * second item removed, and when the view is nested the pivot header is collapsed. Before the view
 * model creates a record, it awaits a handler that fetches a captcha token from the recaptcha
 * control.
 */
using BrilaTro.API;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
    public sealed partial class EditUserView : EditUserViewX
    {
        public EditUserView()
        {
            this.Initialize(InitializeComponent);
            // Hooks the captcha step into the view model's create flow. Its boolean result reports
            // whether a token was obtained.
            VM.BeforeCreateAsync += VM_BeforeSaveAsync;
        }

        public override async Task DoNavigateToAsync(Core.IGenericPage p, NavigationEventArgs e, EditUserNavigation n)
        {
            await VM.LoadAsync(n);
        }

        private void vwMain_Loaded(object sender, RoutedEventArgs e)
        {
            CheckRemoveRolesPivot();
        }

        private void pvtEditUser_Loaded(object sender, RoutedEventArgs e)
        {
            if (IsNested)
            {
                HidePivotHeader();
            }
        }

        private void CheckRemoveRolesPivot()
        {
            // Users with the admin permission keep every pivot item.
            if (VM.Context.UserHasPermission("users.admin"))
                return;

            // The count check avoids an out-of-range RemoveAt when the pivot holds a single item.
            if(pvtEditUser.Items.Count > 1)
                pvtEditUser.Items.RemoveAt(1);
        }

        /// <summary>
        /// Stores the recaptcha token on the selected item and returns false when the token is null
        /// or empty.
        /// </summary>
        private async Task<bool> VM_BeforeSaveAsync()
        {
            UserEditViewModel u = VM.SelectedItem;
            string token = await recaptcha.GetCaptchaToken();
            u.CaptchaToken = token;

            return !string.IsNullOrEmpty(VM.SelectedItem.CaptchaToken);
        }

        private void HidePivotHeader()
        {
            // If the header panel is not in the visual tree yet, the method returns and leaves the
            // header visible.
            var panel = Helpers.Tools.FindChildOfType<PivotHeaderPanel>(pvtEditUser, 0);
            if(panel == null)
                return;

            // Height is zeroed along with collapsing each element.
            panel.Height = 0;
            panel.Visibility = Visibility.Collapsed;

            var leftPresenter = Helpers.Tools.FindChild<ContentPresenter>(pvtEditUser, "LeftHeaderPresenter");
            var headerClipper = Helpers.Tools.FindChild<ContentControl>(pvtEditUser, "HeaderClipper");
            var prevButton = Helpers.Tools.FindChild<Button>(pvtEditUser, "PreviousButton");
            var nextButton = Helpers.Tools.FindChild<Button>(pvtEditUser, "NextButton");
            var rightPresenter = Helpers.Tools.FindChild<ContentPresenter>(pvtEditUser, "RightHeaderPresenter");

            leftPresenter.Height = 0;
            leftPresenter.Visibility = Visibility.Collapsed;
            headerClipper.Height = 0;
            headerClipper.Visibility = Visibility.Collapsed;
            prevButton.Height = 0;
            prevButton.Visibility = Visibility.Collapsed;
            nextButton.Height = 0;
            nextButton.Visibility = Visibility.Collapsed;
            rightPresenter.Height = 0;
            rightPresenter.Visibility = Visibility.Collapsed;
        }
    }
}
