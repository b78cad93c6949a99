/*
 * Specializes EnumMultiSelectionControl for UsageType values; the empty constructor adds no
 * behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class UsageTypeMultiSelectionControl : EnumMultiSelectionControl<UsageType>
    {
		public UsageTypeMultiSelectionControl()
		{
		}
	}
}
