/*
 * Ties the forgot-password page to its view and view model through the generic page base, then
 * gives it an icon.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Views;

public class ForgotPasswordPageX : GenericPage<ForgotPasswordView, ForgotPasswordViewModel, BaseNavigationParameter> {
}

public sealed partial class ForgotPasswordPage : ForgotPasswordPageX {
    public ForgotPasswordPage () {
        // Passes the generated InitializeComponent to the base Initialize instead of calling it
        // directly.
        Initialize(InitializeComponent);
        Icon = new FontIconSource() { Glyph = Tools.Glyph(0xeb50) };
    }
}
