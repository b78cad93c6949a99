/*
 * Lets the user choose the app theme and switch interface sounds on or off. The constructor copies
 * the current ElementSoundPlayer state into the toggle and checkbox. OnInitialize checks the radio
 * button whose Tag matches RootTheme, and the handlers write each choice back. Spatial audio
 * follows the checkbox only while sound is on, and turning sound off clears and disables the
 * checkbox.
 */
using System.Linq;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using static BrilaTro.Common.Tools;

namespace BrilaTro.UI.Views;

public class SettingsThemeViewX : BaseContentView<ConfigViewModel, BaseNavigationParameter>;

public sealed partial class SettingsThemeView : SettingsThemeViewX
{
	public SettingsThemeView()
	{
		Initialize(InitializeComponent);

		if (ElementSoundPlayer.State == ElementSoundPlayerState.On)
			soundToggle.IsOn = true;
		if (ElementSoundPlayer.SpatialAudioMode == ElementSpatialAudioMode.On)
			spatialSoundBox.IsChecked = true;
	}

	protected override void OnInitialize()
	{
		base.OnInitialize();

		var currentTheme = RootTheme.ToString();

		// Every child of ThemePanel has to be a RadioButton, because Cast throws on any other
		// element type.
		ThemePanel.Children.Cast<RadioButton>().FirstOrDefault(c => c.Tag?.ToString() == currentTheme).IsChecked = true;
	}

	private void OnThemeRadioButtonChecked(object sender, RoutedEventArgs e)
	{
		// Buttons without a Tag are ignored; otherwise the Tag text goes through GetEnum to become
		// the new ElementTheme.
		if (sender is RadioButton { Tag: not null } radioButton) RootTheme = radioButton.Tag.ToString().GetEnum<ElementTheme>();
	}

	private void OnThemeRadioButtonKeyDown(object sender, KeyRoutedEventArgs e)
	{
	}

	private void spatialSoundBox_Checked(object sender, RoutedEventArgs e)
	{
		if (soundToggle.IsOn)
			ElementSoundPlayer.SpatialAudioMode = ElementSpatialAudioMode.On;
	}

	private void soundToggle_Toggled(object sender, RoutedEventArgs e)
	{
		if (soundToggle.IsOn)
		{
			spatialSoundBox.IsEnabled = true;
			ElementSoundPlayer.State = ElementSoundPlayerState.On;
		}
		else
		{
			spatialSoundBox.IsEnabled = false;
			// Unchecking raises spatialSoundBox_Unchecked, but that handler does nothing while the
			// toggle is off, so spatial audio is switched off explicitly below.
			spatialSoundBox.IsChecked = false;
			ElementSoundPlayer.State = ElementSoundPlayerState.Off;
			ElementSoundPlayer.SpatialAudioMode = ElementSpatialAudioMode.Off;
		}
	}

	private void spatialSoundBox_Unchecked(object sender, RoutedEventArgs e)
	{
		if (soundToggle.IsOn)
			ElementSoundPlayer.SpatialAudioMode = ElementSpatialAudioMode.Off;
	}
}
