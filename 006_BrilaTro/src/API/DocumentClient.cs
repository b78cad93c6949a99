/*
 * Wraps the portal's document HTTP endpoints in typed async methods. Each sending method builds an
 * HttpRequestMessage, sets the verb, the Accept header and an optional JSON, empty or multipart
 * body, then appends BaseUrl, a fixed api/Document route and only the non-null query values. It
 * calls the two PrepareRequest hooks, sends through the shared HttpClient, merges response and
 * content headers into one dictionary and calls ProcessResponse. A success status becomes a
 * result; anything else throws SwaggerException. Most operations come as a pair whose short
 * overload forwards with CancellationToken.None.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Net.Http.Headers;
using System.Text;

namespace BrilaTro.API
{
    using System = global::System;

    public partial class DocumentClient : Base, IDocumentClient
    {
        /// <summary>
        /// The single HttpClient every request goes through, set once by the constructor; no method
        /// below disposes it, because the only Dispose call on it sits behind a flag that stays
        /// false.
        /// </summary>
        private System.Net.Http.HttpClient _httpClient;
        /// <summary>
        /// The configuration goes to the base class, and the client is stored without a null check,
        /// so a missing client surfaces only when a method first sends through it.
        /// </summary>
        public DocumentClient(Config configuration, System.Net.Http.HttpClient httpClient): base (configuration)
        {
            _httpClient = httpClient;
        }

        /// <summary>
        /// Fetches a filtered, paged and sorted document list from api/Document/GetExtended. Every
        /// argument except the token is optional and reaches the query only when non-null. This is
        /// the one method here that maps 400, 403 and 404 to SwaggerException&lt;ProblemDetails&gt;
        /// carrying the parsed problem body; any other non-200 status becomes a plain
        /// SwaggerException.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> GetExtendedAsync(string userId, int? projectId, int? stpdId, UsageType? usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.DateTime? start, System.DateTime? end, int? masterid, System.Collections.Generic.List<ParameterDefinitionCategory?> includeparamdefcategories, int? pageNo, int? pageSize, SortField? sortField, SortDirection? sortDirection, string comment, string result, string resultId, int? resultIndex, string externalId, string docGuid, int? classId, int? id, System.Threading.CancellationToken cancellationToken)
        {
            // Bind HttpClient to a local variable to avoid issues with derived-classes that may reassign it (see
            // https://stackoverflow.com/a/40707446)
            var client_ = _httpClient;
            // Stays false on every path, so the outer finally never disposes the shared client and
            // later calls can keep using it.
            bool disposeClient_ = false;
            // This try exists only for the client-disposal finally; exceptions from building,
            // sending or reading still reach the caller unchanged.
            try
            {
                // The request is disposed when this block ends, which is after the response body
                // has been read or the exception has been thrown.
                using (var request_ = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    // With GET every filter travels in the query string and no body is attached.
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    // Only JSON is requested, because each typed body below, success or problem
                    // details, is read through ReadObjectResponseAsync.
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    // Holds BaseUrl, route and query; it is handed to the first PrepareRequest
                    // hook before it is turned into a string.
                    var urlBuilder_ = new System.Text.StringBuilder();
                    // BaseUrl is prepended only when set, and the route follows with no slash of
                    // its own, so BaseUrl has to end with '/'. With no BaseUrl the result is a
                    // relative URL.
                    if (!string.IsNullOrEmpty(BaseUrl)) urlBuilder_.Append(BaseUrl);
                    urlBuilder_.Append("api/Document/GetExtended");
                    // The '?' is always written; if no query value follows, the Length-- further
                    // down removes it again.
                    urlBuilder_.Append('?');
                    // Each optional value follows one pattern: skip it when null, otherwise append
                    // the escaped name, '=', the escaped invariant-culture text and a trailing
                    // '&'. The names are plain letters, so escaping leaves them unchanged, but a
                    // value such as a user id with a space or '&' is percent-encoded and cannot
                    // break the query apart.
                    if (userId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("userId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(userId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // Only non-null nullable ints reach ConvertToString, and InvariantCulture
                    // keeps digit grouping and signs independent of the machine's locale.
                    if (projectId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("projectId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(projectId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (stpdId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("stpdId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(stpdId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // Enum filters also go through ConvertToString, so the text sent for usage is
                    // whatever that base helper produces for the enum value.
                    if (usage != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("usage")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(usage, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // A list filter becomes one repeated key per element, e.g. two statuses give
                    // statuses=<first>&statuses=<second>&. An empty list adds nothing and so sends
                    // the same query as null.
                    if (statuses != null)
                    {
                        foreach (var item_ in statuses)
                        {
                            urlBuilder_.Append(System.Uri.EscapeDataString("statuses")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                        }
                    }
                    // Strings are skipped only when null, so an empty string still produces
                    // classname= with no value, which is not the same request as leaving the key
                    // out.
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
                    // Dates use the sortable "s" format (yyyy-MM-ddTHH:mm:ss) instead of
                    // ConvertToString, which drops fractional seconds, the DateTimeKind and any
                    // offset. Caller and server must therefore agree on whether the value is local
                    // or UTC.
                    if (start != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("start")).Append('=').Append(System.Uri.EscapeDataString(start.Value.ToString("s", System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // The end bound is formatted exactly like start, so both ends of a range carry
                    // the same second-level precision.
                    if (end != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("end")).Append('=').Append(System.Uri.EscapeDataString(end.Value.ToString("s", System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (masterid != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("masterid")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(masterid, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // The elements are nullable enums, and each element is appended under the same
                    // key, a null element included, so whatever ConvertToString makes of null
                    // reaches the query.
                    if (includeparamdefcategories != null)
                    {
                        foreach (var item_ in includeparamdefcategories)
                        {
                            urlBuilder_.Append(System.Uri.EscapeDataString("includeparamdefcategories")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                        }
                    }
                    // Paging values are sent as given; there is no range check here, so zero or
                    // negative page numbers and sizes reach the server unchanged.
                    if (pageNo != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("pageNo")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(pageNo, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (pageSize != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("pageSize")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(pageSize, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // Sorting is optional on both parts, so a field may be sent without a
                    // direction and the server's default applies.
                    if (sortField != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("sortField")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(sortField, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (sortDirection != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("sortDirection")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(sortDirection, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // Free-text values such as comment are escaped in full, so text containing '&'
                    // or '=' stays inside a single parameter.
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
                    // docGuid is a string here, not a Guid, so its text is sent exactly as given
                    // after escaping.
                    if (docGuid != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("docGuid")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(docGuid, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (classId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("classId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(classId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // The id filter comes last; a query holding only id=7 ends as
                    // '...GetExtended?id=7' once the trailing '&' is trimmed.
                    if (id != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("id")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // Drops the last character. That is the '&' after the final parameter or, when
                    // nothing was appended, the '?' itself: pageNo=2 alone gives
                    // '...GetExtended?pageNo=2' and no filters give '...GetExtended'.
                    urlBuilder_.Length--;

                    // The first hook receives the still-editable StringBuilder, so anything it
                    // changes becomes part of the URL built on the next line.
                    PrepareRequest(client_, request_, urlBuilder_);

                    // The string is taken only after the first hook has run, so its edits are
                    // included.
                    var url_ = urlBuilder_.ToString();
                    // RelativeOrAbsolute accepts the relative URL produced when BaseUrl is empty;
                    // HttpClient then resolves it against its BaseAddress when sending.
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    // The second hook runs once the final URI is set and receives the URL string;
                    // the body argument is null because this GET sends none.
                    PrepareRequest(client_, request_, url_, null);

                    // ResponseHeadersRead returns as soon as the headers arrive and leaves the
                    // body unread, so the response must stay undisposed until the body is read
                    // below. The token covers both the send and the body reads.
                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    // Nothing sets this to false, so the finally disposes the response on every
                    // path, success included; the returned value holds only already-read data.
                    var disposeResponse_ = true;
                    try
                    {
                        // Response and content headers are merged into one case-sensitive
                        // dictionary that goes into the result or the exception. Content headers
                        // are written second, so on a shared name they replace the response entry.
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        // Content can be null, so content headers are copied only when it and its
                        // header collection exist.
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        // ProcessResponse sees the response before the status is checked, so it
                        // runs for error statuses as well.
                        ProcessResponse(client_, response_);

                        // The status is compared as a plain int, so codes with no HttpStatusCode
                        // name still fall through to the generic branch.
                        var status_ = ((int)response_.StatusCode);
                        if (status_ == 200)
                        {
                            // On 200 the body must deserialize to a non-null collection; a null
                            // Object is turned into an exception that keeps the raw text for
                            // diagnosis.
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            // The result carries status, merged headers and the collection, so
                            // callers can still inspect headers after the response is disposed.
                            return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        if (status_ == 400)
                        {
                            // A 400 body is read as ProblemDetails, so the caller gets the
                            // server's structured error instead of raw text alone.
                            var objectResponse_ = await ReadObjectResponseAsync<ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                // An error status without a readable problem body reports the
                                // generic 'Response was null' message, not the status-specific
                                // one.
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            // The typed exception carries the parsed ProblemDetails together with
                            // the raw text and headers, so catch blocks can branch on its fields.
                            throw new SwaggerException<ProblemDetails>("An error occurred or malformed request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 403)
                        {
                            // 403 is handled like 400, with its own message, so a permission
                            // failure can be told apart by status and text.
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
                            // 404 also gets a ProblemDetails body and its own message.
                            var objectResponse_ = await ReadObjectResponseAsync<ProblemDetails>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new SwaggerException<ProblemDetails>("The project could not be found", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        {
                            // Every other status ends here, including 2xx codes such as 204. The
                            // body is read as text only when content exists, so it can travel with
                            // the exception.
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        // Disposing here releases the connection that ResponseHeadersRead kept
                        // open for the body.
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
        /// Forwards with CancellationToken.None, so a call through this overload cannot be
        /// cancelled.
        /// </summary>
        public virtual System.Threading.Tasks.Task<PortalResponse<int>> GetExtendedCountAsync(string userId, int? projectId, int? stpdId, UsageType? usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.DateTime? start, System.DateTime? end, int? masterid, string comment, string result, string resultId, int? resultIndex, string externalId, string docGuid, int? id)
        {
            return GetExtendedCountAsync(userId, projectId, stpdId, usage, statuses, classname, filename, filetype, start, end, masterid, comment, result, resultId, resultIndex, externalId, docGuid, id, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Sends the same filters as GetExtendedAsync, minus paging, sorting, category list and
        /// classId, to api/Document/GetExtendedCount and returns the server's integer. Pairing the
        /// two with equal filters gives a page and the total it belongs to.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<int>> GetExtendedCountAsync(string userId, int? projectId, int? stpdId, UsageType? usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.DateTime? start, System.DateTime? end, int? masterid, string comment, string result, string resultId, int? resultIndex, string externalId, string docGuid, int? id, System.Threading.CancellationToken cancellationToken)
        {
            // Bind HttpClient to a local variable to avoid issues with derived-classes that may reassign it (see
            // https://stackoverflow.com/a/40707446)
            var client_ = _httpClient;
            // Stays false, so the shared client is left alive for other calls.
            bool disposeClient_ = false;
            try
            {
                using (var request_ = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) urlBuilder_.Append(BaseUrl);
                    // The count has its own route; the query is built with the same escaping and
                    // null-skipping rules as the list call.
                    urlBuilder_.Append("api/Document/GetExtendedCount");
                    urlBuilder_.Append('?');
                    // userId is sent only when non-null, as every optional value is.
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
                    // Each status becomes its own statuses key, so the count matches a list call
                    // made with the same list.
                    if (statuses != null)
                    {
                        foreach (var item_ in statuses)
                        {
                            urlBuilder_.Append(System.Uri.EscapeDataString("statuses")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                        }
                    }
                    // String filters are escaped in full, and an empty string still produces the
                    // key with an empty value.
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
                    // Dates use the same "s" format as in the list call, so both calls select the
                    // same range.
                    if (start != null)
                    {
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
                    // When id is the only filter it ends the query, and the trim below removes the
                    // '&' after it.
                    if (id != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("id")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // Removes the trailing '&' or, when no filter was set, the bare '?'.
                    urlBuilder_.Length--;

                    // The first hook can still edit the StringBuilder before it becomes the URL.
                    PrepareRequest(client_, request_, urlBuilder_);

                    var url_ = urlBuilder_.ToString();
                    // A relative URL is allowed here and is resolved against the client's
                    // BaseAddress when sent.
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(client_, request_, url_, null);

                    // ResponseHeadersRead leaves the body unread until ReadObjectResponseAsync
                    // consumes it, so the response stays undisposed until then.
                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    // Never cleared in this method, so the finally disposes the response on every
                    // path.
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        // Response headers are copied first, and content headers of the same name
                        // written later replace them.
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        // ProcessResponse runs before the status check, for success and failure
                        // alike.
                        ProcessResponse(client_, response_);

                        var status_ = ((int)response_.StatusCode);
                        // Only 200 succeeds; there are no typed 400, 403 or 404 branches here, so
                        // those statuses reach the generic exception.
                        if (status_ == 200)
                        {
                            // int is a value type, so there is no null check and Object is
                            // returned exactly as ReadObjectResponseAsync produced it.
                            var objectResponse_ = await ReadObjectResponseAsync<int>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            return new PortalResponse<int>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            // The raw body, when present, is attached to the exception for
                            // diagnosis.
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
        /// Forwards with CancellationToken.None, so this overload cannot be cancelled.
        /// </summary>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentsSummary>>> GetExSummaryAsync(string userId, int? projectId, int? stpdId, UsageType? usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, int? masterid, System.TimeSpan? interval, bool? getLabelledStats)
        {
            return GetExSummaryAsync(userId, projectId, stpdId, usage, statuses, classname, masterid, interval, getLabelledStats, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Requests summary rows from api/Document/GetExtendedSummary with the core list filters
        /// plus interval and getLabelledStats. Only 200 succeeds, and a null body raises
        /// SwaggerException.
        /// </summary>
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
                    if (!string.IsNullOrEmpty(BaseUrl)) urlBuilder_.Append(BaseUrl);
                    // The route is GetExtendedSummary, not a name matching the method, so a search
                    // for the route finds this method under a different name.
                    urlBuilder_.Append("api/Document/GetExtendedSummary");
                    urlBuilder_.Append('?');
                    // Every filter is optional and is skipped when null, as in the list and count
                    // calls.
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
                    // Each status is a repeated key; an empty list adds nothing.
                    if (statuses != null)
                    {
                        foreach (var item_ in statuses)
                        {
                            urlBuilder_.Append(System.Uri.EscapeDataString("statuses")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                        }
                    }
                    if (classname != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("classname")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(classname, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // masterid narrows the summary the same way it narrows the list.
                    if (masterid != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("masterid")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(masterid, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // The TimeSpan goes through ConvertToString, not the "s" date format, so its
                    // text form comes from that helper.
                    if (interval != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("interval")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(interval, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // The flag is sent only when set; leaving it null leaves the choice to the
                    // server.
                    if (getLabelledStats != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("getLabelledStats")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(getLabelledStats, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // Trims the trailing '&' or the bare '?' when no filter was set.
                    urlBuilder_.Length--;

                    // The first hook gets the builder before the URL string is fixed.
                    PrepareRequest(client_, request_, urlBuilder_);

                    var url_ = urlBuilder_.ToString();
                    // A relative URL is accepted when BaseUrl is empty.
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(client_, request_, url_, null);

                    // The body is still unread when SendAsync returns, which is why disposal waits
                    // for the finally.
                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    // Never cleared, so the finally always disposes the response after it has been
                    // read.
                    var disposeResponse_ = true;
                    try
                    {
                        // Content headers overwrite response headers of the same name in the
                        // merged dictionary.
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        // ProcessResponse runs before the status is looked at.
                        ProcessResponse(client_, response_);

                        var status_ = ((int)response_.StatusCode);
                        // Any status other than 200, including 4xx codes, goes to the generic
                        // exception below.
                        if (status_ == 200)
                        {
                            // The body must deserialize to a collection of summaries.
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentsSummary>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            // A null collection is treated as a failure, even with status 200.
                            if (objectResponse_.Object == null)
                            {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            // Status and headers are returned beside the collection.
                            return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentsSummary>>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            // The raw text of an unexpected response is kept in the exception.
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
        /// Every filter after id defaults to null, so GetDataAsync(5) asks api/Document/GetData for
        /// id=5 alone.
        /// </summary>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentDataViewModel>>> GetDataAsync(int? id, System.Collections.Generic.List<DocumentDataType?> types = null, string contentType = null, string text = null, int? blobid = null, int? pageIndex = null, int? imagesCount = null)
        {
            // pageIndex is passed on to the full overload, which sends it under the lowercase key
            // pageindex.
            return GetDataAsync(id, types, contentType, text, blobid, pageIndex, imagesCount, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> GetDocumentAsync(System.Nullable<int> id)
        {
            // Forwards with CancellationToken.None, so this overload cannot be cancelled.
            return GetDocumentAsync(id, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Fetches one document by id from api/Document/GetDocument. A null id sends no query at
        /// all and leaves the outcome to the server; a 200 with a null body raises
        /// SwaggerException.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> GetDocumentAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken)
        {
            // The request is disposed once this block ends, after the response has been handled.
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                // Stays null for this bodiless GET and is passed to the second PrepareRequest hook
                // only so the hook's signature is met.
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                // Here names are literal text with '=' attached and only the values are escaped;
                // that is equivalent for plain ASCII key names.
                var trb = new StringBuilder();
                // BaseUrl must end with '/' because the route is appended without a separator.
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Document/GetDocument");
                trb.Append('?');
                // With id 5 the builder holds '...GetDocument?id=5&', and the trim below cuts it
                // to '...GetDocument?id=5'.
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // With a null id this removes the '?', leaving the bare route.
                trb.Length--;
                // The first hook gets the builder while it can still change the URL.
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                // Relative URLs pass through when BaseUrl is empty and are resolved by HttpClient.
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // The second hook sees the final URL and a null body.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The using disposes the response when the block ends, after the body has been
                // read or the exception thrown, because ResponseHeadersRead left the body unread
                // at this point.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    // Merged headers feed both the result and any exception.
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    // Content headers are added after response headers, so a name present in both
                    // keeps the content value.
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    // ProcessResponse runs on every response, before the status decides the
                    // outcome.
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 returns a value; every other status, other 2xx included, throws.
                    if (status_ == 200)
                    {
                        // The body must deserialize to a single DocumentViewModel.
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        // A 200 carrying JSON null is a failure, not an empty result.
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // The returned wrapper stays usable after the response is disposed, since
                        // it holds only already-read data.
                        return new PortalResponse<DocumentViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    // Text of an unexpected response is read only when content exists.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // The exception message includes the numeric status, e.g. '(404)'.
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> GetRootAsync(System.Nullable<int> id)
        {
            // Forwards with CancellationToken.None.
            return GetRootAsync(id, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Asks api/Document/GetRoot for the root document related to the given id; the request and
        /// response handling match GetDocumentAsync and only the route differs.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> GetRootAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for root lookup; the single id parameter is optional.
                trb.Append("api/Document/GetRoot");
                trb.Append('?');
                // id 8 gives '...GetRoot?id=8' after trimming; null gives the bare route.
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response stays open until its body is read and is disposed when the using
                // ends.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    // ProcessResponse runs before the status check.
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds here.
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        // A null document body raises an exception instead of returning null.
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Status and headers travel with the document.
                        return new PortalResponse<DocumentViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    // Other statuses carry their raw body, when there is one, into the exception.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> GetHierarchyAsync(System.Nullable<int> id)
        {
            // Forwards with CancellationToken.None.
            return GetHierarchyAsync(id, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Asks api/Document/GetHierarchy for the document tree around one id, returned as one
        /// DocumentViewModel; the handling matches GetDocumentAsync apart from the route.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> GetHierarchyAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // The hierarchy route takes only the optional id.
                trb.Append("api/Document/GetHierarchy");
                trb.Append('?');
                // id 3 leads to '...GetHierarchy?id=3' once the trailing '&' is trimmed.
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // With no id the '?' is removed and the bare route is sent.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // Disposal waits until the body is read, because SendAsync returned after the
                // headers only.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    // ProcessResponse sees every response before its status is used.
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // A single success code, 200, is accepted.
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        // A null root object is rejected with the raw text attached.
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // The tree is returned inside one wrapper with status and headers.
                        return new PortalResponse<DocumentViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    // Any other status, with its body text, becomes the generic exception.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> GetAllHierarchyAsync(System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<int> depth, System.Nullable<UsageType> usage, System.Collections.Generic.List<DocumentStatus> statuses, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.Nullable<int> pageSize, System.Nullable<int> pageNo)
        {
            // Forwards with CancellationToken.None.
            return GetAllHierarchyAsync(projectId, serviceId, depth, usage, statuses, startDate, endDate, pageSize, pageNo, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Lists document hierarchies from api/Document/GetAllHierarchy, filtered by project,
        /// service, depth, usage, statuses and a date range and paged by size and number. Every
        /// filter is optional.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> GetAllHierarchyAsync(System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<int> depth, System.Nullable<UsageType> usage, System.Collections.Generic.List<DocumentStatus> statuses, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.Nullable<int> pageSize, System.Nullable<int> pageNo, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // This builder writes names as literal text and escapes only the values.
                trb.Append("api/Document/GetAllHierarchy");
                trb.Append('?');
                // projectId and serviceId are independent filters, and each is sent only when
                // non-null.
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (serviceId != null)
                    trb.Append("serviceId=").Append(System.Uri.EscapeDataString(ConvertToString(serviceId, CultureInfo.InvariantCulture))).Append('&');
                // depth is sent as given, with no range check here.
                if (depth != null)
                    trb.Append("depth=").Append(System.Uri.EscapeDataString(ConvertToString(depth, CultureInfo.InvariantCulture))).Append('&');
                // The wire text for usage comes from ConvertToString.
                if (usage != null)
                    trb.Append("usage=").Append(System.Uri.EscapeDataString(ConvertToString(usage, CultureInfo.InvariantCulture))).Append('&');
                // Statuses repeat the key once per element, so an empty list sends nothing.
                if (statuses != null)
                    foreach (var item_ in statuses)
                        trb.Append("statuses=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                // Both date bounds use the "s" format, which drops fractional seconds and
                // time-zone information.
                if (startDate != null)
                    trb.Append("startDate=").Append(System.Uri.EscapeDataString(startDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (endDate != null)
                    trb.Append("endDate=").Append(System.Uri.EscapeDataString(endDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                // pageSize is written before pageNo; the order does not matter to a server that
                // reads parameters by name.
                if (pageSize != null)
                    trb.Append("pageSize=").Append(System.Uri.EscapeDataString(ConvertToString(pageSize, CultureInfo.InvariantCulture))).Append('&');
                // Paging values are not range-checked here.
                if (pageNo != null)
                    trb.Append("pageNo=").Append(System.Uri.EscapeDataString(ConvertToString(pageNo, CultureInfo.InvariantCulture))).Append('&');
                // Trims the trailing '&' or the lone '?' when nothing was set.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed when the using ends, after deserialization.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    // ProcessResponse runs before the status check.
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 yields the collection.
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        // A null collection is rejected even on 200.
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // The collection comes back wrapped with status and headers.
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    // Other statuses carry their raw body into the exception.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <summary>Runs an execution of the given type on the documents with the given parameters; returns the documents with their results</summary>
        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> ExecuteAsync(ExecutionType type, System.Collections.Generic.List<DocumentViewModel> documents, System.Collections.Generic.IEnumerable<DocumentParameterViewModel> parameters)
        {
            // Forwards with CancellationToken.None, so execution requests made this way cannot be
            // cancelled.
            return ExecuteAsync(type, documents, parameters, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Posts the parameters as JSON to api/Document/Execute. The execution type and the
        /// documents' ids go in the query, and the documents returned by the server come back.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> ExecuteAsync(ExecutionType type, System.Collections.Generic.List<DocumentViewModel> documents, System.Collections.Generic.IEnumerable<DocumentParameterViewModel> parameters, System.Threading.CancellationToken cancellationToken)
        {
            // parameters is required because it forms the body, so a null fails here before any
            // request is built or sent.
            if (parameters == null)
                throw new System.ArgumentNullException("parameters");
            // Only each document's Id is sent, as repeated docIds keys, e.g. ids 4 and 9 give
            // docIds=4&docIds=9; nothing else from the view models is transmitted. A null
            // documents list leaves docIds null and sends no ids.
            var docIds = documents?.Select(d => d.Id).ToList();
            // The request is disposed when the block ends, together with its byte-array content.
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                // Starts null and is then filled with the serialized body, so the second hook
                // receives the exact bytes sent.
                byte[] _requestBytes = null;
                // System.Text.Json serializes the parameters with the options from
                // _settings.Value, so the field names sent depend on those options.
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(parameters, _settings.Value);
                // The same byte array is used as the body, so the bytes sent and the bytes the
                // hook sees are identical.
                request.Content = new ByteArrayContent(_requestBytes);
                // The Content-Type belongs to the content headers, not the request headers, which
                // is why it is set on request.Content.
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                // POST is used because the call carries a body.
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // The Execute route is followed by a query that always has at least the type.
                trb.Append("api/Document/Execute");
                trb.Append('?');
                // type is a non-nullable enum and is always sent, so the query is never empty and
                // the trim below always removes an '&'.
                trb.Append("type=").Append(System.Uri.EscapeDataString(ConvertToString(type, CultureInfo.InvariantCulture))).Append('&');
                // A null or empty id list adds no docIds keys; the request still goes out with
                // only the type.
                if (docIds != null)
                    foreach (var item_ in docIds)
                        trb.Append("docIds=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                // Removes the '&' after the last key.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // The second hook gets the serialized body bytes along with the final URL.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The body is read before the using ends and disposes the response.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    // The status is read as an int for comparison.
                    var status_ = (int)response_.StatusCode;
                    // Only 200 yields documents; every other status throws.
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        // A null collection is rejected with the raw text attached.
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // The returned documents come from the server's reply, not from the list
                        // passed in.
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    // Text of unexpected responses goes into the exception when content exists.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <summary>Publishes the verified document of a service with the given status</summary>
        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> PublishAsync(ExecutionType type, string userId, System.Nullable<int> projectid, System.Nullable<int> stpdId, System.Nullable<DocumentStatus> status, DocumentViewModel doc)
        {
            // Forwards with CancellationToken.None.
            return PublishAsync(type, userId, projectid, stpdId, status, doc, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Posts one document as JSON to api/Document/Publish. The execution type, user, project,
        /// service and target status go in the query, and the published document comes back.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> PublishAsync(ExecutionType type, string userId, System.Nullable<int> projectid, System.Nullable<int> stpdId, System.Nullable<DocumentStatus> status, DocumentViewModel doc, System.Threading.CancellationToken cancellationToken)
        {
            // doc is required because it is the body; a null fails before any request is built.
            if (doc == null)
                throw new System.ArgumentNullException("doc");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // The document is serialized with the options from _settings.Value.
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(doc, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                // POST carries the document body.
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // The Publish route always gets a query, because type is mandatory.
                trb.Append("api/Document/Publish");
                trb.Append('?');
                // type is always sent, so the query is never empty.
                trb.Append("type=").Append(System.Uri.EscapeDataString(ConvertToString(type, CultureInfo.InvariantCulture))).Append('&');
                // userId is optional and escaped like every other string value.
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                // The argument is spelled projectid, but the key sent is projectId.
                if (projectid != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectid, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                // status is optional; when it is null no target status is sent.
                if (status != null)
                    trb.Append("status=").Append(System.Uri.EscapeDataString(ConvertToString(status, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&'; the '?' always stays, because type is present.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // The second hook gets the URL and the serialized document bytes.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after the body has been read.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        // A null document in the reply is treated as a failure.
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // The published document is returned with status and headers.
                        return new PortalResponse<DocumentViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> UpdateAsync(DocumentViewModel document)
        {
            // Forwards with CancellationToken.None.
            return UpdateAsync(document, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Sends the whole document as JSON with PUT to api/Document/Update and returns the stored
        /// version from the server.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> UpdateAsync(DocumentViewModel document, System.Threading.CancellationToken cancellationToken)
        {
            // document is required because it is the body.
            if (document == null)
                throw new System.ArgumentNullException("document");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // The document becomes UTF-8 JSON bytes using the options from _settings.Value.
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(document, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                // PUT replaces the document with the serialized body.
                request.Method = new HttpMethod("PUT");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // No '?' is appended for this route, which is why no Length-- follows: trimming
                // here would cut the last letter of the path.
                trb.Append("api/Document/Update");
                // The first hook gets the bare route with no query.
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // The second hook sees the serialized document bytes.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is read and then disposed by the using.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 returns the updated document.
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        // A null body on 200 raises an exception.
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // The wrapper holds the server's copy, which may differ from what was
                        // sent.
                        return new PortalResponse<DocumentViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    // Other statuses report their raw body.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> DeleteAsync(System.Nullable<int> id, System.Nullable<bool> recursive = null, System.Nullable<bool> includeTraining = null, System.Nullable<bool> forceHardDelete = null)
        {
            // The three flags default to null, so DeleteAsync(5) sends only id=5 and the server's
            // defaults apply to the rest.
            return DeleteAsync(id, recursive, includeTraining, forceHardDelete, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Sends DELETE to api/Document/Delete with an optional id and three optional flags, and
        /// returns the affected document.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> DeleteAsync(System.Nullable<int> id, System.Nullable<bool> recursive, System.Nullable<bool> includeTraining, System.Nullable<bool> forceHardDelete, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // DELETE carries everything in the query, with no body.
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Every query value for the Delete route is optional.
                trb.Append("api/Document/Delete");
                trb.Append('?');
                // A null id is simply omitted; nothing here stops a delete request without an id.
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // Each flag is sent only when set, e.g. recursive true alone gives
                // '...Delete?recursive=' followed by ConvertToString's text for true.
                if (recursive != null)
                    trb.Append("recursive=").Append(System.Uri.EscapeDataString(ConvertToString(recursive, CultureInfo.InvariantCulture))).Append('&');
                if (includeTraining != null)
                    trb.Append("includeTraining=").Append(System.Uri.EscapeDataString(ConvertToString(includeTraining, CultureInfo.InvariantCulture))).Append('&');
                // forceHardDelete follows the same optional pattern as the other flags.
                if (forceHardDelete != null)
                    trb.Append("forceHardDelete=").Append(System.Uri.EscapeDataString(ConvertToString(forceHardDelete, CultureInfo.InvariantCulture))).Append('&');
                // Trims the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response stays open until the body is read, then the using disposes it.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply describes the deleted document.
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // A null reply has already been rejected, so Object is non-null here.
                        return new PortalResponse<DocumentViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    // Other statuses carry their raw text into the exception.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> DeleteMultiAsync(System.Collections.Generic.List<int> ids)
        {
            // Forwards with CancellationToken.None.
            return DeleteMultiAsync(ids, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Sends DELETE to api/Document/DeleteMulti with one ids key per document and returns the
        /// affected documents.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> DeleteMultiAsync(System.Collections.Generic.List<int> ids, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // No body; the ids travel only in the query.
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // The route is followed by repeated ids keys.
                trb.Append("api/Document/DeleteMulti");
                trb.Append('?');
                // ids 1, 2 and 3 give ids=1&ids=2&ids=3; a null or empty list adds nothing and the
                // trim then removes the '?'.
                if (ids != null)
                    foreach (var item_ in ids)
                        trb.Append("ids=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The body is read before the response is disposed.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 returns the collection.
                    if (status_ == 200)
                    {
                        // The reply must be a non-null collection of documents.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // The collection comes back with status and headers.
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> UnDeleteAsync(System.Nullable<int> id, System.Nullable<DocumentStatus> newstatus, System.Nullable<UsageType> usagefilter, System.Nullable<bool> recursive)
        {
            // Forwards with CancellationToken.None.
            return UnDeleteAsync(id, newstatus, usagefilter, recursive, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/UnDelete to restore a document, optionally setting a new status,
        /// limiting by usage and recursing; returns the restored document.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> UnDeleteAsync(System.Nullable<int> id, System.Nullable<DocumentStatus> newstatus, System.Nullable<UsageType> usagefilter, System.Nullable<bool> recursive, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty StringContent gives the POST a zero-length body labelled
                // application/json with a UTF-8 charset, so a Content-Type header is still sent.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                // POST is used even though every value travels in the query.
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // All four UnDelete values are optional.
                trb.Append("api/Document/UnDelete");
                trb.Append('?');
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // newstatus is sent only when given.
                if (newstatus != null)
                    trb.Append("newstatus=").Append(System.Uri.EscapeDataString(ConvertToString(newstatus, CultureInfo.InvariantCulture))).Append('&');
                // usagefilter is an enum and goes through ConvertToString like the other enums.
                if (usagefilter != null)
                    trb.Append("usagefilter=").Append(System.Uri.EscapeDataString(ConvertToString(usagefilter, CultureInfo.InvariantCulture))).Append('&');
                // recursive is optional, so leaving it null leaves the choice to the server.
                if (recursive != null)
                    trb.Append("recursive=").Append(System.Uri.EscapeDataString(ConvertToString(recursive, CultureInfo.InvariantCulture))).Append('&');
                // Trims the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // _requestBytes is still null here although the request has an empty body, so the
                // hook sees no bytes.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The restored document is read from the body.
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Status and headers are returned beside the document.
                        return new PortalResponse<DocumentViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> CopyAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<DocumentStatus> status, System.Nullable<UsageType> usage, System.Nullable<bool> includeAllData, System.Collections.Generic.List<int> docIds)
        {
            // Forwards with CancellationToken.None.
            return CopyAsync(projectId, stpdId, status, usage, includeAllData, docIds, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/Copy to copy the listed documents into a project and service with
        /// a target status and usage; returns the copies.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> CopyAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<DocumentStatus> status, System.Nullable<UsageType> usage, System.Nullable<bool> includeAllData, System.Collections.Generic.List<int> docIds, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body is attached, since all inputs are query values.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // The Copy route takes optional target values plus the list of document ids.
                trb.Append("api/Document/Copy");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                // status and usage describe the copies and are optional.
                if (status != null)
                    trb.Append("status=").Append(System.Uri.EscapeDataString(ConvertToString(status, CultureInfo.InvariantCulture))).Append('&');
                if (usage != null)
                    trb.Append("usage=").Append(System.Uri.EscapeDataString(ConvertToString(usage, CultureInfo.InvariantCulture))).Append('&');
                // includeAllData is sent only when set.
                if (includeAllData != null)
                    trb.Append("includeAllData=").Append(System.Uri.EscapeDataString(ConvertToString(includeAllData, CultureInfo.InvariantCulture))).Append('&');
                // Each id becomes its own docIds key; a null list sends no ids.
                if (docIds != null)
                    foreach (var item_ in docIds)
                        trb.Append("docIds=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The using disposes the response once it has been read.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 returns the copies.
                    if (status_ == 200)
                    {
                        // The reply is a collection of the new documents.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // The copies come back wrapped with status and headers.
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> MoveAsync(System.Nullable<int> projectId, System.Nullable<int> toStpdId, System.Nullable<DocumentStatus> toStatus, System.Nullable<UsageType> toUsage, System.Collections.Generic.List<int> docIds)
        {
            // Forwards with CancellationToken.None.
            return MoveAsync(projectId, toStpdId, toStatus, toUsage, docIds, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/Move to move the listed documents to another service, status and
        /// usage within a project; returns the moved documents.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> MoveAsync(System.Nullable<int> projectId, System.Nullable<int> toStpdId, System.Nullable<DocumentStatus> toStatus, System.Nullable<UsageType> toUsage, System.Collections.Generic.List<int> docIds, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body is sent, since the inputs are all in the query.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // The Move route uses 'to' prefixed keys for the destination values.
                trb.Append("api/Document/Move");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                // toStpdId, toStatus and toUsage are each optional, so any subset can change.
                if (toStpdId != null)
                    trb.Append("toStpdId=").Append(System.Uri.EscapeDataString(ConvertToString(toStpdId, CultureInfo.InvariantCulture))).Append('&');
                // toStatus goes through ConvertToString like every enum here.
                if (toStatus != null)
                    trb.Append("toStatus=").Append(System.Uri.EscapeDataString(ConvertToString(toStatus, CultureInfo.InvariantCulture))).Append('&');
                if (toUsage != null)
                    trb.Append("toUsage=").Append(System.Uri.EscapeDataString(ConvertToString(toUsage, CultureInfo.InvariantCulture))).Append('&');
                // Repeated docIds keys name the documents to move.
                if (docIds != null)
                    foreach (var item_ in docIds)
                        trb.Append("docIds=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after the body has been read.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is the collection of moved documents.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<int>> BulkCopyAsync(System.Nullable<int> projectFromId, System.Nullable<int> stpdIdFrom, System.Nullable<DocumentStatus> statusFrom, System.Nullable<UsageType> usageFrom, System.Nullable<int> projectToId, System.Nullable<int> stpdIdTo, System.Nullable<DocumentStatus> statusTo, System.Nullable<UsageType> usageTo, System.Nullable<bool> includeAllData)
        {
            // Forwards with CancellationToken.None.
            return BulkCopyAsync(projectFromId, stpdIdFrom, statusFrom, usageFrom, projectToId, stpdIdTo, statusTo, usageTo, includeAllData, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/BulkCopy with a source selection (project, service, status, usage)
        /// and a target (project, service, status, usage) and returns the integer from the reply.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<int>> BulkCopyAsync(System.Nullable<int> projectFromId, System.Nullable<int> stpdIdFrom, System.Nullable<DocumentStatus> statusFrom, System.Nullable<UsageType> usageFrom, System.Nullable<int> projectToId, System.Nullable<int> stpdIdTo, System.Nullable<DocumentStatus> statusTo, System.Nullable<UsageType> usageTo, System.Nullable<bool> includeAllData, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body accompanies the query-only inputs.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // The BulkCopy route takes 'From' and 'To' keys for source and target.
                trb.Append("api/Document/BulkCopy");
                trb.Append('?');
                // Source keys end in From, so the server can tell them apart from the To keys.
                if (projectFromId != null)
                    trb.Append("projectFromId=").Append(System.Uri.EscapeDataString(ConvertToString(projectFromId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdIdFrom != null)
                    trb.Append("stpdIdFrom=").Append(System.Uri.EscapeDataString(ConvertToString(stpdIdFrom, CultureInfo.InvariantCulture))).Append('&');
                if (statusFrom != null)
                    trb.Append("statusFrom=").Append(System.Uri.EscapeDataString(ConvertToString(statusFrom, CultureInfo.InvariantCulture))).Append('&');
                if (usageFrom != null)
                    trb.Append("usageFrom=").Append(System.Uri.EscapeDataString(ConvertToString(usageFrom, CultureInfo.InvariantCulture))).Append('&');
                // Target keys end in To; each is optional.
                if (projectToId != null)
                    trb.Append("projectToId=").Append(System.Uri.EscapeDataString(ConvertToString(projectToId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdIdTo != null)
                    trb.Append("stpdIdTo=").Append(System.Uri.EscapeDataString(ConvertToString(stpdIdTo, CultureInfo.InvariantCulture))).Append('&');
                if (statusTo != null)
                    trb.Append("statusTo=").Append(System.Uri.EscapeDataString(ConvertToString(statusTo, CultureInfo.InvariantCulture))).Append('&');
                if (usageTo != null)
                    trb.Append("usageTo=").Append(System.Uri.EscapeDataString(ConvertToString(usageTo, CultureInfo.InvariantCulture))).Append('&');
                // includeAllData is optional, as in Copy.
                if (includeAllData != null)
                    trb.Append("includeAllData=").Append(System.Uri.EscapeDataString(ConvertToString(includeAllData, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after the integer has been read.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The integer is read as a value type, so there is no null check.
                        var objectResponse_ = await ReadObjectResponseAsync<int>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        // The integer is returned as read, with status and headers.
                        return new PortalResponse<int>(status_, headers_, objectResponse_.Object);
                    }
                    // Other statuses carry their raw body.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<int>> BulkUpdateAsync(System.Nullable<int> projectId, System.Nullable<int> stpdIdFrom, System.Nullable<DocumentStatus> statusFrom, System.Nullable<UsageType> usageFrom, System.Nullable<DocumentStatus> statusTo, System.Nullable<UsageType> usageTo)
        {
            // Forwards with CancellationToken.None.
            return BulkUpdateAsync(projectId, stpdIdFrom, statusFrom, usageFrom, statusTo, usageTo, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/BulkUpdate to change status and usage for documents matching a
        /// project, service, status and usage selection, and returns the integer from the reply.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<int>> BulkUpdateAsync(System.Nullable<int> projectId, System.Nullable<int> stpdIdFrom, System.Nullable<DocumentStatus> statusFrom, System.Nullable<UsageType> usageFrom, System.Nullable<DocumentStatus> statusTo, System.Nullable<UsageType> usageTo, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body is sent, with all inputs in the query.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // This route has From keys for the selection and To keys for the new values, but
                // only one projectId.
                trb.Append("api/Document/BulkUpdate");
                trb.Append('?');
                // projectId is not split into From and To, unlike BulkCopy and BulkMove.
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdIdFrom != null)
                    trb.Append("stpdIdFrom=").Append(System.Uri.EscapeDataString(ConvertToString(stpdIdFrom, CultureInfo.InvariantCulture))).Append('&');
                if (statusFrom != null)
                    trb.Append("statusFrom=").Append(System.Uri.EscapeDataString(ConvertToString(statusFrom, CultureInfo.InvariantCulture))).Append('&');
                if (usageFrom != null)
                    trb.Append("usageFrom=").Append(System.Uri.EscapeDataString(ConvertToString(usageFrom, CultureInfo.InvariantCulture))).Append('&');
                // statusTo and usageTo are independent; either can be left null.
                if (statusTo != null)
                    trb.Append("statusTo=").Append(System.Uri.EscapeDataString(ConvertToString(statusTo, CultureInfo.InvariantCulture))).Append('&');
                if (usageTo != null)
                    trb.Append("usageTo=").Append(System.Uri.EscapeDataString(ConvertToString(usageTo, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // An int reply has no null check.
                        var objectResponse_ = await ReadObjectResponseAsync<int>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        // The integer comes back with status and headers.
                        return new PortalResponse<int>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<int>> BulkMoveAsync(System.Nullable<int> projectFromId, System.Nullable<int> stpdIdFrom, System.Nullable<DocumentStatus> statusFrom, System.Nullable<UsageType> usageFrom, System.Nullable<int> projectToId, System.Nullable<int> stpdIdTo, System.Nullable<DocumentStatus> statusTo, System.Nullable<UsageType> usageTo)
        {
            // Forwards with CancellationToken.None.
            return BulkMoveAsync(projectFromId, stpdIdFrom, statusFrom, usageFrom, projectToId, stpdIdTo, statusTo, usageTo, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/BulkMove with the same source and target keys as BulkCopy, minus
        /// includeAllData, and returns the integer from the reply.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<int>> BulkMoveAsync(System.Nullable<int> projectFromId, System.Nullable<int> stpdIdFrom, System.Nullable<DocumentStatus> statusFrom, System.Nullable<UsageType> usageFrom, System.Nullable<int> projectToId, System.Nullable<int> stpdIdTo, System.Nullable<DocumentStatus> statusTo, System.Nullable<UsageType> usageTo, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body is sent.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for the bulk move.
                trb.Append("api/Document/BulkMove");
                trb.Append('?');
                // The source selection is built from the From keys, each optional.
                if (projectFromId != null)
                    trb.Append("projectFromId=").Append(System.Uri.EscapeDataString(ConvertToString(projectFromId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdIdFrom != null)
                    trb.Append("stpdIdFrom=").Append(System.Uri.EscapeDataString(ConvertToString(stpdIdFrom, CultureInfo.InvariantCulture))).Append('&');
                if (statusFrom != null)
                    trb.Append("statusFrom=").Append(System.Uri.EscapeDataString(ConvertToString(statusFrom, CultureInfo.InvariantCulture))).Append('&');
                if (usageFrom != null)
                    trb.Append("usageFrom=").Append(System.Uri.EscapeDataString(ConvertToString(usageFrom, CultureInfo.InvariantCulture))).Append('&');
                // The destination comes from the To keys.
                if (projectToId != null)
                    trb.Append("projectToId=").Append(System.Uri.EscapeDataString(ConvertToString(projectToId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdIdTo != null)
                    trb.Append("stpdIdTo=").Append(System.Uri.EscapeDataString(ConvertToString(stpdIdTo, CultureInfo.InvariantCulture))).Append('&');
                if (statusTo != null)
                    trb.Append("statusTo=").Append(System.Uri.EscapeDataString(ConvertToString(statusTo, CultureInfo.InvariantCulture))).Append('&');
                if (usageTo != null)
                    trb.Append("usageTo=").Append(System.Uri.EscapeDataString(ConvertToString(usageTo, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after the integer has been read.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The integer is returned without a null check.
                        var objectResponse_ = await ReadObjectResponseAsync<int>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<int>(status_, headers_, objectResponse_.Object);
                    }
                    // Other statuses carry their raw body into the exception.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<int>> BulkClassChangeAsync(System.Nullable<int> projectId, System.Nullable<int> stpdIdFrom, System.Nullable<DocumentStatus> statusFrom, System.Nullable<UsageType> usageFrom, System.Nullable<int> fromClassId, System.Nullable<int> toClassId)
        {
            // Forwards with CancellationToken.None.
            return BulkClassChangeAsync(projectId, stpdIdFrom, statusFrom, usageFrom, fromClassId, toClassId, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/BulkClassChange to move documents matching a selection from one
        /// class id to another, and returns the integer from the reply.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<int>> BulkClassChangeAsync(System.Nullable<int> projectId, System.Nullable<int> stpdIdFrom, System.Nullable<DocumentStatus> statusFrom, System.Nullable<UsageType> usageFrom, System.Nullable<int> fromClassId, System.Nullable<int> toClassId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body is sent.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for the class change; the selection keys match BulkUpdate's From keys.
                trb.Append("api/Document/BulkClassChange");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdIdFrom != null)
                    trb.Append("stpdIdFrom=").Append(System.Uri.EscapeDataString(ConvertToString(stpdIdFrom, CultureInfo.InvariantCulture))).Append('&');
                if (statusFrom != null)
                    trb.Append("statusFrom=").Append(System.Uri.EscapeDataString(ConvertToString(statusFrom, CultureInfo.InvariantCulture))).Append('&');
                if (usageFrom != null)
                    trb.Append("usageFrom=").Append(System.Uri.EscapeDataString(ConvertToString(usageFrom, CultureInfo.InvariantCulture))).Append('&');
                // fromClassId narrows the selection to one class.
                if (fromClassId != null)
                    trb.Append("fromClassId=").Append(System.Uri.EscapeDataString(ConvertToString(fromClassId, CultureInfo.InvariantCulture))).Append('&');
                // toClassId is the class to assign; like every value here it is optional on the
                // client side.
                if (toClassId != null)
                    trb.Append("toClassId=").Append(System.Uri.EscapeDataString(ConvertToString(toClassId, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The int reply is returned without a null check.
                        var objectResponse_ = await ReadObjectResponseAsync<int>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<int>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> CloneForTrainingAsync(System.Nullable<int> docId)
        {
            // Forwards with CancellationToken.None.
            return CloneForTrainingAsync(docId, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/CloneForTraining with one document id and returns the resulting
        /// document.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> CloneForTrainingAsync(System.Nullable<int> docId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body is sent; the id travels in the query.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // The route's only parameter is named docId, not id.
                trb.Append("api/Document/CloneForTraining");
                trb.Append('?');
                // docId 12 gives '...CloneForTraining?docId=12' after trimming.
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                // With a null docId the '?' is removed.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        // A null document reply raises an exception.
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // The returned document is the clone described by the server.
                        return new PortalResponse<DocumentViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> CloneAsync(System.Nullable<int> docId, string filename, System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<int> classId, System.Nullable<int> masterId, System.Nullable<bool> recursive, System.Nullable<bool> parameters)
        {
            // Forwards with CancellationToken.None.
            return CloneAsync(docId, filename, projectId, serviceId, classId, masterId, recursive, parameters, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/Clone with a source document id and optional new filename,
        /// project, service, class, master and flags; returns the resulting documents as a
        /// collection.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> CloneAsync(System.Nullable<int> docId, string filename, System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<int> classId, System.Nullable<int> masterId, System.Nullable<bool> recursive, System.Nullable<bool> parameters, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body is sent.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // The Clone route takes only query values.
                trb.Append("api/Document/Clone");
                trb.Append('?');
                // docId names the source document.
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                // filename is escaped in full, so spaces and '&' in a file name are safe to pass.
                if (filename != null)
                    trb.Append("filename=").Append(System.Uri.EscapeDataString(ConvertToString(filename, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (serviceId != null)
                    trb.Append("serviceId=").Append(System.Uri.EscapeDataString(ConvertToString(serviceId, CultureInfo.InvariantCulture))).Append('&');
                if (classId != null)
                    trb.Append("classId=").Append(System.Uri.EscapeDataString(ConvertToString(classId, CultureInfo.InvariantCulture))).Append('&');
                if (masterId != null)
                    trb.Append("masterId=").Append(System.Uri.EscapeDataString(ConvertToString(masterId, CultureInfo.InvariantCulture))).Append('&');
                // recursive is an optional flag sent through ConvertToString.
                if (recursive != null)
                    trb.Append("recursive=").Append(System.Uri.EscapeDataString(ConvertToString(recursive, CultureInfo.InvariantCulture))).Append('&');
                // Here parameters is a nullable bool sent as the key parameters, not a parameter
                // collection.
                if (parameters != null)
                    trb.Append("parameters=").Append(System.Uri.EscapeDataString(ConvertToString(parameters, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after the body has been read.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is a collection, since one clone call can yield several
                        // documents.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // The collection comes back with status and headers.
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> FindLatestChildAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<UsageType> usage, System.Collections.Generic.List<DocumentStatus> statuses, string filename, string classname, System.Nullable<int> masterid)
        {
            // Forwards with CancellationToken.None.
            return FindLatestChildAsync(userId, projectId, stpdId, usage, statuses, filename, classname, masterid, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Asks api/Document/FindLatestChild with list-style filters and returns the documents it
        /// reports.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> FindLatestChildAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<UsageType> usage, System.Collections.Generic.List<DocumentStatus> statuses, string filename, string classname, System.Nullable<int> masterid, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // GET with every value in the query.
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for the latest-child lookup.
                trb.Append("api/Document/FindLatestChild");
                trb.Append('?');
                // userId is optional and escaped like other strings.
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (usage != null)
                    trb.Append("usage=").Append(System.Uri.EscapeDataString(ConvertToString(usage, CultureInfo.InvariantCulture))).Append('&');
                // Each status is its own statuses key.
                if (statuses != null)
                    foreach (var item_ in statuses)
                        trb.Append("statuses=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                // filename is written before classname here, the reverse of the extended list
                // call; the order does not matter to a server that reads by name.
                if (filename != null)
                    trb.Append("filename=").Append(System.Uri.EscapeDataString(ConvertToString(filename, CultureInfo.InvariantCulture))).Append('&');
                if (classname != null)
                    trb.Append("classname=").Append(System.Uri.EscapeDataString(ConvertToString(classname, CultureInfo.InvariantCulture))).Append('&');
                // masterid is sent only when set.
                if (masterid != null)
                    trb.Append("masterid=").Append(System.Uri.EscapeDataString(ConvertToString(masterid, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is a collection of documents.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> GetPreviewsAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId)
        {
            // Forwards with CancellationToken.None.
            return GetPreviewsAsync(userId, projectId, stpdId, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Asks api/Document/GetPreviews for documents by user, project and service and returns the
        /// collection.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> GetPreviewsAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for previews; all three filters are optional.
                trb.Append("api/Document/GetPreviews");
                trb.Append('?');
                // userId is escaped in full.
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after the body has been read.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // A collection of documents is expected.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> GetExtendedAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<UsageType> usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> end, System.Nullable<int> masterid, System.Collections.Generic.List<System.Nullable<ParameterDefinitionCategory>> includeparamdefcategories = null, System.Nullable<int> pageNo = null, System.Nullable<int> pageSize = null, System.Nullable<SortField> sortField = null, System.Nullable<SortDirection> sortDirection = null, string comment = null, string result = null, string resultId = null, System.Nullable<int> resultIndex = null, string externalId = null, string docGuid = null, System.Nullable<int> classId = null, System.Nullable<int> id = null)
        {
            // Defaults every argument after masterid to null and forwards with
            // CancellationToken.None, so a call with only the first eleven filters resolves to
            // this overload and skips paging, sorting and the later filters.
            return GetExtendedAsync(userId, projectId, stpdId, usage, statuses, classname, filename, filetype, start, end, masterid, includeparamdefcategories, pageNo, pageSize, sortField, sortDirection, comment, result, resultId, resultIndex, externalId, docGuid, classId, id, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentDataViewModel>>> GetDataAsync(System.Nullable<int> id, System.Collections.Generic.List<System.Nullable<DocumentDataType>> types, string contentType, string text, System.Nullable<int> blobid, System.Nullable<int> pageindex, System.Nullable<int> imagesCount, System.Threading.CancellationToken cancellationToken)
        {
            // Fetches the data entries of one document from api/Document/GetData, optionally
            // narrowed by data types, content type, text, blob id, page index and image count;
            // returns them as a collection.
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                // Stays null, since this GET sends no body.
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for document data; all keys are optional.
                trb.Append("api/Document/GetData");
                trb.Append('?');
                // id 5 alone gives '...GetData?id=5' after trimming.
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // Each requested type becomes its own types key; the elements are nullable, and a
                // null element is still appended.
                if (types != null)
                    foreach (var item_ in types)
                        trb.Append("types=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                // contentType is a free string and is escaped in full.
                if (contentType != null)
                    trb.Append("contentType=").Append(System.Uri.EscapeDataString(ConvertToString(contentType, CultureInfo.InvariantCulture))).Append('&');
                // text is escaped, so any characters can be passed.
                if (text != null)
                    trb.Append("text=").Append(System.Uri.EscapeDataString(ConvertToString(text, CultureInfo.InvariantCulture))).Append('&');
                if (blobid != null)
                    trb.Append("blobid=").Append(System.Uri.EscapeDataString(ConvertToString(blobid, CultureInfo.InvariantCulture))).Append('&');
                // The page index is sent under the lowercase key pageindex.
                if (pageindex != null)
                    trb.Append("pageindex=").Append(System.Uri.EscapeDataString(ConvertToString(pageindex, CultureInfo.InvariantCulture))).Append('&');
                if (imagesCount != null)
                    trb.Append("imagesCount=").Append(System.Uri.EscapeDataString(ConvertToString(imagesCount, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is a collection of DocumentDataViewModel.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentDataViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentDataViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentDataViewModel>> GetSystemDocumentAsync(string filename)
        {
            // Forwards with CancellationToken.None.
            return GetSystemDocumentAsync(filename, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Asks api/Document/GetSystemDocument for one data entry by filename and returns it as a
        /// DocumentDataViewModel.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentDataViewModel>> GetSystemDocumentAsync(string filename, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for the single system document.
                trb.Append("api/Document/GetSystemDocument");
                trb.Append('?');
                // filename is escaped, so a name with spaces or '&' stays a single value.
                if (filename != null)
                    trb.Append("filename=").Append(System.Uri.EscapeDataString(ConvertToString(filename, CultureInfo.InvariantCulture))).Append('&');
                // A null filename removes the '?', sending the bare route.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // A single data entry is expected.
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentDataViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<DocumentDataViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentDataViewModel>>> GetSystemDocumentsAsync(string pattern, string filetype, string contenttype, System.Collections.Generic.List<DocumentStatus> statuses, System.Nullable<int> masterId)
        {
            // Forwards with CancellationToken.None.
            return GetSystemDocumentsAsync(pattern, filetype, contenttype, statuses, masterId, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Asks api/Document/GetSystemDocuments for data entries matching a pattern, file type,
        /// content type, statuses and master id.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentDataViewModel>>> GetSystemDocumentsAsync(string pattern, string filetype, string contenttype, System.Collections.Generic.List<DocumentStatus> statuses, System.Nullable<int> masterId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for the system document list.
                trb.Append("api/Document/GetSystemDocuments");
                trb.Append('?');
                // pattern is sent as escaped text; how it is matched is up to the server.
                if (pattern != null)
                    trb.Append("pattern=").Append(System.Uri.EscapeDataString(ConvertToString(pattern, CultureInfo.InvariantCulture))).Append('&');
                if (filetype != null)
                    trb.Append("filetype=").Append(System.Uri.EscapeDataString(ConvertToString(filetype, CultureInfo.InvariantCulture))).Append('&');
                // The key is lowercase contenttype here, unlike GetData's contentType.
                if (contenttype != null)
                    trb.Append("contenttype=").Append(System.Uri.EscapeDataString(ConvertToString(contenttype, CultureInfo.InvariantCulture))).Append('&');
                // Each status adds a statuses key.
                if (statuses != null)
                    foreach (var item_ in statuses)
                        trb.Append("statuses=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                if (masterId != null)
                    trb.Append("masterId=").Append(System.Uri.EscapeDataString(ConvertToString(masterId, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // A collection of data entries is expected.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentDataViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentDataViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse> GetBlobAsync(string userId, System.Nullable<int> id, System.Collections.Generic.List<System.Nullable<DocumentDataType>> types)
        {
            // Forwards with CancellationToken.None.
            return GetBlobAsync(userId, id, types, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Calls api/Document/GetBlob and returns only status and headers. Whatever body the server
        /// sends is never read and is discarded when the response is disposed.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse> GetBlobAsync(string userId, System.Nullable<int> id, System.Collections.Generic.List<System.Nullable<DocumentDataType>> types, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                // Asks for JSON, although no body is read.
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Same route and keys as the link GetEnhancedImageLink builds.
                trb.Append("api/Document/GetBlob");
                trb.Append('?');
                // userId is optional.
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // One types key per element; a null list sends none.
                if (types != null)
                    foreach (var item_ in types)
                        trb.Append("types=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The using disposes the response, and its unread body with it, as soon as the
                // result is built.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // On 200 only status and headers are returned; callers wanting the content
                    // must fetch it another way.
                    if (status_ == 200)
                        return new PortalResponse(status_, headers_);
                    // A failure still reads the body text so it can go into the exception.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse> GetBlobByIdAsync(System.Nullable<int> id)
        {
            // Forwards with CancellationToken.None.
            return GetBlobByIdAsync(id, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Calls api/Document/GetBlobById with an id and returns status and headers only; the body
        /// is left unread.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse> GetBlobByIdAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                // JSON is requested, but no body is read.
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for blob lookup by id.
                trb.Append("api/Document/GetBlobById");
                trb.Append('?');
                // id 6 gives '...GetBlobById?id=6'.
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response, unread body included, is disposed when the block ends.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // On 200 the result has status and headers but no content.
                    if (status_ == 200)
                        return new PortalResponse(status_, headers_);
                    // Failure bodies are read as text for the exception.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<FileResponse> UpdateBlobAsync(string userId, DocumentDataViewModel data)
        {
            // Forwards with CancellationToken.None.
            return UpdateBlobAsync(userId, data, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// PUTs a data entry as JSON to api/Document/UpdateBlob and returns the reply as an open
        /// stream in a FileResponse.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<FileResponse> UpdateBlobAsync(string userId, DocumentDataViewModel data, System.Threading.CancellationToken cancellationToken)
        {
            // data is required because it is the body.
            if (data == null)
                throw new System.ArgumentNullException("data");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // The entry is serialized with the options from _settings.Value.
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(data, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                // PUT with a JSON body.
                request.Method = new HttpMethod("PUT");
                // Asks for binary, because the reply is returned as a stream, not parsed.
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/octet-stream"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for the blob update.
                trb.Append("api/Document/UpdateBlob");
                trb.Append('?');
                // userId is the only query value.
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&', or the '?' when userId is null.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // The second hook gets the serialized bytes.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // No using here, because on success the response must outlive this method.
                var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                // Starts true, so every path that does not hand the response over disposes it.
                var disposeResponse = true;
                // The finally decides on disposal through the flag instead of a using.
                try
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    // ProcessResponse runs before the status check.
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // 206 counts as success alongside 200, so partial content is returned as a
                    // stream too.
                    if (status_ == 200 || status_ == 206)
                    {
                        // Without content the caller gets Stream.Null, an empty stream, instead of
                        // null.
                        var responseStream_ = response_.Content == null ? System.IO.Stream.Null : await response_.Content.ReadAsStreamAsync().ConfigureAwait(false);
                        // Clearing the flag hands the live response to the result; the finally
                        // then leaves it open, and nothing in this method closes it afterwards.
                        disposeResponse = false;
                        // FileResponse receives the status, the headers, the stream and the
                        // response itself.
                        return new FileResponse(status_, headers_, responseStream_, null, response_);
                    }
                    // Other statuses are read as text for the exception, and the flag, still true,
                    // disposes the response.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
                finally
                {
                    // Runs on every path, but disposes only when the response was not handed over.
                    if (disposeResponse)
                        response_.Dispose();
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse> DeleteBlobAsync(System.Nullable<int> id)
        {
            // Forwards with CancellationToken.None.
            return DeleteBlobAsync(id, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Sends DELETE to api/Document/DeleteBlob with an id and returns status and headers only.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse> DeleteBlobAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // DELETE with no body.
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for blob deletion.
                trb.Append("api/Document/DeleteBlob");
                trb.Append('?');
                // A null id sends the bare route.
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // Any body is discarded when the response is disposed.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // On 200 only status and headers come back.
                    if (status_ == 200)
                        return new PortalResponse(status_, headers_);
                    // Failure text is attached to the exception.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentDataViewModel>> DeletePagesAsync(System.Nullable<int> id, System.Nullable<UsageType> childUsage, System.Nullable<DocumentStatus> childStatus, System.Nullable<OperationOption> childDeleteOptions, System.Collections.Generic.List<int> pageIndexes)
        {
            // Forwards with CancellationToken.None.
            return DeletePagesAsync(id, childUsage, childStatus, childDeleteOptions, pageIndexes, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Sends DELETE to api/Document/DeletePages to remove pages from a document, with options
        /// for the child documents involved; returns a DocumentDataViewModel.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentDataViewModel>> DeletePagesAsync(System.Nullable<int> id, System.Nullable<UsageType> childUsage, System.Nullable<DocumentStatus> childStatus, System.Nullable<OperationOption> childDeleteOptions, System.Collections.Generic.List<int> pageIndexes, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // DELETE carries all values in the query.
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for page deletion.
                trb.Append("api/Document/DeletePages");
                trb.Append('?');
                // id names the document whose pages are removed.
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // childUsage and childStatus are optional enums for the child documents.
                if (childUsage != null)
                    trb.Append("childUsage=").Append(System.Uri.EscapeDataString(ConvertToString(childUsage, CultureInfo.InvariantCulture))).Append('&');
                if (childStatus != null)
                    trb.Append("childStatus=").Append(System.Uri.EscapeDataString(ConvertToString(childStatus, CultureInfo.InvariantCulture))).Append('&');
                // childDeleteOptions is an OperationOption enum sent through ConvertToString.
                if (childDeleteOptions != null)
                    trb.Append("childDeleteOptions=").Append(System.Uri.EscapeDataString(ConvertToString(childDeleteOptions, CultureInfo.InvariantCulture))).Append('&');
                // Each page index gets its own pageIndexes key, e.g. pages 0 and 2 give
                // pageIndexes=0&pageIndexes=2.
                if (pageIndexes != null)
                    foreach (var item_ in pageIndexes)
                        trb.Append("pageIndexes=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is a single data entry.
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentDataViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<DocumentDataViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse> DeleteFieldsOnPageAsync(System.Nullable<int> id, System.Nullable<int> pageIndex)
        {
            // Forwards with CancellationToken.None.
            return DeleteFieldsOnPageAsync(id, pageIndex, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Sends DELETE to api/Document/DeleteFieldsOnPage for one document and page index and
        /// returns status and headers only.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse> DeleteFieldsOnPageAsync(System.Nullable<int> id, System.Nullable<int> pageIndex, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // DELETE with no body.
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for removing fields on a page.
                trb.Append("api/Document/DeleteFieldsOnPage");
                trb.Append('?');
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // pageIndex is sent as given, with no range check.
                if (pageIndex != null)
                    trb.Append("pageIndex=").Append(System.Uri.EscapeDataString(ConvertToString(pageIndex, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // Any reply body is discarded on disposal.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds, and no body is read.
                    if (status_ == 200)
                        return new PortalResponse(status_, headers_);
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse> ChangeFieldPageIndexAsync(System.Nullable<int> id, System.Nullable<int> fromPageIndex, System.Nullable<int> toPageIndex)
        {
            // Forwards with CancellationToken.None.
            return ChangeFieldPageIndexAsync(id, fromPageIndex, toPageIndex, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/ChangeFieldPageIndex with a document id and a from and to page
        /// index; returns status and headers.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse> ChangeFieldPageIndexAsync(System.Nullable<int> id, System.Nullable<int> fromPageIndex, System.Nullable<int> toPageIndex, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body is sent.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for changing a field's page index.
                trb.Append("api/Document/ChangeFieldPageIndex");
                trb.Append('?');
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // fromPageIndex and toPageIndex are independent, and each is optional on the
                // client side.
                if (fromPageIndex != null)
                    trb.Append("fromPageIndex=").Append(System.Uri.EscapeDataString(ConvertToString(fromPageIndex, CultureInfo.InvariantCulture))).Append('&');
                // toPageIndex is written last, and the trim below removes the '&' after it.
                if (toPageIndex != null)
                    trb.Append("toPageIndex=").Append(System.Uri.EscapeDataString(ConvertToString(toPageIndex, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed when the block ends.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds; no body is read.
                    if (status_ == 200)
                        return new PortalResponse(status_, headers_);
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse> SetFieldPageVerificationIndexAsync(System.Nullable<int> id, System.Nullable<int> fromPageIndex, System.Nullable<int> toPageIndex)
        {
            // Forwards with CancellationToken.None.
            return SetFieldPageVerificationIndexAsync(id, fromPageIndex, toPageIndex, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/SetFieldPageVerificationIndex with the same three keys as
        /// ChangeFieldPageIndex but a different route; returns status and headers.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse> SetFieldPageVerificationIndexAsync(System.Nullable<int> id, System.Nullable<int> fromPageIndex, System.Nullable<int> toPageIndex, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body is sent.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Only this route differs from ChangeFieldPageIndexAsync; the keys are the same.
                trb.Append("api/Document/SetFieldPageVerificationIndex");
                trb.Append('?');
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // Page indexes are passed through without checks.
                if (fromPageIndex != null)
                    trb.Append("fromPageIndex=").Append(System.Uri.EscapeDataString(ConvertToString(fromPageIndex, CultureInfo.InvariantCulture))).Append('&');
                if (toPageIndex != null)
                    trb.Append("toPageIndex=").Append(System.Uri.EscapeDataString(ConvertToString(toPageIndex, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // Any body is discarded on disposal.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                        return new PortalResponse(status_, headers_);
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> GetTrainingReportAsync(System.Nullable<int> id)
        {
            // Forwards with CancellationToken.None.
            return GetTrainingReportAsync(id, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Asks api/Document/GetTrainingReport for one id and returns a collection of documents.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> GetTrainingReportAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for the training report.
                trb.Append("api/Document/GetTrainingReport");
                trb.Append('?');
                // id is the only query value.
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // A null id leaves the bare route.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is a collection of documents.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> FixPageVerificationIndexAsync(System.Nullable<int> id)
        {
            // Forwards with CancellationToken.None.
            return FixPageVerificationIndexAsync(id, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to this route with one id and returns a collection of documents.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> FixPageVerificationIndexAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body is sent.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // The route takes only an id.
                trb.Append("api/Document/FixPageVerificationIndex");
                trb.Append('?');
                // id 4 gives the route followed by ?id=4.
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is a collection of documents.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> UploadAsync(System.Nullable<int> stpdId, string userId, System.Nullable<int> projectId, System.Nullable<int> classId, System.Nullable<DocumentStatus> status, System.Nullable<UsageType> usage, System.Nullable<int> masterid, string comment, string externalId, string result, string resultId, System.Nullable<int> resultIndex, System.Nullable<System.Guid> guid, System.Collections.Generic.List<object> data)
        {
            // Forwards with CancellationToken.None.
            return UploadAsync(stpdId, userId, projectId, classId, status, usage, masterid, comment, externalId, result, resultId, resultIndex, guid, data, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs a list of objects as JSON to api/Document/Upload, with the target service, user,
        /// project, class, status, usage and descriptive values in the query; returns the created
        /// documents.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> UploadAsync(System.Nullable<int> stpdId, string userId, System.Nullable<int> projectId, System.Nullable<int> classId, System.Nullable<DocumentStatus> status, System.Nullable<UsageType> usage, System.Nullable<int> masterid, string comment, string externalId, string result, string resultId, System.Nullable<int> resultIndex, System.Nullable<System.Guid> guid, System.Collections.Generic.List<object> data, System.Threading.CancellationToken cancellationToken)
        {
            // data is required because it forms the body; an empty list is allowed and serialized
            // as an empty JSON array.
            if (data == null)
                throw new System.ArgumentNullException("data");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // Each element is serialized by its runtime type, since the list is typed as
                // object.
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(data, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                // POST with the JSON body.
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // This overload and the dictionary overload below share the Upload route.
                trb.Append("api/Document/Upload");
                trb.Append('?');
                // stpdId is optional here, unlike in the dictionary overload.
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (classId != null)
                    trb.Append("classId=").Append(System.Uri.EscapeDataString(ConvertToString(classId, CultureInfo.InvariantCulture))).Append('&');
                // status and usage are optional enums.
                if (status != null)
                    trb.Append("status=").Append(System.Uri.EscapeDataString(ConvertToString(status, CultureInfo.InvariantCulture))).Append('&');
                if (usage != null)
                    trb.Append("usage=").Append(System.Uri.EscapeDataString(ConvertToString(usage, CultureInfo.InvariantCulture))).Append('&');
                if (masterid != null)
                    trb.Append("masterid=").Append(System.Uri.EscapeDataString(ConvertToString(masterid, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (externalId != null)
                    trb.Append("externalId=").Append(System.Uri.EscapeDataString(ConvertToString(externalId, CultureInfo.InvariantCulture))).Append('&');
                if (result != null)
                    trb.Append("result=").Append(System.Uri.EscapeDataString(ConvertToString(result, CultureInfo.InvariantCulture))).Append('&');
                if (resultId != null)
                    trb.Append("resultId=").Append(System.Uri.EscapeDataString(ConvertToString(resultId, CultureInfo.InvariantCulture))).Append('&');
                if (resultIndex != null)
                    trb.Append("resultIndex=").Append(System.Uri.EscapeDataString(ConvertToString(resultIndex, CultureInfo.InvariantCulture))).Append('&');
                // A Guid goes through ConvertToString like the other values.
                if (guid != null)
                    trb.Append("guid=").Append(System.Uri.EscapeDataString(ConvertToString(guid, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // The second hook gets the serialized body bytes.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is the collection of created documents.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> UploadFileAsync(System.Nullable<int> stpdId, string userId, System.Nullable<int> projectId, System.Nullable<int> classId, System.Nullable<DocumentStatus> status, System.Nullable<UsageType> usage, System.Nullable<int> masterid, string comment, string externalId, string result, string resultId, System.Nullable<int> resultIndex, System.Nullable<System.Guid> guid, FileParameter file)
        {
            // Forwards with CancellationToken.None.
            return UploadFileAsync(stpdId, userId, projectId, classId, status, usage, masterid, comment, externalId, result, resultId, resultIndex, guid, file, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Uploads one file as multipart form data to api/Document/UploadFile with the same query
        /// values as the JSON upload; returns the created documents.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> UploadFileAsync(System.Nullable<int> stpdId, string userId, System.Nullable<int> projectId, System.Nullable<int> classId, System.Nullable<DocumentStatus> status, System.Nullable<UsageType> usage, System.Nullable<int> masterid, string comment, string externalId, string result, string resultId, System.Nullable<int> resultIndex, System.Nullable<System.Guid> guid, FileParameter file, System.Threading.CancellationToken cancellationToken)
        {
            // file is required, since its stream is the only part.
            if (file == null)
                throw new System.ArgumentNullException("file");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // A fresh GUID string serves as the multipart boundary, which makes a clash with
                // file bytes unlikely.
                var boundary_ = System.Guid.NewGuid().ToString();
                // The multipart content is built around that boundary.
                var content_ = new MultipartFormDataContent(boundary_);
                // Drops the default Content-Type, which .NET writes with the boundary in quotes.
                content_.Headers.Remove("Content-Type");
                // Re-adds the header with the boundary unquoted; TryAddWithoutValidation lets the
                // raw value through without parsing.
                content_.Headers.TryAddWithoutValidation("Content-Type", "multipart/form-data; boundary=" + boundary_);
                // StreamContent reads file.Data when the request is sent and is disposed with the
                // request, so the stream must be positioned at the data to send and cannot be
                // reused after this call.
                var content_file_ = new StreamContent(file.Data);
                // A missing ContentType leaves the part without its own Content-Type header.
                if (!string.IsNullOrEmpty(file.ContentType))
                    content_file_.Headers.ContentType = MediaTypeHeaderValue.Parse(file.ContentType);
                // The form field is named file, and the file name falls back to 'file' when
                // FileName is null.
                content_.Add(content_file_, "file", file.FileName ?? "file");
                // The multipart content becomes the request body.
                request.Content = content_;
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for the file upload.
                trb.Append("api/Document/UploadFile");
                trb.Append('?');
                // Query values follow the same optional pattern as the JSON upload.
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (classId != null)
                    trb.Append("classId=").Append(System.Uri.EscapeDataString(ConvertToString(classId, CultureInfo.InvariantCulture))).Append('&');
                if (status != null)
                    trb.Append("status=").Append(System.Uri.EscapeDataString(ConvertToString(status, CultureInfo.InvariantCulture))).Append('&');
                if (usage != null)
                    trb.Append("usage=").Append(System.Uri.EscapeDataString(ConvertToString(usage, CultureInfo.InvariantCulture))).Append('&');
                if (masterid != null)
                    trb.Append("masterid=").Append(System.Uri.EscapeDataString(ConvertToString(masterid, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (externalId != null)
                    trb.Append("externalId=").Append(System.Uri.EscapeDataString(ConvertToString(externalId, CultureInfo.InvariantCulture))).Append('&');
                if (result != null)
                    trb.Append("result=").Append(System.Uri.EscapeDataString(ConvertToString(result, CultureInfo.InvariantCulture))).Append('&');
                if (resultId != null)
                    trb.Append("resultId=").Append(System.Uri.EscapeDataString(ConvertToString(resultId, CultureInfo.InvariantCulture))).Append('&');
                if (resultIndex != null)
                    trb.Append("resultIndex=").Append(System.Uri.EscapeDataString(ConvertToString(resultIndex, CultureInfo.InvariantCulture))).Append('&');
                // The Guid is the last optional key.
                if (guid != null)
                    trb.Append("guid=").Append(System.Uri.EscapeDataString(ConvertToString(guid, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // _requestBytes is null here although a multipart body is attached, so the hook
                // sees no bytes.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is the collection of created documents.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> StoreAsync(System.Nullable<int> stpdId, string userId, System.Nullable<int> projectId, System.Nullable<int> masterid, System.Collections.Generic.List<DocumentViewModel> docs)
        {
            // Forwards with CancellationToken.None.
            return StoreAsync(stpdId, userId, projectId, masterid, docs, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs a list of documents as JSON to api/Document/Store, with service, user, project and
        /// master in the query; returns the stored documents.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> StoreAsync(System.Nullable<int> stpdId, string userId, System.Nullable<int> projectId, System.Nullable<int> masterid, System.Collections.Generic.List<DocumentViewModel> docs, System.Threading.CancellationToken cancellationToken)
        {
            // docs is required because it forms the body.
            if (docs == null)
                throw new System.ArgumentNullException("docs");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // The list is serialized with the options from _settings.Value.
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(docs, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for storing documents.
                trb.Append("api/Document/Store");
                trb.Append('?');
                // Each of the four query values is optional.
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (masterid != null)
                    trb.Append("masterid=").Append(System.Uri.EscapeDataString(ConvertToString(masterid, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // The second hook gets the serialized list.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is a collection of the stored documents.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> ClassifyAsync(System.Nullable<int> stpdId, System.Nullable<int> projectId, System.Nullable<int> masterId, string comment, string externalId, string result, string resultId, System.Nullable<int> resultIndex, System.Nullable<System.Guid> guid, FileParameter file)
        {
            // Forwards with CancellationToken.None.
            return ClassifyAsync(stpdId, projectId, masterId, comment, externalId, result, resultId, resultIndex, guid, file, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Uploads one file as multipart form data to api/Document/Classify and returns a single
        /// document.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> ClassifyAsync(System.Nullable<int> stpdId, System.Nullable<int> projectId, System.Nullable<int> masterId, string comment, string externalId, string result, string resultId, System.Nullable<int> resultIndex, System.Nullable<System.Guid> guid, FileParameter file, System.Threading.CancellationToken cancellationToken)
        {
            // file is required, since it is the only part.
            if (file == null)
                throw new System.ArgumentNullException("file");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // A fresh GUID is the boundary.
                var boundary_ = System.Guid.NewGuid().ToString();
                var content_ = new MultipartFormDataContent(boundary_);
                // Replaces the quoted-boundary Content-Type that .NET writes by default with an
                // unquoted one.
                content_.Headers.Remove("Content-Type");
                content_.Headers.TryAddWithoutValidation("Content-Type", "multipart/form-data; boundary=" + boundary_);
                // The stream is disposed with the request, so the caller cannot reuse it after
                // this call.
                var content_file_ = new StreamContent(file.Data);
                if (!string.IsNullOrEmpty(file.ContentType))
                    content_file_.Headers.ContentType = MediaTypeHeaderValue.Parse(file.ContentType);
                // The part is named file, with 'file' as the fallback file name.
                content_.Add(content_file_, "file", file.FileName ?? "file");
                request.Content = content_;
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for classification.
                trb.Append("api/Document/Classify");
                trb.Append('?');
                // Query values are optional; stpdId, projectId and masterId lead.
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (masterId != null)
                    trb.Append("masterId=").Append(System.Uri.EscapeDataString(ConvertToString(masterId, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (externalId != null)
                    trb.Append("externalId=").Append(System.Uri.EscapeDataString(ConvertToString(externalId, CultureInfo.InvariantCulture))).Append('&');
                if (result != null)
                    trb.Append("result=").Append(System.Uri.EscapeDataString(ConvertToString(result, CultureInfo.InvariantCulture))).Append('&');
                if (resultId != null)
                    trb.Append("resultId=").Append(System.Uri.EscapeDataString(ConvertToString(resultId, CultureInfo.InvariantCulture))).Append('&');
                if (resultIndex != null)
                    trb.Append("resultIndex=").Append(System.Uri.EscapeDataString(ConvertToString(resultIndex, CultureInfo.InvariantCulture))).Append('&');
                if (guid != null)
                    trb.Append("guid=").Append(System.Uri.EscapeDataString(ConvertToString(guid, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // The hook gets null bytes despite the multipart body.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // A single document is expected.
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<DocumentViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> ExtractAndVerifyAsync(System.Nullable<int> stpdId, System.Nullable<int> projectId, System.Nullable<int> masterId, string comment, string externalId, string result, string resultId, System.Nullable<int> resultIndex, System.Nullable<System.Guid> guid, FileParameter file)
        {
            // Forwards with CancellationToken.None.
            return ExtractAndVerifyAsync(stpdId, projectId, masterId, comment, externalId, result, resultId, resultIndex, guid, file, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Uploads a file as multipart form data to api/Document/ExtractAndVerify with the same
        /// inputs as ClassifyAsync; returns one document.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> ExtractAndVerifyAsync(System.Nullable<int> stpdId, System.Nullable<int> projectId, System.Nullable<int> masterId, string comment, string externalId, string result, string resultId, System.Nullable<int> resultIndex, System.Nullable<System.Guid> guid, FileParameter file, System.Threading.CancellationToken cancellationToken)
        {
            // file is required.
            if (file == null)
                throw new System.ArgumentNullException("file");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // A new GUID boundary is created for every call.
                var boundary_ = System.Guid.NewGuid().ToString();
                var content_ = new MultipartFormDataContent(boundary_);
                // The default Content-Type is swapped for one with a bare boundary.
                content_.Headers.Remove("Content-Type");
                content_.Headers.TryAddWithoutValidation("Content-Type", "multipart/form-data; boundary=" + boundary_);
                // file.Data is streamed during the send and disposed with the request.
                var content_file_ = new StreamContent(file.Data);
                // A part Content-Type is set only when the file supplies one.
                if (!string.IsNullOrEmpty(file.ContentType))
                    content_file_.Headers.ContentType = MediaTypeHeaderValue.Parse(file.ContentType);
                content_.Add(content_file_, "file", file.FileName ?? "file");
                request.Content = content_;
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Only the route separates this method from ClassifyAsync.
                trb.Append("api/Document/ExtractAndVerify");
                trb.Append('?');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                // The key is masterId with a capital I.
                if (masterId != null)
                    trb.Append("masterId=").Append(System.Uri.EscapeDataString(ConvertToString(masterId, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (externalId != null)
                    trb.Append("externalId=").Append(System.Uri.EscapeDataString(ConvertToString(externalId, CultureInfo.InvariantCulture))).Append('&');
                if (result != null)
                    trb.Append("result=").Append(System.Uri.EscapeDataString(ConvertToString(result, CultureInfo.InvariantCulture))).Append('&');
                if (resultId != null)
                    trb.Append("resultId=").Append(System.Uri.EscapeDataString(ConvertToString(resultId, CultureInfo.InvariantCulture))).Append('&');
                if (resultIndex != null)
                    trb.Append("resultIndex=").Append(System.Uri.EscapeDataString(ConvertToString(resultIndex, CultureInfo.InvariantCulture))).Append('&');
                if (guid != null)
                    trb.Append("guid=").Append(System.Uri.EscapeDataString(ConvertToString(guid, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // The hook gets null bytes.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // A single document is expected.
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<DocumentViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> GetClassificationAsync(System.Nullable<int> stpdId, System.Nullable<int> projectId, System.Nullable<int> docId)
        {
            // Forwards with CancellationToken.None.
            return GetClassificationAsync(stpdId, projectId, docId, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Asks api/Document/GetClassification for a service, project and document and returns a
        /// ClassesViewModel.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> GetClassificationAsync(System.Nullable<int> stpdId, System.Nullable<int> projectId, System.Nullable<int> docId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for classification details.
                trb.Append("api/Document/GetClassification");
                trb.Append('?');
                // stpdId and projectId are optional.
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                // docId names the document.
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is a single ClassesViewModel.
                        var objectResponse_ = await ReadObjectResponseAsync<ClassesViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<ClassesViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentDataViewModel>> MergeToPdfForCategoryAsync(System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<int> masterDocId, System.Collections.Generic.List<int> docsToMergeIds, System.Nullable<int> classId, string mergToPdfPageSplit, System.Nullable<bool> mergeGroupIntoSingleCategory)
        {
            // Forwards with CancellationToken.None.
            return MergeToPdfForCategoryAsync(projectId, serviceId, masterDocId, docsToMergeIds, classId, mergToPdfPageSplit, mergeGroupIntoSingleCategory, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/MergeToPdfForCategory with a project, service, master document,
        /// the ids to merge, a class and merge options; returns a DocumentDataViewModel.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentDataViewModel>> MergeToPdfForCategoryAsync(System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<int> masterDocId, System.Collections.Generic.List<int> docsToMergeIds, System.Nullable<int> classId, string mergToPdfPageSplit, System.Nullable<bool> mergeGroupIntoSingleCategory, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body is sent.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for the PDF merge.
                trb.Append("api/Document/MergeToPdfForCategory");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (serviceId != null)
                    trb.Append("serviceId=").Append(System.Uri.EscapeDataString(ConvertToString(serviceId, CultureInfo.InvariantCulture))).Append('&');
                // masterDocId is optional.
                if (masterDocId != null)
                    trb.Append("masterDocId=").Append(System.Uri.EscapeDataString(ConvertToString(masterDocId, CultureInfo.InvariantCulture))).Append('&');
                // Each id to merge becomes a docsToMergeIds key in list order.
                if (docsToMergeIds != null)
                    foreach (var item_ in docsToMergeIds)
                        trb.Append("docsToMergeIds=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                if (classId != null)
                    trb.Append("classId=").Append(System.Uri.EscapeDataString(ConvertToString(classId, CultureInfo.InvariantCulture))).Append('&');
                // The key is spelled mergToPdfPageSplit, matching the argument name; its string
                // value is escaped in full.
                if (mergToPdfPageSplit != null)
                    trb.Append("mergToPdfPageSplit=").Append(System.Uri.EscapeDataString(ConvertToString(mergToPdfPageSplit, CultureInfo.InvariantCulture))).Append('&');
                // The grouping flag is sent only when set.
                if (mergeGroupIntoSingleCategory != null)
                    trb.Append("mergeGroupIntoSingleCategory=").Append(System.Uri.EscapeDataString(ConvertToString(mergeGroupIntoSingleCategory, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // A single data entry is expected.
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentDataViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<DocumentDataViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<System.Collections.Generic.List<DocumentViewModel>> UploadAdvAsync(System.Collections.Generic.Dictionary<string, byte[]> data, int stpdId, string userId, int projectId, System.Nullable<int> classId, DocumentStatus status, UsageType usage, System.Nullable<int> masterid, string comment, string externalId, string result, string resultId, System.Nullable<int> resultIndex, System.Nullable<System.Guid> guid)
        {
            // There is no cancellable overload, so this upload always runs with
            // CancellationToken.None. It posts files as multipart data to api/Document/UploadAdv
            // and returns the bare list, without status or headers.
            var cancellationToken = System.Threading.CancellationToken.None;
            // The request is disposed at the end, and the byte parts with it.
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // A new GUID boundary is created per call.
                var boundary_ = System.Guid.NewGuid().ToString();
                var content_ = new MultipartFormDataContent(boundary_);
                // The default quoted-boundary header is replaced with an unquoted one on the next
                // line.
                content_.Headers.Remove("Content-Type");
                content_.Headers.TryAddWithoutValidation("Content-Type", "multipart/form-data; boundary=" + boundary_);
                // A null dictionary yields a multipart body with no parts.
                if (data != null)
                    foreach (var item_ in data)
                        content_.Add(new ByteArrayContent(item_.Value), "data", item_.Key);
                request.Content = content_;
                request.Method = new HttpMethod("POST");
                // JSON is requested because the reply is deserialized into a list.
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for the advanced upload.
                trb.Append("api/Document/UploadAdv");
                trb.Append('?');
                // stpdId is a non-nullable int, so it is always sent, even as 0, and the query is
                // never empty.
                trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                // projectId is likewise always sent.
                trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (classId != null)
                    trb.Append("classId=").Append(System.Uri.EscapeDataString(ConvertToString(classId, CultureInfo.InvariantCulture))).Append('&');
                // status and usage are non-nullable enums and always appear.
                trb.Append("status=").Append(System.Uri.EscapeDataString(ConvertToString(status, CultureInfo.InvariantCulture))).Append('&');
                // Because required keys are always written, the trim below always removes an '&',
                // never the '?'.
                trb.Append("usage=").Append(System.Uri.EscapeDataString(ConvertToString(usage, CultureInfo.InvariantCulture))).Append('&');
                if (masterid != null)
                    trb.Append("masterid=").Append(System.Uri.EscapeDataString(ConvertToString(masterid, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (externalId != null)
                    trb.Append("externalId=").Append(System.Uri.EscapeDataString(ConvertToString(externalId, CultureInfo.InvariantCulture))).Append('&');
                if (result != null)
                    trb.Append("result=").Append(System.Uri.EscapeDataString(ConvertToString(result, CultureInfo.InvariantCulture))).Append('&');
                if (resultId != null)
                    trb.Append("resultId=").Append(System.Uri.EscapeDataString(ConvertToString(resultId, CultureInfo.InvariantCulture))).Append('&');
                if (resultIndex != null)
                    trb.Append("resultIndex=").Append(System.Uri.EscapeDataString(ConvertToString(resultIndex, CultureInfo.InvariantCulture))).Append('&');
                if (guid != null)
                    trb.Append("guid=").Append(System.Uri.EscapeDataString(ConvertToString(guid, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // The hook gets null bytes despite the multipart body.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is read as a List, not an ObservableCollection.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.Generic.List<DocumentViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        // A null list is rejected.
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Only the list is returned; status and headers are dropped.
                        return objectResponse_.Object;
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<FileResponse> UploadAsync(System.Collections.Generic.Dictionary<string, byte[]> data, int stpdId, string userId, int projectId, System.Nullable<int> classId, DocumentStatus status, UsageType usage, System.Nullable<int> masterid, string comment, string externalId, string result, string resultId, System.Nullable<int> resultIndex, System.Nullable<System.Guid> guid, System.Threading.CancellationToken cancellationToken)
        {
            // Posts the same multipart files and query as UploadAdvAsync, but to
            // api/Document/Upload, and returns the reply as an open stream in a FileResponse
            // rather than parsing it.
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                var boundary_ = System.Guid.NewGuid().ToString();
                var content_ = new MultipartFormDataContent(boundary_);
                content_.Headers.Remove("Content-Type");
                content_.Headers.TryAddWithoutValidation("Content-Type", "multipart/form-data; boundary=" + boundary_);
                // A null dictionary sends no parts; each entry becomes a data part named by its
                // key.
                if (data != null)
                    foreach (var item_ in data)
                        content_.Add(new ByteArrayContent(item_.Value), "data", item_.Key);
                request.Content = content_;
                request.Method = new HttpMethod("POST");
                // Binary is requested because the reply is returned as a stream.
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/octet-stream"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // This route is shared with the JSON UploadAsync overload.
                trb.Append("api/Document/Upload");
                trb.Append('?');
                // stpdId and projectId are non-nullable and always sent.
                trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (classId != null)
                    trb.Append("classId=").Append(System.Uri.EscapeDataString(ConvertToString(classId, CultureInfo.InvariantCulture))).Append('&');
                // status and usage are always written, so the query never ends empty.
                trb.Append("status=").Append(System.Uri.EscapeDataString(ConvertToString(status, CultureInfo.InvariantCulture))).Append('&');
                trb.Append("usage=").Append(System.Uri.EscapeDataString(ConvertToString(usage, CultureInfo.InvariantCulture))).Append('&');
                if (masterid != null)
                    trb.Append("masterid=").Append(System.Uri.EscapeDataString(ConvertToString(masterid, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (externalId != null)
                    trb.Append("externalId=").Append(System.Uri.EscapeDataString(ConvertToString(externalId, CultureInfo.InvariantCulture))).Append('&');
                if (result != null)
                    trb.Append("result=").Append(System.Uri.EscapeDataString(ConvertToString(result, CultureInfo.InvariantCulture))).Append('&');
                if (resultId != null)
                    trb.Append("resultId=").Append(System.Uri.EscapeDataString(ConvertToString(resultId, CultureInfo.InvariantCulture))).Append('&');
                if (resultIndex != null)
                    trb.Append("resultIndex=").Append(System.Uri.EscapeDataString(ConvertToString(resultIndex, CultureInfo.InvariantCulture))).Append('&');
                if (guid != null)
                    trb.Append("guid=").Append(System.Uri.EscapeDataString(ConvertToString(guid, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // No using here, because a successful response is handed to the caller.
                var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                // Disposal is controlled by this flag in the finally.
                var disposeResponse = true;
                try
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // 206 is accepted beside 200.
                    if (status_ == 200 || status_ == 206)
                    {
                        // Missing content yields Stream.Null rather than null.
                        var responseStream_ = response_.Content == null ? System.IO.Stream.Null : await response_.Content.ReadAsStreamAsync().ConfigureAwait(false);
                        // Clearing the flag keeps the response open for the returned stream.
                        disposeResponse = false;
                        // The live response goes into the FileResponse; nothing here closes it
                        // afterwards.
                        return new FileResponse(status_, headers_, responseStream_, null, response_);
                    }
                    // On failure the body is read as text and the response is disposed by the
                    // finally.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
                finally
                {
                    // Disposes only when the response was not handed over.
                    if (disposeResponse)
                        response_.Dispose();
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.Generic.List<DocumentExtraction>>> GetExtendedExportAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<UsageType> usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> end, System.Nullable<int> masterid, System.Nullable<int> page, System.Nullable<int> page_size, System.Nullable<SortField> sort_field, System.Nullable<SortDirection> sort_dir, string comment)
        {
            // Forwards with CancellationToken.None.
            return GetExtendedExportAsync(userId, projectId, stpdId, usage, statuses, classname, filename, filetype, start, end, masterid, page, page_size, sort_field, sort_dir, comment, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Asks api/Document/GetExtendedExport for extraction rows with list-style filters plus
        /// paging and sorting; returns a List of DocumentExtraction.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.Generic.List<DocumentExtraction>>> GetExtendedExportAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<UsageType> usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> end, System.Nullable<int> masterid, System.Nullable<int> page, System.Nullable<int> page_size, System.Nullable<SortField> sort_field, System.Nullable<SortDirection> sort_dir, string comment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for the export.
                trb.Append("api/Document/GetExtendedExport");
                trb.Append('?');
                // Filters follow the same optional pattern as the extended list.
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (usage != null)
                    trb.Append("usage=").Append(System.Uri.EscapeDataString(ConvertToString(usage, CultureInfo.InvariantCulture))).Append('&');
                // Each status is its own key.
                if (statuses != null)
                    foreach (var item_ in statuses)
                        trb.Append("statuses=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                if (classname != null)
                    trb.Append("classname=").Append(System.Uri.EscapeDataString(ConvertToString(classname, CultureInfo.InvariantCulture))).Append('&');
                if (filename != null)
                    trb.Append("filename=").Append(System.Uri.EscapeDataString(ConvertToString(filename, CultureInfo.InvariantCulture))).Append('&');
                if (filetype != null)
                    trb.Append("filetype=").Append(System.Uri.EscapeDataString(ConvertToString(filetype, CultureInfo.InvariantCulture))).Append('&');
                // Dates use the "s" format, which drops sub-second and time-zone detail.
                if (start != null)
                    trb.Append("start=").Append(System.Uri.EscapeDataString(start.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (end != null)
                    trb.Append("end=").Append(System.Uri.EscapeDataString(end.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (masterid != null)
                    trb.Append("masterid=").Append(System.Uri.EscapeDataString(ConvertToString(masterid, CultureInfo.InvariantCulture))).Append('&');
                // This route uses page and page_size, not pageNo and pageSize.
                if (page != null)
                    trb.Append("page=").Append(System.Uri.EscapeDataString(ConvertToString(page, CultureInfo.InvariantCulture))).Append('&');
                // page_size is sent as given.
                if (page_size != null)
                    trb.Append("page_size=").Append(System.Uri.EscapeDataString(ConvertToString(page_size, CultureInfo.InvariantCulture))).Append('&');
                // The sorting keys are sort_field and sort_dir with underscores.
                if (sort_field != null)
                    trb.Append("sort_field=").Append(System.Uri.EscapeDataString(ConvertToString(sort_field, CultureInfo.InvariantCulture))).Append('&');
                if (sort_dir != null)
                    trb.Append("sort_dir=").Append(System.Uri.EscapeDataString(ConvertToString(sort_dir, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is read as a List of DocumentExtraction.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.Generic.List<DocumentExtraction>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<System.Collections.Generic.List<DocumentExtraction>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.Generic.List<VerificationSummary>>> GetExtendedVerificationExportAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> end, System.Nullable<int> masterid, System.Nullable<int> page, System.Nullable<int> page_size, System.Nullable<SortField> sort_field, System.Nullable<SortDirection> sort_dir, string comment, string result)
        {
            // Forwards with CancellationToken.None.
            return GetExtendedVerificationExportAsync(userId, projectId, stpdId, statuses, classname, filename, filetype, start, end, masterid, page, page_size, sort_field, sort_dir, comment, result, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Asks api/Document/GetExtendedVerificationExport with export-style filters and returns a
        /// List of VerificationSummary; it has no usage filter but adds result.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.Generic.List<VerificationSummary>>> GetExtendedVerificationExportAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> end, System.Nullable<int> masterid, System.Nullable<int> page, System.Nullable<int> page_size, System.Nullable<SortField> sort_field, System.Nullable<SortDirection> sort_dir, string comment, string result, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for the verification export.
                trb.Append("api/Document/GetExtendedVerificationExport");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                // Repeated statuses keys, one per element.
                if (statuses != null)
                    foreach (var item_ in statuses)
                        trb.Append("statuses=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                if (classname != null)
                    trb.Append("classname=").Append(System.Uri.EscapeDataString(ConvertToString(classname, CultureInfo.InvariantCulture))).Append('&');
                if (filename != null)
                    trb.Append("filename=").Append(System.Uri.EscapeDataString(ConvertToString(filename, CultureInfo.InvariantCulture))).Append('&');
                if (filetype != null)
                    trb.Append("filetype=").Append(System.Uri.EscapeDataString(ConvertToString(filetype, CultureInfo.InvariantCulture))).Append('&');
                // Both dates use the "s" format.
                if (start != null)
                    trb.Append("start=").Append(System.Uri.EscapeDataString(start.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (end != null)
                    trb.Append("end=").Append(System.Uri.EscapeDataString(end.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (masterid != null)
                    trb.Append("masterid=").Append(System.Uri.EscapeDataString(ConvertToString(masterid, CultureInfo.InvariantCulture))).Append('&');
                // Paging uses page and page_size as in the other export.
                if (page != null)
                    trb.Append("page=").Append(System.Uri.EscapeDataString(ConvertToString(page, CultureInfo.InvariantCulture))).Append('&');
                if (page_size != null)
                    trb.Append("page_size=").Append(System.Uri.EscapeDataString(ConvertToString(page_size, CultureInfo.InvariantCulture))).Append('&');
                if (sort_field != null)
                    trb.Append("sort_field=").Append(System.Uri.EscapeDataString(ConvertToString(sort_field, CultureInfo.InvariantCulture))).Append('&');
                if (sort_dir != null)
                    trb.Append("sort_dir=").Append(System.Uri.EscapeDataString(ConvertToString(sort_dir, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                // result is the last key here, after comment.
                if (result != null)
                    trb.Append("result=").Append(System.Uri.EscapeDataString(ConvertToString(result, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // The reply is read as a List of VerificationSummary.
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.Generic.List<VerificationSummary>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<System.Collections.Generic.List<VerificationSummary>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <summary>
        /// Builds a link string and sends nothing. The id is escaped through ConvertToString; types
        /// is the enum member name from interpolation, so doc.Id 12 gives BaseUrl +
        /// 'api/Document/GetBlob?id=12&amp;types=View'. A null BaseUrl interpolates as empty and
        /// leaves a relative link.
        /// </summary>
        public virtual string GetEnhancedImageLink(DocumentViewModel doc)
            => $"{BaseUrl}api/Document/GetBlob?id={System.Uri.EscapeDataString(ConvertToString(doc.Id, CultureInfo.InvariantCulture))}&types={DocumentDataType.View}";

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentViewModel> GetDetailsAsync(System.Nullable<int> id)
        {
            // Forwards with CancellationToken.None.
            return GetDetailsAsync(id, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Asks api/Document/GetDetails for one document and returns the bare DocumentViewModel,
        /// dropping status and headers.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<DocumentViewModel> GetDetailsAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Route for document details.
                trb.Append("api/Document/GetDetails");
                trb.Append('?');
                // id 9 gives '...GetDetails?id=9'.
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                // A null id leaves the bare route.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // A single document is expected.
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Only the document is returned, unlike the PortalResponse methods.
                        return objectResponse_.Object;
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentViewModel> AddFileOnlyAsync(DocumentViewModel doc, DocumentDataViewModel data)
        {
            // Forwards with CancellationToken.None.
            return AddFileOnlyAsync(doc, data, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs a document and a data entry together as one JSON object to
        /// api/Document/AddFileOnly and returns the bare resulting document.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<DocumentViewModel> AddFileOnlyAsync(DocumentViewModel doc, DocumentDataViewModel data, System.Threading.CancellationToken cancellationToken)
        {
            // doc is required, because it is half of the body.
            if (doc == null)
                throw new System.ArgumentNullException("doc");
            // data is required as the other half.
            if (data == null)
                throw new System.ArgumentNullException("data");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An anonymous object wraps both, so the body has doc and data properties, named
                // according to the serializer options.
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(new { doc, data }, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                // POST with the combined JSON body.
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // No '?' is added, so no trim follows; trimming would cut the route.
                trb.Append("api/Document/AddFileOnly");
                // The first hook gets the bare route.
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // The second hook gets the combined body bytes.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // A single document is expected.
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Only the document is returned.
                        return objectResponse_.Object;
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> TrainAsync(System.Nullable<int> stpdId, System.Nullable<bool> forceReTraining)
        {
            // Forwards with CancellationToken.None. Both TrainAsync overloads take a nullable
            // first argument, so a call with a bare null literal is ambiguous and needs a cast.
            return TrainAsync(stpdId, forceReTraining, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs to api/Document/Train with stpdId and forceReTraining in the query and an empty
        /// body; returns a document.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> TrainAsync(System.Nullable<int> stpdId, System.Nullable<bool> forceReTraining, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // An empty JSON-typed body is sent.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Both Train overloads share this route; this one sends stpdId in the query.
                trb.Append("api/Document/Train");
                trb.Append('?');
                // stpdId is optional on the client side.
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                // forceReTraining is sent only when set.
                if (forceReTraining != null)
                    trb.Append("forceReTraining=").Append(System.Uri.EscapeDataString(ConvertToString(forceReTraining, CultureInfo.InvariantCulture))).Append('&');
                // Removes the final '&' or the lone '?'.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // A single document is expected.
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<DocumentViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> TrainAsync(TrainingRequest trainingRequest, System.Nullable<bool> forceReTraining)
        {
            // Forwards with CancellationToken.None.
            return TrainAsync(trainingRequest, forceReTraining, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// POSTs a TrainingRequest as JSON to api/Document/Train, with only forceReTraining in the
        /// query; returns a document.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PortalResponse<DocumentViewModel>> TrainAsync(TrainingRequest trainingRequest, System.Nullable<bool> forceReTraining, System.Threading.CancellationToken cancellationToken)
        {
            // trainingRequest is required because it forms the body.
            if (trainingRequest == null)
                throw new System.ArgumentNullException("trainingRequest");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                // The request object is serialized with the options from _settings.Value.
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(trainingRequest, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                // Same route as the other overload, but the service comes from the body rather
                // than the query.
                trb.Append("api/Document/Train");
                trb.Append('?');
                // forceReTraining is the only query value.
                if (forceReTraining != null)
                    trb.Append("forceReTraining=").Append(System.Uri.EscapeDataString(ConvertToString(forceReTraining, CultureInfo.InvariantCulture))).Append('&');
                // Removes the trailing '&', or the '?' when the flag is null.
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                // The second hook gets the serialized request bytes.
                PrepareRequest(_httpClient, request, url_, _requestBytes);
                // The response is disposed after reading.
                using (var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var headers_ = new Dictionary<string, IEnumerable<string>>();
                    foreach (var item_ in response_.Headers)
                        headers_[item_.Key] = item_.Value;
                    if (response_.Content != null)
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    ProcessResponse(_httpClient, response_);
                    var status_ = (int)response_.StatusCode;
                    // Only 200 succeeds.
                    if (status_ == 200)
                    {
                        // A single document is expected.
                        var objectResponse_ = await ReadObjectResponseAsync<DocumentViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        // Returned with status and headers.
                        return new PortalResponse<DocumentViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }
    }
}
