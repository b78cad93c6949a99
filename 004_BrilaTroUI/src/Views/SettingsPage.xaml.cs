/*
 * Hosts the settings view in a page: SettingsPageX ties the generic page to SettingsView,
 * ConfigViewModel and the base navigation parameter, and SettingsPage only runs generated
 * initialization.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;

public class SettingsPageX : GenericPage<SettingsView, ConfigViewModel, BaseNavigationParameter>
{
}

public sealed partial class SettingsPage : SettingsPageX
{
	public SettingsPage() => Initialize(InitializeComponent);
}
