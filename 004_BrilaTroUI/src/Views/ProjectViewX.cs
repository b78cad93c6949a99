/*
 * Closes the generic content view over the project view model and navigation types.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class ProjectViewX : BaseContentView<ProjectViewModel, Common.ViewModels.BaseProjectNavigation> { }
