/*
 * Builds a ContentDialog that shows a wrapping, selectable message and, below it, one checkbox per
 * option, each bound two-way to that option's Enabled flag. The constructors only store the title,
 * message, options, button texts and theme. The visual content is created later in the Loaded
 * handler from Message and Options. After the dialog closes, callers read each option's Enabled to
 * see which boxes were checked.
 */
using System.IO;
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;
using BrilaTro.API;
using DorsaFen;

namespace BrilaTro.Helpers.Controls;

public class MessageDialog : ContentDialog
{
	#region Constructors

	public MessageDialog()
	{
		// Content is not built here; the handler reads Message and Options at load time, so values
		// set after construction still appear.
		Loaded += MessageDialog_Loaded;
	}

	public MessageDialog(string title, string message, ElementTheme requestedTheme, params MessageDialogSelectOption[] options) : this()
	{
		Title = title;
		Message = message;
		// A params call with no options yields an empty collection rather than null, so the Loaded
		// handler adds no checkboxes.
		Options = options.ToObservableCollection();
		RequestedTheme = requestedTheme;
	}

	public MessageDialog(string title, string message, string cancel, ElementTheme requestedTheme, params MessageDialogSelectOption[] options) : this(title, message, requestedTheme, options)
	{
		CloseButtonText = cancel;
		// With only a close button, that button is the default; the accept and primary variants
		// make the primary button the default instead.
		DefaultButton = ContentDialogButton.Close;
		RequestedTheme = requestedTheme;
	}

	public MessageDialog(string title, string message, string accept, string cancel, ElementTheme requestedTheme, params MessageDialogSelectOption[] options) : this(title, message, requestedTheme, options)
	{
		CloseButtonText = cancel;
		PrimaryButtonText = accept;
		DefaultButton = ContentDialogButton.Primary;
		RequestedTheme = requestedTheme;
	}

	public MessageDialog(string title, string message, string primary, string secondary, string cancel, ElementTheme requestedTheme, params MessageDialogSelectOption[] options) : this(title, message, requestedTheme, options)
	{
		CloseButtonText = cancel;
		PrimaryButtonText = primary;
		SecondaryButtonText = secondary;
		DefaultButton = ContentDialogButton.Primary;
		RequestedTheme = requestedTheme;
	}
	#endregion

	#region Properties

	public string Message { get; set; }

	public ObservableCollection<MessageDialogSelectOption> Options { get; set; }
	#endregion

	#region Event Handlers

	private void MessageDialog_Loaded(object sender, RoutedEventArgs e)
	{
		// Create layout for control
		var rootStackPanel = new StackPanel { HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Stretch };
		var messageTextBlock = new TextBlock { HorizontalAlignment = HorizontalAlignment.Stretch, FontSize = 18, IsTextSelectionEnabled = true, Text = Message, VerticalAlignment = VerticalAlignment.Center, TextWrapping = TextWrapping.Wrap };
		rootStackPanel.Children.Add(messageTextBlock);

		// Check options
		if (Options == null)
		{
			// Options is null only when the parameterless constructor was used or the property was
			// cleared; the dialog then shows just the message.
			Content = rootStackPanel;
			return;
		}

		// Handle options
		int index = 0;

		foreach (MessageDialogSelectOption option in Options)
		{
			var optionCheckBox = new CheckBox { Content = option.Message, Margin = new Thickness(0, 10, 0, 0) };
			// The path is built by position, so the second option binds to Options[1].Enabled. The
			// index must advance in step with the loop, and the collection order must not change
			// while the dialog is open.
			optionCheckBox.SetBinding(CheckBox.IsCheckedProperty, new Binding { Path = new PropertyPath($"{nameof(Options)}[{index}].{nameof(MessageDialogSelectOption.Enabled)}"), Mode = BindingMode.TwoWay, Source = this });
			rootStackPanel.Children.Add(optionCheckBox);

			index++;
		}

		Content = rootStackPanel;
	}
	#endregion
}

/// <summary>
/// One checkbox entry: Enabled is both the initial checked state and, through the two-way binding,
/// the user's final choice.
/// </summary>
public class MessageDialogSelectOption : BindableBase
{
	public MessageDialogSelectOption() { }

	public MessageDialogSelectOption(bool enabled, string message)
	{
		Enabled = enabled;
		Message = message;
	}

    public bool Enabled { get; set; }
    public string Message { get; set; }
}
