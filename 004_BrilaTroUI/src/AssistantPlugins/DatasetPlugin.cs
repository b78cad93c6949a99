/*
 * Exposes dataset operations to a Semantic Kernel assistant as static kernel functions. They list
 * datasets, read data and columns, add, update, find and delete records, and add, rename and
 * retire columns. Most functions follow one path: check that a dataset name or Id was given,
 * resolve the project and service through ProjectPlugin.GetProjectServiceByNameIdAsync, load the
 * dataset with GetDatasetByNameIdAsync, work through the context's DataSetClient, and answer with
 * a plain string. Replies that carry data are JSON text built by string interpolation in
 * GenerateDatasetJSON, GenerateColumnsJSON and GenerateRecordJSON. Every kernel function wraps its
 * work in a catch-all that turns any exception into the same generic failure sentence, so the
 * model gets a sentence instead of an exception.
 */
namespace BrilaTro.UI.AssistantPlugins
{
    using BrilaTro.API;
    using BrilaTro.Helpers;
    using DorsaFen;
    using Microsoft.SemanticKernel;
    using System.ComponentModel;
    using System.Text.Json;
    using System.Linq;
    using Tools = BrilaTro.Helpers.Tools;

    /// <summary>
    /// Dataset assistant plugin code.
    /// </summary>
    public class DatasetPlugin
    {
        /// <summary>
        /// Lists datasets either for one resolved service or, when only a project resolves, across
        /// all of that project's services. It returns null with no context, a guidance sentence
        /// when neither project nor service resolves, and otherwise a JSON array built by
        /// GenerateDatasetJSON. The resolved project is passed in so project and service names can
        /// be filled, and records are included whenever GetAllAsync returns them because
        /// includeRecords keeps its default.
        /// </summary>
        [KernelFunction, Description("Lists available datasets for a project service combination. Use this when you need to list the available datasets within a service or to confirm a dataset name and its parent project / service. You need to specify valid project and service information. You do not need to request permission.")]
        [return: Description("Returns a list of dataset information in JSON format. Will return nothing if nothing was found.")]
        public static async Task<string?> ListAvailableDatasetsAsync(
            [Description("The name of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the dataset. Required if you don't specify the service id. A Service Name or Service Id is required.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the dataset. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id. A Service Name or Service Id is required.")] int? serviceId = null)
        {
            // Any exception thrown below, including one from a lookup or from JSON building, is
            // swallowed by the empty catch, and control falls to the generic failure message at
            // the end.
            try
            {
                // The context supplies DataSetClient; without it nothing can be queried, so the
                // function returns null rather than a guidance sentence.
                IContext? ctx = Tools.GetContext();
                if (ctx == null)
                    return null;

                // Resolves the project and service from whichever names and Ids were given; either
                // member of the returned pair can come back null.
                var projectService = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                // Only the case where neither project nor service resolves is answered with
                // guidance here.
                if (projectService.project is null && projectService.service is null)
                    return "The project / service combination could not be found. Please provide a project name / id and a service name / id. A service Id or Name is required. ProjectPlugin.ListAvailableProjectsAsync can help you find the correct service Id.";

                // With a project but no service, every service of that project is queried in turn
                // and the results are merged into one array.
                if (projectService.service is null)
                {
                    // Build one JSON array across all services. Each non-empty service adds its
                    // items plus a trailing comma, and Trim(',') removes the stray commas at the
                    // ends. Services with no datasets add nothing, so they leave no empty element
                    // behind.
                    string dsResponse = "[";
                    foreach (var serv in projectService.project.Services)
                    {
                        // Calls GetAllAsync once per service, awaiting each before the next,
                        // always with the resolved project's Id.
                        var dsResult = await ctx.DataSetClient.GetAllAsync(projectService.project.Id, serv.Id);
                        // A response is used only with a 2xx status, a non-null result and at
                        // least one dataset; a failed or empty service is skipped without being
                        // reported.
                        if (dsResult.StatusCode >= 200 && dsResult.StatusCode < 300 && dsResult.Result is not null && dsResult.Result.Any())
                        {
                            dsResponse += string.Join(",", dsResult.Result.Select(d => GenerateDatasetJSON(d, projectService.project))) + ",";
                        }
                    }
                    // Worked example: services yielding A,B and then C build "[A,B,C," which trims
                    // to "[A,B,C" and closes to "[A,B,C]"; with no datasets at all the text stays
                    // "[" and becomes "[]".
                    dsResponse = dsResponse.Trim(',') + "]";
                    return dsResponse;
                }

                // With a resolved service, only that service is queried, paired with the resolved
                // project's Id.
                var ds = await ctx.DataSetClient.GetAllAsync(projectService.project.Id, projectService.service.Id);
                if (ds.StatusCode >= 200 && ds.StatusCode < 300 && ds.Result is not null)
                {
                    // Unlike the project-wide branch, an empty result here still produces "[]"; a
                    // non-2xx status or null result falls through to the failure message.
                    return "[" + string.Join(",", ds.Result.Select(d => GenerateDatasetJSON(d, projectService.project))) + "]";
                }
            }
            catch
            {
            }

            // Reached after a caught exception or an unusable single-service response.
            return "The operation failed. Please double check that you passed in the correct parameters.";
        }

