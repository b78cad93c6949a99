using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Non-generic intermediate base, because XAML cannot name a generic class as its root element.
    /// </summary>
    public class ParamDefDependenciesViewX : BaseSelectedContentView<API.ParameterDefViewModel, UI.ViewModels.ParamDefViewModel, ParamDefNavigation>
    {
    }
}
