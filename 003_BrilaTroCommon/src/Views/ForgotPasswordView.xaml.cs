/*
 * Lets the forgot-password view navigate without a login check and always refuses refresh.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.Common.Views;
public class ForgotPasswordViewX : BaseContentView<ForgotPasswordViewModel, BaseNavigationParameter> {
    public override (bool, string) CanNavigate (NavigationEventArgs e, BaseNavigationParameter n, bool checkLogin = true) {
        // Forces checkLogin to false whatever the caller passes, so the base check runs without
        // the login requirement.
        return base.CanNavigate (e, n, false);
    }
    public override bool CanRefresh (NavigationEventArgs e, BaseNavigationParameter n) {
        return false;
    }
}
