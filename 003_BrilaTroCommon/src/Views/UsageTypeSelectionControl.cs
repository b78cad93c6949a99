/*
 * Specializes EnumSelectionControl for UsageType; the empty constructor adds no behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class UsageTypeSelectionControl : EnumSelectionControl<UsageType>
    {
		public UsageTypeSelectionControl()
		{
		}
	}
}
