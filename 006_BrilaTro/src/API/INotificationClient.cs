using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.ObjectModel;

#nullable enable
#pragma warning disable CS8603
#pragma warning disable CS8604

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface INotificationClient : IBase
    {
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<NotificationPreferences>> GetPreferencesAsync(string userId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<NotificationPreferences>> GetPreferencesAsync(string userId, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<NotificationPreferences>> SavePreferencesAsync(string userId, NotificationPreferences preferences);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<NotificationPreferences>> SavePreferencesAsync(string userId, NotificationPreferences preferences, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<int>> GetUnreadCountAsync(string userId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<int>> GetUnreadCountAsync(string userId, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<int>> GetCountAsync(string userId, DateTime? fromDate, DateTime? toDate, bool? includeAlreadyRead, string to, string subject, string body, string error, NotificationType? type, NotificationStatus? status, NotificationArea? area, NotificationEvent? evnt);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<int>> GetCountAsync(string userId, DateTime? fromDate, DateTime? toDate, bool? includeAlreadyRead, string to, string subject, string body, string error, NotificationType? type, NotificationStatus? status, NotificationArea? area, NotificationEvent? evnt, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<NotificationViewModel>>> GetAsync(string userId, DateTime? fromDate, DateTime? toDate, bool? includeAlreadyRead, string to, string subject, string body, string error, NotificationType? type, NotificationStatus? status, NotificationArea? area, NotificationEvent? evnt, int? pageNo, int? pageSize, SortField? sortField, SortDirection? sortDirection);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<NotificationViewModel>>> GetAsync(string userId, DateTime? fromDate, DateTime? toDate, bool? includeAlreadyRead, string to, string subject, string body, string error, NotificationType? type, NotificationStatus? status, NotificationArea? area, NotificationEvent? evnt, int? pageNo, int? pageSize, SortField? sortField, SortDirection? sortDirection, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<NotificationAttachmentViewModel>> GetAttachmentAsync(int? id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<NotificationAttachmentViewModel>> GetAttachmentAsync(int? id, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<NotificationViewModel>> CreateAsync(NotificationViewModel notification);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<NotificationViewModel>> CreateAsync(NotificationViewModel notification, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<NotificationViewModel>> MessageAsync(string type, string name, string email, string subject, string message);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<NotificationViewModel>> MessageAsync(string type, string name, string email, string subject, string message, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<int>> BulkFlagAsReadAsync(string userId, DateTime? fromDate, DateTime? toDate, bool? includeAlreadyRead, string to, string subject, string body, string error, NotificationType? type, NotificationStatus? status, NotificationArea? area, NotificationEvent? evnt, int? pageNo, int? pageSize, SortField? sortField, SortDirection? sortDirection);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<int>> BulkFlagAsReadAsync(string userId, DateTime? fromDate, DateTime? toDate, bool? includeAlreadyRead, string to, string subject, string body, string error, NotificationType? type, NotificationStatus? status, NotificationArea? area, NotificationEvent? evnt, int? pageNo, int? pageSize, SortField? sortField, SortDirection? sortDirection, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<bool>> FlagAsReadAsync(int? id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<bool>> FlagAsReadAsync(int? id, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<NotificationViewModel>> DeleteAsync(int? id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<NotificationViewModel>> DeleteAsync(int? id, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<int>> WebHookGETAsync();

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<int>> WebHookGETAsync(CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<int>> WebHookPOSTAsync();

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<int>> WebHookPOSTAsync(CancellationToken cancellationToken);
    }
}
#pragma warning restore CS8604
#pragma warning restore CS8603
