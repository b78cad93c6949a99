/*
 * Declares a view with no logic of its own; all behavior comes from BaseContentView.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public class ParamDefWebAPIViewX : BaseContentView<ParamDefViewModel, ParamDefNavigation>
{
    /// <summary>
    /// Empty body, so only the base constructor runs.
    /// </summary>
    public ParamDefWebAPIViewX()
    {
    }

}
