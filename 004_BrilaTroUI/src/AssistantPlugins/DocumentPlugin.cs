/*
 * Exposes document listing and counting to a Semantic Kernel assistant as kernel functions that
 * return strings. The three listing functions differ only in the usage type (input, output,
 * training) they pass to one shared worker, GetProjectServiceDocumentsAsync. The count function
 * goes to a second worker and sends no usage type. Both workers follow the same steps: get the app
 * context, resolve the project and service through ProjectPlugin, map a CSV of status names to
 * enum values, fill in a default date window, and query the document client for the effective
 * user. Listing also fetches the project's classes so that GenerateDocumentsJSON can name each
 * document's category. Failures come back as readable sentences rather than exceptions, except a
 * missing context, which yields null.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.SemanticKernel;
using System.ComponentModel;
using System.Runtime;

namespace BrilaTro.UI.AssistantPlugins
{
    /// <summary>
    /// Holds only static members, so it keeps no state between calls; each call reads the context
    /// and user preferences again through static helpers.
    /// </summary>
    public class DocumentPlugin
    {
        /// <summary>
        /// Semantic Kernel builds the tool schema the model sees from these Description attributes,
        /// so their wording steers how the model fills in the arguments. Every parameter is
        /// optional here, and the worker decides what counts as missing.
        /// </summary>
        [KernelFunction]
        [Description("Get documents uploaded for processing and their current statuses. Use this when you are requested to list or find documents that have been uploaded for processing. Allows some filtering. You do not need to request permission.")]
        [return: Description("Returns an array of documents and their current statuses. Documents might be listed in a hierarchy with a relationship between id and parentId.")]
        public static async Task<string> GetInboxDocuments(
            [Description("The name of the project that contains the service that contains the documents. Optional. Supplying this will increase the chance of listing the correct documentss.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the documents. Optional. Supplying this will increase the chance of listing the correct documents. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the documents. Required if you don't specify the service id.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the documents. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id.")] int? serviceId = null,
            [EnumDescription<BrilaTro.API.DocumentStatus>("Filter on document processing statuses as a CSV list.")] string? statuses = null,
            [Description("Filter on documents uploaded from a specific date.")] DateTime? from = null,
            [Description("Filter on documents uploaded to a specific date.")] DateTime? to = null,
            [Description("The number of entries to return.")] int? pageSize = null,
            [Description("The page number to return entries from. Starts at 0 for page 1 and so forth.")] int? pageNo = null,
            [Description("Sort the query by the specified field.")] BrilaTro.API.SortField sortField = BrilaTro.API.SortField.CreatedOn,
            [Description("Sort the query by the specific direction.")] BrilaTro.API.SortDirection sortDirection = BrilaTro.API.SortDirection.Desc,
            [Description("Filter on file MIME types.")] string? fileType = null,
            [Description("Filter on file name")] string? fileName = null,
            [Description("Filter on document classification category.")] string? className = null,
            [Description("Filter on document classification category unique identifier (id).")] int? classId = null,
            [Description("Filter on document id.")] int? id = null,
            [Description("Filter on document parent id.")] int? masterId = null,
            [Description("Filter on document comment field text.")] string? comment = null,
            [Description("Filter on document result field text..")] string? result = null,
            [Description("Filter on document external id.")] string? externalId = null)
        {
            // Passes usage Input and includeResults false. When the model omits pageSize or
            // pageNo, null is passed explicitly, and that null replaces the worker's defaults of
            // 20 and 0 rather than falling back to them.
            return await GetProjectServiceDocumentsAsync(projectId, projectName, serviceId, serviceName, BrilaTro.API.UsageType.Input, statuses, from, to, pageSize, pageNo, sortField, sortDirection, fileType, fileName, className, classId, id, masterId, comment, result, externalId, false);
        }

        /// <summary>
        /// Takes the same parameter list as GetInboxDocuments; only the usage type sent to the
        /// worker differs.
        /// </summary>
        [KernelFunction]
        [Description("Get document processing results (outbox documents) their current statuses. Use this when you are requested to list or find the resulting documents after processing. Allows some filtering. You do not need to request permission.")]
        [return: Description("Returns an array of documents and their current statuses. Documents might be listed in a hierarchy with a relationship between id and parentId.")]
        public static async Task<string> GetOutboxResultDocuments(
            [Description("The name of the project that contains the service that contains the documents. Optional. Supplying this will increase the chance of listing the correct documentss.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the documents. Optional. Supplying this will increase the chance of listing the correct documents. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the documents. Required if you don't specify the service id.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the documents. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id.")] int? serviceId = null,
            [EnumDescription<BrilaTro.API.DocumentStatus>("Filter on document processing statuses as a CSV list.")] string? statuses = null,
            [Description("Filter on documents uploaded from a specific date.")] DateTime? from = null,
            [Description("Filter on documents uploaded to a specific date.")] DateTime? to = null,
            [Description("The number of entries to return.")] int? pageSize = null,
            [Description("The page number to return entries from. Starts at 0 for page 1 and so forth.")] int? pageNo = null,
            [Description("Sort the query by the specified field.")] BrilaTro.API.SortField sortField = BrilaTro.API.SortField.CreatedOn,
            [Description("Sort the query by the specific direction.")] BrilaTro.API.SortDirection sortDirection = BrilaTro.API.SortDirection.Desc,
            [Description("Filter on file MIME types.")] string? fileType = null,
            [Description("Filter on file name")] string? fileName = null,
            [Description("Filter on document classification category.")] string? className = null,
            [Description("Filter on document classification category unique identifier (id).")] int? classId = null,
            [Description("Filter on document id.")] int? id = null,
            [Description("Filter on document parent id.")] int? masterId = null,
            [Description("Filter on document comment field text.")] string? comment = null,
            [Description("Filter on document result field text..")] string? result = null,
            [Description("Filter on document external id.")] string? externalId = null)
        {
            // Output usage selects processing results. includeResults stays false, so each entry's
            // result field is written but left empty.
            return await GetProjectServiceDocumentsAsync(projectId, projectName, serviceId, serviceName, BrilaTro.API.UsageType.Output, statuses, from, to, pageSize, pageNo, sortField, sortDirection, fileType, fileName, className, classId, id, masterId, comment, result, externalId, false);
        }

        /// <summary>
        /// Takes the same parameter list again, this time for documents uploaded for training.
        /// </summary>
        [KernelFunction]
        [Description("Get documents uploaded for training. Use this when you are requested to list or find documents uploaded for training. Allows some filtering. You do not need to request permission.")]
        [return: Description("Returns an array of documents and their current statuses. Documents might be listed in a hierarchy with a relationship between id and parentId.")]
        public static async Task<string> GetTrainingDocuments(
            [Description("The name of the project that contains the service that contains the documents. Optional. Supplying this will increase the chance of listing the correct documentss.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the documents. Optional. Supplying this will increase the chance of listing the correct documents. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the documents. Required if you don't specify the service id.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the documents. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id.")] int? serviceId = null,
            [EnumDescription<BrilaTro.API.DocumentStatus>("Filter on document processing statuses as a CSV list.")] string? statuses = null,
            [Description("Filter on documents uploaded from a specific date.")] DateTime? from = null,
            [Description("Filter on documents uploaded to a specific date.")] DateTime? to = null,
            [Description("The number of entries to return.")] int? pageSize = null,
            [Description("The page number to return entries from. Starts at 0 for page 1 and so forth.")] int? pageNo = null,
            [Description("Sort the query by the specified field.")] BrilaTro.API.SortField sortField = BrilaTro.API.SortField.CreatedOn,
            [Description("Sort the query by the specific direction.")] BrilaTro.API.SortDirection sortDirection = BrilaTro.API.SortDirection.Desc,
            [Description("Filter on file MIME types.")] string? fileType = null,
            [Description("Filter on file name")] string? fileName = null,
            [Description("Filter on document classification category.")] string? className = null,
            [Description("Filter on document classification category unique identifier (id).")] int? classId = null,
            [Description("Filter on document id.")] int? id = null,
            [Description("Filter on document parent id.")] int? masterId = null,
            [Description("Filter on document comment field text.")] string? comment = null,
            [Description("Filter on document result field text..")] string? result = null,
            [Description("Filter on document external id.")] string? externalId = null)
        {
            // Training usage with includeResults false; paging arguments pass through as given, as
            // in the inbox call.
            return await GetProjectServiceDocumentsAsync(projectId, projectName, serviceId, serviceName, BrilaTro.API.UsageType.Training, statuses, from, to, pageSize, pageNo, sortField, sortDirection, fileType, fileName, className, classId, id, masterId, comment, result, externalId, false);
        }

        /// <summary>
        /// Shares the listing functions' parameter list, so the model can reuse one set of filter
        /// arguments when it switches from listing to counting.
        /// </summary>
        [KernelFunction]
        [Description("Get the number of documents uploaded to or processed in a project service combination, based on filter criteria. You do not need to request permission.")]
        [return: Description("Returns the document count.")]
        public static async Task<string> GetDocumentsCount(
            [Description("The name of the project that contains the service that contains the documents. Optional. Supplying this will increase the chance of listing the correct documentss.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the documents. Optional. Supplying this will increase the chance of listing the correct documents. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the documents. Required if you don't specify the service id.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the documents. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id.")] int? serviceId = null,
            [EnumDescription<BrilaTro.API.DocumentStatus>("Filter on document processing statuses as a CSV list.")] string? statuses = null,
            [Description("Filter on documents uploaded from a specific date.")] DateTime? from = null,
            [Description("Filter on documents uploaded to a specific date.")] DateTime? to = null,
            [Description("The number of entries to return.")] int? pageSize = null,
            [Description("The page number to return entries from. Starts at 0 for page 1 and so forth.")] int? pageNo = null,
            [Description("Sort the query by the specified field.")] BrilaTro.API.SortField sortField = BrilaTro.API.SortField.CreatedOn,
            [Description("Sort the query by the specific direction.")] BrilaTro.API.SortDirection sortDirection = BrilaTro.API.SortDirection.Desc,
            [Description("Filter on file MIME types.")] string? fileType = null,
            [Description("Filter on file name")] string? fileName = null,
            [Description("Filter on document classification category.")] string? className = null,
            [Description("Filter on document classification category unique identifier (id).")] int? classId = null,
            [Description("Filter on document id.")] int? id = null,
            [Description("Filter on document parent id.")] int? masterId = null,
            [Description("Filter on document comment field text.")] string? comment = null,
            [Description("Filter on document result field text..")] string? result = null,
            [Description("Filter on document external id.")] string? externalId = null)
        {
            // Sends null as the usage, so the count is not narrowed to inbox, outbox or training
            // documents. The arguments reach the worker by position, starting with projectId
            // before projectName, in the same order as the worker's signature.
            return await GetProjectServiceDocumentCountsAsync(projectId, projectName, serviceId, serviceName, null, statuses, from, to, fileType, fileName, className, id, masterId, comment, result, externalId);
        }

        /// <summary>
        /// Counts documents for a resolved project, and optionally a service, under the given
        /// filters, and returns the count inside a sentence for the model to read. It resolves the
        /// project, statuses and date window in the same way as the listing worker, but asks the
        /// client for a single count instead of a page of documents.
        /// </summary>
        public static async Task<string> GetProjectServiceDocumentCountsAsync(
            int? projectId = null,
            string? projectName = null,
            int? serviceId = null,
            string? serviceName = null,
            UsageType? usage = null,
            string? statuses = null,
            DateTime? from = null,
            DateTime? to = null,
            string? fileType = null,
            string? fileName = null,
            string? className = null,
            int? id = null,
            int? masterId = null,
            string? comment = null,
            string? result = null,
            string? externalId = null)
        {
            // Any exception from resolution, status parsing or the client call is swallowed here
            // and reported through the generic message at the end of the method.
            try
            {
                var context = BrilaTro.Helpers.Tools.GetContext();
                if (context is null)
                {
                    // Without a context there is no client to query. The method then returns null
                    // even though it is typed string, so the caller gets no message text.
                    return null;
                }

                // Resolves names or ids into a pair: Item1 is the project and Item2 the service.
                // Either can be null when nothing matches.
                var project = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);

                // The project has to resolve, and so does the service when one was asked for.
                // With no service given, the count covers the whole project.
                if (project.Item1 is null)
                {
                    return "Could not find the project. Please ensure the provided parameters are correct and try again.";
                }

                if ((serviceId != null || serviceName != null) && project.Item2 is null)
                {
                    return "Could not find the specified service. Please ensure the provided parameters are correct and try again.";
                }

                // A blank or whitespace-only CSV leaves statusList null, so no status filter is
                // sent. Otherwise the helper maps the listed names to DocumentStatus values.
                List<BrilaTro.API.DocumentStatus>? statusList = null;
                if (!string.IsNullOrWhiteSpace(statuses))
                {
                    statusList = BrilaTro.Helpers.Tools.ConvertNamesToEnums<BrilaTro.API.DocumentStatus>(statuses);
                }

                // With no from date, the window starts DocTimeSpan before the current UTC time,
                // taken from the user's preferences. For a seven-day span at noon UTC on a
                // Wednesday, it starts at noon UTC the previous Wednesday. With no preference
                // either, fromFilter stays null and no lower bound is sent.
                var fromFilter = from ?? (BrilaTro.Core.Tools.UserPreferences?.DocTimeSpan != null ? DateTime.UtcNow.AddTicks(-BrilaTro.Core.Tools.UserPreferences.DocTimeSpan.Value.Ticks) : null);
                // Both date defaults are computed from DateTime.UtcNow, so the window is taken in
                // UTC whatever the user's local zone.
                var toFilter = to ?? DorsaFen.Utilities.EndOfTheDay(DateTime.UtcNow);

                // The user id falls back in order: the viewed user from Common.Tools, then the
                // context's CurrentUserId, then the Id of CurrentUser. Filters up to result go by
                // position; externalId and id are passed by name.
                var resultCount = await context.DocumentClient.GetExtendedCountAsync(BrilaTro.Common.Tools.CurrentViewUserId ?? context.CurrentUserId ?? context.CurrentUser?.Id, project.Item1.Id, project.Item2?.Id, usage, statusList?.ToList(), className, fileName, fileType, fromFilter, toFilter, masterId, comment, result,
                    externalId: externalId, id: id);

                // Only a 2xx status code counts as success. The count is returned inside a
                // sentence rather than as a bare number.
                if (resultCount.StatusCode >= 200 && resultCount.StatusCode < 300)
                {
                    return $"The document count for the provided filtering criteria: {resultCount.Result}";
                }
                else
                {
                    // A non-2xx response drops the context and falls through to the same message
                    // an exception produces. The model therefore cannot tell the two cases apart.
                    context = null;
                }
            }
            catch
            { }

            // Reached after a swallowed exception or a non-2xx response; every successful or
            // not-found path returns earlier.
            return "An exception occurred while retrieving the document count.";
        }

        /// <summary>
        /// The shared listing worker behind the three kernel functions. It resolves the project and
        /// service, fetches one page of documents, then fetches the project's classes, and turns
        /// both into text through GenerateDocumentsJSON. The defaults of 20 and 0 apply only when a
        /// caller leaves out the paging arguments entirely.
        /// </summary>
        public static async Task<string> GetProjectServiceDocumentsAsync(
           int? projectId = null,
           string? projectName = null,
           int? serviceId = null,
           string? serviceName = null,
           UsageType? usage = null,
           string? statuses = null,
           DateTime? from = null,
           DateTime? to = null,
           int? pageSize = 20,
           int? pageNo = 0,
           SortField sortField = SortField.CreatedOn,
           SortDirection sortDirection = SortDirection.Desc,
           string? fileType = null,
           string? fileName = null,
           string? className = null,
           int? classId = null,
           int? id = null,
           int? masterId = null,
           string? comment = null,
           string? result = null,
           string? externalId = null,
           bool includeResults = false)
        {
            // As in the count worker, every exception below is swallowed and reported through the
            // message after the catch.
            try
            {
                var context = BrilaTro.Helpers.Tools.GetContext();
                if (context is null)
                {
                    return null;
                }

                // Produces the same (project, service) pair as in the count worker, with the same
                // null-when-not-found meaning.
                var project = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);

                if (project.Item1 is null)
                {
                    return "Could not find the specified project. Please ensure the provided parameters are correct and try again.";
                }

                // The service is checked only when one was asked for. With neither an id nor a
                // name, the query runs for the whole project with a null service id.
                if (serviceId != null || serviceName != null)
                {
                    if (project.Item2 is null)
                    {
                        return "Could not find the specified service. Please ensure the provided parameters are correct and try again.";
                    }
                }

                // The same CSV-to-enum mapping as the count worker; a blank string sends no status
                // filter.
                List<BrilaTro.API.DocumentStatus>? statusList = null;
                if (!string.IsNullOrWhiteSpace(statuses))
                {
                    statusList = BrilaTro.Helpers.Tools.ConvertNamesToEnums<BrilaTro.API.DocumentStatus>(statuses);
                }

                // Both collections start null and stay null when their request fails or returns no
                // result. The Count checks below treat that differently from an empty list.
                ICollection<DocumentViewModel> documents = null;
                ICollection<ClassesViewModel> classes = null;
                // Uses the same user fallback and default date window as the count worker,
                // computed inline. Per the parameter description, pageNo is zero-based, so pageNo
                // 1 with pageSize 20 asks for the second block of twenty entries.
                var documentResult = await context.DocumentClient.GetExtendedAsync(BrilaTro.Common.Tools.CurrentViewUserId ?? context.CurrentUserId ?? context.CurrentUser?.Id, project.Item1.Id, project.Item2?.Id, usage, statusList?.ToList(), className, fileName, fileType, from ?? 
                    (BrilaTro.Core.Tools.UserPreferences?.DocTimeSpan != null ? DateTime.UtcNow.AddTicks(-BrilaTro.Core.Tools.UserPreferences.DocTimeSpan.Value.Ticks) : null),
                    to ?? DorsaFen.Utilities.EndOfTheDay(DateTime.UtcNow), masterId, pageNo: pageNo, pageSize: pageSize, sortField: sortField, sortDirection: sortDirection, comment: comment, result: result,
                    externalId: externalId, classId: classId, id: id);
                // Documents are kept only from a 2xx response with a non-null result.
                if (documentResult.StatusCode >= 200 && documentResult.StatusCode < 300)
                {
                    if (documentResult.Result != null)
                    {
                        documents = documentResult.Result;
                    }
                }

                // null?.Count == 0 is false, so only a successful empty list returns this message.
                // A failed request leaves documents null and carries on. GenerateDocumentsJSON's
                // Select then receives null and throws, and the catch turns that into the generic
                // exception message.
                if (documents?.Count == 0)
                {
                    return "Could not find / retrieve the requested documents. Please ensure the provided parameters are correct.";
                }

                // Classes are fetched for the whole project, not just the service. They are used
                // only to turn each document's ClassId into a category name.
                var classesResult = await context.ClassesClient.GetByProjectAsync(project.Item1.Id);
                if (classesResult.StatusCode >= 200 && classesResult.StatusCode < 300)
                {
                    if (classesResult.Result != null)
                    {
                        classes = classesResult.Result;
                    }
                }

                // An empty class list ends the listing even when documents were found. A null list
                // passes this check, just as a null document list did above.
                if (classes?.Count == 0)
                {
                    return "Could not find / retrieve required document meta data. Please ensure the provided parameters are correct.";
                }

                // Returns the hand-built array text, with result values included only when
                // includeResults is true.
                return GenerateDocumentsJSON(documents, classes, includeResults);
            }
            catch
            { }

            // Reached only after an exception, since every other path returns inside the try.
            return "An exception occurred while retrieving documents.";
        }

        /// <summary>
        /// Builds the array text by hand rather than with a serializer. It writes one object per
        /// document, with fields separated by CRLF and keys and string values in single quotes, so
        /// the model reads JSON-like text. Documents keep the order in which the client returned
        /// them.
        /// </summary>
        private static string GenerateDocumentsJSON(ICollection<DocumentViewModel> documents, ICollection<ClassesViewModel> classes, bool includeResult = false)
        {
            // The opening bracket; joining an empty sequence would give [], but the caller returns
            // earlier for an empty list.
            var resultJsonStr = "[";
            // docCategory is the Name of the first class whose Id equals the document's ClassId.
            // When none matches it is empty, because a null interpolates as an empty string. With
            // includeResult false the result key is still written, as ''. For example, Id 5 and
            // MasterId 3 give an object that begins {'id':5 followed by 'parentId':3.
            resultJsonStr += string.Join(",", documents.Select(d => $"{{'id':{d.Id},\r\n'parentId':{d.MasterId},\r\n'fileName':'{d.Filename}',\r\n'fileType':'{d.FileType}',\r\n'status':'{d.Status}',\r\n'lastResultStatus':'{d.LatestChildStatus}',\r\n'usage':'{d.Usage}',\r\n'comment':'{d.Comment}',\r\n'docCategory':'{(classes.FirstOrDefault(c => c.Id == d.ClassId))?.Name}',\r\n'externalId':'{d.ExternalId}',\r\n'result':'{(includeResult ? d.Result : null)}'}}"));
            // Closes the array after the comma-joined objects; no trailing comma is produced
            // because string.Join puts separators only between items.
            resultJsonStr += "]";

            return resultJsonStr;
        }
    }
}
