/*
 * Four view models drive the account screens: finishing a password reset with a token, requesting
 * a password-reset email, signing in, and registering an account. Each edits one item held in
 * SelectedItem. When SelectedItem is reported as changed, the view model hooks its own validator
 * into the item's OnValidateProperty and re-runs validation as the item's properties change.
 * Commands arrive as strings through CommandActionAsync and are gated by CanCommandAction, and
 * unknown names go to the base class. Change, Reset and Register validate first, then call
 * Context.AccountClient between SetBusy and HideBusy, report through alerts or toasts, and pop the
 * page on success.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using DorsaFen;
using Microsoft.UI.Xaml.Media;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using static BrilaTro.Core.MessageBus;

namespace BrilaTro.Common.ViewModels
{
    /// <summary>
    /// Finishes a password reset. The Change command is allowed only when a user name and token are
    /// present and the new password has been typed the same way twice.
    /// </summary>
    public class ChangePasswordViewModel : BaseSelectedViewModel<UserPasswordResetViewModel, BaseNavigationParameter>
    {
        public ChangePasswordViewModel() : base()
        {
            Title = "Change Password";
            // OnPropertyChanged wires validation only when a SelectedItem change is reported. Any
            // replacement item must therefore be assigned through the SelectedItem property to get
            // UserValidate attached.
            SelectedItem = new UserPasswordResetViewModel();
        }

        /// <summary>
        /// Returns true for every command name, so no command of this view model is refused here.
        /// </summary>
        public override bool IsAuthorization(string p)
        {
            return true;
        }

        /// <summary>
        /// Handles "Change" and "Forgot" here; every other command name goes to the base
        /// implementation.
        /// </summary>
        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Change":
                    await Change();
                    break;
                case "Forgot":
                    ShowForgotPasswordPage();
                    break;
                default:
                    await base.CommandActionAsync(p);
                    break;
            }
        }
        public override bool CanCommandAction(in string p)
        {
            switch (p)
            {
                case "Change":
                    // Example: UserName "ann", Token "t1", and Password and ConfirmPassword both
                    // "abcdefgh" give true, while ConfirmPassword "abcdefgX" gives false. Length
                    // rules are not checked here, so a matching 3-character pair still enables
                    // Change; Change then stops on the validator's length error.
                    return !string.IsNullOrEmpty(SelectedItem.UserName) && !string.IsNullOrEmpty(SelectedItem.Token) && !string.IsNullOrEmpty(SelectedItem.Password) && (SelectedItem.Password?.Equals(SelectedItem.ConfirmPassword) ?? false);
                case "Forgot":
                    return true;
                default:
                    return base.CanCommandAction(in p);
            }
        }

        /// <summary>
        /// Re-wires the item whenever SelectedItem is reported as changed. UserValidate is removed
        /// before it is added, so it stays attached only once even if the same item is announced
        /// again.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);

            switch(args.PropertyName)
            {
                case "SelectedItem":
                    if (SelectedItem != null)
                    {
                        SelectedItem.OnValidateProperty -= UserValidate;
                        SelectedItem.OnValidateProperty += UserValidate;

                        // Password and ConfirmPassword depend on each other, so an edit to either
                        // one re-checks both. Any other edit clears and re-checks only the edited
                        // property.
                        SelectedItem.PropertyChanged += delegate (object s, PropertyChangedEventArgs e)
                        {
                            if (s is UserPasswordResetViewModel item)
                            {
                                item.ClearValidationErrors(e.PropertyName);

                                switch (e.PropertyName)
                                {
                                    case nameof(UserPasswordResetViewModel.Password):
                                    case nameof(UserPasswordResetViewModel.ConfirmPassword):
                                        item.RaisePropertyValidation(nameof(UserPasswordResetViewModel.Password));
                                        item.RaisePropertyValidation(nameof(UserPasswordResetViewModel.ConfirmPassword));
                                        break;
                                    default:
                                        item.RaisePropertyValidation(e.PropertyName);
                                        break;
                                }
                            }
                        };
                    }
                    break;
            }
        }

        /// <summary>
        /// CanCommandAction for Change reads these four fields, so an edit to any of them makes the
        /// command re-query whether it can run. The base handling still runs afterwards for every
        /// property.
        /// </summary>
        protected override async Task SelectedItemPropertyChangedAsync(string propertyName)
        {
            switch(propertyName)
            {
                case nameof(UserPasswordResetViewModel.UserName):
                case nameof(UserPasswordResetViewModel.Token):
                case nameof(UserPasswordResetViewModel.Password):
                case nameof(UserPasswordResetViewModel.ConfirmPassword):
                    CommandChangeCanExecute();
                    break;
            }

            await base.SelectedItemPropertyChangedAsync(propertyName);
        }

        /// <summary>
        /// Validator hooked into OnValidateProperty. It returns the first failing rule for the
        /// named property, or null when the rules pass or the sender is not a
        /// UserPasswordResetViewModel. The property's errors are cleared first, so a passing check
        /// removes an earlier message.
        /// </summary>
        private ValidationResult UserValidate(object sender, string propertyName)
        {
            var item = sender as UserPasswordResetViewModel;
            if (item == null) return null;

            item.ClearValidationErrors(propertyName);
            switch (propertyName)
            {
                case nameof(UserPasswordResetViewModel.Password):
                    // A blank Password gives no error here, because CanCommandAction already keeps
                    // Change disabled. Example: Password "abc" fails on length, and "abcdefgh"
                    // with ConfirmPassword "abcdefgX" fails on the match.
                    if (string.IsNullOrWhiteSpace(item.Password)) break;
                    if (item.Password.Length < 8)
                    {
                        return new ValidationResult("Length of New Password cannot be less than 8 characters.");
                    }
                    else if (!string.Equals(item.Password, item.ConfirmPassword))
                    {
                        return new ValidationResult("New Password does not match Confirm Password.");
                    }
                    else if (string.IsNullOrWhiteSpace(item.ConfirmPassword))
                    {
                        return new ValidationResult("Confirm Password cannot be empty.");
                    }
                    break;

                // The checks run in the order empty, length, match. ConfirmPassword "abc"
                // therefore gets the length message even when Password differs.
                case nameof(UserPasswordResetViewModel.ConfirmPassword):
                    if (string.IsNullOrWhiteSpace(item.ConfirmPassword))
                    {
                        return new ValidationResult("Confirm Password cannot be empty.");
                    }
                    else if (item.ConfirmPassword.Length < 8)
                    {
                        return new ValidationResult("Length of Confirm Password cannot be less than 8 characters.");
                    }
                    else if (!string.Equals(item.Password, item.ConfirmPassword))
                    {
                        return new ValidationResult("Confirm Password does not match New Password.");
                    }
                    break;
            }

            return null;
        }

        /// <summary>
        /// Supplies the user name and reset token that the Change command needs besides the two
        /// password fields.
        /// </summary>
        public void SetUserToken(string username, string token)
        {
            SelectedItem.UserName = username;
            SelectedItem.Token = token;
        }

        /// <summary>
        /// Re-runs both password rules and gathers every validation result on the item. The request
        /// is sent only when that list is empty.
        /// </summary>
        private async Task Change()
        {
            SetBusy("Change password");
            try
            {
                SelectedItem.RaisePropertyValidation(nameof(UserPasswordResetViewModel.Password));
                SelectedItem.RaisePropertyValidation(nameof(UserPasswordResetViewModel.ConfirmPassword));
                var errors = Tools.GetValidationResults(SelectedItem);

                // Busy was set before validation, so this early exit has to clear it itself.
                if (errors.Count > 0)
                {
                    HideBusy();
                    return;
                }

                // The whole item, token included, is sent. Success needs a 200 or 201 status and a
                // true Result, because && binds tighter than ||. Example: status 200 with Result
                // false shows the failure alert.
                var resp = await Context.AccountClient.PasswordResetAsync(SelectedItem);
                if (resp.StatusCode == 200 && resp.Result ||
                    resp.StatusCode == 201 && resp.Result)
                {
                    await DisplayAlertAsync("Password Changed", $"Your password has successfully been changed.", "Ok");
                    // The page is popped only after a successful change; after a failure the user
                    // stays on the page and can try again.
                    Pop();
                }
                else
                {
                    await DisplayAlertAsync("Password Change Failed", "We could not successfully change your password, please try again later.", "Ok");
                }
            }
            catch (Exception ex)
            {
                // The exception is recorded with AddError and shown as a toast, not an alert.
                // Since it is caught, the HideBusy call below still runs.
                AddError(ex);
                var errStr = GetErrorsMessage(ex);

                SendToast("Password Change Error", $"We ran into an error while trying to reset your password.\r\n{errStr}\r\nPlease try again later");
            }

            HideBusy();
        }

        /// <summary>
        /// Moves the flow to the forgot-password page: it pushes that page with an empty navigation
        /// parameter and then calls Pop.
        /// </summary>
        private void ShowForgotPasswordPage()
        {
            PushTab<ForgotPasswordPage, BaseNavigationParameter>(new BaseNavigationParameter());
            Pop();
        }
    }

    /// <summary>
    /// Requests a password-reset email for a user name. The item's CaptchaToken is sent as the
    /// request token.
    /// </summary>
    public class ForgotPasswordViewModel : BaseSelectedViewModel<UserEditViewModel, BaseNavigationParameter>
    {
        /// <summary>
        /// Optional hook awaited at the start of Reset. If it returns false, Reset stops before any
        /// validation or request; if no hook is set, Reset continues.
        /// </summary>
        public Func<Task<bool>> BeforeSendAsync;

        public ForgotPasswordViewModel() : base()
        {
            Title = "Forgot Password";
            // UserName starts as an empty string, which keeps Reset disabled until a name is
            // typed.
            SelectedItem = new UserEditViewModel() { UserName = "" };
        }

        public override bool IsAuthorization(string p)
        {
            return true;
        }

        /// <summary>
        /// "MainReset" switches to the change-password page, and "Cancel" pops this page.
        /// </summary>
        public override async Task CommandActionAsync(string p)
        {
            switch(p)
            {
                case "Reset":
                    await Reset();
                    break;
                case "MainReset":
                    ShowPasswordResetPage();
                    break;
                case "Cancel":
                    Pop();
                    break;
                default:
                    await base.CommandActionAsync(p);
                    break;
            }
        }
        public override bool CanCommandAction(in string p)
        {
            switch(p)
            {
                case "Reset":
                    // Only a non-empty UserName is needed to enable Reset; CaptchaToken is checked
                    // by validation inside Reset.
                    return !string.IsNullOrEmpty(SelectedItem.UserName);
                case "MainReset":
                    return true;
                case "Cancel":
                    return true;
                default:
                    return base.CanCommandAction(in p);
            }
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);

            switch (args.PropertyName)
            {
                case "SelectedItem":
                    if (SelectedItem != null)
                    {
                        SelectedItem.OnValidateProperty -= UserValidate;
                        SelectedItem.OnValidateProperty += UserValidate;

                        // Each property edit clears and re-checks only that property, since this
                        // item has no paired fields.
                        SelectedItem.PropertyChanged += delegate (object s, PropertyChangedEventArgs e)
                        {
                            var item = s as UserEditViewModel;
                            if (item != null)
                            {
                                item.ClearValidationErrors(e.PropertyName);
                                item.RaisePropertyValidation(e.PropertyName);
                            }
                        };
                    }
                    break;
            }
        }

        /// <summary>
        /// UserName is the only field CanCommandAction reads, so only its changes trigger a
        /// re-query.
        /// </summary>
        protected override async Task SelectedItemPropertyChangedAsync(string propertyName)
        {
            switch (propertyName)
            {
                case "UserName":
                    CommandChangeCanExecute();
                    break;
            }

            await base.SelectedItemPropertyChangedAsync(propertyName);
        }

        /// <summary>
        /// Returns null for every property, so this handler adds no failures of its own.
        /// </summary>
        private ValidationResult UserValidate(object sender, string propertyname)
        {
            var item = sender as UserEditViewModel;
            return null;
        }

        /// <summary>
        /// Runs the hook, then validates UserName and CaptchaToken, and only then shows the busy
        /// indicator. The early returns therefore need no HideBusy.
        /// </summary>
        public async Task Reset()
        {
            var cnt = true;
            if (BeforeSendAsync != null)
            {
                cnt = await BeforeSendAsync();
            }

            if (!cnt) return;

            SelectedItem.RaisePropertyValidation(nameof(UserEditViewModel.UserName));
            SelectedItem.RaisePropertyValidation(nameof(UserEditViewModel.CaptchaToken));
            var errors = Tools.GetValidationResults(SelectedItem);

            if (errors.Count > 0) return;

            SetBusy("Resetting password");
            try
            {
                // The request body is a new UserActivateViewModel: UserName is copied across and
                // CaptchaToken goes into its Token field.
                var resp = await Context.AccountClient.PasswordResetRequestAsync(new UserActivateViewModel()
                {
                    UserName = SelectedItem.UserName,
                    Token = SelectedItem.CaptchaToken
                });

                // Any 200 or 201 counts as sent; unlike Change, no result flag is checked.
                if (resp.StatusCode == 200 || resp.StatusCode == 201)
                {
                    await DisplayAlertAsync("Password Reset Sent", "You should receive an email containing a password reset token shortly." + Environment.NewLine + "Please follow the instructions in the email.", "Ok");
                    Pop();
                }
                else
                {
                    await DisplayAlertAsync("Password Reset Not Sent", "We could not send the password reset email." + Environment.NewLine + "Please contact BrilaTro Support for assistance.", "Ok");
                }
            }
            catch (SwaggerException swe)
            {
                // A SwaggerException that still carries 200 or 201 is handled as success, with the
                // same alert and pop as the normal path.
                if (swe.StatusCode == 200 || swe.StatusCode == 201)
                {
                    await DisplayAlertAsync("Password Reset Sent", "You should receive an email containing a password reset token shortly." + Environment.NewLine + "Please follow the instructions in the email.", "Ok");
                    Pop();
                }
                else
                {
                    // Other statuses show the error text in an alert, with "Unknown error" used
                    // when no text is available.
                    var errStr = GetErrorsMessage(swe);
                    if (string.IsNullOrWhiteSpace(errStr)) errStr = "Unknown error";
                    await DisplayAlertAsync("Password Reset Not Sent", $"We could not send the password reset email.\r\n{errStr}\r\nPlease contact BrilaTro Support for assistance.", "Ok");
                }
            }
            catch (Exception ex)
            {
                // Any other exception is recorded and reported as a toast; HideBusy below still
                // runs.
                AddError(ex);
                var errStr = GetErrorsMessage(ex);

                SendToast("Password Reset Error", $"An error occured while trying to request a password reset.\r\n{errStr}\r\nPlease try again later.");
            }

            HideBusy();
        }

        private void ShowPasswordResetPage()
        {
            PushTab<ChangePasswordPage, BaseNavigationParameter>(new BaseNavigationParameter());
            Pop();
        }
    }

    /// <summary>
    /// Signs a user in with UserName and CurrentPassword. It reports the outcome through
    /// LoginCompleted and does not navigate away on success.
    /// </summary>
    public class LoginViewModel : BaseDataViewModel<UserEditViewModel, BaseNavigationParameter>
    {
        /// <summary>
        /// Raised with true after a successful login, and with false when login fails or the user
        /// cancels.
        /// </summary>
        public event EventHandler<bool> LoginCompleted;

        public LoginViewModel() : base() 
        {
            Title = "Register";
            SelectedItem = new UserEditViewModel();
        }

        public override bool IsAuthorization(string p)
        {
            return true;
        }

        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Login":
                    await LoginAsync();
                    break;
                case "Cancel":
                    // Cancel reports false before popping, so listeners learn the outcome before
                    // the page goes away.
                    OnLoginCompleted(false);
                    Pop();
                    break;
                default:
                    await base.CommandActionAsync(p);
                    break;
            }
        }
        /// <summary>
        /// Login is always enabled; field checks happen inside LoginAsync.
        /// </summary>
        public override bool CanCommandAction(in string p)
        {
            switch (p)
            {
                case "Login":
                    return true;
                case "Cancel":
                    return true;
                default:
                    return base.CanCommandAction(in p);
            }
        }
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);

            switch (args.PropertyName)
            {
                case "SelectedItem":
                    if(SelectedItem != null)
                    {
                        SelectedItem.OnValidateProperty -= UserValidate;
                        SelectedItem.OnValidateProperty += UserValidate;

                        // NewPassword and ConfirmPassword are re-checked together. UserValidate
                        // clears each property's errors itself, so this branch does not clear them
                        // first.
                        SelectedItem.PropertyChanged += delegate (object s, PropertyChangedEventArgs e)
                        {
                            if(s is UserEditViewModel item)
                            {
                                switch(e.PropertyName)
                                {
                                    case nameof(UserEditViewModel.NewPassword):
                                    case nameof(UserEditViewModel.ConfirmPassword):
                                        item.RaisePropertyValidation(nameof(UserEditViewModel.NewPassword));
                                        item.RaisePropertyValidation(nameof(UserEditViewModel.ConfirmPassword));
                                        break;
                                    default:
                                        item.ClearValidationErrors(e.PropertyName);
                                        item.RaisePropertyValidation(e.PropertyName);
                                        break;
                                }
                            }
                        };
                    }
                    break;
            }
        }

        /// <summary>
        /// Uses the same pattern as the change-password validator, applied to NewPassword and
        /// ConfirmPassword. It also rejects a new password equal to CurrentPassword.
        /// </summary>
        private ValidationResult UserValidate(object sender, string propertyName)
        {
            var item = sender as UserEditViewModel;
            if (item == null) return null;

            item.ClearValidationErrors(propertyName);
            switch (propertyName)
            {
                // Example: NewPassword "abcd1234" with CurrentPassword "abcd1234" passes the empty
                // and length checks and fails because it matches the current password.
                case nameof(UserEditViewModel.NewPassword):
                    if (string.IsNullOrWhiteSpace(item.NewPassword))
                    {
                        return new ValidationResult("New Password cannot be empty.");
                    }
                    else if (item.NewPassword.Length < 8)
                    {
                        return new ValidationResult("Length of New Password cannot be less than 8 characters.");
                    }
                    else if (string.Equals(item.NewPassword, item.CurrentPassword))
                    {
                        return new ValidationResult("New Password cannot match Current Password.");
                    }
                    else if (!string.Equals(item.NewPassword, item.ConfirmPassword))
                    {
                        return new ValidationResult("New Password does not match Confirm Password.");
                    }
                    else if(string.IsNullOrWhiteSpace(item.ConfirmPassword))
                    {
                        return new ValidationResult("Confirm Password cannot be empty.");
                    }
                    break;

                // The checks run in the order empty, empty NewPassword, length, match.
                // ConfirmPassword "abcdefg" (7 characters) gets the length message before any
                // mismatch is reported.
                case nameof(UserEditViewModel.ConfirmPassword):
                    if (string.IsNullOrWhiteSpace(item.ConfirmPassword))
                    {
                        return new ValidationResult("Confirm Password cannot be empty.");
                    }else if (string.IsNullOrWhiteSpace(item.NewPassword))
                    {
                        return new ValidationResult("New Password cannot be empty.");
                    }
                    else if (item.ConfirmPassword.Length < 8)
                    {
                        return new ValidationResult("Length of Confirm Password cannot be less than 8 characters.");
                    }
                    else if (!string.Equals(item.NewPassword, item.ConfirmPassword))
                    {
                        return new ValidationResult("Confirm Password does not match New Password.");
                    }
                    break;
            }

            return null;
        }

        /// <summary>
        /// Only UserName and CurrentPassword are re-validated here. The check below still counts
        /// every error GetErrors returns for the item.
        /// </summary>
        public async Task LoginAsync()
        {
            var loginSuccess = false;
            
            SelectedItem.RaisePropertyValidation(nameof(UserEditViewModel.UserName));
            SelectedItem.RaisePropertyValidation(nameof(UserEditViewModel.CurrentPassword));
            var errors = SelectedItem.GetErrors().ToList();

            // If validation fails, the method returns here and LoginCompleted is not raised.
            if (errors.Count() > 0) return;

            // The typed credentials go into the shared Context.Config, which is the object passed
            // to Tools.SaveAuthCredentials after success.
            Context.Config.UserName = SelectedItem.UserName;
            Context.Config.Password = SelectedItem.CurrentPassword;
            // Any non-null result from Context.LoginAsync counts as a successful login.
            if (await Context.LoginAsync("/connect/token", "/connect/userinfo") is {} userViewModel)
            {
                // On success, the current user is loaded, the credentials are saved, and a "Login"
                // LoginLogoutMessage is sent on the MessageBus, all before LoginCompleted fires.
                await Context.GetCurrentUserAsync();
                Tools.SaveAuthCredentials(Context.Config);

                MessageBus.Send<LoginLogoutMessage>(new LoginLogoutMessage("Login"));

                loginSuccess = true;
            }

            // Raised with true or false once a login attempt has been made.
            OnLoginCompleted(loginSuccess);
        }

        private void OnLoginCompleted(bool loginSuccess)
        {
            LoginCompleted?.Invoke(this, loginSuccess);
        }
    }

    /// <summary>
    /// Creates an account from UserName, Email and a confirmed new password. It uses the same
    /// paired-password validation as LoginViewModel.
    /// </summary>
    public class RegisterViewModel : BaseDataViewModel<UserEditViewModel, BaseNavigationParameter>
    {
        /// <summary>
        /// Optional hook awaited at the start of Register. If it returns false, registration stops
        /// before validation; if no hook is set, registration continues.
        /// </summary>
        public Func<Task<bool>> BeforeRegisterAsync;

        public RegisterViewModel() : base() 
        {
            Title = "Register";
            SelectedItem = new UserEditViewModel();
        }

        /// <summary>
        /// Fixed captcha page address, returned unchanged on every read.
        /// </summary>
        public string CaptchaSource => "http://brilatro.com/captcha.html";

        public override bool IsAuthorization(string p)
        {
            return true;
        }

        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Register":
                    await Register();
                    break;
                case "Cancel":
                    Pop();
                    break;
                default:
                    await base.CommandActionAsync(p);
                    break;
            }
        }
        public override bool CanCommandAction(in string p)
        {
            switch (p)
            {
                case "Register":
                    // Register is always enabled; Register itself validates and stops when there
                    // are errors.
                    return true;
                case "Cancel":
                    return true;
                default:
                    return base.CanCommandAction(in p);
            }
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);

            switch (args.PropertyName)
            {
                case "SelectedItem":
                    if (SelectedItem != null)
                    {
                        SelectedItem.OnValidateProperty -= UserValidate;
                        SelectedItem.OnValidateProperty += UserValidate;

                        // Paired password fields are re-checked together. Any other edit clears
                        // and re-checks only the edited property.
                        SelectedItem.PropertyChanged += delegate (object s, PropertyChangedEventArgs e)
                        {
                            if (s is UserEditViewModel item)
                            {
                                switch (e.PropertyName)
                                {
                                    case nameof(UserEditViewModel.NewPassword):
                                    case nameof(UserEditViewModel.ConfirmPassword):
                                        item.RaisePropertyValidation(nameof(UserEditViewModel.NewPassword));
                                        item.RaisePropertyValidation(nameof(UserEditViewModel.ConfirmPassword));
                                        break;
                                    default:
                                        item.ClearValidationErrors(e.PropertyName);
                                        item.RaisePropertyValidation(e.PropertyName);
                                        break;
                                }
                            }
                        };
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies the same rules, in the same order, as LoginViewModel's validator.
        /// </summary>
        private ValidationResult UserValidate(object sender, string propertyName)
        {
            var item = sender as UserEditViewModel;
            if (item == null) return null;

            item.ClearValidationErrors(propertyName);
            switch (propertyName)
            {
                // Example: NewPassword "abcdefgh" with a blank ConfirmPassword fails on the match
                // first, because the match check comes before the empty-confirm check.
                case nameof(UserEditViewModel.NewPassword):
                    if (string.IsNullOrWhiteSpace(item.NewPassword))
                    {
                        return new ValidationResult("New Password cannot be empty.");
                    }
                    else if (item.NewPassword.Length < 8)
                    {
                        return new ValidationResult("Length of New Password cannot be less than 8 characters.");
                    }
                    else if (string.Equals(item.NewPassword, item.CurrentPassword))
                    {
                        return new ValidationResult("New Password cannot match Current Password.");
                    }
                    else if (!string.Equals(item.NewPassword, item.ConfirmPassword))
                    {
                        return new ValidationResult("New Password does not match Confirm Password.");
                    }
                    else if (string.IsNullOrWhiteSpace(item.ConfirmPassword))
                    {
                        return new ValidationResult("Confirm Password cannot be empty.");
                    }
                    break;

                case nameof(UserEditViewModel.ConfirmPassword):
                    if (string.IsNullOrWhiteSpace(item.ConfirmPassword))
                    {
                        return new ValidationResult("Confirm Password cannot be empty.");
                    }else if (string.IsNullOrWhiteSpace(item.NewPassword))
                    {
                        return new ValidationResult("New Password cannot be empty.");
                    }
                    else if (item.ConfirmPassword.Length < 8)
                    {
                        return new ValidationResult("Length of Confirm Password cannot be less than 8 characters.");
                    }
                    else if (!string.Equals(item.NewPassword, item.ConfirmPassword))
                    {
                        return new ValidationResult("Confirm Password does not match New Password.");
                    }
                    break;
            }

            return null;
        }

        /// <summary>
        /// Runs the hook, then validates four fields, and only after that shows the busy indicator.
        /// The early returns therefore leave no busy state to clear.
        /// </summary>
        public async Task Register()
        {
            var cnt = true;
            if(BeforeRegisterAsync != null)
            {
                cnt = await BeforeRegisterAsync();
            }

            if (!cnt) return;

            SelectedItem.RaisePropertyValidation(nameof(UserEditViewModel.UserName));
            SelectedItem.RaisePropertyValidation(nameof(UserEditViewModel.Email));
            SelectedItem.RaisePropertyValidation(nameof(UserEditViewModel.NewPassword));
            SelectedItem.RaisePropertyValidation(nameof(UserEditViewModel.ConfirmPassword));

            var errors = SelectedItem.GetErrors().ToList();

            if (errors.Count > 0) return;

            SetBusy("Please wait while we register your account");

            try
            {
                // The whole item is sent to RegisterAsync, and any 200 or 201 status counts as
                // registered.
                var resp = await Context.AccountClient.RegisterAsync(SelectedItem);
                if (resp.StatusCode == 200 || resp.StatusCode == 201)
                {
                    await DisplayAlertAsync("Successfully Registered", $"Welcome to BrilaTro.Your account has been successfully created.You will receive an email shortly with your account activation code.Please click on the activation link in the email to complete the registration process.", "Ok");
                    Pop();
                }
                else
                {
                    await DisplayAlertAsync("Registration", "We could not register your account. Please try again later.", "Ok");
                }
            }
            catch (SwaggerException swe)
            {
                // A SwaggerException carrying 200 or 201 is treated as a successful registration,
                // with the same alert and pop.
                if (swe.StatusCode == 200 || swe.StatusCode == 201)
                {
                    await DisplayAlertAsync("Successfully Registered", $"Welcome to BrilaTro.Your account has been successfully created.\r\nYou will receive an email shortly with your account activation code.\r\nPlease click on the activation link in the email to complete the registration process.", "Ok");
                    Pop();
                }
                else
                {
                    // Other statuses show the error text in an alert, with "An unspecified error
                    // occurred" used when no text is available.
                    var errStr = GetErrorsMessage(swe);
                    if (string.IsNullOrWhiteSpace(errStr)) errStr = "An unspecified error occurred";
                    await DisplayAlertAsync("Registration Error", $"We could not register your account.\r\n{errStr}\r\nPlease try again.\r\nIf this error continues to occur, please contact BrilaTro Support.", "Ok");
                }
            }
            catch (Exception ex)
            {
                // Any other exception is recorded, given the same fallback text when empty, and
                // reported as a toast.
                AddError(ex);
                var errStr = GetErrorsMessage(ex);
                if (string.IsNullOrWhiteSpace(errStr)) errStr = "An unspecified error occurred";

                SendToast("Registration Error", $"We could not register your account.\r\n{errStr}\r\nPlease try again later.");
            }

            HideBusy();
        }
    }
}
