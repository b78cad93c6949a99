/*
 * Specializes EnumMultiSelectionControl for DocumentStatus values; the empty constructor adds no
 * behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class DocumentStatusMultiSelectionControl : EnumMultiSelectionControl<DocumentStatus>
    {
		public DocumentStatusMultiSelectionControl()
		{
		}
	}
}
