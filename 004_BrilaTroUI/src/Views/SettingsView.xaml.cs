/*
 * Shows the settings content along with the app version and a feedback button. It opens without a
 * login check and never refreshes.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using BrilaTro.Services;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using Windows.ApplicationModel;
using Windows.System;
using static BrilaTro.Common.Tools;

namespace BrilaTro.UI.Views;

public class SettingsViewX : BaseContentView<ConfigViewModel, BaseNavigationParameter>;

public sealed partial class SettingsView : SettingsViewX
{
	public SettingsView() => Initialize(InitializeComponent);

	/// <summary>
	/// Passes false for checkLogin whatever the caller requests, so this view can be reached
	/// without signing in.
	/// </summary>
	public override (bool, string) CanNavigate(NavigationEventArgs e, BaseNavigationParameter n, bool checkLogin = true) => base.CanNavigate(e, n, false);
	public override bool CanRefresh(NavigationEventArgs e, BaseNavigationParameter n) => false;

	protected override void OnInitialize()
	{
		base.OnInitialize();
		Icon = new FontIconSource { Glyph = BrilaTro.Common.Tools.Glyph(0xEF58) };
	}

	public string Version
	{
		get
		{
			// An unpackaged run has no Package identity, so AppVersion is used; a packaged run
			// formats the package version as four dot-separated parts, e.g. 1.2.3.0.
			if (!IsPackaged)
				return $"{AppVersion}";
			var version = Package.Current.Id.Version;
			return $"{version.Major}.{version.Minor}.{version.Build}.{version.Revision}";
		}
	}

	private async void OnFeedbackButtonClick(object sender, RoutedEventArgs e)
	{
		await Launcher.LaunchUriAsync(new Uri("feedback-hub:"));
	}
}
