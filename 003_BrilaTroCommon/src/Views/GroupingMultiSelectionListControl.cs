/*
 * Specializes EnumMultiSelectionListControl for GroupingType values; the empty constructor adds no
 * behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class GroupingMultiSelectionListControl : EnumMultiSelectionListControl<GroupingType>
    {
		public GroupingMultiSelectionListControl()
		{
		}
	}
}
