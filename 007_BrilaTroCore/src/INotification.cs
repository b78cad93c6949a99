/*
 * Declares how a component raises user-facing notifications. The SendNotification overloads add
 * detail step by step: a bare message, then an error string, then type and status, and finally
 * recipient, subject and timeout. Every overload defaults to an error event at normal level in the
 * default area. Where type and status appear, they default to an exception that failed. SendToast,
 * SendWarning, SendError and SendException offer shorter title-and-message forms.
 */
using BrilaTro.API;

namespace BrilaTro.Core
{
    public interface INotification
    {
		public void SendNotification(string msg,
                                    NotificationArea area = NotificationArea.Default,
                                    NotificationEvent evnt = NotificationEvent.ErrorEvent,
                                    NotificationLevel level = NotificationLevel.Normal);

		public void SendNotification(string msg, string error ,
                                    NotificationArea area = NotificationArea.Default,
                                    NotificationEvent evnt = NotificationEvent.ErrorEvent,
                                    NotificationLevel level = NotificationLevel.Normal);

		public void SendNotification(string msg, string error,
			                        NotificationType type  = NotificationType.Exception,
                                    NotificationStatus status = NotificationStatus.Failed,
                                    NotificationArea area = NotificationArea.Default,
                                    NotificationEvent evnt = NotificationEvent.ErrorEvent,
                                    NotificationLevel level = NotificationLevel.Normal);

		/// <summary>
		/// to and subject are nullable, so a caller can leave out recipient and subject while still
		/// setting type, status or a timeout. A null timeout is allowed.
		/// </summary>
		public void SendNotification(string? to, string? subject, string msg, string error, NotificationType type = NotificationType.Exception,
									NotificationStatus status = NotificationStatus.Failed,
									NotificationArea area = NotificationArea.Default,
									NotificationEvent evnt = NotificationEvent.ErrorEvent,
									NotificationLevel level = NotificationLevel.Normal,
									TimeSpan? timeout = null);

		/// <summary>
		/// In these shortcuts the timeout is optional and may be null.
		/// </summary>
		public void SendToast(string title, string message, TimeSpan? timeout = null);

		/// <summary>
		/// The warning, error and exception texts of these shortcuts are nullable and optional, so
		/// a title and message alone are enough.
		/// </summary>
		public void SendWarning(string title, string message, string? warning = null, TimeSpan? timeout = null);

		public void SendError(string title, string message, string? error = null, TimeSpan? timeout = null);

		public void SendException(string title, string message, string? exception = null, TimeSpan? timeout = null);
	}
}
