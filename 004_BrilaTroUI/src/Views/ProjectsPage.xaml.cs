/*
 * Builds the projects page on a generic page typed to the projects view, view model and navigation
 * parameter, and gives it an icon.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Controls;
using static BrilaTro.UI.Tools;
namespace BrilaTro.UI.Views;

public class ProjectsPageX : GenericPage<ProjectsView, ProjectsViewModel, BaseNavigationParameter>
{
}

public sealed partial class ProjectsPage : ProjectsPageX
{
    public ProjectsPage()
    {
        Initialize(InitializeComponent);
        // The icon glyph comes from the statically imported Tools.Glyph helper.
        Icon = new FontIconSource() { Glyph = Glyph(0xEE40) };
    }
}
