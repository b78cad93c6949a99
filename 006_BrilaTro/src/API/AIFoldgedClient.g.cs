namespace BrilaTro.API;

using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;

[GeneratedCodeAttribute("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public partial interface IWorkItemClient : IBase
{
  Task<PortalResponse<ObservableCollection<DocumentsSummary>>> GetWorkQueueAsync(string userId, int? stpdId, UsageType? usage, List<DocumentStatus> statuses);

  Task<PortalResponse<ObservableCollection<DocumentsSummary>>> GetWorkQueueAsync(string userId, int? stpdId, UsageType? usage, List<DocumentStatus> statuses, CancellationToken cancellationToken);

  Task<PortalResponse<int>> GetCountAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, WorkItemType? type, WorkItemAction? action, WorkItemStatus? status, int? docId, int? shredId, string comment);

  Task<PortalResponse<int>> GetCountAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, WorkItemType? type, WorkItemAction? action, WorkItemStatus? status, int? docId, int? shredId, string comment, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> GetAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, WorkItemType? type, WorkItemAction? action, WorkItemStatus? status, int? docId, int? shredId, string comment, int? pageNo, int? pageSize, SortField? sortField, SortDirection? sortDirection);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> GetAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, WorkItemType? type, WorkItemAction? action, WorkItemStatus? status, int? docId, int? shredId, string comment, int? pageNo, int? pageSize, SortField? sortField, SortDirection? sortDirection, CancellationToken cancellationToken);

  Task<PortalResponse<int>> ExpireAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, WorkItemType? type, WorkItemAction? action, WorkItemStatus? status, int? docId, int? shredId, string comment, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment);

  Task<PortalResponse<int>> ExpireAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, WorkItemType? type, WorkItemAction? action, WorkItemStatus? status, int? docId, int? shredId, string comment, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, CancellationToken cancellationToken);

  Task<PortalResponse<WorkItemViewModel>> GetByIdAsync(int? id);

  Task<PortalResponse<WorkItemViewModel>> GetByIdAsync(int? id, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> EscelateAsync(int? id, WorkItemMethod? method, string comment, int? toGroupId, string toUserId, TimeSpan? graceperiod, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles = null);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> EscelateAsync(int? id, WorkItemMethod? method, string comment, int? toGroupId, string toUserId, TimeSpan? graceperiod, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles, CancellationToken cancellationToken);

  Task<PortalResponse<WorkItemViewModel>> TransferAsync(int? id, string toUserId, string comment, int? toGroupId, WorkItemMethod? method, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles = null);

  Task<PortalResponse<WorkItemViewModel>> TransferAsync(int? id, string toUserId, string comment, int? toGroupId, WorkItemMethod? method, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> TransferOpenAsync(string fromUser, string toUserId, int? projectId, string comment, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> TransferOpenAsync(string fromUser, string toUserId, int? projectId, string comment, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RejectAsync(int? id, WorkItemMethod? method, int? toGroupId, string toUserId, string comment, TimeSpan? graceperiod, DocumentStatus? masterDocStatus, DocumentStatus? docStatus, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RejectAsync(int? id, WorkItemMethod? method, int? toGroupId, string toUserId, string comment, TimeSpan? graceperiod, DocumentStatus? masterDocStatus, DocumentStatus? docStatus, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RejectShredAsync(int? docId, int? shredId, WorkItemMethod? method, int? toGroupId, string toUserId, string comment, TimeSpan? graceperiod, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RejectShredAsync(int? docId, int? shredId, WorkItemMethod? method, int? toGroupId, string toUserId, string comment, TimeSpan? graceperiod, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, CancellationToken cancellationToken);

  Task<PortalResponse<bool>> SetStatusAsync(int? id, WorkItemStatus? status, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment);

  Task<PortalResponse<bool>> SetStatusAsync(int? id, WorkItemStatus? status, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, CancellationToken cancellationToken);

  Task<PortalResponse<WorkItemViewModel>> DeleteAsync(int? id, WorkItemReason? reason = null, int? reasonLookup = null, int? reasonRecord = null, string reasonCode = null, string reasonDescription = null, string reasonComment = null);

  Task<PortalResponse<WorkItemViewModel>> DeleteAsync(int? id, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> CreateAsync(int? docId, int? shredId, string comment, WorkItemMethod? method, WorkItemAction? action, TimeSpan? graceperiod, int? toGroupId, string toUserId, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<string> roles);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> CreateAsync(int? docId, int? shredId, string comment, WorkItemMethod? method, WorkItemAction? action, TimeSpan? graceperiod, int? toGroupId, string toUserId, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<string> roles, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> CreateExAsync(int? docId, int? shredId, string comment, WorkItemMethod? method, WorkItemAction? action, TimeSpan? graceperiod, int? toGroupId, string toUserId, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> CreateExAsync(int? docId, int? shredId, string comment, WorkItemMethod? method, WorkItemAction? action, TimeSpan? graceperiod, int? toGroupId, string toUserId, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> FinalizeAsync(int? docId, DocumentStatus? docStatus, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> FinalizeAsync(int? docId, DocumentStatus? docStatus, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RebuildAsync(int? docId, WorkItemMethod? method, TimeSpan? graceperiod, bool? isPublish);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RebuildAsync(int? docId, WorkItemMethod? method, TimeSpan? graceperiod, bool? isPublish, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkFlowSummary>>> GetSummaryAsync(string userId, DateTime? fromDate, DateTime? toDate);

  Task<PortalResponse<ObservableCollection<WorkFlowSummary>>> GetSummaryAsync(string userId, DateTime? fromDate, DateTime? toDate, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkFlowSummary>>> GetHeatmapAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate);

  Task<PortalResponse<ObservableCollection<WorkFlowSummary>>> GetHeatmapAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, CancellationToken cancellationToken);
}

public enum LegalStatus
{
  None = 0,
  Accept = 1,
  Decline = 2,
  Ignore = 3,
}

[GeneratedCodeAttribute("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
[System.Flags()]
public enum NotificationEvent : long
{
  [System.Runtime.Serialization.EnumMember(Value = @"Create")]
  Create = 1,
  [System.Runtime.Serialization.EnumMember(Value = @"Update")]
  Update = 2,
  [System.Runtime.Serialization.EnumMember(Value = @"Delete")]
  Delete = 4,
  [System.Runtime.Serialization.EnumMember(Value = @"Process")]
  Process = 8,
  [System.Runtime.Serialization.EnumMember(Value = @"Training")]
  Training = 16,
  [System.Runtime.Serialization.EnumMember(Value = @"Upload")]
  Upload = 32,
  [System.Runtime.Serialization.EnumMember(Value = @"Request")]
  Request = 64,
  [System.Runtime.Serialization.EnumMember(Value = @"Invite")]
  Invite = 128,
  [System.Runtime.Serialization.EnumMember(Value = @"Approve")]
  Approve = 256,
  [System.Runtime.Serialization.EnumMember(Value = @"Error")]
  Error = 512,
  [System.Runtime.Serialization.EnumMember(Value = @"Status")]
  Status = 1024,
  [System.Runtime.Serialization.EnumMember(Value = @"Monitor")]
  Monitor = 2048,
  [System.Runtime.Serialization.EnumMember(Value = @"Reset")]
  Reset = 4096,
  [System.Runtime.Serialization.EnumMember(Value = @"Bug")]
  Bug = 8192,
  [System.Runtime.Serialization.EnumMember(Value = @"Info")]
  Info = 16384,
  [System.Runtime.Serialization.EnumMember(Value = @"Progress")]
  Progress = 65536,
  [System.Runtime.Serialization.EnumMember(Value = @"Toast")]
  Toast = 131072,
  [System.Runtime.Serialization.EnumMember(Value = @"Confirm")]
  Confirm = 262144,
  [System.Runtime.Serialization.EnumMember(Value = @"Transfer")]
  Transfer = 524288,
  [System.Runtime.Serialization.EnumMember(Value = @"Escelate")]
  Escelate = 1048576,
  [System.Runtime.Serialization.EnumMember(Value = @"Verify")]
  Verify = 2097152,
  [System.Runtime.Serialization.EnumMember(Value = @"Linked")]
  Linked = 4194304,
  [System.Runtime.Serialization.EnumMember(Value = @"Reject")]
  Reject = 8388608,
  [System.Runtime.Serialization.EnumMember(Value = @"UnDelete")]
  UnDelete = 16777216,
  [System.Runtime.Serialization.EnumMember(Value = @"DeviceCode")]
  DeviceCode = 33554432,
  Action = 67108864,
  ApplicationEvent = 134217728,
  BreakPointer = 268435456,
  Chat = 536870912,
  ControlBindingError = 1073741824,
  Debug = 2147483648L,
  DeviceConnectivityChanged = 4294967296L,
  Dialog = 8589934592L,
  ErrorEvent = 17179869184L,
  Exception = 34359738368L,
  ExceptionEvent = 68719476736L,
  General = 137438953472L,
  General_Application = 274877906944L,
  Information = 549755813888L,
  LoginLogoutUpdated = 1099511627776L,
  Logout = 2199023255552L,
  Message = 4398046511104L,
  MethodCall = 8796093022208L,
  MobileAssetInspection = 17592186044416L,
  Notification = 35184372088832L,
  OnAction = 70368744177664L,
  OnPublished = 140737488355328L,
  Performance_EntryExit = 281474976710656L,
  Processing = 562949953421312L,
  Show = 1125899906842624L,
  Template = 2251799813685248L,
  ToastNotification = 4503599627370496L,
  UI = 9007199254740992L,
  UIGroup = 18014398509481984L,
  UpdateCredentialRequest = 36028797018963968L,
  UpdateLoginCount = 72057594037927936L,
  UpdatePackageUpdated = 144115188075855872L,
  UserEvent = 288230376151711744L,
  User_Event = 576460752303423488L,
  Verbose = 1152921504606846976L,
  Visualization = 2305843009213693952L,
  WindowMessage = 4611686018427387904L,
}

[GeneratedCodeAttribute("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
[System.Flags()]
public enum ServiceOptions : long
{
  [System.Runtime.Serialization.EnumMember(Value = @"Billing")]
  Billing = 1,
  [System.Runtime.Serialization.EnumMember(Value = @"Definition")]
  Definition = 2,
  [System.Runtime.Serialization.EnumMember(Value = @"Training")]
  Training = 4,
  [System.Runtime.Serialization.EnumMember(Value = @"Classification")]
  Classification = 8,
  [System.Runtime.Serialization.EnumMember(Value = @"Code")]
  Code = 16,
  [System.Runtime.Serialization.EnumMember(Value = @"Verification")]
  Verification = 32,
  [System.Runtime.Serialization.EnumMember(Value = @"Scraping")]
  Scraping = 64,
  [System.Runtime.Serialization.EnumMember(Value = @"Attachment")]
  Attachment = 128,
  [System.Runtime.Serialization.EnumMember(Value = @"Indexing")]
  Indexing = 256,
  [System.Runtime.Serialization.EnumMember(Value = @"Inbox")]
  Inbox = 512,
  [System.Runtime.Serialization.EnumMember(Value = @"Outbox")]
  Outbox = 1024,
  [System.Runtime.Serialization.EnumMember(Value = @"Processor")]
  Processor = 2048,
  [System.Runtime.Serialization.EnumMember(Value = @"Configure")]
  Configure = 4096,
  [System.Runtime.Serialization.EnumMember(Value = @"Classes")]
  Classes = 8192,
  [System.Runtime.Serialization.EnumMember(Value = @"Keys")]
  Keys = 16384,
  [System.Runtime.Serialization.EnumMember(Value = @"Speech")]
  Speech = 32768,
  [System.Runtime.Serialization.EnumMember(Value = @"Video")]
  Video = 65536,
  [System.Runtime.Serialization.EnumMember(Value = @"Analysis")]
  Analysis = 131072,
  [System.Runtime.Serialization.EnumMember(Value = @"Labelling")]
  Labelling = 262144,
  [System.Runtime.Serialization.EnumMember(Value = @"Vendors")]
  Vendors = 524288,
  [System.Runtime.Serialization.EnumMember(Value = @"BusinessUnits")]
  BusinessUnits = 1048576,
  [System.Runtime.Serialization.EnumMember(Value = @"PurchaseOrders")]
  PurchaseOrders = 2097152,
  [System.Runtime.Serialization.EnumMember(Value = @"GLCodes")]
  GLCodes = 4194304,
  [System.Runtime.Serialization.EnumMember(Value = @"HintMatrix")]
  HintMatrix = 8388608,
  [System.Runtime.Serialization.EnumMember(Value = @"QuestionMatrix")]
  QuestionMatrix = 16777216,
  [System.Runtime.Serialization.EnumMember(Value = @"PromptMatrix")]
  PromptMatrix = 33554432,
  [System.Runtime.Serialization.EnumMember(Value = @"WorkFlowReason")]
  WorkFlowReason = 67108864,
  Utility = 134217728,
  Parent = 268435456,
  TraininableModel = 536870912,
  CustomLabelling = 1073741824,
  DataTrainingLayoutAnalysisModel = 2147483648L,
  ProcessingModel = 4294967296L,
  CanTrainAll = 8589934592L,
  ClassMap = 17179869184L,
  DataAttachmentDocuments = 34359738368L,
  DataTrainingCustomLabellingModel = 68719476736L,
  Extraction = 137438953472L,
  LayoutAnalysis = 274877906944L,
  MicrophoneInput = 549755813888L,
  VerificationNeeded = 1099511627776L,
  AllowImageProcessing = 2199023255552L,
  AllowPropertyUpload = 4398046511104L,
  CanLabelLines = 8796093022208L,
  Configurable = 17592186044416L,
  DataPredictionResultsModel = 35184372088832L,
  Enumerated = 70368744177664L,
  Execute = 140737488355328L,
  InternetScrapper = 281474976710656L,
  NoReview = 562949953421312L,
  OverwriteTrainingDoc = 1125899906842624L,
  Performance = 2251799813685248L,
  ProcessingExpression = 4503599627370496L,
  RawTranslation = 9007199254740992L,
  ReadOnly = 18014398509481984L,
  StandAloneProcessing = 36028797018963968L,
  SupportsRESTScraping = 72057594037927936L,
  SupportsWorkflowSkipReason = 144115188075855872L,
  Task = 288230376151711744L,
  TrainParameterResult = 576460752303423488L,
  UtilityService = 1152921504606846976L,
  AllowDocClassificationAssessment = Classification | Analysis,
  ClassificationModel = Classification | Training,
  ClassifierDataset = Classification | Definition,
  CubeVerification = Verification | Analysis,
  DataPredictionDocumentsModel = Processor | Training,
  DataSetService = Definition | Indexing,
  DataSourceService = Scraping | Indexing,
  DefinitionDataSet = Definition | Configure,
  HumanSetting = Verification | Configure,
  OceanInboxSetting = Inbox | Configure,
  OceanOutboxSetting = Outbox | Configure,
  QaPublishing = Verification | Outbox,
  QaRequesting = Verification | Inbox,
}
