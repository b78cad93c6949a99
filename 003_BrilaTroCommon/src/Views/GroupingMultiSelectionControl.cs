/*
 * Specializes EnumMultiSelectionControl for GroupingType values; the empty constructor adds no
 * behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class GroupingMultiSelectionControl : EnumMultiSelectionControl<GroupingType>
    {
		public GroupingMultiSelectionControl()
		{
		}
	}
}
