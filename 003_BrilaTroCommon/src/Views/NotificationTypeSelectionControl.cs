/*
 * Specializes EnumSelectionControl for NotificationType values; the empty constructor adds no
 * behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class NotificationTypeSelectionControl : EnumSelectionControl<NotificationType>
    {
		public NotificationTypeSelectionControl()
		{
		}
	}
}
