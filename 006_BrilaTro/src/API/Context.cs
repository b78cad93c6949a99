/*
 * Wraps the portal's API clients in one observable object that views bind to. The constructor
 * takes a Config, turns its CurrentUser changes into change notifications for the user properties,
 * and calls Init, which builds every client over Config and one shared HttpClient. Sign-in gets
 * tokens from the token endpoint, stores them in Config and then reads the current user; logout
 * clears them along with the cached collections. Many reads store their results in observable
 * properties, and the synchronous lookups and the role, permission and legal checks read those
 * caches, so the matching load must run first. The realtime methods create, subscribe, start and
 * invoke SignalR hub connections that take their access token from Config.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Security.Claims;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using BrilaTro.Portal;
using BrilaTro.SDK;
using CommunityToolkit.Mvvm.ComponentModel;
using Duende.IdentityModel.Client;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;

namespace BrilaTro.API
{
    /// <summary>
    /// The application's connection to the portal: the API clients built over one <see cref="Config"/>
    /// (endpoint, credentials, HttpClient), sign-in through the token endpoint, the current user and
    /// cached lookups, the composite reads the views use, and the realtime hubs (SignalR).
    /// </summary>
    public partial class Context : ObservableObject, IContext
    {
        /// <summary>
        /// Name of the user setting that stores a user's answer to a legal document; the setting's
        /// Key is the document id as a string, and its Value is a LegalStatus name.
        /// </summary>
        public const string LegalSettingName = "Legal";
        /// <summary>
        /// File names passed to DocumentClient.GetSystemDocumentAsync to fetch the two legal
        /// documents; they are also stored as the setting's Info when an answer is saved.
        /// </summary>
        public const string LegalDocumentTC = "TermsAndConditions";
        public const string LegalDocumentPP = "PrivacyPolicy";
        /// <summary>
        /// Pattern passed to GetSystemDocumentsAsync to select the teaching tip documents.
        /// </summary>
        public const string TeachingTipsPattern = "TeachingTip";

        /// <summary>
        /// The toolkit generates a public notifying property for each of these fields (Projects,
        /// ServiceTypes and so on). The Get...Async methods fill them, and the synchronous lookups
        /// such as GetProjectLocal, GetServiceType, GetDataType, GetEnum and UserHasPermission read
        /// only these caches, so they return null or false until the matching load has run.
        /// </summary>
        [ObservableProperty] private ObservableCollection<ProjectViewModel> _projects;
        [ObservableProperty] private ObservableCollection<ParameterDefViewModel> _projectParamDefsHierarchies;
        [ObservableProperty] private ObservableCollection<ServiceTypeViewModel> _serviceTypes;
        [ObservableProperty] private ObservableCollection<DocumentsSummary> _documentQueue;
        [ObservableProperty] private ObservableCollection<WorkFlowSummary> _workItems;
        [ObservableProperty] private ObservableCollection<DataTypeViewModel> _dataTypes;
        [ObservableProperty] private ObservableCollection<EnumDataViewModel> _enumData;
        [ObservableProperty] private ObservableCollection<GroupViewModel> _groups;
        /// <summary>
        /// Group role links that IsProjectUserInRole and IsUserInGroupRole search; filled by
        /// GetProjectUserLinksAsync.
        /// </summary>
        [ObservableProperty] private ObservableCollection<GroupRoleViewModel> _projectUserLinks;
        [ObservableProperty] private ObservableCollection<RoleViewModel> _allRoles;
        /// <summary>
        /// The legal documents are fetched once and then reused by the TC and PP helpers below,
        /// which load them only while these are null.
        /// </summary>
        [ObservableProperty] private DocumentDataViewModel _docDataTC;
        [ObservableProperty] private DocumentDataViewModel _docDataPP;
        /// <summary>
        /// Holds one user's preferences at a time; GetUserPreferences replaces it when another user
        /// id or type is asked for.
        /// </summary>
        [ObservableProperty] private IUserPreferences _userPreferences;

        /// <summary>
        /// Fails at once on a null config, because every client and every sign-in call reads from
        /// it.
        /// </summary>
        public Context(Config config)
        {
            ClientConfig = config ?? throw new ArgumentNullException(nameof(config));
            // CurrentUser, CurrentUserId and IsLoggedIn are computed from Config rather than
            // stored here, so bindings learn of a change only through this forwarding of Config's
            // CurrentUser notification.
            ClientConfig.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Config.CurrentUser))
                {
                    OnPropertyChanged(nameof(CurrentUser));
                    OnPropertyChanged(nameof(CurrentUserId));
                    OnPropertyChanged(nameof(IsLoggedIn));
                }
            };
            // Runs last, so the clients are built over the config that has just been stored.
            Init();
        }

        /// <summary>
        /// The concrete settings the clients are built over.
        /// </summary>
        public Config ClientConfig { get; }

        /// <summary>
        /// The same object as ClientConfig, exposed through its interface.
        /// </summary>
        public IConfig Config => ClientConfig;

        public string APIVersion => ClientConfig.APIVersion;

        public IAccountClient AccountClient { get; private set; }
        public IRolesClient RolesClient { get; private set; }
        public IProjectClient ProjectClient { get; private set; }
        public IClassesClient ClassesClient { get; private set; }
        public IParamDefClient ParamDefClient { get; private set; }
        public IDocumentClient DocumentClient { get; private set; }
        public IParametersClient ParametersClient { get; private set; }
        public IDataSetClient DataSetClient { get; private set; }
        public IVerificationClient VerificationClient { get; private set; }
        public IPaymentClient PaymentClient { get; private set; }
        public IBundlesClient BundlesClient { get; private set; }
        public IServiceTypeClient ServiceTypeClient { get; private set; }
        public IServicesClient ServicesClient { get; private set; }
        public ISystemClient SystemClient { get; private set; }
        public IWizardClient WizardClient { get; private set; }
        public IMarketPlaceClient MarketPlaceClient { get; private set; }
        public INotificationClient NotificationClient { get; private set; }
        public IContactClient ContactClient { get; private set; }
        public IUserSettingsClient UserSettingsClient { get; private set; }
        public IUserPreferencesClient UserPreferencesClient { get; private set; }
        public IGroupClient GroupClient { get; private set; }
        public IWorkItemClient WorkItemClient { get; private set; }
        public ILogClient LogClient { get; private set; }
        public IAuditClient AuditClient { get; private set; }
        public ICloningClient CloningClient { get; private set; }
        public IDocPageClient DocPageClient { get; private set; }
        public IPageDefinitionsClient PageDefinitionsClient { get; private set; }

        public UserViewModel CurrentUser => ClientConfig.CurrentUser;

        public string CurrentUserId => ClientConfig.CurrentUser?.Id;

        public bool IsLoggedIn => ClientConfig.IsLoggedIn;

        /// <summary>
        /// Builds every client over Config and its HttpClient; called again after Config.Init has
        /// replaced the HttpClient.
        /// </summary>
        public void Init()
        {
            var config = ClientConfig;
            // An HttpClient already on Config is kept as it is, with its own timeout;
            // config.Timeout is applied only to one created here.
            if (config.HttpClient == null)
            {
                config.HttpClient = new HttpClient { Timeout = config.Timeout };
            }

            var http = config.HttpClient;
            AccountClient = new AccountClient(config, http);
            RolesClient = new RolesClient(config, http);
            ProjectClient = new ProjectClient(config, http);
            ClassesClient = new ClassesClient(config, http);
            ParamDefClient = new ParamDefClient(config, http);
            DocumentClient = new DocumentClient(config, http);
            ParametersClient = new ParametersClient(config, http);
            DataSetClient = new DataSetClient(config, http);
            VerificationClient = new VerificationClient(config, http);
            PaymentClient = new PaymentClient(config, http);
            BundlesClient = new BundlesClient(config, http);
            ServiceTypeClient = new ServiceTypeClient(config, http);
            ServicesClient = new ServicesClient(config, http);
            SystemClient = new SystemClient(config, http);
            WizardClient = new WizardClient(config, http);
            MarketPlaceClient = new MarketPlaceClient(config, http);
            NotificationClient = new NotificationClient(config, http);
            ContactClient = new ContactClient(config, http);
            UserSettingsClient = new UserSettingsClient(config, http);
            UserPreferencesClient = new UserPreferencesClient(config, http);
            GroupClient = new GroupClient(config, http);
            WorkItemClient = new WorkItemClient(config, http);
            LogClient = new LogClient(config, http);
            AuditClient = new AuditClient(config, http);
            CloningClient = new CloningClient(config, http);
            DocPageClient = new DocPageClient(config, http);
            PageDefinitionsClient = new PageDefinitionsClient(config, http);
        }

        #region Sign-in

        private string Endpoint(string endpoint)
        {
            return Uri.TryCreate(endpoint, UriKind.Absolute, out var absolute) && absolute.Scheme.StartsWith("http")
                ? endpoint
                : ClientConfig.RelativeUri(endpoint);
        }

        private async Task<UserViewModel> SignInAsync(TokenResponse token)
        {
            // On a failed token request the stored tokens are cleared before the throw, so no
            // earlier session stays in Config. The exception carries the HTTP status and raw body;
            // it has no headers.
            if (token.IsError)
            {
                ClientConfig.ClearAuthentication();
                throw new SwaggerException(token.Error ?? "Sign-in failed", (int)token.HttpStatusCode, token.Raw, null, token.Exception);
            }

            // The tokens are stored before the current user is read, so that account call runs
            // with the new sign-in state already in Config.
            ClientConfig.AssignByJWTToken(token.TokenType, token.AccessToken, token.IdentityToken, token.RefreshToken, token.ExpiresIn);
            return await GetCurrentUserAsync();
        }

        /// <summary>
        /// Signs in with Config's user name and password (and client credentials and scopes) at the
        /// token endpoint, then reads the current user.
        /// </summary>
        public async Task<UserViewModel> LoginAsync(string tokenendpoint = "/connect/token", string userendpoint = "/connect/userinfo")
        {
            // The token request goes straight through Config's HttpClient, which Init makes sure
            // exists, not through one of the API clients.
            var token = await ClientConfig.HttpClient.RequestPasswordTokenAsync(new PasswordTokenRequest
            {
                Address = Endpoint(tokenendpoint),
                ClientId = ClientConfig.ClientId,
                ClientSecret = ClientConfig.ClientSecret,
                Scope = ClientConfig.Scopes,
                UserName = ClientConfig.UserName,
                Password = ClientConfig.Password,
            }).ConfigureAwait(false);
            return await SignInAsync(token);
        }

        /// <summary>
        /// Trades Config's refresh token for new tokens, then reads the current user.
        /// </summary>
        public async Task<UserViewModel> RefreshLoginAsync(string tokenendpoint = "/connect/token", string userendpoint = "/connect/userinfo")
        {
            // Needs a refresh token already in Config from an earlier sign-in; a failure clears
            // all tokens through SignInAsync.
            var token = await ClientConfig.HttpClient.RequestRefreshTokenAsync(new RefreshTokenRequest
            {
                Address = Endpoint(tokenendpoint),
                ClientId = ClientConfig.ClientId,
                ClientSecret = ClientConfig.ClientSecret,
                Scope = ClientConfig.Scopes,
                RefreshToken = ClientConfig.RefreshToken,
            }).ConfigureAwait(false);
            return await SignInAsync(token);
        }

        /// <summary>
        /// Tells the portal, then drops the tokens, the current user and the cached lookups.
        /// </summary>
        public async Task LogoutAsync()
        {
            try
            {
                // The portal is told only when some sign-in state exists; with neither Auth nor an
                // access token, only the local state is cleared.
                if (ClientConfig.Auth != null || !string.IsNullOrEmpty(ClientConfig.AccessToken))
                {
                    await AccountClient.LogoutAsync();
                }
            }
            finally
            {
                // Runs even when the portal call throws, so the local sign-out always happens; the
                // exception still reaches the caller. Service types, data types, enum data, all
                // roles and the legal documents stay cached.
                ClientConfig.ClearAuthentication();
                Projects = null;
                ProjectParamDefsHierarchies = null;
                DocumentQueue = null;
                WorkItems = null;
                Groups = null;
                ProjectUserLinks = null;
                ClearUserPreferences();
            }
        }

        public async Task<UserViewModel> GetCurrentUserAsync()
        {
            var response = await AccountClient.GetCurrentUserAsync();
            // Setting Config.CurrentUser is the change the constructor's handler listens for, so
            // CurrentUser, CurrentUserId and IsLoggedIn notify here.
            ClientConfig.CurrentUser = response.Result;
            return response.Result;
        }

        #endregion

        #region Realtime

        public HubConnection RealtimeFeedCreate(string uri, Action<IHubConnectionBuilder> configurehub, Func<HubConnection, Exception, bool> OnClosed, TimeSpan? serverTimeout = null)
        {
            // The token provider reads Config.AccessToken each time the connection needs it, so a
            // token replaced by RefreshLoginAsync is used on the next connect. Cookies are
            // attached only when Config enables them and has a container.
            var builder = new HubConnectionBuilder().WithUrl(Endpoint(uri), options =>
            {
                options.AccessTokenProvider = () => Task.FromResult(ClientConfig.AccessToken);
                if (ClientConfig.UseCookies && ClientConfig.CookieContainer != null)
                {
                    options.Cookies = ClientConfig.CookieContainer;
                }
            });
            // Lets the caller add its own builder options, such as reconnect or protocol settings,
            // after the URL and token are set.
            configurehub?.Invoke(builder);

            var conn = builder.Build();
            // The connection's default server timeout stays in place unless a value is given.
            if (serverTimeout != null)
            {
                conn.ServerTimeout = serverTimeout.Value;
            }

            // The callback's bool result is not used here; the handler always completes at once.
            conn.Closed += ex =>
            {
                OnClosed?.Invoke(conn, ex);
                return Task.CompletedTask;
            };
            return conn;
        }

        /// <summary>
        /// Starts only from Disconnected, so calling it on a connection that is running or
        /// connecting does nothing.
        /// </summary>
        public async Task RealtimeFeedStartAsync(HubConnection conn)
        {
            if (conn.State == HubConnectionState.Disconnected)
            {
                await conn.StartAsync();
            }
        }

        /// <summary>
        /// Stops any connection that is not already Disconnected, including one still connecting.
        /// </summary>
        public async Task RealtimeFeedStopAsync(HubConnection conn)
        {
            if (conn.State != HubConnectionState.Disconnected)
            {
                await conn.StopAsync();
            }
        }

        /// <summary>
        /// Opens a hub at url, subscribes the result processor, starts the connection and sends the
        /// request. The returned event is set when the connection closes.
        /// </summary>
        public async Task<AutoResetEvent> RealTimeExecuteAsync<TRequest, TResult>(string url, Action<IHubConnectionBuilder> configurehub, Func<HubConnection, Exception, bool> onClosed, string logContext, ILogger logger, TRequest request, Func<HubConnection, TRequest, Task> requester, Action<HubConnection, Func<TResult, Task>> subscriber, Func<TResult, Task> resultprocessor, TimeSpan? hubtimeout = null)
        {
            // Starts unset and is set once, when the connection closes; a caller that waits on it
            // blocks until then.
            var done = new AutoResetEvent(false);
            var conn = RealtimeFeedCreate(url, configurehub, (c, ex) =>
            {
                logger?.LogInformation("{Context}: connection closed {Error}", logContext, ex?.Message);
                // The caller's onClosed runs before the event is set, so a thread waiting on the
                // event sees its effects; a missing onClosed counts as false.
                var result = onClosed?.Invoke(c, ex) ?? false;
                done.Set();
                return result;
            }, hubtimeout);

            // Handlers are attached before the connection starts, so no result the server sends
            // right after the request is missed.
            subscriber?.Invoke(conn, resultprocessor);
            await RealtimeFeedStartAsync(conn);
            logger?.LogInformation("{Context}: connected, sending request", logContext);
            // The method returns once the request has been sent, not when results arrive; results
            // come through resultprocessor and the end through the returned event.
            await requester(conn, request);
            return done;
        }

        /// <summary>
        /// Each overload maps a server-sent hub method name to a handler with one to four
        /// arguments. The subscription that On returns is not kept, so the handler stays for the
        /// life of the connection.
        /// </summary>
        public void Subscribe<T1>(HubConnection conn, string name, Action<T1> dispatcher) => conn.On(name, dispatcher);
        public void Subscribe<T1>(HubConnection conn, string name, Func<T1, Task> dispatcher) => conn.On(name, dispatcher);
        public void Subscribe<T1, T2>(HubConnection conn, string name, Action<T1, T2> dispatcher) => conn.On(name, dispatcher);
        public void Subscribe<T1, T2>(HubConnection conn, string name, Func<T1, T2, Task> dispatcher) => conn.On(name, dispatcher);
        public void Subscribe<T1, T2, T3>(HubConnection conn, string name, Action<T1, T2, T3> dispatcher) => conn.On(name, dispatcher);
        public void Subscribe<T1, T2, T3>(HubConnection conn, string name, Func<T1, T2, T3, Task> dispatcher) => conn.On(name, dispatcher);
        public void Subscribe<T1, T2, T3, T4>(HubConnection conn, string name, Action<T1, T2, T3, T4> dispatcher) => conn.On(name, dispatcher);
        public void Subscribe<T1, T2, T3, T4>(HubConnection conn, string name, Func<T1, T2, T3, T4, Task> dispatcher) => conn.On(name, dispatcher);

        /// <summary>
        /// These names must match the method names the server invokes on the client.
        /// </summary>
        public void SubscribeLogEvents(HubConnection conn, Func<Guid, LogEvent, Task> dispatcher) => Subscribe(conn, "LogEvent", dispatcher);
        public void SubscribeDocWorkerItems(HubConnection conn, Func<BackgoundWorkItem, Task> dispatcher) => Subscribe(conn, "DocWorkerItem", dispatcher);
        public void SubscribeServiceWorkerItems(HubConnection conn, Func<BackgoundWorkItem, Task> dispatcher) => Subscribe(conn, "ServiceWorkerItem", dispatcher);

        /// <summary>
        /// Each call invokes the named hub method and waits for the Guid it returns.
        /// </summary>
        public Task<Guid> RealtimeDebugAsync(HubConnection conn, string userId, int count, TimeSpan interval) => conn.InvokeAsync<Guid>("Debug", userId, count, interval);
        public Task<Guid> RealtimeProcessDocumentsAsync(HubConnection conn, IProcessExecutionParameter pep) => conn.InvokeAsync<Guid>("ProcessDocuments", pep);
        public Task<Guid> RealtimeTrainServiceAsync(HubConnection conn, ITrainExecutionParameter tep) => conn.InvokeAsync<Guid>("TrainService", tep);
        public Task<Guid> RealtimeDefineServiceAsync(HubConnection conn, IDefineExecutionParameter dep) => conn.InvokeAsync<Guid>("DefineService", dep);

        #endregion

        #region User, roles and claims

        /// <summary>
        /// Compares ignoring case; a null or empty id never matches, even when no user is signed
        /// in.
        /// </summary>
        public bool IsCurrentUserId(string userid) => !string.IsNullOrEmpty(userid) && string.Equals(userid, CurrentUserId, StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Null when no user is signed in; the id is escaped as a query value before being joined
        /// to the relative address.
        /// </summary>
        public string GetProfilePictureUri() => CurrentUserId == null ? null : ClientConfig.RelativeUri("api/UserSettings/GetPicture?userId=" + Uri.EscapeDataString(CurrentUserId));

        public bool IsAdmin() => UserInRole(Roles.Administrator);

        /// <summary>
        /// True when any one of the given roles matches the user's roles through Roles.MatchRoles;
        /// false when there is no user or the user has no role list.
        /// </summary>
        public bool UserInRole(params string[] roles)
        {
            var userRoles = CurrentUser?.Roles;
            return userRoles != null && roles.Any(r => Roles.MatchRoles(r, userRoles.ToList()));
        }

        public async Task<ObservableCollection<RoleViewModel>> GetUserRoles(List<string> roles)
        {
            // Uses the cached role list when present; otherwise loads it, which also fills
            // AllRoles for later calls.
            var all = AllRoles ?? await GetAllRolesAsync();
            return new ObservableCollection<RoleViewModel>(all.Where(r => Roles.MatchRoles(r.Name, roles)));
        }

        /// <summary>
        /// True when one of the current user's roles grants one of the permissions.
        /// </summary>
        public bool UserHasPermission(params string[] permissions)
        {
            var userRoles = CurrentUser?.Roles;
            // Reads only the cached AllRoles and never loads it, so this is false until
            // GetAllRolesAsync has run.
            if (userRoles == null || AllRoles == null)
            {
                return false;
            }

            // A permission counts when the asked-for string equals either its Value or its Name,
            // ignoring case; roles with no Permissions add nothing.
            return AllRoles.Where(r => Roles.MatchRoles(r.Name, userRoles.ToList()))
                .SelectMany(r => r.Permissions ?? new ObservableCollection<PermissionViewModel>())
                .Any(p => permissions.Any(q => string.Equals(q, p.Value, StringComparison.OrdinalIgnoreCase) || string.Equals(q, p.Name, StringComparison.OrdinalIgnoreCase)));
        }

        public bool UserHasPermission(string userId, int? projectId = null, int? groupId = null, params GroupRoleType[] permissions)
        {
            // Despite the name, this checks group role links: the permissions are GroupRoleType
            // values matched against ProjectUserLinks.
            return IsProjectUserInRole(userId, projectId, groupId, permissions);
        }

        /// <summary>
        /// Claims come from the stored identity token; with no token the sequence is empty, so
        /// every claim check is false or null.
        /// </summary>
        private IEnumerable<Claim> Claims => ClientConfig.IdentityToken?.Claims ?? Enumerable.Empty<Claim>();

        public bool UserHasClaim(string claimType, params string[] requirements)
        {
            var claims = Claims.Where(c => c.Type == claimType).ToList();
            // With no requirements only the claim's presence counts; otherwise a claim value must
            // equal one of them exactly, case included.
            if (requirements == null || requirements.Length == 0)
            {
                return claims.Count > 0;
            }

            return claims.Any(c => requirements.Contains(c.Value));
        }

        public string GetClaimValue(string claimType) => GetClaim(claimType)?.Value;

        public Claim GetClaim(string claimType) => Claims.FirstOrDefault(c => c.Type == claimType);

        public async Task<ObservableCollection<GroupViewModel>> GetGroupsByUserAsync(string userId = null, bool? includeUsers = null)
        {
            // A null userId means the current user; the result also replaces the cached Groups.
            Groups = (await GroupClient.GetByUserAsync(userId ?? CurrentUserId, includeUsers)).Result;
            return Groups;
        }

        /// <summary>
        /// The user's group roles (links to groups and projects); onlyusers asks for the role's users with each link.
        /// </summary>
        public async Task<ObservableCollection<GroupRoleViewModel>> GetProjectUserLinksAsync(string userId = null, int? groupid = null, bool? onlyusers = true)
        {
            // A null userId means the current user; the result replaces ProjectUserLinks, which
            // the synchronous role checks below read.
            ProjectUserLinks = (await MarketPlaceClient.GetByUserAsync(userId ?? CurrentUserId, groupid, onlyusers)).Result;
            return ProjectUserLinks;
        }

        public async Task<ObservableCollection<RoleViewModel>> GetAllRolesAsync()
        {
            AllRoles = (await RolesClient.GetAllAsync()).Result;
            return AllRoles;
        }

        /// <summary>
        /// The roles (groups) of the current user's tenant, narrower than GetAllRolesAsync.
        /// </summary>
        public async Task<ObservableCollection<GroupViewModel>> GetRolesAsync() => (await GroupClient.GetByTenantUserAsync(CurrentUserId)).Result;

        private static bool HasUser(GroupRoleViewModel link, string userId)
        {
            // User ids are compared ignoring case; a link with no user list never matches.
            return link.Users != null && link.Users.Any(u => string.Equals(u.UserId, userId, StringComparison.OrdinalIgnoreCase));
        }

        private static bool HasRole(GroupRoleViewModel link, GroupRoleType[] roles)
        {
            // No roles given means any link type passes. Otherwise a role passes on an exact type
            // match or as a flag contained in the type, for example a type of A|B passes for B. A
            // zero role is kept out of HasFlag because every value contains zero, so zero matches
            // only a type that is itself zero.
            return roles == null || roles.Length == 0 || roles.Any(r => link.Type == r || (r != 0 && link.Type.HasFlag(r)));
        }

        public bool IsProjectUserInRole(ObservableCollection<GroupRoleViewModel> projectuserlinks, string userId, int? projectId, int? groupId, params GroupRoleType[] roles)
        {
            // A null projectId or groupId matches any value; the user and role tests must hold on
            // the same link.
            return projectuserlinks != null && projectuserlinks.Any(l =>
                (projectId == null || l.ProjectId == projectId) &&
                (groupId == null || l.GroupId == groupId) &&
                HasUser(l, userId) && HasRole(l, roles));
        }

        public bool IsProjectUserInRole(string userId, int? projectId, int? groupId = null, params GroupRoleType[] roles)
        {
            return IsProjectUserInRole(ProjectUserLinks, userId, projectId, groupId, roles);
        }

        public async Task<bool> IsProjectUserInRoleAsync(string userId, int? projectId, int? groupId, params GroupRoleType[] roles)
        {
            // Loads links only when none are cached, and the load fills ProjectUserLinks for later
            // synchronous checks.
            var links = ProjectUserLinks ?? await GetProjectUserLinksAsync(userId, groupId, true);
            return IsProjectUserInRole(links, userId, projectId, groupId, roles);
        }

        public bool IsUserInGroupRole(ObservableCollection<GroupRoleViewModel> projectuserlinks, string userId, int groupId, int? projectId, params GroupRoleType[] roles)
        {
            // Unlike IsProjectUserInRole, the group id is required and always compared; only the
            // project id may be left open.
            return projectuserlinks != null && projectuserlinks.Any(l =>
                l.GroupId == groupId &&
                (projectId == null || l.ProjectId == projectId) &&
                HasUser(l, userId) && HasRole(l, roles));
        }

        public bool IsUserInGroupRole(string userId, int groupId, int? projectId, params GroupRoleType[] roles)
        {
            return IsUserInGroupRole(ProjectUserLinks, userId, groupId, projectId, roles);
        }

        #endregion

        #region Composite reads

        public async Task<ObservableCollection<ServiceTypeViewModel>> GetServiceTypesAsync(string enginefilter = null)
        {
            // The result is also cached in ServiceTypes, which GetServiceType searches.
            ServiceTypes = (await ServiceTypeClient.GetAllAsync(enginefilter)).Result;
            return ServiceTypes;
        }

        public async Task<ObservableCollection<ServiceTypeChargeViewModel>> GetServiceTypeChargesAsync() => (await ServiceTypeClient.GetAllChargesAsync()).Result;

        public async Task<ObservableCollection<ServiceTypeChargeViewModel>> GetServiceTypeChargesAsync(int stId) => (await ServiceTypeClient.GetChargesAsync(stId)).Result;

        public async Task<ObservableCollection<ProjectViewModel>> GetProjectsAsync(string userId = null, bool includeBalance = true)
        {
            Projects = (await ProjectClient.GetByUserAsync(userId ?? CurrentUserId, includeBalance)).Result;
            return Projects;
        }

        public async Task<ProjectViewModel> GetProjectAsync(string userid = null, int? projectId = null) => (await ProjectClient.GetUserProjectAsync(userid ?? CurrentUserId, projectId)).Result;

        /// <summary>
        /// Null when the projects have not been loaded or none has this id.
        /// </summary>
        public ProjectViewModel GetProjectLocal(int? projectId) => Projects?.FirstOrDefault(p => p.Id == projectId);

        public async Task<ObservableCollection<ClassesViewModel>> GetClassesAsync(int? projectId) => (await ClassesClient.GetByProjectAsync(projectId)).Result;

        public async Task<ObservableCollection<ParameterDefViewModel>> GetMarketPlaceAsync(string filter = null) => (await MarketPlaceClient.GetAsync(filter)).Result;

        public async Task<ParameterDefViewModel> GetServiceAsync(int? id) => (await ServicesClient.GetAsync(id)).Result;

        public async Task<ParameterDefViewModel> GetProjectsParamDefHierarchyAsync(int? projectId, int? stpdId, bool includeCount = false, bool includeSettings = true, bool includeChildren = true, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null)
        {
            return (await ParamDefClient.GetHierachyAsync(projectId, stpdId, includeCount, includeSettings, includeChildren, categories, groupings, vts)).Result;
        }

        public async Task<ObservableCollection<ParameterDefViewModel>> GetProjectsParamDefHierarchiesAsync(string userId, int projectId, int? stpdId = null, int? groupId = null,
                                                                                                     bool includeCounts = false, bool onlyServices = false, bool includeSettings = false, bool includeChildren = true)
        {
            ProjectParamDefsHierarchies = (await ProjectClient.GetHierachiesAsync(userId ?? CurrentUserId, projectId, stpdId, groupId, includeCounts, onlyServices, includeSettings, includeChildren)).Result;
            return ProjectParamDefsHierarchies;
        }

        public async Task<ObservableCollection<ServiceChargeViewModel>> GetServiceChargesAsync(int stpdId) => (await ServicesClient.GetChargesAsync(stpdId)).Result;

        /// <summary>
        /// Loads the service's definition hierarchy (with settings) into service.Children.
        /// </summary>
        public async Task GetServiceChildren(int projectId, ParameterDefViewModel service)
        {
            if (service == null)
            {
                return;
            }

            // Asks for the hierarchy without counts but with settings and children, and with no
            // category, grouping or value type filter.
            var hierarchy = (await ParamDefClient.GetHierachyAsync(projectId, service.Id, false, true, true, null, null, null)).Result;
            // The children are always replaced; a missing hierarchy leaves an empty collection
            // rather than null.
            service.Children = hierarchy?.Children ?? new ObservableCollection<ParameterDefViewModel>();
        }

        /// <summary>
        /// The number of the current user's work items.
        /// </summary>
        public Task<PortalResponse<int>> GetTasksAsync() => WorkItemClient.GetCountAsync(CurrentUserId, null, null, null, null, null, null, null, null, null);

        public async Task<ObservableCollection<DocumentParameterViewModel>> GetDocumentParamsHierarhyAsync(int docId, int? stpdId, bool parseVerifications = true, int? pageIndex = null)
        {
            return (await ParametersClient.GetHierarchyAsync(docId, stpdId, parseVerifications, pageIndex)).Result;
        }

        public async Task<ParameterDefSettingViewModel> GetSettingAsync(int pdId, SettingType type) => (await ParamDefClient.GetLastSettingAsync(pdId, type)).Result;

        public async Task<ObservableCollection<BundlesViewModel>> GetBundlesAsync(bool? active = null)
        {
            var bundles = (await BundlesClient.GetAllAsync()).Result;
            // With active null or no bundles the list comes back unfiltered; otherwise the filter
            // runs here, for example active true keeps only bundles whose IsActive is true.
            return active == null || bundles == null ? bundles : new ObservableCollection<BundlesViewModel>(bundles.Where(b => b.IsActive == active.Value));
        }

        public ServiceTypeViewModel GetServiceType(int? ServiceTypeId) => ServiceTypes?.FirstOrDefault(s => s.Id == ServiceTypeId);

        public async Task<ObservableCollection<DocumentsSummary>> GetDocumentQueueAsync(string userId = null, int? stpdId = null, UsageType? usage = null, List<DocumentStatus> status = null)
        {
            // A null userId means the current user; the result replaces the cached DocumentQueue.
            DocumentQueue = (await WorkItemClient.GetWorkQueueAsync(userId ?? CurrentUserId, stpdId, usage, status)).Result;
            return DocumentQueue;
        }

        public async Task<ObservableCollection<WorkFlowSummary>> GetWorkFlowSummaryAsync(string userId, DateTime fromDate, DateTime toDate)
        {
            // The result also replaces the cached WorkItems; the heatmap below is returned without
            // caching.
            WorkItems = (await WorkItemClient.GetSummaryAsync(userId ?? CurrentUserId, fromDate, toDate)).Result;
            return WorkItems;
        }

        public async Task<ObservableCollection<WorkFlowSummary>> GetWorkFlowHeatmapAsync(string userId, int projectId, DateTime fromDate, DateTime toDate)
        {
            return (await WorkItemClient.GetHeatmapAsync(userId ?? CurrentUserId, projectId, fromDate, toDate)).Result;
        }

        public async Task<DateTime> GetSystemDateAsync() => (await SystemClient.GetSystemDateAsync()).Result;

        /// <summary>
        /// Null until GetDataTypesAsync has filled DataTypes.
        /// </summary>
        public DataTypeViewModel GetDataType(ValueType? DataTypeId) => DataTypes?.FirstOrDefault(d => d.Id == DataTypeId);

        public async Task<ObservableCollection<DataTypeViewModel>> GetDataTypesAsync()
        {
            DataTypes = (await SystemClient.GetDataTypesAsync()).Result;
            return DataTypes;
        }

        public async Task<ObservableCollection<EnumDataViewModel>> GetEnumDataAsync()
        {
            EnumData = (await SystemClient.GetEnumDataAsync()).Result;
            return EnumData;
        }

        /// <summary>
        /// Boxes the value and uses the object overload.
        /// </summary>
        public EnumDataViewModel GetEnum<TEnum>(TEnum e) where TEnum : Enum => GetEnum((object)e);

        public EnumDataViewModel GetEnum(object e)
        {
            // Null until GetEnumDataAsync has filled EnumData.
            if (e == null || EnumData == null)
            {
                return null;
            }

            // Matches on the enum's simple type name and its integer value; for example value 3 of
            // an enum type named Foo finds the entry with TypeName "Foo" and Value 3.
            // Convert.ToInt32 throws OverflowException for an underlying value outside the int
            // range.
            var typeName = e.GetType().Name;
            var value = Convert.ToInt32(e);
            return EnumData.FirstOrDefault(d => d.TypeName == typeName && d.Value == value);
        }

        #endregion

        #region Audits

        /// <summary>
        /// The audit trail of a work item, oldest first. Action and DocumentId are read from the state
        /// each entry recorded.
        /// </summary>
        public async Task<IEnumerable<WorkItemAuditViewModel>> GetWorkItemsPreviousAudits(WorkItemViewModel workItem)
        {
            if (workItem == null)
                return Enumerable.Empty<WorkItemAuditViewModel>();
            // Only the WorkItems entity and this work item's id are given; the other filters are
            // left null.
            var audits = (await AuditClient.GetAllAsync(null, null, AuditEntity.WorkItems, null, workItem.Id, null, null)).Result;
            if (audits == null)
                return Enumerable.Empty<WorkItemAuditViewModel>();
            // Sorted by creation time, oldest first, and turned into a list so the deserialising
            // runs once.
            return audits.OrderBy(a => a.DTC).Select(a =>
            {
                var state = ReadAuditState<WorkItemViewModel>(a.Data);
                return new WorkItemAuditViewModel
                {
                    Id = a.Id,
                    UserId = a.UserId,
                    CreatedDateTime = a.DTC,
                    Action = state?.Action,
                    DocumentId = state?.DocumentId ?? workItem.DocumentId,
                };
            }).ToList();
        }

        /// <summary>
        /// The document's state as recorded by its last audit entry up to the time of the given audit entry,
        /// or null when there is none.
        /// </summary>
        public async Task<DocumentAuditViewModel> GetDocumentAuditAsync(int? documentId, int auditId)
        {
            var audit = (await AuditClient.GetAsync(auditId)).Result;
            // The DTC of the given audit is passed as the upper time bound; when that audit comes
            // back null, the bound is null as well.
            var docAudits = (await AuditClient.GetAllAsync(null, null, AuditEntity.DocumentSet, null, documentId, null, audit?.DTC)).Result;
            // The newest entry within that bound is the state being reported.
            var before = docAudits?.OrderByDescending(a => a.DTC).FirstOrDefault();
            return before == null ? null : new DocumentAuditViewModel { Id = before.Id, DocumentId = documentId, BeforeState = before.Data };
        }

        private static T ReadAuditState<T>(string data) where T : class
        {
            // Empty data and malformed JSON both give null, so one bad audit entry does not stop
            // the whole list from being built. The default serializer options are used, which
            // match property names case-sensitively.
            if (string.IsNullOrEmpty(data))
                return null;
            try
            {
                return JsonSerializer.Deserialize<T>(data);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        #endregion

        #region User preferences

        public void ClearUserPreferences()
        {
            UserPreferences = null;
        }

        public T GetUserPreferences<T>(string userId) where T : IUserPreferences, new()
        {
            // The cached object is reused only when it is of the requested type and its UserId
            // equals the given one, case included.
            if (UserPreferences is T current && current.UserId == userId)
            {
                return current;
            }

            // Creates fresh defaults without reading from the portal, and replaces whatever was
            // cached.
            var prefs = new T { UserId = userId };
            prefs.Initialize();
            UserPreferences = prefs;
            return prefs;
        }

        public async Task<T> GetUserPreferencesAsync<T>(string userId) where T : IUserPreferences, new()
        {
            var data = (await UserPreferencesClient.GetAsync(userId)).Result;
            // Blank data gives defaults; a JSON null literal deserialises to null and is replaced
            // below. Malformed JSON throws.
            var prefs = string.IsNullOrWhiteSpace(data) ? new T() : JsonSerializer.Deserialize<T>(data, ClientConfig.CreateSerializerSettings());
            if (prefs == null)
            {
                prefs = new T();
            }

            // The stored user id is always overwritten, so the object belongs to the user it was
            // asked for, whatever the saved data said.
            prefs.UserId = userId;
            prefs.Initialize();
            UserPreferences = prefs;
            return prefs;
        }

        /// <summary>
        /// Saves the cached preferences under the given userId, which is not checked against
        /// UserPreferences.UserId.
        /// </summary>
        public async Task SaveUserPreferencesAsync(string userId)
        {
            if (UserPreferences == null)
            {
                return;
            }

            // Serialises by the runtime type, so properties of the concrete preferences class are
            // written, not only those of the interface.
            var data = JsonSerializer.Serialize(UserPreferences, UserPreferences.GetType(), ClientConfig.CreateSerializerSettings());
            await UserPreferencesClient.SaveAsync(userId, data);
        }

        #endregion

        #region System and legal documents

        public async Task<List<DocumentDataViewModel>> GetSystemDocumentsAsync(string pattern, string filetype, string contenttype, List<DocumentStatus> statuses, int? masterId)
        {
            // A null result becomes an empty list, so callers can always enumerate it.
            return (await DocumentClient.GetSystemDocumentsAsync(pattern, filetype, contenttype, statuses, masterId)).Result?.ToList() ?? new List<DocumentDataViewModel>();
        }

        public Task<List<DocumentDataViewModel>> GetTeachingTipsAsync() => GetSystemDocumentsAsync(TeachingTipsPattern, null, null, null, null);

        public async Task<DocumentDataViewModel> GetLegalDocumentAsync(string filename) => (await DocumentClient.GetSystemDocumentAsync(filename)).Result;

        public async Task<DocumentDataViewModel> GetLegalDocumentTCAsync()
        {
            DocDataTC = await GetLegalDocumentAsync(LegalDocumentTC);
            return DocDataTC;
        }

        public async Task<DocumentDataViewModel> GetLegalDocumentPPAsync()
        {
            DocDataPP = await GetLegalDocumentAsync(LegalDocumentPP);
            return DocDataPP;
        }

        /// <summary>
        /// The current user's answer to one legal document, kept as a user setting; null when there is none yet.
        /// </summary>
        public async Task<SettingViewModel> GetLegalSettingAsync(int docId)
        {
            // A 404 means the user has not answered yet and gives null; every other failure still
            // reaches the caller.
            try
            {
                return (await UserSettingsClient.GetAsync(CurrentUserId, LegalSettingName, docId.ToString())).Result;
            }
            catch (SwaggerException ex) when (ex.StatusCode == 404)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the cached terms document, loading it first when it has not been fetched.
        /// </summary>
        public async Task<SettingViewModel> GetLegalSettingTCAsync() => await GetLegalSettingAsync((DocDataTC ?? await GetLegalDocumentTCAsync()).DocumentId);

        public async Task<SettingViewModel> GetLegaSettingPPAsync() => await GetLegalSettingAsync((DocDataPP ?? await GetLegalDocumentPPAsync()).DocumentId);

        public async Task<LegalStatus> GetLegalStatusAsync(int docId)
        {
            var setting = await GetLegalSettingAsync(docId);
            // Parsed ignoring case, so "accept" reads as Accept; a missing setting or a value that
            // is not a LegalStatus gives None.
            return setting != null && Enum.TryParse<LegalStatus>(setting.Value, true, out var status) ? status : LegalStatus.None;
        }

        public async Task<bool> IsLegalAcceptedAsync(int docId) => await GetLegalStatusAsync(docId) == LegalStatus.Accept;

        public async Task<bool> IsLegalTCAcceptedAsync() => await IsLegalAcceptedAsync((DocDataTC ?? await GetLegalDocumentTCAsync()).DocumentId);

        public async Task<bool> IsLegalPPAcceptedAsync() => await IsLegalAcceptedAsync((DocDataPP ?? await GetLegalDocumentPPAsync()).DocumentId);

        /// <summary>
        /// Reads first, then creates the setting when none exists or updates the one found, so one
        /// setting per user and document is kept. For example, accepting document 7 stores Key "7"
        /// and Value "Accept".
        /// </summary>
        public async Task<SettingViewModel> SetLegalResultAsync(int docId, string filename, LegalStatus result)
        {
            var setting = await GetLegalSettingAsync(docId);
            if (setting == null)
            {
                // Info keeps the file name the answer was given for, which the TC and PP helpers
                // pass as the legal document constant.
                setting = new SettingViewModel { UserId = CurrentUserId, Name = LegalSettingName, Key = docId.ToString(), Value = result.ToString(), Info = filename };
                return (await UserSettingsClient.CreateAsync(setting)).Result;
            }

            setting.Value = result.ToString();
            setting.Info = filename;
            return (await UserSettingsClient.UpdateAsync(setting)).Result;
        }

        private async Task<SettingViewModel> SetLegalTCAsync(LegalStatus result)
        {
            // The document is loaded only when not cached, so its DocumentId supplies the setting
            // key.
            var doc = DocDataTC ?? await GetLegalDocumentTCAsync();
            return await SetLegalResultAsync(doc.DocumentId, LegalDocumentTC, result);
        }

        private async Task<SettingViewModel> SetLegalPPAsync(LegalStatus result)
        {
            var doc = DocDataPP ?? await GetLegalDocumentPPAsync();
            return await SetLegalResultAsync(doc.DocumentId, LegalDocumentPP, result);
        }

        public Task<SettingViewModel> SetLegalTCAcceptedAsync() => SetLegalTCAsync(LegalStatus.Accept);

        public Task<SettingViewModel> SetLegalPPAcceptedAsync() => SetLegalPPAsync(LegalStatus.Accept);

        public Task<SettingViewModel> SetLegalTCDeclinedAsync() => SetLegalTCAsync(LegalStatus.Decline);

        public Task<SettingViewModel> SetLegalPPDeclinedAsync() => SetLegalPPAsync(LegalStatus.Decline);

        #endregion
    }
}
