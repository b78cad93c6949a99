/*
 * Declares a view that adds no behaviour of its own and only fixes the three generic type
 * arguments of its base.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;


public class ParamDefConditionsViewX : BaseSelectedContentView<API.ParameterDefViewModel,
    BrilaTro.UI.ViewModels.ParamDefViewModel,
    BrilaTro.UI.ViewModels.ParamDefNavigation>
{
    #region Constructor

    /// <summary>
    /// Only the base class's parameterless constructor runs.
    /// </summary>
    public ParamDefConditionsViewX()
    {
    }

    #endregion
}
