#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended." when an extension method extends a class.
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword." when an extension method extends a class.

namespace BrilaTro.API
{
    using System = global::System;
    using DorsaFen;

    public interface IBase
    {
        System.String BaseUrl { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IAccountClient : IBase
    {
        System.Threading.Tasks.Task<PortalResponse<UserViewModel>> GetCurrentUserAsync();
        System.Threading.Tasks.Task<PortalResponse<UserViewModel>> GetCurrentUserAsync(System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> LogoutAsync();
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> LogoutAsync(System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.String>> CreateTokenAsync(System.String userId, System.String audience, System.String issuer);
        System.Threading.Tasks.Task<PortalResponse<System.String>> CreateTokenAsync(System.String userId, System.String audience, System.String issuer, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.String>> GetApiKeyAsync(System.String userId);
        System.Threading.Tasks.Task<PortalResponse<System.String>> GetApiKeyAsync(System.String userId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<UserViewModel>> GetByIdAsync(System.String userid);
        System.Threading.Tasks.Task<PortalResponse<UserViewModel>> GetByIdAsync(System.String userid, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<UserViewModel>> GetByUserNameAsync(System.String userName);
        System.Threading.Tasks.Task<PortalResponse<UserViewModel>> GetByUserNameAsync(System.String userName, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>> FindAsync(System.String filter, System.Nullable<System.Int32> groupId = null);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>> FindAsync(System.String filter, System.Nullable<System.Int32> groupId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Int32>> GetUserCountAsync(System.String filter, System.Nullable<System.Int32> groupId = null);
        System.Threading.Tasks.Task<PortalResponse<System.Int32>> GetUserCountAsync(System.String filter, System.Nullable<System.Int32> groupId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>> GetAllAsync(System.Nullable<System.Int32> groupId);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>> GetAllAsync(System.Nullable<System.Int32> groupId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>> GetPagedAsync(System.String filter, System.Nullable<System.Int32> page, System.Nullable<System.Int32> pageSize, System.Nullable<System.Int32> groupId = null);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>> GetPagedAsync(System.String filter, System.Nullable<System.Int32> page, System.Nullable<System.Int32> pageSize, System.Nullable<System.Int32> groupId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> UpdateAsync(UserEditViewModel user);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> UpdateAsync(UserEditViewModel user, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<UserViewModel>> CreateAsync(UserEditViewModel user);
        System.Threading.Tasks.Task<PortalResponse<UserViewModel>> CreateAsync(UserEditViewModel user, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<GroupRoleUserViewModel>> GroupCreateAsync(System.String userId, System.Nullable<System.Int32> roleId, System.Nullable<System.Boolean> grantTenantAdmin, UserEditViewModel user);
        System.Threading.Tasks.Task<PortalResponse<GroupRoleUserViewModel>> GroupCreateAsync(System.String userId, System.Nullable<System.Int32> roleId, System.Nullable<System.Boolean> grantTenantAdmin, UserEditViewModel user, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<UserViewModel>> DeleteAsync(System.String userId);
        System.Threading.Tasks.Task<PortalResponse<UserViewModel>> DeleteAsync(System.String userId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> UnblockUserAsync(System.String userId);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> UnblockUserAsync(System.String userId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> BlockUserAsync(System.String userId);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> BlockUserAsync(System.String userId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> ActivateUserAsync(System.String userId);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> ActivateUserAsync(System.String userId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> ActivateAccountAsync(UserActivateViewModel data);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> ActivateAccountAsync(UserActivateViewModel data, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<UserViewModel>> RegisterAsync(UserEditViewModel user);
        System.Threading.Tasks.Task<PortalResponse<UserViewModel>> RegisterAsync(UserEditViewModel user, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> SendRegistrationMailAsync(UserActivateViewModel data);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> SendRegistrationMailAsync(UserActivateViewModel data, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> PasswordResetRequestAsync(UserActivateViewModel data);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> PasswordResetRequestAsync(UserActivateViewModel data, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> PasswordResetAsync(UserPasswordResetViewModel data);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> PasswordResetAsync(UserPasswordResetViewModel data, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.String>> VerifyPhoneNoAsync(System.String userId, System.String phoneNo, System.String token);
        System.Threading.Tasks.Task<PortalResponse<System.String>> VerifyPhoneNoAsync(System.String userId, System.String phoneNo, System.String token, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<System.String>>> Get2FAProvidersAsync(System.String userId);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<System.String>>> Get2FAProvidersAsync(System.String userId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> Verify2FATokenAsync(System.String userId, System.String provider, System.String token);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> Verify2FATokenAsync(System.String userId, System.String provider, System.String token, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.String>> Enable2FAAsync(System.String userId, System.String provider = null);
        System.Threading.Tasks.Task<PortalResponse<System.String>> Enable2FAAsync(System.String userId, System.String provider, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<FileResponse> Disable2FAAsync(System.String userId);
        System.Threading.Tasks.Task<FileResponse> Disable2FAAsync(System.String userId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.String>> GetAuthenticatorUrlAsync(System.String userId);
        System.Threading.Tasks.Task<PortalResponse<System.String>> GetAuthenticatorUrlAsync(System.String userId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.String>> GenerateAuthenticatorKeyAsync(System.String userId);
        System.Threading.Tasks.Task<PortalResponse<System.String>> GenerateAuthenticatorKeyAsync(System.String userId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserLoginInfo>>> GetUserLoginProvidersAsync(System.String userId);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserLoginInfo>>> GetUserLoginProvidersAsync(System.String userId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<UserLoginInfo>> DeleteUserLoginProviderAsync(System.String userId, UserLoginInfo logininfo);
        System.Threading.Tasks.Task<PortalResponse<UserLoginInfo>> DeleteUserLoginProviderAsync(System.String userId, UserLoginInfo logininfo, System.Threading.CancellationToken cancellationToken);
    
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IAuditClient : IBase
    {
        System.Threading.Tasks.Task<PortalResponse<AuditViewModel>> GetAsync(System.Nullable<System.Int32> id);
        System.Threading.Tasks.Task<PortalResponse<AuditViewModel>> GetAsync(System.Nullable<System.Int32> id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<AuditViewModel>>> GetAllAsync(System.String userId, System.Nullable<System.Int32> groupId, System.Nullable<AuditEntity> entity, System.Nullable<AuditAccessType> access, System.Nullable<System.Int32> entityId, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<AuditViewModel>>> GetAllAsync(System.String userId, System.Nullable<System.Int32> groupId, System.Nullable<AuditEntity> entity, System.Nullable<AuditAccessType> access, System.Nullable<System.Int32> entityId, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IBundlesClient : IBase
    {
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<BundlesViewModel>>> GetAllAsync();
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<BundlesViewModel>>> GetAllAsync(System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<BundlesViewModel>> CreateAsync(BundlesViewModel bundle);
        System.Threading.Tasks.Task<PortalResponse<BundlesViewModel>> CreateAsync(BundlesViewModel bundle, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<BundlesViewModel>> UpdateAsync(BundlesViewModel bundle);
        System.Threading.Tasks.Task<PortalResponse<BundlesViewModel>> UpdateAsync(BundlesViewModel bundle, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<BundlesViewModel>> DeleteAsync(System.Nullable<System.Int32> id);
        System.Threading.Tasks.Task<PortalResponse<BundlesViewModel>> DeleteAsync(System.Nullable<System.Int32> id, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IClassesClient : IBase
    {
        System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> GetAsync(System.Nullable<System.Int32> id);
        System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> GetAsync(System.Nullable<System.Int32> id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>> GetByProjectAsync(System.Nullable<System.Int32> projectId);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>> GetByProjectAsync(System.Nullable<System.Int32> projectId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> FindByNameAsync(System.Nullable<System.Int32> projectId, System.String name, System.Nullable<DictionaryLookupMethod> lookupMethod, System.Nullable<System.Single> minConfidence);
        System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> FindByNameAsync(System.Nullable<System.Int32> projectId, System.String name, System.Nullable<DictionaryLookupMethod> lookupMethod, System.Nullable<System.Single> minConfidence, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>> GetByUserAsync(System.String userId, System.Nullable<System.Int32> projectId);
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>> GetByUserAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> CreateAsync(ClassesViewModel newclass);
        System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> CreateAsync(ClassesViewModel newclass, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> UpdateAsync(ClassesViewModel docclass);
        System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> UpdateAsync(ClassesViewModel docclass, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> DeleteAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Nullable<System.Int32> classId);
        System.Threading.Tasks.Task<PortalResponse<System.Boolean>> DeleteAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Nullable<System.Int32> classId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<CategoryTrainingOptions>> GetTrainingOptionAsync(System.Nullable<System.Int32> id);
        System.Threading.Tasks.Task<PortalResponse<CategoryTrainingOptions>> GetTrainingOptionAsync(System.Nullable<System.Int32> id, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> SetTrainingOptionAsync(System.Nullable<System.Int32> id, CategoryTrainingOptions options);
        System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> SetTrainingOptionAsync(System.Nullable<System.Int32> id, CategoryTrainingOptions options, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> DeleteTrainingOptionAsync(System.Nullable<System.Int32> id);
        System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> DeleteTrainingOptionAsync(System.Nullable<System.Int32> id, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ICloningClient : IBase
    {
        System.Threading.Tasks.Task<PortalResponse<CloneOptions>> GetDefaultOptionsAsync();
        System.Threading.Tasks.Task<PortalResponse<CloneOptions>> GetDefaultOptionsAsync(System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<CloneOptions>> GetDataSetOptionsAsync();
        System.Threading.Tasks.Task<PortalResponse<CloneOptions>> GetDataSetOptionsAsync(System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<CloneOptions>> GetTrainingOptionsAsync(System.Nullable<System.Int32> docIdFrom, System.Nullable<System.Int32> docIdTo, System.Collections.Generic.List<System.Nullable<System.Int32>> srcCategories, System.Collections.Generic.List<System.Nullable<System.Int32>> dstCategories);
        System.Threading.Tasks.Task<PortalResponse<CloneOptions>> GetTrainingOptionsAsync(System.Nullable<System.Int32> docIdFrom, System.Nullable<System.Int32> docIdTo, System.Collections.Generic.List<System.Nullable<System.Int32>> srcCategories, System.Collections.Generic.List<System.Nullable<System.Int32>> dstCategories, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> ConfigureAsync(System.String userId, System.Nullable<System.Int32> srcProjectId, System.Nullable<System.Int32> srcServiceId, System.Nullable<System.Int32> dstProjectId, System.Nullable<System.Int32> dstServiceId, System.Nullable<System.TimeSpan> cloneInterval, CloneOptions options);
        System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> ConfigureAsync(System.String userId, System.Nullable<System.Int32> srcProjectId, System.Nullable<System.Int32> srcServiceId, System.Nullable<System.Int32> dstProjectId, System.Nullable<System.Int32> dstServiceId, System.Nullable<System.TimeSpan> cloneInterval, CloneOptions options, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<CloneOptions>> GetOptionsAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Nullable<System.Int32> serviceId);
        System.Threading.Tasks.Task<PortalResponse<CloneOptions>> GetOptionsAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Nullable<System.Int32> serviceId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<System.TimeSpan>> GetIntervalAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Nullable<System.Int32> serviceId);
        System.Threading.Tasks.Task<PortalResponse<System.TimeSpan>> GetIntervalAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Nullable<System.Int32> serviceId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<ProjectViewModel>> GetDestinationProjectAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Nullable<System.Int32> serviceId);
        System.Threading.Tasks.Task<PortalResponse<ProjectViewModel>> GetDestinationProjectAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Nullable<System.Int32> serviceId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> GetDestinationServiceAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Nullable<System.Int32> serviceId);
        System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> GetDestinationServiceAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Nullable<System.Int32> serviceId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> SetOptionsAsync(System.String userId, System.Nullable<System.Int32> srcProjectId, System.Nullable<System.Int32> srcServiceId, System.Nullable<System.Int32> dstProjectId, System.Nullable<System.Int32> dstServiceId, System.Nullable<System.TimeSpan> cloneInterval, CloneOptions options);
        System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> SetOptionsAsync(System.String userId, System.Nullable<System.Int32> srcProjectId, System.Nullable<System.Int32> srcServiceId, System.Nullable<System.Int32> dstProjectId, System.Nullable<System.Int32> dstServiceId, System.Nullable<System.TimeSpan> cloneInterval, CloneOptions options, System.Threading.CancellationToken cancellationToken);
    }

    public enum DocumentNodeType
    {
        Doc = 0,
        Data = 1,
        File = 2,
        Image = 3,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum DocumentStatus
    {
        None = 0,
        Received = 3,
        Analyzed = 4,
        Trained = 5,
        Processing = 8,
        Verification = 9,
        Processed = 10,
        Queued = 11,
        Verifying = 12,
        InterimProcessed = 13,
        InsufficientBalance = 81,
        Error = 90,
        Archive = 98,
        Deleted = 99,
        CustomReceived = 103,
        CustomBusy = 108,
        CustomVerification = 109,
        CustomProcessed = 110,
        CustomVerified = 120,
        CustomReleased = 121,
        CustomExport = 122,
        CustomError = 190,
        AdminRejected = 200,
        Appeal = 201,
        BuiltFamily = 202,
        BuiltLayout = 203,
        BuiltProcessing = 204,
        BuiltRaw = 205,
        BuiltTraining = 206,
        Canceled = 207,
        Cleaned = 208,
        Complete = 209,
        Completed = 210,
        Done = 211,
        Duplicate = 212,
        Failed = 213,
        Inprotest = 214,
        Lock = 215,
        ModelErrorResubmit = 216,
        NotMatched = 217,
        OnHold = 218,
        Open = 219,
        OutDated = 220,
        Partial = 221,
        Pending = 222,
        PendingUpdate = 223,
        Production = 224,
        Ready = 225,
        ReadyForTraining = 226,
        Restore = 227,
        Saved = 228,
        Success = 229,
        Training = 230,
        TrainingCompleted = 231,
        Unprocessed = 232,
        UserSubmitted = 233,
        Verified = 234,
        Waiting = 235,
        notprocessed = 236,
    }

    [System.Flags]
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum GroupRoleType : long
    {
        Owner = 1,
        Administrator = 2,
        Partner = 4,
        User = 8,
        Projects = 32,
        Train = 256,
        Verify = 512,
        Manage = 1024,
        VerifyAdmin = 1536,
        Download = 2048,
        Delete = 4096,
        PromptDesign = 8192,
        ViewOnly = 32768,
        Document = 65536,
        VerifyDoc = 66048,
        DocDownload = 67584,
        Layout = 131072,
        DocLayout = 196608,
        DocLayoutTrain = 196864,
        Shred = 262144,
        VerifyShred = 262656,
        ViewShred = 294912,
        Billing = 524288,
        BillingAdmin = 525312,
        BillingView = 557056,
        Workflow = 1048576,
        WorkManage = 1049600,
        WorkView = 1081344,
        Rule = 2097152,
        RuleManage = 2098176,
        RuleView = 2129920,
        DataSet = 4194304,
        DataSetAdmin = 4195328,
        DataSetView = 4227072,
        Developer = 8326944,
        Agency_Supervisor = 8388608,
        Agent = 16777216,
        Analyst = 33554432,
        AssignWorkItems = 67108864,
        AuditAssigned = 134217728,
        AuditReview = 268435456,
        DocsAnnotateManage = 536870912,
        DocsAssistantManage = 1073741824,
        DocsVerifyAssignmentManage = 2147483648L,
        DocsVerifyPublish = 4294967296L,
        DocumentEditor = 8589934592L,
        DocumentUploader = 17179869184L,
        Editor = 34359738368L,
        ExecutionAssigner = 68719476736L,
        GroupAdmin = 137438953472L,
        GroupDocumentAdmin = 274877906944L,
        GroupDocumentManager = 549755813888L,
        GroupEvaluator = 1099511627776L,
        GroupLayoutPublisher = 2199023255552L,
        GroupObserver = 4398046511104L,
        GroupOwner = 8796093022208L,
        GroupPublishingAdmin = 17592186044416L,
        GroupRequestingManager = 35184372088832L,
        GroupSuperAdmin = 70368744177664L,
        GroupTrainingManager = 140737488355328L,
        ManagerEditor = 281474976710656L,
        MyTask = 562949953421312L,
        Operator = 1125899906842624L,
        OwnerEditor = 2251799813685248L,
        Partner_Manager = 4503599627370496L,
        Quality = 9007199254740992L,
        ReviewWorkItems = 18014398509481984L,
        Sales = 36028797018963968L,
        Standard = 72057594037927936L,
        Supervisor = 144115188075855872L,
        UserEditor = 288230376151711744L,
        VerificationProposer = 576460752303423488L,
        Admin = Administrator,
        Default = 0,
        DocsManage = Document | Manage,
        DocsVerifyManage = VerifyDoc | Manage,
        DocsVerifyView = VerifyDoc | ViewOnly,
        DocsView = Document | ViewOnly,
        DocsViewManage = Document | ViewOnly | Manage,
        Downloader = Download,
        Manager = Manage,
        ProjectCreator = Projects,
        ProjectUser = User,
        Verifier = Verify,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum EnumType
    {
        EnumType = 0,
        DataTypeCategory = 1,
        CategoryStatus = 5,
        ProjectStatus = 10,
        ServiceOptions = 13,
        ServiceStatus = 14,
        LinkType = 16,
        ConstraintType = 17,
        ConstraintStatus = 18,
        ConstraintIntervalType = 19,
        DocumentStatus = 21,
        UsageType = 22,
        ParameterDefinitionCategory = 24,
        ParameterDefinitionStatus = 26,
        DocumentDataType = 27,
        ChargeStatus = 29,
        ServiceEventType = 30,
        ServiceEventStatus = 31,
        BundleType = 35,
        PaymentStatus = 41,
        TransactionStatus = 42,
        VerificationStatus = 50,
        FieldRequired = 51,
        VerificationType = 52,
        Availability = 55,
        WorkItemType = 60,
        WorkItemStatus = 61,
        WorkItemAction = 62,
        WorkItemMethod = 63,
        NotificationType = 70,
        NotificationStatus = 71,
        NotificationEvent = 72,
        SettingType = 80,
        SettingStatus = 81,
        MarkingType = 85,
        Orientation = 86,
        ReferenceType = 90,
        ValueType = 91,
        GroupingType = 92,
        OptionStatusFlags = 95,
        RatingType = 96,
        RatingStatus = 97,
        GroupType = 100,
        GroupStatus = 101,
        GroupRoleType = 102,
        GroupRoleStatus = 103,
        GroupRoleUserStatus = 104,
        LogType = 110,
        AuditEntity = 200,
        AuditAccessType = 201,
        WizardState = 1000,
        WizardType = 1001,
        SortField = 2000,
        SortDirection = 2001,
        DataTypes = 2002,
    }
}
