/*
 * Exposes human-in-the-loop work item queries to a Semantic Kernel assistant as static kernel
 * functions, whose Description attributes are the text the model reads. Each query gets the
 * current context and resolves the project and service through
 * ProjectPlugin.GetProjectServiceByNameIdAsync. It then derives the user id and a date window and
 * calls the context's WorkItemClient. The list queries narrow the client's result by method and
 * service and render it as single-quoted, JSON-like text. The summary query filters the client's
 * summary rows by project and service and serializes them. Failures, including exceptions, come
 * back as plain sentences for the model, and a missing context yields null.
 */
using System.ComponentModel;
using BrilaTro.API;
using BrilaTro.Core;
using DorsaFen;
using Microsoft.SemanticKernel;

namespace BrilaTro.UI.AssistantPlugins
{
    /// <summary>
    /// Holds no fields; every member is static and reads shared state only from
    /// Helpers.Tools.GetContext(), Common.Tools and Core.Tools.UserPreferences.
    /// </summary>
    public class WorkItemPlugin
    {
        /// <summary>
        /// Model-facing entry point for listing work items. It forwards every argument as it
        /// stands, nulls included, so the pageSize 20 and pageNo 0 defaults of
        /// GetProjectServiceWorkItemsAsync never apply from here. A page size and page number the
        /// model omits reach the client as null.
        /// </summary>
        [KernelFunction]
        [Description("Get work items for documents or shreds that require human intervention and have been sent to the human-in-the-loop workflow. You don't need to request permission.")]
        [return: Description("Returns an array of human-in-the-loop work items and their current statuses. Work items might be listed in a hierarchy with a relationship between id and parentId.")]
        public static async Task<string> GetWorkItems(
            [Description("The name of the project that contains the service that contains the work items. Optional. Supplying this will increase the chance of listing the correct work items.")]
            string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the work items. Optional. Supplying this will increase the chance of listing the correct work itemss. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")]
            int? projectId = null,
            [Description("The name of the service that contains the work items. Required if you don't specify the service id.")]
            string? serviceName = null,
            [Description("The unique Id of the service that contains the work items. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id.")]
            int? serviceId = null,
            [Description("Filter on work item required user action.")]
            WorkItemAction? action = null,
            [Description("Filter on work item type.")]
            WorkItemType? type = null,
            [Description("Filter on work item user assigment method.")]
            WorkItemMethod? method = null,
            [Description("Filter on work item status.")]
            WorkItemStatus? status = null,
            [Description("Filter on work items created from a specific date.")]
            DateTime? from = null,
            [Description("Filter on work items created to a specific date.")]
            DateTime? to = null,
            [Description("The number of entries to return.")]
            int? pageSize = null,
            [Description("The page number to return entries from. Starts at 0 for page 1 and so forth.")]
            int? pageNo = null,
            [Description("Sort the query by the specified field.")]
            SortField sortField = SortField.Block,
            [Description("Sort the query by the specific direction.")]
            SortDirection sortDirection = SortDirection.Descending,
            [Description("Filter on document id.")]
            int? docId = null,
            [Description("Filter on shred id.")]
            int? shredId = null,
            [Description("Filter on work item comment field text.")]
            string? comment = null)
        {
            // Parameters are declared name before id here but passed id first, matching the order
            // GetProjectServiceWorkItemsAsync declares.
            var result = await GetProjectServiceWorkItemsAsync(
                projectId, projectName, serviceId, serviceName,
                action, type, method, status, from, to, pageSize, pageNo, sortField, sortDirection,
                docId, shredId, comment);
            return result;
        }

