/*
 * Lets a user ask for a new activation token by user name. The view sends commands as strings.
 * "Resend" is enabled only while a user name is entered, and edits to the user name or captcha
 * token re-evaluate command availability. Resend runs the optional BeforeResendAsync hook,
 * validates both fields, calls the account client and reports the outcome in an alert or toast.
 * Success closes the page. "Activate" opens the activation page and pops this one.
 */
using BrilaTro.API;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;



namespace BrilaTro.Common.ViewModels;

public class ResendViewModel : BaseSelectedViewModel<UserEditViewModel, BaseNavigationParameter>
{
    /// <summary>
    /// Resend awaits this check first. Returning false stops the resend before validation and
    /// before any request.
    /// </summary>
    public Func<Task<bool>>? BeforeResendAsync;

    public ResendViewModel()
    {
        Title = "Resend token";
        // Starts with an empty user name, so SelectedItem is non-null for CanCommandAction and
        // "Resend" starts disabled.
        SelectedItem = new() { UserName = "" };
    }

    public override bool IsAuthorization(string p)
    {
        // Returns true for every command name.
        return true;
    }

    public override async Task CommandActionAsync(string p)
    {
        switch (p)
        {
            case "Resend":
                await Resend();
                break;
            case "Activate":
                ShowActivatePage();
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
        return p switch
        {
            "Resend" => !string.IsNullOrEmpty(SelectedItem.UserName),
            "Activate" => true,
            "Cancel" => true,
            _ => base.CanCommandAction(p),
        };
    }

    protected override void OnPropertyChanged(PropertyChangedEventArgs args)
    {
        base.OnPropertyChanged(args);
        switch (args.PropertyName)
        {
            case "SelectedItem":
                // Each new SelectedItem gets a handler that clears and then re-raises validation
                // for whichever of its properties changed.
                if (SelectedItem != null)
                    SelectedItem.PropertyChanged += (s, e) =>
                    {
                        if (s is UserEditViewModel item)
                        {
                            item.ClearValidationErrors(e.PropertyName);
                            item.RaisePropertyValidation(e.PropertyName);
                        }
                    };
                break;
        }
    }

    protected async override Task SelectedItemPropertyChangedAsync(string propertyName)
    {
        switch (propertyName)
        {
            case "UserName":
            case "CaptchaToken":
                // Only these two fields affect command state, so only they trigger
                // CommandChangeCanExecute before the base handling runs.
                CommandChangeCanExecute();
                break;
        }

        await base.SelectedItemPropertyChangedAsync(propertyName);
    }

    public async Task Resend()
    {
        var valid = true;
        if (BeforeResendAsync != null)
            valid = await BeforeResendAsync();
        if (!valid)
            return;

        // Forces validation of both fields before collecting results. Any error, including one on
        // a field not yet edited, stops the resend before the busy message appears.
        SelectedItem.RaisePropertyValidation("UserName");
        SelectedItem.RaisePropertyValidation("CaptchaToken");
        var errors = Tools.GetValidationResults(SelectedItem);
        if (errors.Count > 0)
            return;

        SetBusy("Please wait while we resend your activation email.");
        try
        {
            var response = await Context.AccountClient.SendRegistrationMailAsync(new() { UserName = SelectedItem.UserName, Token = SelectedItem.CaptchaToken });

            // Status 200 and 201 both count as success. The alert is shown, the page popped and
            // busy hidden before an early return that skips the failure alert.
            if (response.StatusCode == 200 || response.StatusCode == 201)
            {
                await DisplayAlertAsync("Activation Email Sent", $"You will receive a notification via your preferred notification method shortly containing a new activation token.{Environment.NewLine}Please follow the instructions in the notification.", "Ok");
                Pop();
                HideBusy();
                return;
            }

            await DisplayAlertAsync("Activation Email Not Sent", $"We could not resend you activation notification.{Environment.NewLine}Please contact BrilaTro Support for assistance.", "Ok");
        }
        catch (SwaggerException se)
        {
            // A SwaggerException carrying 200 or 201 is still handled as success, with the same
            // alert and page close as the normal success path.
            if (se.StatusCode == 200 || se.StatusCode == 201)
            {
                await DisplayAlertAsync("Activation Email Sent", $"You will receive a notification via your preferred notification method shortly containing a new activation token.{Environment.NewLine}Please follow the instructions in the notification.", "Ok");
                Pop();
                HideBusy();
                return;
            }

            var errorMsg = GetErrorsMessage(se);
            // Blank error text becomes "Unknown error", so the failure alert always states a
            // reason.
            if (string.IsNullOrWhiteSpace(errorMsg))
                errorMsg = "Unknown error";
            await DisplayAlertAsync("Activation Email Not Sent", $"We could not resend you activation notification.\r\n{errorMsg}\r\nPlease contact BrilaTro Support for assistance.", "Ok");
        }
        catch (Exception e)
        {
            // Other exceptions are recorded through AddError and reported as a toast instead of an
            // alert.
            AddError(e);
            _ = GetErrorsMessage(e);
            SendToast("Activation Email Error", "An error occured while trying to resend activation notification. Please try again later.");
        }

        // Reached after either failure alert or a general exception. The success paths hide busy
        // themselves and return earlier.
        HideBusy();
    }

    private void ShowActivatePage()
    {
        // Pushes the activation page with a fresh parameter and then pops this page.
        PushTab<Views.ActivatePage, BaseNavigationParameter>(new BaseNavigationParameter(), null, false);
        Pop();
    }
}