        /// <summary>
        /// Returns one dataset as JSON, with its columns and the records that the client returns
        /// for the given paging and sort options. Project and service must resolve only when the
        /// dataset is looked up by name.
        /// </summary>
        [KernelFunction, Description("Read all the data from a service's dataset. Use this when you need to read or list the data from a specific dataset within a specific service. You do not need to request permission.")]
        [return: Description("Returns the dataset data in JSON format. Will return nothing if nothing was found.")]
        public static async Task<string?> ReadDatasetData(
            [Description("The name of the dataset to retrieve. Required if you don't specify the dataset identifier (datasetId).")] string datasetName = null,
            [Description("The unique identifier (id) of the dataset to retrieve. Required if you don't specify the dataset name.")] int? datasetId = null,
            [Description("The name of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the dataset. Required if you don't specify the service id. A Service Name or Service Id is required.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the dataset. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id. A Service Name or Service Id is required.")] int? serviceId = null,
            [Description("The page size or number of entries to retrieve from the dataset.")] int? pageSize = null,
            [Description("The page number to retrieve entries from (zero index based, starting from zero).")] int? pageNo = null,
            [Description("The unique identifier (id) of the column to sort by.")] int? sortColumnId = null,
            [Description("The sorting direction.")] SortDirection? sortDirection = null)
        {
            try
            {
                // Either identifier is enough; when both are given, GetDatasetByNameIdAsync uses
                // the Id and ignores the name.
                if (!datasetId.HasValue && datasetName is null)
                    return "You did not provide a dataset name or id... Please provide a dataset name or id.";

                // Project and service are resolved even for an Id lookup, but only the name lookup
                // depends on them.
                var projectService = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                // A lookup by dataset name needs both the project and the service, because
                // GetByNameAsync is scoped by them. A lookup by Id skips this check, and the next
                // line passes null project and service Ids when they are missing.
                if (datasetName is not null && !datasetId.HasValue && (projectService.project is null || projectService.service is null))
                    return "You provided a dataset name but no project Id or service Id. If a dataset name is provided, then a project Id and service Id are required.";

                // This is the only function in the class that forwards pageNo, pageSize,
                // sortColumnId and sortDirection to the client.
                var customDataset = await GetDatasetByNameIdAsync(datasetName, datasetId, projectService.project?.Id, projectService.service?.Id, true, pageNo, pageSize, sortColumnId, sortDirection);
                // Null covers a missing context, a non-2xx status and a null result alike, so all
                // three get the same reply.
                if (customDataset is null)
                    return "Could not find the dataset. Please double check the provided parameters.";

                // No project is passed, so the projectName and serviceName properties come out as
                // empty strings in this JSON.
                return GenerateDatasetJSON(customDataset);
            }
            catch
            {
            }
            return "The operation failed. Please double check that you passed in the correct parameters.";
        }

        /// <summary>
        /// Returns only the dataset's columns as a JSON array of id, name and displayName objects.
        /// It uses the same validation and lookup steps as ReadDatasetData, but forwards no paging
        /// or sort options.
        /// </summary>
        [KernelFunction, Description("Retrieve a dataset's column names and identifiers. Use this when you need to read or list the columns for a specific dataset within a specific service. You do not need to request permission.")]
        [return: Description("Returns the dataset column information in JSON format.")]
        public static async Task<string?> GetDatasetColumns(
            [Description("The name of the dataset to retrieve column data for. Required if you don't specify the dataset identifier (datasetId).")] string datasetName = null,
            [Description("The unique identifier of the dataset to retrieve column data for. Required if you don't specify the dataset name.")] int? datasetId = null,
            [Description("The name of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the dataset. Required if you don't specify the service id. A Service Name or Service Id is required.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the dataset. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id. A Service Name or Service Id is required.")] int? serviceId = null)
        {
            try
            {
                if (!datasetId.HasValue && datasetName is null)
                    return "You did not provide a dataset name or id... Please provide a dataset name or id.";

                var projectService = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                // Same rule as in ReadDatasetData: a name without both project and service
                // resolved is refused, while an Id alone passes.
                if (datasetName is not null && !datasetId.HasValue && (projectService.project is null || projectService.service is null))
                    return "You provided a dataset name but no project Id or service Id. If a dataset name is provided, then a project Id and service Id are required.";

                var customDataset = await GetDatasetByNameIdAsync(datasetName, datasetId, projectService.project?.Id, projectService.service?.Id, true);
                if (customDataset is null)
                    return "Could not find the dataset. Please double check the provided parameters.";

                // Returns the bare column array taken from Definitions, without the surrounding
                // dataset object or any records.
                return GenerateColumnsJSON(customDataset);
            }
            catch
            {
            }

            return "The operation failed. Please double check that you passed in the correct parameters.";
        }

