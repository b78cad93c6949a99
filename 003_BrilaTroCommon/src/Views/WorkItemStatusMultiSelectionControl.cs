/*
 * Specializes EnumMultiSelectionControl for WorkItemStatus values; the empty constructor adds no
 * behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class WorkItemStatusMultiSelectionControl : EnumMultiSelectionControl<WorkItemStatus>
    {
		public WorkItemStatusMultiSelectionControl()
		{
		}
	}
}
