/*
 * Declares a content view bound to ParamDefViewModel and ParamDefNavigation, adding no behavior of
 * its own.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class ValidationSettingsViewX : BaseContentView<ParamDefViewModel, ParamDefNavigation>
{
    public ValidationSettingsViewX()
    {
        
    }
}
