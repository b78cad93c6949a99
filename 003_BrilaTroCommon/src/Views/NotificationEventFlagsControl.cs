/*
 * Specializes EnumFlagsControl for NotificationEvent flags, chosen together; the empty constructor
 * adds no behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Helpers;

namespace BrilaTro.Common.Views
{
    public class NotificationEventFlagsControl : EnumFlagsControl<NotificationEvent>
    {
		public NotificationEventFlagsControl()
		{
		}
	}
}
