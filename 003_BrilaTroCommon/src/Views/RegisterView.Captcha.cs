/*
 * Adds a captcha step to the registration view. Once initialized, the view subscribes to the view
 * model's BeforeRegisterAsync. That handler gets a token from the recaptcha control, stores it on
 * the selected item and reports whether a non-empty token is now there.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;

namespace BrilaTro.Common.Views;

public sealed partial class RegisterView : RegisterViewX
{
    public RegisterView()
    {
        Initialize(InitializeComponent);
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();

        // Hooks the captcha handler into the view model's pre-registration event.
        VM.BeforeRegisterAsync += VM_BeforeRegisterAsync;
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e,
        BaseNavigationParameter n)
    {
        await base.DoNavigateToAsync(p, e, n);
    }

    private async Task<bool> VM_BeforeRegisterAsync()
    {
        // The item is captured before the await, so the token goes to the item that was selected
        // when the check began.
        var current = VM.SelectedItem;
        var captcha = await recaptcha.GetCaptchaToken();

        current.CaptchaToken = captcha;

        // Reads SelectedItem again after the token is stored; a null or empty token gives false.
        if (!string.IsNullOrEmpty(VM.SelectedItem.CaptchaToken))
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
