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
    public interface ILogClient : IBase
    {
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<LogViewModel>> GetAsync(int? id);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<LogViewModel>> GetAsync(int? id, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<LogViewModel>>> GetAllAsync(int? projectId, int? serviceId, int? documentId, int? defId, int? parameterId, int? verId, int? workitemId, string userId, DateTime? fromDate, DateTime? toDate);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<LogViewModel>>> GetAllAsync(int? projectId, int? serviceId, int? documentId, int? defId, int? parameterId, int? verId, int? workitemId, string userId, DateTime? fromDate, DateTime? toDate, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<LogViewModel>> CreateAsync(LogType? logtype, int? projectId, int? serviceId, int? documentId, string? comment, string? errorMessage, string? stackTrace, int? defId, int? parameterId, int? verId, int? workitemId, int? eventId, int? txId, string? page);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<LogViewModel>> CreateAsync(LogType? logtype, int? projectId, int? serviceId, int? documentId, string? comment, string? errorMessage, string? stackTrace, int? defId, int? parameterId, int? verId, int? workitemId, int? eventId, int? txId, string? page, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<LogViewModel>> AddAsync(LogViewModel log);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<LogViewModel>> AddAsync(LogViewModel log, System.Threading.CancellationToken cancellationToken);
    }
}
#pragma warning restore CS8604
#pragma warning restore CS8603
