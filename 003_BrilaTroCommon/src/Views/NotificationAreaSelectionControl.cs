/*
 * Closes the generic EnumSelectionControl over NotificationArea; every bit of behaviour is
 * inherited from the base.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class NotificationAreaSelectionControl : EnumSelectionControl<NotificationArea>
    {
        public NotificationAreaSelectionControl()
        {
        }
    }
}