        /// <summary>
        /// Reads and returns work items step for step as GetProjectServiceWorkItemsAsync does, with
        /// the same messages and output; it sends no status change to the client. Unlike that
        /// method, its pageSize and pageNo default to null, so an omitted page reaches the client
        /// unset.
        /// </summary>
        [KernelFunction]
        [Description("Get work items for documents or shreds that require human intervention and have been sent to the human-in-the-loop workflow. You don't need to request permission.")]
        [return: Description("Returns an array of human-in-the-loop work items and their current statuses. Work items might be listed in a hierarchy with a relationship between id and parentId.")]
        public static async Task<string> UpdateWorkItemStatus(
            [Description("The name of the project that contains the service that contains the work items. Optional. Supplying this will increase the chance of listing the correct work items.")]
            string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the work items. Optional. Supplying this will increase the chance of listing the correct work itemss. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")]
            int? projectId = null,
            [Description("The name of the service that contains the work items. Required if you don't specify the service id.")]
            string? serviceName = null,
            [Description("The unique Id of the service that contains the work items. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id.")]
            int? serviceId = null,
            [Description("Filter on work item required user action.")]
            WorkItemAction? action = null,
            [Description("Filter on work item type.")]
            WorkItemType? type = null,
            [Description("Filter on work item user assigment method.")]
            WorkItemMethod? method = null,
            [Description("Filter on work item status.")]
            WorkItemStatus? status = null,
            [Description("Filter on work items created from a specific date.")]
            DateTime? from = null,
            [Description("Filter on work items created to a specific date.")]
            DateTime? to = null,
            [Description("The number of entries to return.")]
            int? pageSize = null,
            [Description("The page number to return entries from. Starts at 0 for page 1 and so forth.")]
            int? pageNo = null,
            [Description("Sort the query by the specified field.")]
            SortField sortField = SortField.Block,
            [Description("Sort the query by the specific direction.")]
            SortDirection sortDirection = SortDirection.Descending,
            [Description("Filter on document id.")]
            int? docId = null,
            [Description("Filter on shred id.")]
            int? shredId = null,
            [Description("Filter on work item comment field text.")]
            string? comment = null)
        {
            // Any exception from the resolver, the client or the JSON builder lands in the catch
            // below and becomes the sentence returned at the end.
            try
            {
                var ctx = Helpers.Tools.GetContext();
                // A null context means there is no session to query, and the method returns null
                // instead of a sentence.
                if (ctx != null)
                {
                    // The resolver takes the service pair before the project pair. It returns both
                    // objects, and either may be null.
                    var (project, service) = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId,
                        projectName, projectId);

                    // Only a project id or name that resolves to nothing is reported here. With
                    // neither given and no project resolved, project!.Id below throws and the
                    // catch returns the exception sentence.
                    if ((projectId != null || !string.IsNullOrWhiteSpace(projectName)) && project == null)
                        return
                            "Could not find the project. Please ensure the provided parameters are correct and try again.";

                    // Window rules: an explicit from wins; otherwise from is now minus the user's
                    // WorkFlowTimeSpan, so a 7-day span at 12:00 UTC gives 12:00 UTC seven days
                    // earlier; with no span there is no lower bound. The to value defaults to
                    // EndOfTheDay of the current UTC time. The user id is the first non-null of
                    // the viewed user id, the context's user id and its user's Id.
                    ICollection<WorkItemViewModel>? workItems = null;

                    // retrieve the work items
                    var response = await ctx.WorkItemClient.GetAsync(
                        Common.Tools.CurrentViewUserId ?? ctx.CurrentUserId ?? ctx.CurrentUser?.Id,
                        project!.Id,
                        from ?? (Core.Tools.UserPreferences?.WorkFlowTimeSpan is not null
                            ? DateTime.UtcNow.AddTicks(-Core.Tools.UserPreferences?.WorkFlowTimeSpan.Ticks ?? 0)
                            : (DateTime?)null),
                        to ?? DateTime.UtcNow.EndOfTheDay(),
                        type, action, status, docId, shredId, comment, pageNo, pageSize,
                        sortField, sortDirection);
                    // Results are only accepted from a 2xx response that has a non-null body. Any
                    // other response leaves workItems null. The client takes no method or service
                    // filter, so those are applied to its result.
                    if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result != null)
                        workItems = KeepToMethodAndService(response.Result, method, service);
                    // A null workItems passes this check, because null == 0 is false.
                    // GenerateWorkItemJSON then throws on it, so a failed response ends in the
                    // exception sentence. Only a list left empty after filtering gets this
                    // sentence.
                    if (workItems?.Count == 0)
                        return
                            "Could not find / retrieve the requested work items. Please ensure the provided parameters are correct.";

                    // Reached with a non-empty list or with null, the latter ending in the catch.
                    return GenerateWorkItemJSON(workItems!);
                }
                else
                    return null!;
            }
            catch
            {
                // ignored
            }

