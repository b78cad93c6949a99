/*
 * Closes the generic EnumSelectionControl over NotificationEvent; every bit of behaviour is
 * inherited from the base.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class NotificationEventSelectionControl : EnumSelectionControl<NotificationEvent>
    {
        public NotificationEventSelectionControl()
        {
        }
    }
}
