/*
 * Project view whose generic base content view pairs ProjectViewModel with BaseProjectNavigation;
 * its constructor passes InitializeComponent to the base's Initialize.
 */
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public sealed partial class ProjectInfoView : ProjectInfoViewX
{
    public ProjectInfoView()
    {
        Initialize(InitializeComponent);
    }
}

public class ProjectInfoViewX : BrilaTro.Common.Views.BaseContentView<ProjectViewModel, Common.ViewModels.BaseProjectNavigation>
{
}
