using BrilaTro.API;
using BrilaTro.Portal;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Net.Http;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IContactClient : IBase
    {
        /// <param name="userId">Contact list user Id</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<ContactViewModel>>> GetAsync(string userId);
    
        /// <param name="userId">Contact list user Id</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<ContactViewModel>>> GetAsync(string userId, System.Threading.CancellationToken cancellationToken);
    
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ContactViewModel>> CreateAsync(ContactViewModel contact);
    
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ContactViewModel>> CreateAsync(ContactViewModel contact, System.Threading.CancellationToken cancellationToken);
    
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ContactViewModel>> UpdateAsync(ContactViewModel contact);
    
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ContactViewModel>> UpdateAsync(ContactViewModel contact, System.Threading.CancellationToken cancellationToken);
    
        /// <param name="id">Id of the contact record to delete</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ContactViewModel>> DeleteAsync(int? id);
    
        /// <param name="id">Id of the contact record to delete</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ContactViewModel>> DeleteAsync(int? id, System.Threading.CancellationToken cancellationToken);
    }
}


namespace BrilaTro.API {
public interface IContext : INotifyPropertyChanged, INotifyPropertyChanging
    {

        IConfig Config { get; }

        string APIVersion { get; }
        

        IAccountClient AccountClient { get; }
        /// <summary>
        /// Gets provides the roles API proxy
        /// </summary>
        IRolesClient RolesClient { get; }

        IProjectClient ProjectClient { get; }

        IClassesClient ClassesClient { get; }
        IParamDefClient ParamDefClient { get; }
        IDocumentClient DocumentClient { get; }
        IParametersClient ParametersClient { get; }
        IDataSetClient DataSetClient { get; }
        IVerificationClient VerificationClient { get; }
        IPaymentClient PaymentClient { get; }
        IBundlesClient BundlesClient { get; }
        IServiceTypeClient ServiceTypeClient { get; }
        IServicesClient ServicesClient { get; }
        ISystemClient SystemClient { get; }
        IWizardClient WizardClient { get; }
        IMarketPlaceClient MarketPlaceClient { get; }
        INotificationClient NotificationClient { get; }
        IContactClient ContactClient { get; }
        IUserSettingsClient UserSettingsClient { get; }
        IUserPreferencesClient UserPreferencesClient { get; }
        IGroupClient GroupClient { get; }
        IWorkItemClient WorkItemClient { get; }
        ILogClient LogClient { get; }
        IAuditClient AuditClient { get; }
        ICloningClient CloningClient { get; }
        IDocPageClient DocPageClient { get; }
        IPageDefinitionsClient PageDefinitionsClient { get; }

        ObservableCollection<ProjectViewModel> Projects { get; set; }
        ObservableCollection<ParameterDefViewModel> ProjectParamDefsHierarchies { get; set; }
        ObservableCollection<ServiceTypeViewModel> ServiceTypes { get; set; }
        ObservableCollection<DocumentsSummary> DocumentQueue { get; set; }
        ObservableCollection<WorkFlowSummary> WorkItems { get; set; }
        ObservableCollection<DataTypeViewModel> DataTypes { get; set; }
        ObservableCollection<EnumDataViewModel> EnumData { get; set; }
        ObservableCollection<GroupViewModel> Groups { get; set; }
        ObservableCollection<GroupRoleViewModel> ProjectUserLinks { get; set; }
        ObservableCollection<RoleViewModel> AllRoles { get; set; }
        DocumentDataViewModel DocDataTC { get; set; }
        DocumentDataViewModel DocDataPP { get; set; }

        IUserPreferences UserPreferences { get; set; }
        UserViewModel CurrentUser { get; }
        string CurrentUserId { get; }
        bool IsLoggedIn { get; }
        void Init();
        Task<UserViewModel> LoginAsync(string tokenendpoint = "/connect/token", string userendpoint = "/connect/userinfo");

        Task<UserViewModel> RefreshLoginAsync(string tokenendpoint = "/connect/token", string userendpoint = "/connect/userinfo");

        Task LogoutAsync();

        Task<UserViewModel> GetCurrentUserAsync();
        Microsoft.AspNetCore.SignalR.Client.HubConnection RealtimeFeedCreate(string uri, Action<IHubConnectionBuilder> configurehub, Func<HubConnection, Exception, bool> OnClosed, TimeSpan? serverTimeout=null);

        Task RealtimeFeedStartAsync(Microsoft.AspNetCore.SignalR.Client.HubConnection conn);
        Task RealtimeFeedStopAsync(Microsoft.AspNetCore.SignalR.Client.HubConnection conn);

