/*
 * Closes the generic EnumSelectionControl over NotificationStatus; every bit of behaviour is
 * inherited from the base.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class NotificationStatusSelectionControl : EnumSelectionControl<NotificationStatus>
    {
        public NotificationStatusSelectionControl()
        {
        }
    }
}
