/*
 * Supplies a non-generic content view base with the projects view model and navigation parameter
 * types fixed.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Data;
namespace BrilaTro.UI.Views;

public class ProjectsViewX : BaseContentView<ProjectsViewModel, BaseNavigationParameter>
{
}