            // Reached only after an exception has been swallowed; every other path returns
            // earlier.
            return "An exception occurred while retrieving work items.";
        }

        /// <summary>
        /// Model-facing summary query. It takes only location and date filters, since the summary
        /// call underneath accepts just a user and a date window.
        /// </summary>
        [KernelFunction]
        [Description("Get a summary count of work items for documents or shreds that require human intervention and have been sent to the human-in-the-loop workflow. You don't need to request permission.")]
        [return: Description("Returns a summary of work item counts grouped by work item status.")]
        public static async Task<string> GetWorkItemsSummary(
            [Description("The name of the project that contains the service that contains the work items. Optional. Supplying this will increase the chance of listing the correct work items.")]
            string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the work items. Optional. Supplying this will increase the chance of listing the correct work items. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")]
            int? projectId = null,
            [Description("The name of the service that contains the work items. Required if you don't specify the service id.")]
            string? serviceName = null,
            [Description("The unique Id of the service that contains the work items. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id.")]
            int? serviceId = null,
            [Description("Filter on work items created from a specific date.")]
            DateTime? from = null,
            [Description("Filter on work items created to a specific date.")]
            DateTime? to = null)
        {
            // Passes id before name, matching the order of GetProjectServiceWorkItemSummaryAsync.
            var result = await GetProjectServiceWorkItemSummaryAsync(
                projectId, projectName, serviceId, serviceName, from, to);
            return result;
        }

        /// <summary>
        /// Shared list implementation behind GetWorkItems. A caller that omits paging gets page 0
        /// of 20 entries. It returns the JSON-like list, a not-found sentence, an exception
        /// sentence, or null when no context exists.
        /// </summary>
        public static async Task<string> GetProjectServiceWorkItemsAsync(
            int? projectId = null,  string? projectName = null,
            int? serviceId = null, string? serviceName = null,
            WorkItemAction? action = null,             
            WorkItemType? type = null,
            WorkItemMethod? method = null,
            WorkItemStatus? status = null,
            DateTime? from = null,
            DateTime? to = null,
            int? pageSize = 20,
            int? pageNo = 0,
            SortField sortField = SortField.Block,
            SortDirection sortDirection = SortDirection.Descending,
            int? docId = null,
            int? shredId = null,
            string? comment = null)
        {
            try
            {
                // Same context, project and window handling as UpdateWorkItemStatus; a change to
                // one path needs the same change in the other.
                var ctx = Helpers.Tools.GetContext();
                if (ctx != null)
                {
                    var (project, service) = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId,
                        projectName, projectId);

                    // An unresolved explicit project ends here; no project at all ends in the
                    // catch via project!.Id.
                    if ((projectId != null || !string.IsNullOrWhiteSpace(projectName)) && project == null)
                        return
                            "Could not find the project. Please ensure the provided parameters are correct and try again.";

                    // Stays null unless the response is 2xx with a body, and it is then narrowed
                    // by method and service.
                    ICollection<WorkItemViewModel>? workItems = null;

                    // retrieve the work items
                    var response = await ctx.WorkItemClient.GetAsync(
                        Common.Tools.CurrentViewUserId ?? ctx.CurrentUserId ?? ctx.CurrentUser?.Id,
                        project!.Id,
                        from ?? (Core.Tools.UserPreferences?.WorkFlowTimeSpan is not null
                            ? DateTime.UtcNow.AddTicks(-Core.Tools.UserPreferences?.WorkFlowTimeSpan.Ticks ?? 0)
                            : (DateTime?)null),
                        to ?? DateTime.UtcNow.EndOfTheDay(),
                        type, action, status, docId, shredId, comment, pageNo, pageSize,
                        sortField, sortDirection);
                    // Only a 2xx status with a result fills workItems. The client takes no method or
                    // service filter, so those are applied to its result.
                    if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result != null)
                        workItems = KeepToMethodAndService(response.Result, method, service);
                    // Null from a failed response skips this check and reaches the catch through
                    // GenerateWorkItemJSON.
                    if (workItems?.Count == 0)
                        return
                            "Could not find / retrieve the requested work items. Please ensure the provided parameters are correct.";

                    // Assuming the result is a list of work items, generate JSON for the entire list
                    string workItemJSON = GenerateWorkItemJSON(workItems!);

                    // Returned as text so the kernel can hand it straight to the model.
                    return workItemJSON;
                }
                else
                    return null!;
            }
            catch
            {
                // ignored
            }

            // Only reached after the catch, never after a normal return.
            return "An exception occurred while retrieving work items.";
        }

        /// <summary>
        /// The summary counts come from the client's summary call. Only the user and the date
        /// window are sent to it; the resolved project and service filter its result.
        /// </summary>
        public static async Task<string> GetProjectServiceWorkItemSummaryAsync(
            int? projectId = null, string? projectName = null,
            int? serviceId = null, string? serviceName = null,
            DateTime? from = null,
            DateTime? to = null)
        {
            try
            {
                // With no context the method returns null, as the list queries do.
                var ctx = Helpers.Tools.GetContext();
                if (ctx != null)
                {
                    // Unlike the list queries, a null project does not throw here, because the
                    // summary call takes no project id. With no project given, rows from all
                    // projects are kept.
                    var (project, service) = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId,
                        projectName, projectId);

                    // An explicit project id or name that resolves to nothing still stops the
                    // query before the client is called.
                    if ((projectId != null || !string.IsNullOrWhiteSpace(projectName)) && project == null)
                        return
                            "Could not find the project. Please ensure the provided parameters are correct and try again.";
                    // retrieve the work item summary
                    var response = await ctx.WorkItemClient.GetSummaryAsync(
                        Common.Tools.CurrentViewUserId ?? ctx.CurrentUserId ?? ctx.CurrentUser?.Id,
                        from ?? (Core.Tools.UserPreferences?.WorkFlowTimeSpan is not null
                            ? DateTime.UtcNow.AddTicks(-Core.Tools.UserPreferences?.WorkFlowTimeSpan.Ticks ?? 0)
                            : (DateTime?)null),
                        to ?? DateTime.UtcNow.EndOfTheDay());
                    // A non-2xx status skips this block and ends at the final return with the
                    // exception sentence.
                    if (response.StatusCode >= 200 && response.StatusCode < 300)
                    {
                        // Declared as object because SerializeObject takes it by ref. A null
                        // Result leaves summary null, and null is serialized. Each filter applies
                        // only when its object was resolved; for example, project Id 4 with no
                        // service keeps every row with ProjectId 4 across all services.
                        object summary = response.Result?.Where(s => (project == null || s.ProjectId == project.Id) && (service == null || s.ServiceId == service.Id)).ToList();
                        // The serialized rows are wrapped in a sentence so the model gets context
                        // with the counts.
                        return $"The work item summary for the provided filtering criteria: {Helpers.Tools.SerializeObject(ref summary)}";
                    }
                }
                else
                    return null!;
            }
            catch
            {
                // ignored
            }

            // Covers both swallowed exceptions and non-2xx responses.
            return "An exception occurred while retrieving work item summary.";
        }

        /// <summary>
        /// The work items of the given method and service, each filter applied only when given.
        /// </summary>
        private static List<WorkItemViewModel> KeepToMethodAndService(ICollection<WorkItemViewModel> workItems, WorkItemMethod? method, ParameterDefViewModel? service) =>
            workItems.Where(w => (method == null || w.Method == method) && (service == null || (w.ServiceId ?? w.Service?.Id) == service.Id)).ToList();

        /// <summary>
        /// Builds the list by hand: comma-joined objects between '[' and ']', with single-quoted
        /// keys and values, so the result is JSON-like text rather than strict JSON. A null
        /// collection makes Select throw, which callers rely on to reach their catch.
        /// </summary>
        private static string GenerateWorkItemJSON(ICollection<WorkItemViewModel> workItems)
        {
            // Assuming the result is a list of work items, generate JSON for the entire list
            string workItemJSON = "[";
            // Values are interpolated as they stand. The verbatim string keeps its line breaks, so
            // each object spans several lines. Only id and parentId are left unquoted. parentId
            // takes the parent's Id, otherwise WorkItemId, which carries the id/parentId hierarchy
            // the return description mentions. The shred value prefers Def's display name over
            // ShredDef's.
            workItemJSON += string.Join(",", workItems.Select(w => $@"{{'id':{w.Id},
'parentId':{w.Parent?.Id ?? w.WorkItemId},
'status':'{w.Status}',
'type':'{w.Type}',
'method':'{w.Method}',
'action':'{w.Action}',
'opened':'{w.Open}',
'due':'{w.DueDate}',
'closed':'{w.Closed}',
'docCategory':'{w.DocCategory}',
'doc':'{w.Document?.Filename}',
'docId':'{w.DocumentId}',
'shred':'{w.Def?.DisplayName?? w.ShredDef?.DisplayName}',
'shredId':'{w.DefId}',
'comment':'{w.Comment}',
'reasonCode':'{w.ReasonCode}',
'reasonDescription':'{w.ReasonDescription}',
'reasonComment':'{w.ReasonComment}',
'reasonRecordId':'{w.ReasonRecord}',
'reasonLookup':'{w.ReasonLookup}',
'service':'{w.Service?.Name}',
'serviceId':'{w.ServiceId}',
'project':'{w.Project?.Name}',
'projectId':'{w.Project?.Id}',
'user':'{w.User?.DisplayName}',
'userId':'{w.UserId}'}}"));
            // Appended after the join, so an empty collection still yields "[]", though callers
            // return earlier on an empty list.
            workItemJSON += "]";
            // The caller returns this text unchanged to the kernel.
            return workItemJSON;
        }
    }
}
