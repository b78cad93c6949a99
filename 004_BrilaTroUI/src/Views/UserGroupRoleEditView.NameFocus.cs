/*
 * Gives a text box keyboard focus once it has loaded, so the user can type straight away; the
 * constructor hands InitializeComponent to the base Initialize method.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

using BrilaTro.API;

using Microsoft.UI.Xaml.Navigation;
using WinRT.Interop;
using WinUIEx;
using BrilaTro.UI.Views;
using BrilaTro.Common.Views;

namespace BrilaTro.UI.Views;

public sealed partial class UserGroupRoleEditView : UserGroupRoleEditViewX
{
    public UserGroupRoleEditView()
    {
        // InitializeComponent is passed as a delegate rather than called here.
        Initialize(InitializeComponent);
    }
    private void ValidationTextBox_Loaded(object sender, RoutedEventArgs e)
    {
        // Any other sender is ignored.
        if (sender is ValidationTextBox tb)
        {
            // Programmatic marks focus as set by code, not by pointer or keyboard.
            tb.Focus(FocusState.Programmatic);
        }
    }
}