        /// <summary>
        /// Wrapper around Realtime hub trasactions. Use this object to handle status and other changes and to determine when a work task has completed.
        /// </summary>
        Task<AutoResetEvent> RealTimeExecuteAsync<TRequest, TResult>(string url, Action<Microsoft.AspNetCore.SignalR.Client.IHubConnectionBuilder> configurehub, Func<HubConnection, Exception, bool> onClosed, string logContext, ILogger logger, TRequest request, Func<HubConnection, TRequest, Task> requester, Action<HubConnection, Func<TResult, Task>> subscriber, Func<TResult, Task> resultprocessor, TimeSpan? hubtimeout = null);

        void Subscribe<T1>(HubConnection conn, string name, Action<T1> dispatcher);
        void Subscribe<T1>(HubConnection conn, string name, Func<T1, Task> dispatcher);
        void Subscribe<T1, T2>(HubConnection conn, string name, Action<T1, T2> dispatcher);
        void Subscribe<T1, T2>(HubConnection conn, string name, Func<T1, T2, Task> dispatcher);
        void Subscribe<T1, T2, T3>(HubConnection conn, string name, Action<T1, T2, T3> dispatcher);
        void Subscribe<T1, T2, T3>(HubConnection conn, string name, Func<T1, T2, T3, Task> dispatcher);
        void Subscribe<T1, T2, T3, T4>(HubConnection conn, string name, Action<T1, T2, T3, T4> dispatcher);
        void Subscribe<T1, T2, T3, T4>(HubConnection conn, string name, Func<T1, T2, T3, T4, Task> dispatcher);

        void SubscribeLogEvents(HubConnection conn, Func<Guid, LogEvent, Task> dispatcher);

        void SubscribeDocWorkerItems(HubConnection conn, Func<BackgoundWorkItem, Task> dispatcher);
        void SubscribeServiceWorkerItems(HubConnection conn, Func<BackgoundWorkItem, Task> dispatcher);

        Task<Guid> RealtimeDebugAsync(HubConnection conn, string userId, int count, TimeSpan interval);
        Task<Guid> RealtimeProcessDocumentsAsync(HubConnection conn, IProcessExecutionParameter pep);
        Task<Guid> RealtimeTrainServiceAsync(HubConnection conn, ITrainExecutionParameter tep);
        Task<Guid> RealtimeDefineServiceAsync(HubConnection conn, IDefineExecutionParameter dep);

        bool IsCurrentUserId(string userid);
        string GetProfilePictureUri();
        bool IsAdmin();

        bool UserInRole(params string[] roles);

        Task<ObservableCollection<RoleViewModel>> GetUserRoles(List<string> roles);

        bool UserHasPermission(params string[] permissions);

        bool UserHasPermission(string userId, int? projectId = null, int? groupId = null, params GroupRoleType[] permissions);

        bool UserHasClaim(string claimType, params string[] requirements);

        string GetClaimValue(string claimType);

        Claim GetClaim(string claimType);
        Task<ObservableCollection<GroupViewModel>> GetGroupsByUserAsync(string userId = null, bool? includeUsers = null);

        Task<ObservableCollection<GroupRoleViewModel>> GetProjectUserLinksAsync(string userId = null, int? groupid = null, bool? onlyusers = true);

        Task<ObservableCollection<RoleViewModel>> GetAllRolesAsync();
        Task<ObservableCollection<GroupViewModel>> GetRolesAsync();
        Task<IEnumerable<BrilaTro.SDK.WorkItemAuditViewModel>> GetWorkItemsPreviousAudits(WorkItemViewModel workItem);
        Task<BrilaTro.SDK.DocumentAuditViewModel> GetDocumentAuditAsync(int? documentId, int auditId);

        bool IsProjectUserInRole(ObservableCollection<GroupRoleViewModel> projectuserlinks, string userId, int? projectId, int? groupId, params GroupRoleType[] roles);
        bool IsProjectUserInRole(string userId, int? projectId, int? groupId = null, params GroupRoleType[] roles);

        Task<bool> IsProjectUserInRoleAsync(string userId, int? projectId, int? groupId, params GroupRoleType[] roles);

        bool IsUserInGroupRole(ObservableCollection<GroupRoleViewModel> projectuserlinks, string userId, int groupId, int? projectId, params GroupRoleType[] roles);
        bool IsUserInGroupRole(string userId, int groupId, int? projectId, params GroupRoleType[] roles);

