using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Core.ViewModels;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// The WorkflowView type argument may come from BrilaTro.API or Core.ViewModels, both imported
    /// here.
    /// </summary>
    public class WorkflowViewSelectionControl : EnumSelectionControl<WorkflowView>
    {
        public WorkflowViewSelectionControl()
        {
        }
    }
}
