/*
 * Builds the page that hosts the service wizard: the page passes its XAML setup to the base
 * Initialize as a delegate and shows a wrench icon.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Fluent.Icons;
using Fluent.Icons.Data;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Navigation;
using WinUIEx;

namespace BrilaTro.UI.Views;

/// <summary>
/// Closes the generic page over the wizard view, view model and navigation types so the partial
/// page has a non-generic base.
/// </summary>
public class ServiceWizardPageX : GenericPage<ServiceWizardView, ServiceWizardViewModel, ProjectServiceNavigation>;

/// <summary>
/// Page that hosts the service creation wizard.
/// </summary>
public sealed partial class ServiceWizardPage : ServiceWizardPageX
{
    public ServiceWizardPage()
    {
        Initialize(() => InitializeComponent());
        Icon = new FluentIconSource(FluentSymbol.Wrench_24_Regular);
    }
}
