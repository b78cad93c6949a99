/*
 * Exposes a DataGridRowGroupHeader to UI automation as a Group control.
 */
using Microsoft.UI.Xaml.Automation.Peers;

namespace BrilaTro.Helpers.Controls.Automation.Peers;

public class DataGridRowGroupHeaderAutomationPeer : FrameworkElementAutomationPeer
{
    public DataGridRowGroupHeaderAutomationPeer(DataGridRowGroupHeader owner) : base(owner)
    {
    }

    protected override AutomationControlType GetAutomationControlTypeCore() => AutomationControlType.Group;

    protected override string GetClassNameCore()
    {
        // Uses the owner's runtime type, so a subclass reports its own name.
        return Owner.GetType().Name;
    }
}
