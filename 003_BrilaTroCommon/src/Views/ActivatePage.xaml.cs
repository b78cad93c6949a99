/*
 * Declares an activation page that pairs ActivateView with ActivateViewModel through GenericPage
 * and shows an accept symbol as its icon.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.Common.Views;
public class ActivatePageX : GenericPage<ActivateView, ActivateViewModel, BaseNavigationParameter>
{
}

public sealed partial class ActivatePage : ActivatePageX
{ 
    public ActivatePage()
    {
        // Initialize receives the generated InitializeComponent, so the XAML tree is built within
        // the base page's setup.
        Initialize(InitializeComponent);

        Icon = new SymbolIconSource { Symbol = Symbol.Accept };
    }
}
