/*
 * Adds no behavior of its own; everything comes from BaseContentView with these two type
 * arguments.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class WorkFlowItemCreateViewX : BaseContentView<WorkFlowItemCreateViewModel, WorkFlowItemBaseNavigation>
    {
        public WorkFlowItemCreateViewX()
        {
        }
    }
}
