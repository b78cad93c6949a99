/*
 * Declares a BaseControl subclass that adds no members of its own.
 */
using BrilaTro.Common.Views;

namespace BrilaTro.UI.Views;

public class DocumentsResultsControlX : BaseControl
{
	/// <summary>
	/// Adds no setup beyond BaseControl's parameterless constructor, which runs implicitly.
	/// </summary>
	public DocumentsResultsControlX()
	{
	}
}
