/*
 * Shows the resend screen, which turns off the login check on navigation and never allows refresh.
 * After initialization the view subscribes to the view model's pre-resend hook. The handler gets a
 * captcha token from the recaptcha control, stores it on the selected item, and tells the view
 * model whether the token is non-empty.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System.Threading.Tasks;
using Windows.UI.Text;
using IconSource = Microsoft.UI.Xaml.Controls.IconSource;
using Path = System.IO.Path;
using RowDefinition = Microsoft.UI.Xaml.Controls.RowDefinition;
using SymbolIcon = Microsoft.UI.Xaml.Controls.SymbolIcon;
using SymbolIconSource = Microsoft.UI.Xaml.Controls.SymbolIconSource;
using Thickness = Microsoft.UI.Xaml.Thickness;

namespace BrilaTro.Common.Views;

public class ResendViewX : BaseContentView<ResendViewModel, BaseNavigationParameter>
{
    public override (bool, string) CanNavigate(NavigationEventArgs e, BaseNavigationParameter n, bool checkLogin = true)
    {
        // Passes false for checkLogin whatever the caller gave, so the base check always runs with
        // checkLogin off.
        return base.CanNavigate(e, n, false);
    }
    public override bool CanRefresh(NavigationEventArgs e, BaseNavigationParameter n)
    {
        return false;
    }
}

public sealed partial class ResendView : ResendViewX
{
    #region Initialize
    protected override void OnInitialize()
    {
        base.OnInitialize();
        Icon = new SymbolIconSource() { Symbol = Symbol.Help };
    }
    protected override void OnInitialized()
    {
        base.OnInitialized();
        VM.BeforeResendAsync += VM_BeforeResendAsync;
    }
    private async Task<bool> VM_BeforeResendAsync()
    {
        var editModel = VM.SelectedItem;
        // Awaits a token from the view's recaptcha control and writes it onto the selected item
        // before testing it.
        var token = await this.recaptcha.GetCaptchaToken();
        editModel.CaptchaToken = token;

        // A null or empty token gives false; any non-empty token gives true.
        if (!string.IsNullOrEmpty(VM.SelectedItem.CaptchaToken))
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    #endregion

    #region MainView
    public ResendView()
    {
        Initialize(InitializeComponent);
    }
    #endregion
}
