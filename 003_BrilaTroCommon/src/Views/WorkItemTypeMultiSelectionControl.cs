/*
 * Specializes EnumMultiSelectionControl for WorkItemType values; the empty constructor adds no
 * behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class WorkItemTypeMultiSelectionControl : EnumMultiSelectionControl<WorkItemType>
    {
		public WorkItemTypeMultiSelectionControl()
		{
		}
	}
}