        /// <summary>
        /// Appends one record under a newly generated key, fills it from a JSON object that maps
        /// column names to values, and saves the whole dataset. Success requires a 2xx status and a
        /// positive Result from SaveAsync; every other outcome returns the generic failure message.
        /// </summary>
        [KernelFunction, Description("Add a new record to an existing dataset. Use this when you need to add a new record to a specific dataset within a specific service. You do not need to request permission.")]
        [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
        public static async Task<string?> AddDatasetRecord(
            [Description("The name of the dataset to add a record to. Required if you don't specify the dataset identifier (datasetId).")] string datasetName = null,
            [Description("The unique identifier of the dataset to add a record to. Required if you don't specify the dataset name.")] int? datasetId = null,
            [Description("The name of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the dataset. Required if you don't specify the service id. A Service Name or Service Id is required.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the dataset. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id. A Service Name or Service Id is required.")] int? serviceId = null,
            [Description("The new record to add in dotnet escaped JSON format. Where the column name is the property. eg. {'id':0, 'name':'abc', 'description':''}. You can use the GetDatasetColumns function to get the correct column names.")] string? record = null)
        {
            try
            {
                // Argument checks run before the context check, so bad arguments get a guidance
                // message even when no context is available.
                if (!datasetId.HasValue && datasetName is null)
                    return "You did not provide a dataset name or id... Please provide a dataset name or id.";

                var projectService = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                if (datasetName is not null && !datasetId.HasValue && (projectService.project is null || projectService.service is null))
                    return "You provided a dataset name but no project Id or service Id. If a dataset name is provided, then a project Id and service Id are required.";

                // record must be present; its shape is not examined until it is deserialized
                // below.
                if (record is null)
                    return "You did not provide a record value in the specified JSON format... Please provide the record value.";

                var ctx = Tools.GetContext();
                if (ctx is null)
                    return null;

                // Requested with includeData false; the new record is appended to the dataset
                // object as loaded.
                var customDataset = await GetDatasetByNameIdAsync(datasetName, datasetId, projectService.project?.Id, projectService.service?.Id, false);
                if (customDataset is null)
                    return "Could not find the dataset. Please double check the provided parameters.";

                // The record key is generated here as a new GUID string and is not taken from the
                // caller's JSON.
                var newRecord = customDataset.AddRecord(Guid.NewGuid().ToString());
                // Parses the caller's JSON into a string-to-string dictionary keyed by column
                // name, for example {"name":"abc"} gives name mapped to abc.
                var values = Tools.DeserializeObject<Dictionary<string, string>>(ref record);
                // Copies the parsed values onto the new record through the dataset, which holds
                // the column definitions they refer to.
                customDataset.SetValues(newRecord, values);

                // The whole dataset object is sent to SaveAsync, not only the new record.
                var resp = await ctx.DataSetClient.SaveAsync(true, customDataset);
                // Success needs both a 2xx status and a Result above zero; anything else falls
                // through to the failure message.
                if (resp.StatusCode >= 200 && resp.StatusCode < 300 && resp.Result > 0)
                {
                    return "Success";
                }
            }
            catch
            {
            }

            return "The operation failed. Please double check that you passed in the correct parameters.";
        }

        /// <summary>
        /// Changes the values of one existing record found by its key value. The record is fetched
        /// by key, edited in memory and sent back with UpdateRecordAsync; the dataset itself is not
        /// saved. Success is reported only when the record returned by the update still carries
        /// recordKey.
        /// </summary>
        [KernelFunction, Description("Update an existing record in an existing dataset. Use this when you need to update an existing record in a specific dataset within a specific service. You do not need to request permission.")]
        [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
        public static async Task<string?> UpdateDatasetRecord(
            [Description("The key / unique identifier of the record that needs to be updated. Required.")] string recordKey,
            [Description("The name of the dataset where the record exists. Required if you don't specify the dataset identifier (datasetId).")] string datasetName = null,
            [Description("The unique identifier of the dataset to add a record to. Required if you don't specify the dataset name.")] int? datasetId = null,
            [Description("The name of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the dataset. Required if you don't specify the service id. A Service Name or Service Id is required.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the dataset. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id. A Service Name or Service Id is required.")] int? serviceId = null,
            [Description("The values to update in dotnet escaped JSON format. Where the column name is the property. eg. {'id':0, 'name':'abc', 'description':''}. You can use the GetDatasetColumns function to get the correct column names.")] string? values = null)
        {
            try
            {
                if (!datasetId.HasValue && datasetName is null)
                    return "You did not provide a dataset name or id... Please provide a dataset name or id.";

                var projectService = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                if (datasetName is not null && !datasetId.HasValue && (projectService.project is null || projectService.service is null))
                    return "You provided a dataset name but no project Id or service Id. If a dataset name is provided, then a project Id and service Id are required.";

                if (values is null)
                    return "You did not provide any values in the specified JSON format... Please provide the values to update.";

                // The context is checked after argument validation and before any dataset call
                // that needs it.
                var ctx = Tools.GetContext();
                if (ctx is null)
                    return null;

                // Loaded without data; its DocId and KeyDefId address the record calls below, and
                // it is the dataset through which the new values are applied.
                var customDataset = await GetDatasetByNameIdAsync(datasetName, datasetId, projectService.project?.Id, projectService.service?.Id, false);
                if (customDataset is null)
                    return "Could not find the dataset. Please double check the provided parameters.";

                CustomDataSetRecord? record = null;
                // Looks the record up by its key value within the dataset's DocId and KeyDefId.
                var recordResponse = await ctx.DataSetClient.GetRecordByKeyValueAsync(customDataset.DocId, customDataset.KeyDefId, recordKey, true);
                // The returned record must carry the requested key, compared case-insensitively:
                // asking for "abc" accepts a record keyed "ABC", while a different key or an empty
                // result leaves record null.
                if (recordResponse.StatusCode >= 200 && recordResponse.StatusCode < 300 && (recordResponse?.Result?.KeyValue?.Equals(recordKey, StringComparison.OrdinalIgnoreCase) ?? false))
                {
                    record = recordResponse.Result;
                }
                if (record is null)
                    return "Could not find the record to update. Please double check the provided parameters.";

                var vals = Tools.DeserializeObject<Dictionary<string, string>>(ref values);
                // Parses the JSON values and applies them onto the fetched record through the
                // dataset's definitions.
                customDataset.SetValues(record, vals);

                // Only the edited record is sent, addressed by the dataset's DocId and KeyDefId.
                var resp = await ctx.DataSetClient.UpdateRecordAsync(customDataset.DocId, customDataset.KeyDefId, record);
                // The record echoed back must again carry recordKey, case-insensitively, for the
                // call to count as a success.
                if (resp.StatusCode >= 200 && resp.StatusCode < 300 && (resp?.Result?.KeyValue?.Equals(recordKey, StringComparison.OrdinalIgnoreCase) ?? false))
                {
                    return "Success";
                }
            }
            catch
            {
            }

            return "The operation failed. Please double check that you passed in the correct parameters.";
        }

        /// <summary>
        /// Deletes records named by a JSON array of key values, with one lookup and one delete call
        /// per key. Keys that cannot be found, or whose delete fails, are skipped without notice,
        /// and the reply reports how many deletes succeeded.
        /// </summary>
        [KernelFunction, Description("Delete an existing record from an existing dataset. Use this when you need to delete an existing record from a specific dataset within a specific service. You do not need to request permission.")]
        [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
        public static async Task<string?> DeleteDatasetRecords(
            [Description("The name of the dataset to delete the records from. Required if you don't specify the dataset identifier (datasetId).")] string datasetName = null,
            [Description("The unique identifier of the dataset to delete the records from. Required if you don't specify the dataset name.")] int? datasetId = null,
            [Description("The name of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the dataset. Required if you don't specify the service id. A Service Name or Service Id is required.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the dataset. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id. A Service Name or Service Id is required.")] int? serviceId = null,
            [Description("A JSON array of record keys of the records to delete")] string? records = null)
        {
            try
            {
                if (!datasetId.HasValue && datasetName is null)
                    return "You did not provide a dataset name or id... Please provide a dataset name or id.";

                var projectService = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                // As in the other record functions, a name needs a resolved project and service,
                // while an Id alone is accepted.
                if (datasetName is not null && !datasetId.HasValue && (projectService.project is null || projectService.service is null))
                    return "You provided a dataset name but no project Id or service Id. If a dataset name is provided, then a project Id and service Id are required.";

                if (records is null)
                    return "You did not provide a list of record keys to delete... Please provide the list of record keys to delete.";

                var ctx = Tools.GetContext();
                if (ctx is null)
                    return null;

                var customDataset = await GetDatasetByNameIdAsync(datasetName, datasetId, projectService.project?.Id, projectService.service?.Id, false);
                if (customDataset is null)
                    return "Could not find the dataset to delete records from. Please double check the provided parameters.";

                // Parses records as a string array, for example ["k1","k2"].
                var recordKeys = Tools.DeserializeObject<string[]>(ref records);
                var totalDeleted = 0;
                // Keys are handled one at a time, with each lookup and delete awaited before the
                // next key starts.
                foreach (var recordKey in recordKeys)
                {
                    CustomDataSetRecord? record = null;
                    // Fetches the record so that its KeyId is known; the delete call below takes
                    // that KeyId rather than the key value.
                    var recordResponse = await ctx.DataSetClient.GetRecordByKeyValueAsync(customDataset.DocId, customDataset.KeyDefId, recordKey, false);
                    // The same case-insensitive key check as in UpdateDatasetRecord guards against
                    // acting on a record with a different key.
                    if (recordResponse.StatusCode >= 200 && recordResponse.StatusCode < 300 && (recordResponse?.Result?.KeyValue?.Equals(recordKey, StringComparison.OrdinalIgnoreCase) ?? false))
                    {
                        record = recordResponse.Result;
                    }

                    if (record is not null)
                    {
                        // Deletes by the record's KeyId within the dataset's DocId and KeyDefId.
                        var response = await ctx.DataSetClient.DeleteRecordAsync(customDataset.DocId, customDataset.KeyDefId, record.KeyId);
                        // A delete counts only with a 2xx status and a result holding at least one
                        // item.
                        if (response.StatusCode >= 200 && response.StatusCode < 300 && response is not null && response.Result?.Count > 0)
                        {
                            totalDeleted++;
                        }
                        record = null;
                    }
                }
                recordKeys = null;
                // Partial success still counts: for three keys of which two delete, the reply is
                // "Successfully deleted 2 records"; zero deletions fall through to the generic
                // failure message.
                if (totalDeleted > 0)
                {
                    return $"Successfully deleted {totalDeleted} records";
                }
            }
            catch
            {
            }

            return "The operation failed. Please double check that you passed in the correct parameters.";
        }

        /// <summary>
        /// Searches a dataset for records that match a JSON object mapping column names to search
        /// values. For each pair it tries a server-side search first, then a local fuzzy and
        /// pattern match over the full data. Matches from all pairs are combined, so a record
        /// matching any one pair is returned, and records with the same key value are merged before
        /// being rendered as a JSON array.
        /// </summary>
        [KernelFunction, Description("Find existing records or values in an existing dataset. Use this when you need to find existing records or specific values in a specific dataset within a specific service. You do not need to request permission.")]
        [return: Description("Returns the found records in JSON format.")]
        public static async Task<string?> FindDatasetRecords(
            [Description("The name of the dataset to search. Required if you don't specify the dataset identifier (datasetId).")] string datasetName = null,
            [Description("The unique identifier of the dataset to search. Required if you don't specify the dataset name.")] int? datasetId = null,
            [Description("The name of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the dataset. Required if you don't specify the service id. A Service Name or Service Id is required.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the dataset. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id. A Service Name or Service Id is required.")] int? serviceId = null,
            [Description("The values to find in dotnet escaped JSON format. Where the column name is the property, value to search is the property value. eg. {'id':0, 'name':'abc', 'description':''}. You can use the GetDatasetColumns function to get the correct column names.")] string? values = null)
        {
            try
            {
                if (!datasetId.HasValue && datasetName is null)
                    return "You did not provide a dataset name or id... Please provide a dataset name or id.";

                var projectService = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                if (datasetName is not null && !datasetId.HasValue && (projectService.project is null || projectService.service is null))
                    return "You provided a dataset name but no project Id or service Id. If a dataset name is provided, then a project Id and service Id are required.";

                if (values is null)
                    return "You did not provide a list of values to find in the specified changes format... Please provide the values to find.";

                var ctx = Tools.GetContext();
                if (ctx is null)
                    return null;

                // This first load uses the Ids of the project and service resolved above, so a
                // lookup by projectName or serviceName also finds the dataset here.
                var customDataset = await GetDatasetByNameIdAsync(datasetName, datasetId, projectService.project?.Id, projectService.service?.Id, false, searchField: null, searchValue: null);
                if (customDataset is null)
                    return "Could not find the dataset. Please double check the provided parameters.";

                // Each pair of this dictionary becomes a separate search; the pairs are not
                // combined into one query that must match them all.
                var searchValues = Tools.DeserializeObject<Dictionary<string, string>>(ref values);
                // Collects hits from every pair, so the same record can be added more than once
                // before the final de-duplication.
                var records = new List<CustomDataSetRecord>();
                // try to easily find by column name improved by searching for matching values
                foreach (var value in searchValues)
                {
                    // Runs a server-side search restricted to one column and value, with data
                    // requested.
                    var ds = await GetDatasetByNameIdAsync(datasetName, datasetId, projectService.project?.Id, projectService.service?.Id, true, searchField: value.Key, searchValue: value.Value);
                    // The condition is false for a null dataset, null data or zero records, and
                    // each of those moves on to the local search; any hit is taken as the answer
                    // for this pair.
                    if (ds?.Data?.Count > 0)
                    {
                        records.AddRange(ds.Data);
                        continue;
                    }

                    // try a search on all columns of that value for a matching value
                    customDataset = await GetDatasetByNameIdAsync(datasetName, datasetId, projectService.project?.Id, projectService.service?.Id);
                    // The search key must name an existing column; an unknown column name skips
                    // this pair entirely.
                    var foundField = customDataset.FindField(value.Key);
                    if (foundField is null)
                        continue;

                    // Scans every loaded record and keeps those whose value in the found column
                    // passes either the likeness test or the pattern test below.
                    var foundRecords = customDataset.Data.Where(r =>
                    {
                        // A record with no value in that column cannot match.
                        var taggedValue = r.FindValue(foundField.Id)?.Value;
                        if (taggedValue is null)
                            return false;

                        // likeness
                        double? confidence = Utilities.LevenshteinConfidence(taggedValue, Utilities.LevenshteinDistance(taggedValue, value.Value), value.Value);
                        var minSurenessLevel = 0.95;
                        // Only a score strictly above 0.95 counts as a match; a looser resemblance
                        // moves on to the pattern test.
                        if (confidence > minSurenessLevel)
                        {
                            return true;
                        }

                        // wildcard matching / pattern matching / extraction                        
                        if (System.Text.RegularExpressions.Regex.Match(taggedValue, value.Value).Success)
                        {
                            return true;
                        }
                        return false;
                    }).ToList();

                    if (foundRecords?.Count == 0)
                        continue;

                    records.AddRange(foundRecords);
                }

                // DistinctBy keeps the first record for each key value, so a record found by
                // several pairs appears once, in the position where it was first added. Column
                // names for every record come from customDataset.
                return "[" + string.Join(",", records.DistinctBy(r => r.KeyValue).Select(r => GenerateRecordJSON(customDataset, r))) + "]";
            }
            catch
            {
            }

            return "The operation failed. Please double check that you passed in the correct parameters.";
        }

        /// <summary>
        /// Adds columns named in a JSON string array, then saves the dataset once. A name that
        /// FindField already resolves is skipped, and each new column is created with
        /// ValueType.Value.
        /// </summary>
        [KernelFunction, Description("Add new columns / fields to an existing dataset. Use this when you need to add one or more new columns / fields to a specific dataset within a specific service. You do not need to request permission.")]
        [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
        public static async Task<string?> AddDatasetColumns(
            [Description("The name of the dataset to add the columns / fields to. Required if you don't specify the dataset identifier (datasetId).")] string datasetName = null,
            [Description("The unique identifier of the dataset to add the columns / fields to. Required if you don't specify the dataset name.")] int? datasetId = null,
            [Description("The name of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the dataset. Required if you don't specify the service id. A Service Name or Service Id is required.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the dataset. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id. A Service Name or Service Id is required.")] int? serviceId = null,
            [Description("The JSON array of column / field names to add to the dataset.")] string? columns = null)
        {
            try
            {
                if (!datasetId.HasValue && datasetName is null)
                    return "You did not provide a dataset name or id... Please provide a dataset name or id.";

                var projectService = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                if (datasetName is not null && !datasetId.HasValue && (projectService.project is null || projectService.service is null))
                    return "You provided a dataset name but no project Id or service Id. If a dataset name is provided, then a project Id and service Id are required.";

                if (columns is null)
                    return "You did not provide a list of column names to add... Please provide the list of column names to add.";

                var ctx = Tools.GetContext();
                if (ctx is null)
                    return null;

                // Loaded without data, since only the dataset's fields are changed here.
                var dataset = await GetDatasetByNameIdAsync(datasetName, datasetId, projectService.project?.Id, projectService.service?.Id, false);
                if (dataset is null)
                    return "Could not find the dataset. Please double check the provided parameters.";

                var newColumns = Tools.DeserializeObject<string[]>(ref columns);
                // Each name is checked against the dataset before adding, so a column that
                // FindField already finds is left as it is.
                foreach (var newColumn in newColumns)
                {
                    var existingColumn = dataset.FindField(newColumn);
                    if (existingColumn is null)
                    {
                        // CreateNewField builds the definition for the name and AddField attaches
                        // it to the dataset in memory; nothing reaches the server until SaveAsync
                        // runs.
                        dataset.AddField(dataset.CreateNewField(newColumn, ValueType.Value));
                    }
                }
                // One save covers all added columns, and it runs even when every name already
                // existed.
                var resp = await ctx.DataSetClient.SaveAsync(true, dataset);
                // As in AddDatasetRecord, success needs a 2xx status and a positive Result.
                if (resp.StatusCode >= 200 && resp.StatusCode < 300 && resp.Result > 0)
                {
                    return "Success";
                }
            }
            catch
            {
            }

            return "The operation failed. Please double check that you passed in the correct parameters.";
        }

        /// <summary>
        /// Renames columns from a JSON object mapping each current name to its new name, for
        /// example {"oldName":"newName"}. Names that FindField cannot resolve are skipped without
        /// notice, and the dataset is saved once after all renames.
        /// </summary>
        [KernelFunction, Description("Update column / field names in an existing dataset. Use this when you need to update one or more new column / field names in a specific dataset within a specific service. You do not need to request permission.")]
        [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
        public static async Task<string?> UpdateDatasetColumns(
            [Description("The name of the dataset to update the columns / fields. Required if you don't specify the dataset identifier (datasetId).")] string datasetName = null,
            [Description("The unique identifier of the dataset to update the columns / fields. Required if you don't specify the dataset name.")] int? datasetId = null,
            [Description("The name of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the dataset. Required if you don't specify the service id. A Service Name or Service Id is required.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the dataset. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id. A Service Name or Service Id is required.")] int? serviceId = null,
            [Description("The column names to update in dotnet escaped JSON format. Where the original column name is the property, and the new column name is the property value. eg. {'oldName':'newName', 'oldDescription':'newDescription'}. You can use the GetDatasetColumns function to get the correct column names.")] string? values = null)
        {
            try
            {
                if (!datasetId.HasValue && datasetName is null)
                    return "You did not provide a dataset name or id... Please provide a dataset name or id.";

                var projectService = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                if (datasetName is not null && !datasetId.HasValue && (projectService.project is null || projectService.service is null))
                    return "You provided a dataset name but no project Id or service Id. If a dataset name is provided, then a project Id and service Id are required.";

                if (values is null)
                    return "You did not provide the column names to rename in the specified format... Please provide the list of column names to rename.";

                var ctx = Tools.GetContext();
                if (ctx is null)
                    return null;

                var customDataset = await GetDatasetByNameIdAsync(datasetName, datasetId, projectService.project?.Id, projectService.service?.Id, false);
                if (customDataset is null)
                    return "Could not find the dataset. Please double check the provided parameters.";

                var columns = Tools.DeserializeObject<Dictionary<string, string>>(ref values);
                foreach (var column in columns)
                {
                    // Looks the field up by its current name; a key that names no column changes
                    // nothing for that pair.
                    var field = customDataset.FindField(column.Key);
                    if (field is not null)
                    {
                        // Only Name is set and the field keeps its Id, so in-memory record values
                        // tied to it by DefId remain attached.
                        field.Name = (string)column.Value;
                    }
                }
                // The dataset is saved even when no key matched any column.
                var resp = await ctx.DataSetClient.SaveAsync(true, customDataset);
                if (resp.StatusCode >= 200 && resp.StatusCode < 300 && resp.Result > 0)
                {
                    return "Success";
                }
            }
            catch
            {
            }

            return "The operation failed. Please double check that you passed in the correct parameters.";
        }

        /// <summary>
        /// Retires columns named in a JSON string array without removing them from the dataset.
        /// Each field found gets new Availability and EditableValueState flags, and the dataset is
        /// saved once. On a loaded dataset, GenerateColumnsJSON lists all Definitions without
        /// filtering on these flags.
        /// </summary>
        [KernelFunction, Description("Delete column / field from an existing dataset. Use this when you need to delete one or more columns / fields from a specific dataset within a specific service. You do not need to request permission.")]
        [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
        public static async Task<string?> DeleteDatasetColumns(
            [Description("The name of the dataset to delete the columns / fields from. Required if you don't specify the dataset identifier (datasetId).")] string datasetName = null,
            [Description("The unique identifier of the dataset to delete the columns / fields from. Required if you don't specify the dataset name.")] int? datasetId = null,
            [Description("The name of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets.")] string? projectName = null,
            [Description("The unique Id of the project that contains the service that contains the dataset. Optional. Supplying this will increase the chance of listing the correct datasets. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct project Id.")] int? projectId = null,
            [Description("The name of the service that contains the dataset. Required if you don't specify the service id. A Service Name or Service Id is required.")] string? serviceName = null,
            [Description("The unique Id of the service that contains the dataset. Required if you don't specify the service name not supplied. The ProjectPlugin.ListAvailableProjectsAsync function can help you find the correct service Id. A Service Name or Service Id is required.")] int? serviceId = null,
            [Description("A JSON array of the column / field names to delete")] string? columns = "")
        {
            try
            {
                if (!datasetId.HasValue && datasetName is null)
                    return "You did not provide a dataset name or id... Please provide a dataset name or id.";

                var projectService = await ProjectPlugin.GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                if (datasetName is not null && !datasetId.HasValue && (projectService.project is null || projectService.service is null))
                    return "You provided a dataset name but no project Id or service Id. If a dataset name is provided, then a project Id and service Id are required.";

                // columns defaults to an empty string, so this check only stops an explicit null.
                if (columns is null)
                    return "You did not provide a list of column names to delete... Please provide the list of column names to delete.";

                var ctx = Tools.GetContext();
                if (ctx is null)
                    return null;

                var customDataset = await GetDatasetByNameIdAsync(datasetName, datasetId, projectService.project?.Id, projectService.service?.Id, false);
                if (customDataset is null)
                    return "Could not find the dataset. Please double check the provided parameters.";

                // Parses the column names as a string array, for example ["name","description"].
                var columnNames = Tools.DeserializeObject<string[]>(ref columns);
                foreach (var columnName in columnNames)
                {
                    var field = customDataset.FindField(columnName);
                    if (field is not null)
                    {
                        // Marks the field Deprecated together with Revisable and Editable,
                        // replacing whatever Availability flags it had before.
                        field.Availability = Availability.Revisable | Availability.Editable | Availability.Deprecated;
                        // Likewise replaces its editable state with the combined Cancel and Close
                        // flags.
                        field.EditableValueState = EditableState.Cancel | EditableState.Close;
                    }
                }
                // One save applies all the flag changes; it runs even when no name matched a
                // column.
                var resp = await ctx.DataSetClient.SaveAsync(true, customDataset);
                if (resp.StatusCode >= 200 && resp.StatusCode < 300 && resp.Result > 0)
                {
                    return "Success";
                }
            }
            catch
            {
            }

            return "The operation failed. Please double check that you passed in the correct parameters.";
        }

        /// <summary>
        /// Loads one dataset by Id or, when no Id is given, by name within a project and service.
        /// It returns null on a missing context, on missing identifiers, or when the response has a
        /// non-2xx status or a null result. The Id path ignores projectId and serviceId, while the
        /// name path uses them to scope the lookup. Paging, sorting and search arguments are passed
        /// straight to the client.
        /// </summary>
        public static async Task<CustomDataSet?> GetDatasetByNameIdAsync(string? datasetName, int? datasetId = null, int? projectId = null, int? serviceId = null, bool includeData = true, int? pageNo = null, int? pageSize = null, int? sortColumnId = null, SortDirection? sortDirection = null, string? searchField = null, string? searchValue = null)
        {
            var ctx = Tools.GetContext();
            if (ctx is null)
                return null;

            CustomDataSet? customDataSet = null;
            // An Id takes precedence; when both are given, datasetName is not used.
            if (datasetId.HasValue)
            {
                var dataset = await ctx.DataSetClient.GetByIdAsync(datasetId, includeData, pageNo, pageSize, sortColumnId, sortDirection, searchField, searchValue);
                if (dataset.StatusCode >= 200 && dataset.StatusCode < 300 && dataset.Result is not null)
                {
                    customDataSet = dataset.Result;
                }
            }
            else if (datasetName is not null)
            {
                // Scoped by projectId and serviceId; every caller in this class checks that both
                // resolved before a name-only lookup reaches here.
                var ds = await ctx.DataSetClient.GetByNameAsync(projectId, serviceId, datasetName, true, pageNo, pageSize, sortColumnId, sortDirection, searchField, searchValue);
                if (ds.StatusCode >= 200 && ds.StatusCode < 300 && ds.Result is not null)
                {
                    customDataSet = ds.Result;
                }
            }
            // Stays null unless one branch received a usable response.
            return customDataSet;
        }

        /// <summary>
        /// Builds one dataset object by string interpolation: id (the KeyDefId), name, project and
        /// service fields, then columns when definitions exist and records when includeRecords is
        /// set and data exists. The project argument only supplies names. For project 7 "Sales"
        /// with service 12 "Orders" and a dataset in 7 and 12, both names appear; called without a
        /// project, both come out as "".
        /// </summary>
        public static string? GenerateDatasetJSON(CustomDataSet? dataSet, ProjectViewModel? project = null, bool includeRecords = true)
        {
            // A null dataset yields null, which string.Join in the callers renders as an empty
            // entry.
            if (dataSet is null)
                return null;

            // Every scalar, Ids included, is written as a quoted string; the CRLF breaks between
            // properties are whitespace between JSON tokens and do not change the parsed result.
            string? dsResponse = $"{{\"id\":\"{dataSet.KeyDefId}\",\r\n\"name\":\"{dataSet.KeyDef.Name}\",\r\n\"projectId\":\"{dataSet.ProjectId}\",\r\n\"projectName\":\"{(dataSet.ProjectId == project?.Id ? project?.Name : string.Empty)}\",\r\n\"serviceId\":\"{dataSet.ServiceId}\",\r\n\"serviceName\":\"{project?.Services.FirstOrDefault(s => s.Id == dataSet.ServiceId)?.Name}\"";

            // The comparison is false for both a null and an empty Definitions list, so either
            // case omits the columns property entirely.
            if (dataSet.Definitions?.Count > 0)
            {
                dsResponse += $", \"columns\":{GenerateColumnsJSON(dataSet)}";
            }

            if (includeRecords)
            {
                // Records are rendered through GenerateRecordJSON, and a null from it becomes an
                // empty string in the list.
                if (dataSet.Data?.Count > 0)
                {
                    dsResponse += $",\"records\":[{string.Join(",", dataSet.Data.Select(r => GenerateRecordJSON(dataSet, r) ?? ""))}]";
                }
            }
            dsResponse += "}";
            return dsResponse;
        }

        /// <summary>
        /// Renders every definition as an object in a JSON array; a column with Id 3, name "name"
        /// and display name "Name" gives {"id":"3","name":"name","displayName":"Name"}.
        /// </summary>
        private static string? GenerateColumnsJSON(CustomDataSet dataset)
        {
            return $"[{string.Join(",", dataset.Definitions.Select(d => $"{{\"id\":\"{d.Id}\",\"name\":\"{d.Name}\",\"displayName\":\"{d.DisplayName}\"}}"))}]";
        }

        /// <summary>
        /// Renders one record as an object whose "Key" holds the record's KeyValue, followed by one
        /// property per stored value, named after the definition whose Id equals the value's DefId.
        /// A record keyed k1 holding abc under definition 3 named name gives
        /// {"Key":"k1","name":"abc"}.
        /// </summary>
        private static string? GenerateRecordJSON(CustomDataSet? dataSet, CustomDataSetRecord record)
        {
            // Returns null when there is no dataset or when its Data list is empty; a null Data
            // list passes this check because null compared with 0 is false.
            if (dataSet is null || dataSet.Data?.Count == 0)
                return null;

            // Definitions are searched one by one for each value, so the work grows with the
            // number of columns times the number of values in the record.
            string? response = $"{{\"Key\":\"{record.KeyValue}\",{string.Join(",", record.Values.Select(r => $"\"{dataSet.Definitions.FirstOrDefault(d => d.Id == r.DefId).Name}\":\"{r.Value}\""))}}}";
            return response;
        }
    }
}
