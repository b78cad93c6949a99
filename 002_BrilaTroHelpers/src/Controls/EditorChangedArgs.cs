/*
 * Carries the previous and the new RichEditBox when an editor changes; only this assembly can
 * create or fill it.
 */
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Helpers.Controls;

public class EditorChangedArgs
{
	#region Constructor

	internal EditorChangedArgs() { }
	#endregion

	#region Properties

	public RichEditBox Old { get; internal set; }
	public RichEditBox New { get; internal set; }
	#endregion
}
