/*
 * Lets the user submit the login form by pressing Enter in either the text box or the password
 * box. Both key handlers send the "Login" argument to the view model's command, and other keys are
 * ignored. Navigation is passed straight to the base view.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.Common.Views;

public sealed partial class LoginView : LoginViewX
{
    public LoginView()
    {
        // InitializeComponent is passed as a delegate rather than called here, so the base decides
        // when it runs.
        Initialize(InitializeComponent);
    }
    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, BaseNavigationParameter n)
    {
        await base.DoNavigateToAsync(p, e, n);
    }
    private void ValidationTextBox_KeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == Windows.System.VirtualKey.Enter)
        {
            ValidateAndLogin();
        }
    }

    private void ValidationPasswordBox_KeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == Windows.System.VirtualKey.Enter)
        {
            ValidateAndLogin();
        }
    }

    private async void ValidateAndLogin()
    {
        // Sent as the Login button sends it: the command awaits the sign-in and lists a refusal
        // among the errors.
        await VM.Command.ExecuteAsync("Login");
    }
}
