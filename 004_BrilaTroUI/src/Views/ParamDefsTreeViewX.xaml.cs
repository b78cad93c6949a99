/*
 * Closes BaseContentView over ParamDefsViewModel and BaseParamDefNavigation, adding no members of
 * its own.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class ParamDefsTreeViewX : BaseContentView<ParamDefsViewModel, Common.ViewModels.BaseParamDefNavigation>
{
    public ParamDefsTreeViewX()
    {
    }
}
