using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

/// <summary>
/// Base content view for the parameter definition settings.
/// </summary>
public class ParamDefSettingsViewX
    : BaseContentView<ParamDefSettingsViewModel, BaseParamDefNavigation>
{
}
