/*
 * Empty, non-generic subclass fixing BaseContentView's view model and navigation type arguments.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class AdminUserSettingsViewX : BaseContentView<AdminUserSettingsViewModel,
    UserSettingsNavigation>
{
}
