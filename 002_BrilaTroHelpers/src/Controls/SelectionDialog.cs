/*
 * Builds a ContentDialog with a centered message and a ComboBox listing SelectionValues, and
 * records the user's pick in SelectedValue. The content is created only when the dialog loads, so
 * Message and SelectionValues may still be changed up to then. Callers read SelectedValue after
 * the dialog returns; it stays null if nothing was chosen.
 */
using System.Linq;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using BrilaTro.API;

namespace BrilaTro.Helpers.Controls;

public class SelectionDialog : ContentDialog
{
	#region Constructors

	public SelectionDialog()
	{
		Loaded += SelectionDialog_Loaded;
	}

	public SelectionDialog(string title, string message, params string[] selectionValues) : this()
	{
		Title = title;
		Message = message;
		// ToList copies the params array; a call with no values gives an empty ComboBox.
		SelectionValues = selectionValues.ToList();
	}

	public SelectionDialog(string title, string message, string cancel, params string[] selectionValues) : this(title, message, selectionValues)
	{
		CloseButtonText = cancel;
		DefaultButton = ContentDialogButton.Close;
	}

	public SelectionDialog(string title, string message, string accept, string cancel, params string[] selectionValues) : this(title, message, selectionValues)
	{
		CloseButtonText = cancel;
		PrimaryButtonText = accept;
		DefaultButton = ContentDialogButton.Primary;
	}

	public SelectionDialog(string title, string message, string primary, string secondary, string cancel, params string[] selectionValues) : this(title, message, selectionValues)
	{
		CloseButtonText = cancel;
		PrimaryButtonText = primary;
		SecondaryButtonText = secondary;
		DefaultButton = ContentDialogButton.Primary;
	}
	#endregion

	#region Properties

	public string Message { get; set; }
	public List<string>? SelectionValues { get; set; }
	/// <summary>
	/// Holds the ToString form of the chosen item; a selection change with no added item leaves the
	/// last value in place.
	/// </summary>
	public string? SelectedValue { get; set; }
	#endregion

	#region Event Handlers

	private void SelectionDialog_Loaded(object sender, RoutedEventArgs e)
	{
		// Create layout for control
		var rootStackPanel = new StackPanel { HorizontalAlignment = HorizontalAlignment.Stretch, MaxWidth = 550, MinWidth = 100, VerticalAlignment = VerticalAlignment.Stretch };
		var messageTextBlock = new TextBlock { HorizontalAlignment = HorizontalAlignment.Center, FontSize = 18, Text = Message, VerticalAlignment = VerticalAlignment.Center };
		rootStackPanel.Children.Add(messageTextBlock);

		// Create ComboBox
		var selectionBox = new ComboBox { HorizontalAlignment = HorizontalAlignment.Left, ItemsSource = SelectionValues, Margin = new Thickness(0, 10, 0, 10), MinWidth = 200, VerticalAlignment = VerticalAlignment.Center };
		rootStackPanel.Children.Add(selectionBox);

		// Add events and fill control
		selectionBox.SelectionChanged += SelectionBox_SelectionChanged;

		// The ComboBox starts with no selection, so SelectedValue changes only after the user
		// picks an entry.
		Content = rootStackPanel;
	}

	private void SelectionBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		if (e.AddedItems == null || e.AddedItems.Count == 0)
			return;

		// Only the first added item is used, since a ComboBox selects one item at a time.
		SelectedValue = e.AddedItems.FirstOrDefault()?.ToString();
	}
	#endregion
}
