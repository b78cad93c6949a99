/*
 * Specializes EnumMultiSelectionControl for VerificationType values, picked several at once; the
 * constructor adds nothing.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class VerificationTypeMultiSelectionControl : EnumMultiSelectionControl<VerificationType>
    {
		public VerificationTypeMultiSelectionControl()
		{
		}
	}
}
