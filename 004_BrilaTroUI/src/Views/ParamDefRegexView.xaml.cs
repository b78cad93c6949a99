/*
 * Closes BaseSelectedContentView over the parameter-definition model, view model and navigation
 * types, adding no members.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class ParamDefRegexViewX : BaseSelectedContentView<API.ParameterDefViewModel, UI.ViewModels.ParamDefViewModel, ParamDefNavigation>
    {
    }
}
