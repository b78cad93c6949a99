namespace BrilaTro.API
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IParametersClient : BrilaTro.API.IBase
    {
        /// <param name="id">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetByIdAsync(System.Nullable<int> id, System.Nullable<int> docId, System.Nullable<int> serviceId, System.Nullable<bool> includeverification);

        /// <param name="id">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetByIdAsync(System.Nullable<int> id, System.Nullable<int> docId, System.Nullable<int> serviceId, System.Nullable<bool> includeverification, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetAsync(System.Nullable<int> docId, System.Nullable<int> stpdId, System.Nullable<BrilaTro.API.ParameterDefinitionCategory> category, System.Nullable<BrilaTro.API.GroupingType> grouping, System.Nullable<bool> includeverification);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetAsync(System.Nullable<int> docId, System.Nullable<int> stpdId, System.Nullable<BrilaTro.API.ParameterDefinitionCategory> category, System.Nullable<BrilaTro.API.GroupingType> grouping, System.Nullable<bool> includeverification, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetUsageAsync(System.Nullable<int> pdId, System.Collections.Generic.List<int> docIds);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetUsageAsync(System.Nullable<int> pdId, System.Collections.Generic.List<int> docIds, System.Threading.CancellationToken cancellationToken);

        /// <summary>The parameter definitions of the document's service; includeChildren adds each definition's children.</summary>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>> GetParameterDefsForDocumentAsync(System.Nullable<int> docId, System.Nullable<bool> includeChildren);

        /// <summary>The parameter definitions of the document's service; includeChildren adds each definition's children.</summary>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>> GetParameterDefsForDocumentAsync(System.Nullable<int> docId, System.Nullable<bool> includeChildren, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> DeepSearchAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, string? value, System.Nullable<int> pdId, System.Nullable<int> docId, System.Nullable<BrilaTro.API.UsageType> docUsage, System.Nullable<BrilaTro.API.DocumentStatus> docStatus, System.Nullable<System.DateTime> docFrom, System.Nullable<System.DateTime> docTo, System.Nullable<int> classId);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> DeepSearchAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, string? value, System.Nullable<int> pdId, System.Nullable<int> docId, System.Nullable<BrilaTro.API.UsageType> docUsage, System.Nullable<BrilaTro.API.DocumentStatus> docStatus, System.Nullable<System.DateTime> docFrom, System.Nullable<System.DateTime> docTo, System.Nullable<int> classId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetHierarchyAsync(System.Nullable<int> docId, System.Nullable<int> stpdId, System.Nullable<bool> includeverification, System.Nullable<int> pageIndex);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetHierarchyAsync(System.Nullable<int> docId, System.Nullable<int> stpdId, System.Nullable<bool> includeverification, System.Nullable<int> pageIndex, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> CreateAsync(BrilaTro.API.DocumentParameterViewModel param);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> CreateAsync(BrilaTro.API.DocumentParameterViewModel param, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> DeleteAsync(System.Nullable<int> paramid);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> DeleteAsync(System.Nullable<int> paramid, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> UpdateAsync(BrilaTro.API.DocumentParameterViewModel param);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> UpdateAsync(BrilaTro.API.DocumentParameterViewModel param, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> UpdateMultiAsync(System.Collections.Generic.List<BrilaTro.API.DocumentParameterViewModel> parameters);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> UpdateMultiAsync(System.Collections.Generic.List<BrilaTro.API.DocumentParameterViewModel> parameters, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<int>> BulkChangeParamDefAsync(System.Nullable<int> projectId, System.Nullable<int> pdIdFrom, System.Nullable<int> pdIdTo);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<int>> BulkChangeParamDefAsync(System.Nullable<int> projectId, System.Nullable<int> pdIdFrom, System.Nullable<int> pdIdTo, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<int>> DeleteByParamDefAsync(System.Nullable<int> docId, System.Nullable<int> pdId);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<int>> DeleteByParamDefAsync(System.Nullable<int> docId, System.Nullable<int> pdId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<int>> DeleteByProjectServiceParamDefAsync(System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<int> categoryId, System.Nullable<BrilaTro.API.UsageType> usage, System.Collections.Generic.List<BrilaTro.API.DocumentStatus>? statuses, System.Nullable<int> pdId);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<int>> DeleteByProjectServiceParamDefAsync(System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<int> categoryId, System.Nullable<BrilaTro.API.UsageType> usage, System.Collections.Generic.List<BrilaTro.API.DocumentStatus>? statuses, System.Nullable<int> pdId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> GetByVerificationAsync(System.Nullable<int> verificationId);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> GetByVerificationAsync(System.Nullable<int> verificationId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocParamSummary>>> GetSummaryAsync(System.Nullable<int> projectId);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocParamSummary>>> GetSummaryAsync(System.Nullable<int> projectId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentExtraction>>> ExtractAsync(System.Nullable<int> docid);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentExtraction>>> ExtractAsync(System.Nullable<int> docid, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentExtraction>>> MultiExtractAsync(System.Collections.Generic.List<int> docids);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentExtraction>>> MultiExtractAsync(System.Collections.Generic.List<int> docids, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.FileResponse> ExportToExcelAsync(System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<bool> useModifiedDateForDateRange, System.Nullable<int> pageNo, System.Nullable<int> pageSize, System.Nullable<BrilaTro.API.UsageType> usage, System.Collections.Generic.List<BrilaTro.API.DocumentStatus>? statuses);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.FileResponse> ExportToExcelAsync(System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<bool> useModifiedDateForDateRange, System.Nullable<int> pageNo, System.Nullable<int> pageSize, System.Nullable<BrilaTro.API.UsageType> usage, System.Collections.Generic.List<BrilaTro.API.DocumentStatus>? statuses, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IPaymentClient : BrilaTro.API.IBase
    {
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.PaymentViewModel>>> GetPaymentsAsync(string? userId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.PaymentViewModel>>> GetPaymentsAsync(string? userId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.PaymentViewModel>> ProcessPaymentAsync(System.Nullable<int> paymentId);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.PaymentViewModel>> ProcessPaymentAsync(System.Nullable<int> paymentId, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IProjectClient : BrilaTro.API.IBase
    {
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ProjectViewModel>>> GetByUserAsync(string? userId, System.Nullable<bool> includeBalance = null);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ProjectViewModel>>> GetByUserAsync(string? userId, System.Nullable<bool> includeBalance, System.Threading.CancellationToken cancellationToken);

        /// <param name="userId">(optional)</param>
        /// <param name="projectId">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> GetUserProjectAsync(string? userId, System.Nullable<int> projectId);

        /// <param name="userId">(optional)</param>
        /// <param name="projectId">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> GetUserProjectAsync(string? userId, System.Nullable<int> projectId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>> GetHierachiesAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> groupId, System.Nullable<bool> includeCount, System.Nullable<bool> onlyServices, System.Nullable<bool> includeSettings, System.Nullable<bool> includeChildren);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>> GetHierachiesAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> groupId, System.Nullable<bool> includeCount, System.Nullable<bool> onlyServices, System.Nullable<bool> includeSettings, System.Nullable<bool> includeChildren, System.Threading.CancellationToken cancellationToken);

        /// <param name="groupId">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> CreateAsync(System.Nullable<int> groupId, BrilaTro.API.ProjectViewModel? project);

        /// <param name="groupId">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> CreateAsync(System.Nullable<int> groupId, BrilaTro.API.ProjectViewModel? project, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> UpdateAsync(string? userId, BrilaTro.API.ProjectViewModel? project);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> UpdateAsync(string? userId, BrilaTro.API.ProjectViewModel? project, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> DeleteAsync(string? userId, System.Nullable<int> projectId);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> DeleteAsync(string? userId, System.Nullable<int> projectId, System.Threading.CancellationToken cancellationToken);

        /// <param name="userId">(optional)</param>
        /// <param name="projectName">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> GetByNameAsync(string? userId, string? projectName);

        /// <param name="userId">(optional)</param>
        /// <param name="projectName">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> GetByNameAsync(string? userId, string? projectName, System.Threading.CancellationToken cancellationToken);

        /// <param name="userId">(optional)</param>
        /// <param name="projectId">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>> GetServicesAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stlfilter, string? enginefilter);

        /// <param name="userId">(optional)</param>
        /// <param name="projectId">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>> GetServicesAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stlfilter, string? enginefilter, System.Threading.CancellationToken cancellationToken);

        /// <param name="userId">(optional)</param>
        /// <param name="projectId">(optional)</param>
        /// <param name="toUserId">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<bool>> ChangeOwnerAsync(string? userId, System.Nullable<int> projectId, string? toUserId);

        /// <param name="userId">(optional)</param>
        /// <param name="projectId">(optional)</param>
        /// <param name="toUserId">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<bool>> ChangeOwnerAsync(string? userId, System.Nullable<int> projectId, string? toUserId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>> GetAvailableCreditsAsync(string? userId, System.Nullable<int> projectId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<decimal> amount);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>> GetAvailableCreditsAsync(string? userId, System.Nullable<int> projectId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<decimal> amount, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> CreateCreditAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> bundleId, System.Nullable<decimal> customAmount, string? comment);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> CreateCreditAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> bundleId, System.Nullable<decimal> customAmount, string? comment, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> TransferCreditsAsync(string? userId, System.Nullable<int> transactionId, System.Nullable<int> projectId, System.Nullable<int> bundleId, System.Nullable<decimal> customAmount, string? comment);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> TransferCreditsAsync(string? userId, System.Nullable<int> transactionId, System.Nullable<int> projectId, System.Nullable<int> bundleId, System.Nullable<decimal> customAmount, string? comment, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> TransferCreditAmountAsync(System.Nullable<int> fromProjectId, System.Nullable<int> debitServiceId, System.Nullable<int> toProjectId, System.Nullable<decimal> amount, string? comment);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> TransferCreditAmountAsync(System.Nullable<int> fromProjectId, System.Nullable<int> debitServiceId, System.Nullable<int> toProjectId, System.Nullable<decimal> amount, string? comment, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> CancelCreditAsync(string? userId, System.Nullable<int> transactionId, string? comment);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> CancelCreditAsync(string? userId, System.Nullable<int> transactionId, string? comment, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> ExpireCreditsAsync(string? userId, System.Nullable<int> projectId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, string? comment);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> ExpireCreditsAsync(string? userId, System.Nullable<int> projectId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, string? comment, System.Threading.CancellationToken cancellationToken);

        [System.Obsolete]
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>> GetAuditAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.TimeSpan> interval);

        [System.Obsolete]
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>> GetAuditAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.TimeSpan> interval, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>> GetTransactionAuditAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.TimeSpan> interval, System.Nullable<int> relatedTxId, System.Nullable<bool> includeRelated);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>> GetTransactionAuditAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.TimeSpan> interval, System.Nullable<int> relatedTxId, System.Nullable<bool> includeRelated, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Nullable<decimal>>> GetBalanceAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> effectiveDate);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Nullable<decimal>>> GetBalanceAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> effectiveDate, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.AccountBalanceItem>>> GetBalancesAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> groupId, System.Nullable<bool> allRelated, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.AccountBalanceItem>>> GetBalancesAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> groupId, System.Nullable<bool> allRelated, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.AccountBalanceItem>>> GetStatementAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> groupId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<bool> allRelated, System.Nullable<System.TimeSpan> interval);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.AccountBalanceItem>>> GetStatementAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> groupId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<bool> allRelated, System.Nullable<System.TimeSpan> interval, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IRolesClient : BrilaTro.API.IBase
    {
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.RoleViewModel>> GetAsync(string? id);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.RoleViewModel>> GetAsync(string? id, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.RoleViewModel>> GetByNameAsync(string? name);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.RoleViewModel>> GetByNameAsync(string? name, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.RoleViewModel>>> GetAllAsync();

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.RoleViewModel>>> GetAllAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.RoleViewModel>>> GetPagedAsync(System.Nullable<int> page, System.Nullable<int> pageSize);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.RoleViewModel>>> GetPagedAsync(System.Nullable<int> page, System.Nullable<int> pageSize, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<bool>> UpdateAsync(BrilaTro.API.RoleViewModel? role);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<bool>> UpdateAsync(BrilaTro.API.RoleViewModel? role, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.RoleViewModel>> CreateAsync(BrilaTro.API.RoleViewModel? role);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.RoleViewModel>> CreateAsync(BrilaTro.API.RoleViewModel? role, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.RoleViewModel>> DeleteAsync(string? id);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.RoleViewModel>> DeleteAsync(string? id, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.PermissionViewModel>>> GetAllPermissionsAsync();

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.PermissionViewModel>>> GetAllPermissionsAsync(System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IServiceTypeClient : BrilaTro.API.IBase
    {
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ServiceTypeViewModel>>> GetAllAsync(string? enginefilter);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ServiceTypeViewModel>>> GetAllAsync(string? enginefilter, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ServiceTypeViewModel>> CreateAsync(BrilaTro.API.ServiceTypeViewModel? service);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ServiceTypeViewModel>> CreateAsync(BrilaTro.API.ServiceTypeViewModel? service, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ServiceTypeViewModel>> UpdateAsync(BrilaTro.API.ServiceTypeViewModel? service);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ServiceTypeViewModel>> UpdateAsync(BrilaTro.API.ServiceTypeViewModel? service, System.Threading.CancellationToken cancellationToken);

        /// <param name="id">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ServiceTypeViewModel>> DeleteAsync(System.Nullable<int> id);

        /// <param name="id">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ServiceTypeViewModel>> DeleteAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ServiceTypeChargeViewModel>>> GetAllChargesAsync();

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ServiceTypeChargeViewModel>>> GetAllChargesAsync(System.Threading.CancellationToken cancellationToken);

        /// <param name="serviceTypeId">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ServiceTypeChargeViewModel>>> GetChargesAsync(System.Nullable<int> serviceTypeId);

        /// <param name="serviceTypeId">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ServiceTypeChargeViewModel>>> GetChargesAsync(System.Nullable<int> serviceTypeId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ServiceTypeChargeViewModel>> CreateChargeAsync(BrilaTro.API.ServiceTypeChargeViewModel? charge);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ServiceTypeChargeViewModel>> CreateChargeAsync(BrilaTro.API.ServiceTypeChargeViewModel? charge, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ServiceTypeChargeViewModel>> UpdateChargeAsync(BrilaTro.API.ServiceTypeChargeViewModel? charge);

        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ServiceTypeChargeViewModel>> UpdateChargeAsync(BrilaTro.API.ServiceTypeChargeViewModel? charge, System.Threading.CancellationToken cancellationToken);

        /// <param name="id">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ServiceTypeChargeViewModel>> DeleteChargeAsync(System.Nullable<int> id);

        /// <param name="id">(optional)</param>
        /// <returns>Success</returns>
        /// <exception cref="BrilaTro.API.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ServiceTypeChargeViewModel>> DeleteChargeAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken);
    }
}
