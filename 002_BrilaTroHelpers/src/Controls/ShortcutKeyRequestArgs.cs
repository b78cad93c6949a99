/*
 * Packages a shortcut key press: the key, whether Shift was held and the original key event, with
 * Handled the only value a receiver can change.
 */
using Microsoft.UI.Xaml.Input;
using Windows.System;

namespace BrilaTro.Helpers.Controls;

public class ShortcutKeyRequestArgs
{
	#region Properties

	public VirtualKey Key { get; private set; }

	public KeyRoutedEventArgs OriginalArgs { get; private set; }

	public bool ShiftKeyHeld { get; private set; }

	public bool Handled { get; set; }
	#endregion

	#region Constructors

	public ShortcutKeyRequestArgs(VirtualKey key, bool shiftKeyHeld, KeyRoutedEventArgs args)
	{
		Key = key;
		ShiftKeyHeld = shiftKeyHeld;
		OriginalArgs = args;
	}
	#endregion
}
