/*
 * Project page built on a generic page bound to the project view, view model and navigation types.
 */
using Microsoft.UI.Xaml.Controls;

using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class ProjectPageX : GenericPage<ProjectView, ProjectViewModel, Common.ViewModels.BaseProjectNavigation> { }

public partial class ProjectPage : ProjectPageX
{
    public ProjectPage() {
        // The base Initialize receives the generated InitializeComponent rather than it being
        // called here.
        Initialize(InitializeComponent);
        Icon = new FontIconSource() { Glyph = Tools.Glyph(0xee00) };
    }
}