        Task<ObservableCollection<ServiceTypeViewModel>> GetServiceTypesAsync(string enginefilter = null);
        Task<ObservableCollection<ServiceTypeChargeViewModel>> GetServiceTypeChargesAsync();
        Task<ObservableCollection<ServiceTypeChargeViewModel>> GetServiceTypeChargesAsync(int stId);
        Task<ObservableCollection<ProjectViewModel>> GetProjectsAsync(string userId = null, bool includeBalance = true);
        Task<ProjectViewModel> GetProjectAsync(string userid = null, int? projectId = null);

        Task<ObservableCollection<ClassesViewModel>> GetClassesAsync(int? projectId);

        Task<ObservableCollection<ParameterDefViewModel>> GetMarketPlaceAsync(string filter=null);
        Task<ParameterDefViewModel> GetServiceAsync(int? id);
        Task<ParameterDefViewModel> GetProjectsParamDefHierarchyAsync(int? projectId, int? stpdId, bool includeCount = false, bool includeSettings = true, bool includeChildren = true, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null);
        Task<ObservableCollection<ParameterDefViewModel>> GetProjectsParamDefHierarchiesAsync(string userId, int projectId, int? stpdId = null, int? groupId = null,
                                                                                              bool includeCounts = false, bool onlyServices = false, bool includeSettings = false, bool includeChildren = true);

        Task<ObservableCollection<ServiceChargeViewModel>> GetServiceChargesAsync(int stpdId);
        Task GetServiceChildren(int projectId, ParameterDefViewModel service);
        Task<PortalResponse<int>> GetTasksAsync();
                      
        Task<ObservableCollection<DocumentParameterViewModel>> GetDocumentParamsHierarhyAsync(int docId, int? stpdId, bool parseVerifications = true, int? pageIndex = null);

        Task<ParameterDefSettingViewModel> GetSettingAsync(int pdId, SettingType type);

        Task<ObservableCollection<BundlesViewModel>> GetBundlesAsync(bool? active = null);
        ProjectViewModel GetProjectLocal(int? projectId);
        ServiceTypeViewModel GetServiceType(int? ServiceTypeId);
        Task<ObservableCollection<DocumentsSummary>> GetDocumentQueueAsync(string userId = null, int? stpdId = null, UsageType? usage = null, List<DocumentStatus> status = null);
        Task<ObservableCollection<WorkFlowSummary>> GetWorkFlowSummaryAsync(string userId, DateTime fromDate, DateTime toDate);
        Task<ObservableCollection<WorkFlowSummary>> GetWorkFlowHeatmapAsync(string userId, int projectId, DateTime fromDate, DateTime toDate);
        Task<DateTime> GetSystemDateAsync();

        DataTypeViewModel GetDataType(ValueType? DataTypeId);

        Task<ObservableCollection<DataTypeViewModel>> GetDataTypesAsync();
        Task<ObservableCollection<EnumDataViewModel>> GetEnumDataAsync();
        EnumDataViewModel GetEnum<TEnum>(TEnum e) where TEnum:Enum;
        EnumDataViewModel GetEnum(object e);
        void ClearUserPreferences();
        T GetUserPreferences<T>(string userId) where T : IUserPreferences, new();
        Task<T> GetUserPreferencesAsync<T>(string userId) where T:IUserPreferences,new();

        Task SaveUserPreferencesAsync(string userId);
        Task<List<DocumentDataViewModel>> GetSystemDocumentsAsync(string pattern, string filetype, string contenttype, List<DocumentStatus> statuses, int? masterId);

        Task<List<DocumentDataViewModel>> GetTeachingTipsAsync();

        Task<DocumentDataViewModel> GetLegalDocumentAsync(string filename);
        Task<DocumentDataViewModel> GetLegalDocumentTCAsync();
        Task<DocumentDataViewModel> GetLegalDocumentPPAsync();

        Task<SettingViewModel> GetLegalSettingAsync(int docId);
        
        Task<SettingViewModel> GetLegalSettingTCAsync();
        
        Task<SettingViewModel> GetLegaSettingPPAsync();

        Task<LegalStatus> GetLegalStatusAsync(int docId);
        
        Task<bool> IsLegalAcceptedAsync(int docId);
        
        Task<bool> IsLegalTCAcceptedAsync();
        
        Task<bool> IsLegalPPAcceptedAsync();

        Task<SettingViewModel> SetLegalResultAsync(int docId, string filename, LegalStatus result);
        
        Task<SettingViewModel> SetLegalTCAcceptedAsync();
        
        Task<SettingViewModel> SetLegalPPAcceptedAsync();
        
        Task<SettingViewModel> SetLegalTCDeclinedAsync();
        
        Task<SettingViewModel> SetLegalPPDeclinedAsync();
    }
}
