/*
 * Runs the account activation screen, which takes a user name and token, validates them, calls the
 * account client and reports the outcome through alerts or a toast. CommandActionAsync routes the
 * "Activate", "Resend" and "Cancel" commands and passes any other name to the base class.
 * CanCommandAction enables Activate only when both fields are filled, and
 * SelectedItemPropertyChangedAsync asks for that check again whenever UserName or Token changes.
 * OnPropertyChanged attaches a handler to each new non-null SelectedItem, and that handler clears
 * and re-runs validation for whichever property changed on it.
 */
using Microsoft.UI.Xaml.Media.Animation;
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Core.ViewModels;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace BrilaTro.Common.ViewModels
{
    public class ActivateViewModel : BaseSelectedViewModel<UserActivateViewModel,
        BaseNavigationParameter>
    {
        /// <summary>
        /// Starts with an empty user name and leaves Token unset, so Activate stays disabled until
        /// both are filled in.
        /// </summary>
        public ActivateViewModel()
        {
            Title = "Activate User";
            SelectedItem = new UserActivateViewModel
            {
                UserName = ""
            };
        }

        /// <summary>
        /// Returns the same fixed captcha page address on every read.
        /// </summary>
        public string CaptchaSource
        {
            get { return "http://portal.example/captcha.html"; }
        }

        /// <summary>
        /// Returns true for every command name, so authorization blocks nothing on this page.
        /// </summary>
        public override bool IsAuthorization(string p)
        {
            return true;
        }

        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Activate":
                    await Activate();
                    break;

                case "Resend":
                    ShowResendTokenPage();
                    break;

                case "Cancel":
                    Pop();
                    break;

                default:
                    await base.CommandActionAsync(p);
                    break;
            }
        }

        /// <summary>
        /// For example, UserName "ann" with an empty Token disables Activate, while Resend and
        /// Cancel are always enabled. Any other command name is left to the base class.
        /// </summary>
        public override bool CanCommandAction(in string p)
        {
            switch (p)
            {
                case "Activate":
                    return !string.IsNullOrEmpty(SelectedItem.UserName) && !string.IsNullOrEmpty(SelectedItem.Token);

                case "Resend":
                    return true;

                case "Cancel":
                    return true;
            }

            return base.CanCommandAction(in p);
        }

        /// <summary>
        /// Writes onto the existing SelectedItem instead of replacing it, so the validation handler
        /// already attached to that instance keeps applying. SelectedItem must not be null here.
        /// </summary>
        public void SetUserToken(string username, string token)
        {
            SelectedItem.UserName = username;
            SelectedItem.Token = token;
        }

        /// <summary>
        /// Only SelectedItem changes are handled. The attached handler clears the earlier errors of
        /// the property that just changed and validates that property again, so errors track edits
        /// field by field.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);

            switch (args.PropertyName)
            {
                case nameof(SelectedItem):
                    if (SelectedItem != null)
                    {
                        SelectedItem.PropertyChanged += (s, e) =>
                        {
                            if (s is UserActivateViewModel vm)
                            {
                                vm.ClearValidationErrors(e.PropertyName);
                                vm.RaisePropertyValidation(e.PropertyName);
                            }
                        };
                    }
                    break;
            }
        }

        /// <summary>
        /// Changes to the two required fields re-query command availability so the Activate button
        /// can switch state. The base handler then runs for every property.
        /// </summary>
        protected override async Task SelectedItemPropertyChangedAsync(string propertyName)
        {
            switch (propertyName)
            {
                case "UserName":
                case "Token":
                    CommandChangeCanExecute();
                    break;
            }

            await base.SelectedItemPropertyChangedAsync(propertyName);
        }

        private async Task Activate()
        {
            //Validate Model
            SelectedItem.ValidateProperties();

            // A single validation result is enough to stop. This return happens before SetBusy, so
            // no busy state is left to hide.
            var results = Tools.GetValidationResults(SelectedItem);
            if (results.Count > 0)
            {
                return;
            }

            SetBusy("Please wait while we activate your account");

            try
            {
                PortalResponse<bool> result =
                    await Context.AccountClient.ActivateAccountAsync(SelectedItem);
                // Status 200 and 201 both count as success. Any other code reaching this point
                // gets the generic failure alert.
                if (result.StatusCode == 200 || result.StatusCode == 201)
                {
                    await DisplayAlertAsync("Account Activated",
                        @"We have successfully activated your account. You may now login.", "Ok");
                    Pop();
                }
                else
                {
                    await DisplayAlertAsync("Account Not Activated",
                        "We were unable to activate your account." + Environment.NewLine +
                        "Please contact BrilaTro Support for assistance.", "Ok");
                }
            }
            catch (SwaggerException exSwagger)
            {
                // A SwaggerException carrying 200 or 201 is treated exactly like the success
                // branch above: the same alert, then Pop.
                if (exSwagger.StatusCode == 200 || exSwagger.StatusCode == 201)
                {
                    await DisplayAlertAsync("Account Activated",
                        @"We have successfully activated your account. You may now login.", "Ok");
                    Pop();
                }
                else
                {
                    string errorMessage = GetErrorsMessage(exSwagger);
                    // A blank error text is replaced so the alert's middle line is never empty.
                    if (string.IsNullOrWhiteSpace(errorMessage))
                    {
                        errorMessage = "Unknown error";
                    }
                    await DisplayAlertAsync("Account Not Activated",
                        $"We were unable to activate your account.\r\n{errorMessage}\r\nPlease contact BrilaTro Support for assistance.",
                        "Ok");
                }
            }
            catch (Exception ex)
            {
                // Unexpected failures are recorded with AddError and shown as a toast rather than
                // a blocking alert.
                AddError(ex);
                var errorMessage = GetErrorsMessage(ex);
                SendToast("Activate Error",
                    $"We could not activate your account.\r\n{errorMessage}\r\nPlease try again later.");
            }

            // Runs after the try block or either catch completes, clearing the busy state that
            // SetBusy set.
            HideBusy();
        }

        /// <summary>
        /// Pushes ResendPage as a tab with a fresh, empty parameter, then calls the same Pop that
        /// is used for Cancel and after a successful activation.
        /// </summary>
        private void ShowResendTokenPage()
        {

            PushTab<ResendPage, BaseNavigationParameter>(new BaseNavigationParameter());
            Pop();
        }
    }
}
