// Stand-in for the Windows Community Toolkit DataGridRowGroupHeader the Helpers assembly carries
// (source absent): plain Control that reports itself through its automation peer.
using BrilaTro.Helpers.Controls.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Helpers.Controls;

public class DataGridRowGroupHeader : Control
{
    protected override AutomationPeer OnCreateAutomationPeer() => new DataGridRowGroupHeaderAutomationPeer(this);
}
