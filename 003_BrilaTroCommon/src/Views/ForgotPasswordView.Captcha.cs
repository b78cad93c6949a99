/*
 * Before the view model sends a forgot-password request, this view fetches a captcha token from
 * the recaptcha control and stores it on the selected item.
 */
#nullable enable

using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Controls;
using System.Text.Json;
using System.Threading.Tasks;

namespace BrilaTro.Common.Views;

public sealed partial class ForgotPasswordView : BrilaTro.Common.Views.ForgotPasswordViewX
{
    public ForgotPasswordView()
    {
        Initialize(InitializeComponent);
    }

    protected override void OnInitialize()
    {
        base.OnInitialize();
        Icon = new FontIconSource()
        {
            Glyph = Tools.Glyph(0xEB10)
        };
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        VM.BeforeSendAsync += VM_BeforeSendAsync;
    }

    /// <summary>
    /// The view model runs this before sending. It returns true only when the token stored on the
    /// selected item is neither null nor empty.
    /// </summary>
    private async Task<bool> VM_BeforeSendAsync()
    {
        var current = VM.SelectedItem;
        var captcha = await recaptcha.GetCaptchaToken();

        current.CaptchaToken = captcha;
        if(!string.IsNullOrEmpty(VM.SelectedItem.CaptchaToken))
        {
            return true;
        }
        return false;
    }


}
