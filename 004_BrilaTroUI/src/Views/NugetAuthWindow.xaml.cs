/*
 * Empty class that fixes the generic base view's view-model and navigation type arguments.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class ParamDefDependenciesViewX : BaseContentView<ParamDefViewModel, ParamDefNavigation>
{
}
