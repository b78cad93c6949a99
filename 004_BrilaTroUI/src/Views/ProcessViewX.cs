/*
 * Declares a content view typed to ProcessViewModel and base navigation parameters.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;

namespace BrilaTro.UI.Views;

public class ProcessViewX : BaseContentView<ProcessViewModel, BaseNavigationParameter>
{
    /// <summary>
    /// Adds no setup beyond the base constructor.
    /// </summary>
    public ProcessViewX()
    {
    }
}
