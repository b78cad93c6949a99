/*
 * Declares a page pairing BasicServiceView, ServiceViewModel and ProjectServiceNavigation through
 * a generic base, and gives it a font glyph icon.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public class BasicServicePageX : GenericPage<BasicServiceView, ServiceViewModel, ProjectServiceNavigation>
{
}

public sealed partial class BasicServicePage : BasicServicePageX
{
    public BasicServicePage()
    {
        // Passes InitializeComponent as a delegate, so the base class decides when the XAML setup
        // runs.
        Initialize(InitializeComponent);
        Icon = new FontIconSource() { Glyph = Tools.Glyph(59598) };
    }
}
