/*
 * Hosts RegisterView and RegisterViewModel as a page with an add-friend icon, with RegisterPageX
 * fixing the generic base's type arguments.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Views;
public sealed partial class RegisterPage : RegisterPageX
{
    public RegisterPage()
    {
        Initialize(InitializeComponent);
        Icon = new SymbolIconSource { Symbol = Symbol.AddFriend };
    }
}
public class RegisterPageX : GenericPage<RegisterView, RegisterViewModel, BaseNavigationParameter> { }
