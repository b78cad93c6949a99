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

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> EscelateAsync(int? id, WorkItemMethod? method, string comment, int? toGroupId, string toUserId, TimeSpan? graceperiod, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> EscelateAsync(int? id, WorkItemMethod? method, string comment, int? toGroupId, string toUserId, TimeSpan? graceperiod, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles, CancellationToken cancellationToken);

  Task<PortalResponse<WorkItemViewModel>> TransferAsync(int? id, string toUserId, string comment, int? toGroupId, WorkItemMethod? method, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles);

  Task<PortalResponse<WorkItemViewModel>> TransferAsync(int? id, string toUserId, string comment, int? toGroupId, WorkItemMethod? method, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> TransferOpenAsync(string fromUser, string toUserId, int? projectId, string comment, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> TransferOpenAsync(string fromUser, string toUserId, int? projectId, string comment, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RejectAsync(int? id, WorkItemMethod? method, int? toGroupId, string toUserId, string comment, TimeSpan? graceperiod, DocumentStatus? masterDocStatus, DocumentStatus? docStatus, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RejectAsync(int? id, WorkItemMethod? method, int? toGroupId, string toUserId, string comment, TimeSpan? graceperiod, DocumentStatus? masterDocStatus, DocumentStatus? docStatus, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, CancellationToken cancellationToken);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RejectShredAsync(int? docId, int? shredId, WorkItemMethod? method, int? toGroupId, string toUserId, string comment, TimeSpan? graceperiod, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment);

  Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RejectShredAsync(int? docId, int? shredId, WorkItemMethod? method, int? toGroupId, string toUserId, string comment, TimeSpan? graceperiod, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, CancellationToken cancellationToken);

  Task<PortalResponse<bool>> SetStatusAsync(int? id, WorkItemStatus? status, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment);

  Task<PortalResponse<bool>> SetStatusAsync(int? id, WorkItemStatus? status, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, CancellationToken cancellationToken);

  Task<PortalResponse<WorkItemViewModel>> DeleteAsync(int? id, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment);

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
public enum NotificationEvent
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
}

[GeneratedCodeAttribute("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
[System.Flags()]
public enum ServiceOptions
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
}
