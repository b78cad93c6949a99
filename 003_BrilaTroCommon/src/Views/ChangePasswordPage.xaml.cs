/*
 * Page pairing ChangePasswordView with ChangePasswordViewModel through a generic base; the
 * constructor defers setup to Initialize.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views;

public class ChangePasswordPageX : GenericPage<ChangePasswordView, ChangePasswordViewModel, BaseNavigationParameter>
{
}

public sealed partial class ChangePasswordPage : ChangePasswordPageX
{
    public ChangePasswordPage()
    {
        Initialize(InitializeComponent);
    }
}
