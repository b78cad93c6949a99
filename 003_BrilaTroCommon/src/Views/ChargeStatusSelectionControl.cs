/*
 * Specializes EnumSelectionControl for ChargeStatus; the empty constructor adds no behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class ChargeStatusSelectionControl : EnumSelectionControl<ChargeStatus>
    {
		public ChargeStatusSelectionControl()
		{
		}
	}
}
