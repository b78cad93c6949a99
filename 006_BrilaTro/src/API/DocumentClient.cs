namespace BrilaTro.API
{
    using System = global::System;

    public partial class DocumentClient : Base, IDocumentClient
    {
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> GetExtendedAsync(string userId, int? projectId, int? stpdId, UsageType? usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.DateTime? start, System.DateTime? end, int? masterid, System.Collections.Generic.List<ParameterDefinitionCategory?> includeparamdefcategories, int? pageNo, int? pageSize, SortField? sortField, SortDirection? sortDirection, string comment, string result, string resultId, int? resultIndex, string externalId, string docGuid, int? classId, int? id, System.Threading.CancellationToken cancellationToken)
        {
            // Bind HttpClient to a local variable to avoid issues with derived-classes that may reassign it (see
            // https://stackoverflow.com/a/40707446)
            var client_ = _httpClient;
            // The client is never disposed here because this flag is never set; the shared
            // HttpClient outlives each call.
            bool disposeClient_ = false;
            try
            {
                using (var request_ = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    // BaseUrl is prepended as is, so it must end with '/' for the relative path to
                    // join correctly; when empty, the result stays relative and relies on the
                    // HttpClient BaseAddress.
                    if (!string.IsNullOrEmpty(BaseUrl)) urlBuilder_.Append(BaseUrl);
                    urlBuilder_.Append("api/Document/GetExtended");
                    urlBuilder_.Append('?');
                    if (userId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("userId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(userId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (projectId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("projectId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(projectId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (stpdId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("stpdId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(stpdId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (usage != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("usage")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(usage, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (statuses != null)
                    {
                        // Each status becomes its own repeated "statuses=" pair, so a list of
                        // three gives three pairs. An empty list adds nothing and is
                        // indistinguishable from passing null.
                        foreach (var item_ in statuses)
                        {
                            urlBuilder_.Append(System.Uri.EscapeDataString("statuses")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                        }
                    }
                    if (classname != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("classname")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(classname, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (filename != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("filename")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(filename, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (filetype != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("filetype")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(filetype, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (start != null)
                    {
                        // The "s" format gives a sortable value with no offset, for example
                        // 2024-03-05T14:07:09 for 2:07:09 PM; fractional seconds and the DateTime
                        // Kind are dropped, so a UTC and a local value with the same clock reading
                        // send the same text.
                        urlBuilder_.Append(System.Uri.EscapeDataString("start")).Append('=').Append(System.Uri.EscapeDataString(start.Value.ToString("s", System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (end != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("end")).Append('=').Append(System.Uri.EscapeDataString(end.Value.ToString("s", System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (masterid != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("masterid")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(masterid, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (includeparamdefcategories != null)
                    {
                        // Each category becomes its own repeated pair. The element type is
                        // nullable, so a null entry is still sent with whatever ConvertToString
                        // returns for null rather than being skipped.
                        foreach (var item_ in includeparamdefcategories)
                        {
                            urlBuilder_.Append(System.Uri.EscapeDataString("includeparamdefcategories")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                        }
                    }
                    if (pageNo != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("pageNo")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(pageNo, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (pageSize != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("pageSize")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(pageSize, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (sortField != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("sortField")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(sortField, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (sortDirection != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("sortDirection")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(sortDirection, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (comment != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("comment")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(comment, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (result != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("result")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(result, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (resultId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("resultId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(resultId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (resultIndex != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("resultIndex")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(resultIndex, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (externalId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("externalId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(externalId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (docGuid != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("docGuid")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(docGuid, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (classId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("classId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(classId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (id != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("id")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // Every appended parameter ends with '&' and the URL always ends with '?'
                    // before any parameter, so dropping the last character removes either the
                    // trailing '&' or, when no parameter was given, the bare '?'. Appending a
                    // parameter without its trailing '&' would make this cut its last character
                    // instead.
                    urlBuilder_.Length--;

                    // This overload runs before the string is taken, so it can still edit the
                    // StringBuilder; the later overload sees the final URL and the request with
                    // its RequestUri set.
                    PrepareRequest(client_, request_, urlBuilder_);

                    var url_ = urlBuilder_.ToString();
                    // RelativeOrAbsolute lets an empty BaseUrl produce a relative URI that
                    // HttpClient resolves against its own BaseAddress.
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(client_, request_, url_, null);

                    // ResponseHeadersRead returns as soon as headers arrive, so the body is still
                    // streamed from the connection; the response must stay undisposed until it has
                    // been read below.
                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        // Content headers such as Content-Type live on the content, not the
                        // response, so both sets are merged; a key present in both keeps the
                        // content value because it is written last.
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        // This hook runs before the status is checked, so it sees every response,
                        // including the ones that end in an exception.
                        ProcessResponse(client_, response_);

                        var status_ = ((int)response_.StatusCode);
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            // A 200 with a body that deserializes to null is treated as a protocol
                            // error rather than an empty list, so callers never receive a null
                            // collection.
                            if (objectResponse_.Object == null)
                            {
                                // The raw text is kept on the exception so the unexpected body can
                                // still be inspected.
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SwaggerException<ProblemDetails>("An error occurred or malformed request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 403)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SwaggerException<ProblemDetails>("The user does not have permission", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 404)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            // This fixed message mentions a project for any 404, whatever filter
                            // actually failed to match.
                            throw new SwaggerException<ProblemDetails>("The project could not be found", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        {
                            // Any other status, including other 2xx codes, is an error; the body
                            // is read as text only for the exception and may be null when there is
                            // no content.
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        // Disposing the response also releases the connection held open by
                        // ResponseHeadersRead, so this must run after every read above.
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <summary>
        /// Overload without a token; it cannot be cancelled.
        /// </summary>
        public virtual System.Threading.Tasks.Task<PortalResponse<int>> GetExtendedCountAsync(string userId, int? projectId, int? stpdId, UsageType? usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.DateTime? start, System.DateTime? end, int? masterid, string comment, string result, string resultId, int? resultIndex, string externalId, string docGuid, int? id)
        {
            // The classId filter and paging, sort and category options of GetExtendedAsync do not
            // exist here, so the count may not match the number of rows in a filtered list when
            // those options are used.
            return GetExtendedCountAsync(userId, projectId, stpdId, usage, statuses, classname, filename, filetype, start, end, masterid, comment, result, resultId, resultIndex, externalId, docGuid, id, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<int>> GetExtendedCountAsync(string userId, int? projectId, int? stpdId, UsageType? usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.DateTime? start, System.DateTime? end, int? masterid, string comment, string result, string resultId, int? resultIndex, string externalId, string docGuid, int? id, System.Threading.CancellationToken cancellationToken)
        {
            // Bind HttpClient to a local variable to avoid issues with derived-classes that may reassign it (see
            // https://stackoverflow.com/a/40707446)
            var client_ = _httpClient;
            bool disposeClient_ = false;
            try
            {
                using (var request_ = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    // BaseUrl is prepended as is, so it must end with '/' for the relative path to
                    // join correctly.
                    if (!string.IsNullOrEmpty(BaseUrl)) urlBuilder_.Append(BaseUrl);
                    urlBuilder_.Append("api/Document/GetExtendedCount");
                    urlBuilder_.Append('?');
                    if (userId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("userId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(userId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (projectId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("projectId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(projectId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (stpdId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("stpdId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(stpdId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (usage != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("usage")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(usage, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (statuses != null)
                    {
                        // Each status becomes its own repeated "statuses=" pair; an empty list
                        // sends nothing, the same as null.
                        foreach (var item_ in statuses)
                        {
                            urlBuilder_.Append(System.Uri.EscapeDataString("statuses")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                        }
                    }
                    if (classname != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("classname")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(classname, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (filename != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("filename")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(filename, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (filetype != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("filetype")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(filetype, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (start != null)
                    {
                        // The "s" format gives a sortable value with no offset, for example
                        // 2024-03-05T14:07:09; fractional seconds and the DateTime Kind are
                        // dropped, so the caller must agree with the service on which time zone
                        // the value means.
                        urlBuilder_.Append(System.Uri.EscapeDataString("start")).Append('=').Append(System.Uri.EscapeDataString(start.Value.ToString("s", System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (end != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("end")).Append('=').Append(System.Uri.EscapeDataString(end.Value.ToString("s", System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (masterid != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("masterid")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(masterid, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (comment != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("comment")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(comment, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (result != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("result")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(result, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (resultId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("resultId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(resultId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (resultIndex != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("resultIndex")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(resultIndex, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (externalId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("externalId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(externalId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (docGuid != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("docGuid")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(docGuid, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (id != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("id")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // Every appended parameter ends with '&' and the URL always ends with '?'
                    // before any parameter, so dropping the last character removes either the
                    // trailing '&' or, when no parameter was given, the bare '?'. Appending a
                    // parameter without its trailing '&' would make this cut its last character
                    // instead.
                    urlBuilder_.Length--;

                    PrepareRequest(client_, request_, urlBuilder_);

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(client_, request_, url_, null);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        ProcessResponse(client_, response_);

                        var status_ = ((int)response_.StatusCode);
                        if (status_ == 200)
                        {
                            // The 200 branch here has no null check because the payload is an int
                            // value type; a null or empty body would surface through
                            // ReadObjectResponseAsync rather than as a "Response was null"
                            // exception. Only 200 is mapped, so 400, 403 and 404 all fall to the
                            // generic branch below and carry no parsed ProblemDetails.
                            var objectResponse_ = await ReadObjectResponseAsync<int>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            return new PortalResponse<int>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <summary>
        /// Overload without a token; it cannot be cancelled.
        /// </summary>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentsSummary>>> GetExSummaryAsync(string userId, int? projectId, int? stpdId, UsageType? usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, int? masterid, System.TimeSpan? interval, bool? getLabelledStats)
        {
            return GetExSummaryAsync(userId, projectId, stpdId, usage, statuses, classname, masterid, interval, getLabelledStats, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentsSummary>>> GetExSummaryAsync(string userId, int? projectId, int? stpdId, UsageType? usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, int? masterid, System.TimeSpan? interval, bool? getLabelledStats, System.Threading.CancellationToken cancellationToken)
        {
            // Bind HttpClient to a local variable to avoid issues with derived-classes that may reassign it (see
            // https://stackoverflow.com/a/40707446)
            var client_ = _httpClient;
            bool disposeClient_ = false;
            try
            {
                using (var request_ = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    // BaseUrl is prepended as is, so it must end with '/' for the relative path to
                    // join correctly.
                    if (!string.IsNullOrEmpty(BaseUrl)) urlBuilder_.Append(BaseUrl);
                    // The path is GetExtendedSummary although the method is named
                    // GetExSummaryAsync; searches for one name will not find the other.
                    urlBuilder_.Append("api/Document/GetExtendedSummary");
                    urlBuilder_.Append('?');
                    if (userId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("userId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(userId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (projectId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("projectId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(projectId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (stpdId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("stpdId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(stpdId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (usage != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("usage")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(usage, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (statuses != null)
                    {
                        // Each status becomes its own repeated "statuses=" pair; an empty list
                        // sends nothing, the same as null.
                        foreach (var item_ in statuses)
                        {
                            urlBuilder_.Append(System.Uri.EscapeDataString("statuses")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                        }
                    }
                    if (classname != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("classname")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(classname, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (masterid != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("masterid")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(masterid, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (interval != null)
                    {
                        // The TimeSpan goes through ConvertToString with the invariant culture, so
                        // its text form, for example 01:00:00 for one hour, is what the service
                        // must parse as the summary bucket size.
                        urlBuilder_.Append(System.Uri.EscapeDataString("interval")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(interval, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (getLabelledStats != null)
                    {
                        // The nullable bool is sent only when set; leaving it null lets the
                        // service pick its own default.
                        urlBuilder_.Append(System.Uri.EscapeDataString("getLabelledStats")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(getLabelledStats, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // Every appended parameter ends with '&' and the URL always ends with '?'
                    // before any parameter, so dropping the last character removes either the
                    // trailing '&' or, when no parameter was given, the bare '?'. Appending a
                    // parameter without its trailing '&' would make this cut its last character
                    // instead.
                    urlBuilder_.Length--;

                    PrepareRequest(client_, request_, urlBuilder_);

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(client_, request_, url_, null);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        ProcessResponse(client_, response_);

                        var status_ = ((int)response_.StatusCode);
                        // Only 200 is mapped; error statuses reach the generic branch with the raw
                        // body text.
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentsSummary>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            // A null summary list on 200 is rejected, so a successful call always
                            // yields a non-null collection.
                            if (objectResponse_.Object == null)
                            {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentsSummary>>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <summary>
        /// Overload without a token; it cannot be cancelled.
        /// </summary>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentDataViewModel>>> GetDataAsync(int? id, System.Collections.Generic.List<DocumentDataType?> types, string contentType, string text, int? blobid, int? pageindex, int? imagesCount)
        {
            // Forwards every argument unchanged with CancellationToken.None.
            return GetDataAsync(id, types, contentType, text, blobid, pageindex, imagesCount, System.Threading.CancellationToken.None);
        }
    }
}
