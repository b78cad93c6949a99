// Stand-ins for the Helpers assembly's AIButton, AcceptButton and CancelButton (Windows Community
// Toolkit style buttons; source absent): plain Buttons that views tell apart by type. AIButton opens
// the flyout attached to it (FlyoutBase.AttachedFlyout) when clicked.
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace BrilaTro.Helpers.Controls;

public class AIButton : Button
{
    public AIButton()
    {
        Click += (s, e) =>
        {
            if (FlyoutBase.GetAttachedFlyout(this) is not null)
                FlyoutBase.ShowAttachedFlyout(this);
        };
    }
}

public class AcceptButton : Button { }

public class CancelButton : Button { }
