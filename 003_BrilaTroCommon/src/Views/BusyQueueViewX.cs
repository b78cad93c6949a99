/*
 * Fixes the generic base view to BusyQueueViewModel with the plain BaseNavigationParameter.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views;

public class BusyQueueViewX : BaseContentView<BusyQueueViewModel, BaseNavigationParameter>
{
    public BusyQueueViewX()
        : base()
    {
    }
}
