/*
 * Declares awaitable dialog prompts: an action sheet, alerts with one, two or three buttons, an
 * alert with extra selectable options, and a prompt for keyed text input. All but the one-button
 * alert return the user's answer.
 */
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Core
{
	public interface IAlert
	{
		Task<string> DisplayActionSheetAsync(string title, string cancel, string? destruction, params string[]? buttons);

		Task DisplayAlertAsync(string title, string message, string cancel);

		Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel);

		/// <summary>
		/// ContentDialogResult is the WinUI dialog result, telling primary, secondary and none
		/// apart.
		/// </summary>
		Task<ContentDialogResult> DisplayAlertAsync(string title, string message, string primary, string secondary, string cancel);

		Task<(ContentDialogResult result, MessageDialogSelectOption[] options)> DisplayAlertAsync(string title, string message, string primary, string secondary, string cancel, params MessageDialogSelectOption[]? options);

		/// <summary>
		/// Inputs go in and come back as key/value tuples, and the nullable array return allows a
		/// null answer.
		/// </summary>
		Task<(string key, string value)[]?> DisplayInputAsync(string title, string? message, string accept, string cancel, params (string key, string value)[] inputValues);
	}
}
