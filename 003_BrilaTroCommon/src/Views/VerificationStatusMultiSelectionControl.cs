/*
 * Specializes EnumMultiSelectionControl for VerificationStatus values, picked several at once; the
 * constructor adds nothing.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class VerificationStatusMultiSelectionControl : EnumMultiSelectionControl<VerificationStatus>
    {
		public VerificationStatusMultiSelectionControl()
		{
		}
	}
}
