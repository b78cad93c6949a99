/*
 * A non-generic intermediate class fixes the generic base types for the work-items page.
 */
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.Views;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public class  WorkFlowItemsPageX : GenericPage<WorkFlowItemsView, WorkItemsViewModel, WorkItemsNavigation>
{
}

public sealed partial class WorkFlowItemsPage : WorkFlowItemsPageX
{

    public WorkFlowItemsPage()
    {
        // Passes the generated XAML initializer to the base as a delegate instead of calling it
        // directly.
        Initialize(InitializeComponent);
    }

}
