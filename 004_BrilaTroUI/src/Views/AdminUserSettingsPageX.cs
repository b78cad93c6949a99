/*
 * Joins the user settings view, its view model and navigation parameter into one generic page.
 */
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Common.ViewModels;

namespace BrilaTro.UI.Views;

public class AdminUserSettingsPageX :GenericPage<AdminUserSettingsView,AdminUserSettingsViewModel, UserSettingsNavigation>
{
}
