/*
 * User control with two bindable dependency properties, an edit-user view model and a login
 * record, that markup can set; each CLR wrapper reads and writes its registered property.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;

namespace BrilaTro.UI.Views;

public sealed partial class ProviderControl : BaseControl
{
    /// <summary>
    /// Both properties default to null, so VM and Login return null until assigned.
    /// </summary>
    public static  readonly DependencyProperty 
        VMProperty        = DependencyProperty.Register(nameof(VM),        typeof(EditUserViewModel), typeof(ProviderControl), new PropertyMetadata(null)),
        LoginProperty     = DependencyProperty.Register(nameof(Login),     typeof(UserLoginInfo),     typeof(ProviderControl), new PropertyMetadata(null));

    public ProviderControl() {
        // Hands the generated InitializeComponent to BaseControl's Initialize instead of calling
        // it directly.
        Initialize(InitializeComponent);
    }

    public EditUserViewModel VM {
        get => (EditUserViewModel)GetValue(VMProperty);
        set => SetValue(VMProperty, value);
    }

    public UserLoginInfo Login {
        get => (UserLoginInfo)GetValue(LoginProperty);
        set => SetValue(LoginProperty, value);
    }
}
