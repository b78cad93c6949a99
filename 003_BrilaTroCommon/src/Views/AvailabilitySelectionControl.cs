/*
 * Specializes EnumSelectionControl for Availability; the empty constructor adds no behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class AvailabilitySelectionControl : EnumSelectionControl<Availability>
    {
		public AvailabilitySelectionControl()
		{
		}
	}
}
