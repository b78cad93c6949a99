/*
 * Declares a view pairing the escalation view model with workflow item navigation through the
 * generic base, adding no behavior.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class WorkFlowItemEscalationViewX : BaseContentView<WorkFlowItemEscalationViewModel, WorkFlowItemBaseNavigation>
{
    /// <summary>
    /// The constructor is empty, so construction relies entirely on the base class.
    /// </summary>
    public WorkFlowItemEscalationViewX()
    {
    }
}
