using System.Collections.ObjectModel;
using System.Globalization;
using System.Net.Http.Headers;
using System.Text;

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class WorkItemClient : Base, IWorkItemClient
    {
        private System.Net.Http.HttpClient _httpClient;
        public WorkItemClient(Config configuration, System.Net.Http.HttpClient httpClient): base (configuration)
        {
            _httpClient = httpClient;
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<ObservableCollection<DocumentsSummary>>> GetWorkQueueAsync(string userId, int? stpdId, UsageType? usage, List<DocumentStatus> statuses)
        {
            return GetWorkQueueAsync(userId, stpdId, usage, statuses, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<ObservableCollection<DocumentsSummary>>> GetWorkQueueAsync(string userId, int? stpdId, UsageType? usage, List<DocumentStatus> statuses, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/GetWorkQueue");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (usage != null)
                    trb.Append("usage=").Append(System.Uri.EscapeDataString(ConvertToString(usage, CultureInfo.InvariantCulture))).Append('&');
                if (statuses != null)
                    foreach (var item_ in statuses)
                        trb.Append("statuses=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<DocumentsSummary>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<DocumentsSummary>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<int>> GetCountAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, WorkItemType? type, WorkItemAction? action, WorkItemStatus? status, int? docId, int? shredId, string comment)
        {
            return GetCountAsync(userId, projectId, fromDate, toDate, type, action, status, docId, shredId, comment, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<int>> GetCountAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, WorkItemType? type, WorkItemAction? action, WorkItemStatus? status, int? docId, int? shredId, string comment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/GetCount");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (fromDate != null)
                    trb.Append("fromDate=").Append(System.Uri.EscapeDataString(fromDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (toDate != null)
                    trb.Append("toDate=").Append(System.Uri.EscapeDataString(toDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (type != null)
                    trb.Append("type=").Append(System.Uri.EscapeDataString(ConvertToString(type, CultureInfo.InvariantCulture))).Append('&');
                if (action != null)
                    trb.Append("action=").Append(System.Uri.EscapeDataString(ConvertToString(action, CultureInfo.InvariantCulture))).Append('&');
                if (status != null)
                    trb.Append("status=").Append(System.Uri.EscapeDataString(ConvertToString(status, CultureInfo.InvariantCulture))).Append('&');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (shredId != null)
                    trb.Append("shredId=").Append(System.Uri.EscapeDataString(ConvertToString(shredId, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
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
        public virtual Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> GetAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, WorkItemType? type, WorkItemAction? action, WorkItemStatus? status, int? docId, int? shredId, string comment, int? pageNo, int? pageSize, SortField? sortField, SortDirection? sortDirection)
        {
            return GetAsync(userId, projectId, fromDate, toDate, type, action, status, docId, shredId, comment, pageNo, pageSize, sortField, sortDirection, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> GetAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, WorkItemType? type, WorkItemAction? action, WorkItemStatus? status, int? docId, int? shredId, string comment, int? pageNo, int? pageSize, SortField? sortField, SortDirection? sortDirection, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/Get");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (fromDate != null)
                    trb.Append("fromDate=").Append(System.Uri.EscapeDataString(fromDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (toDate != null)
                    trb.Append("toDate=").Append(System.Uri.EscapeDataString(toDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (type != null)
                    trb.Append("type=").Append(System.Uri.EscapeDataString(ConvertToString(type, CultureInfo.InvariantCulture))).Append('&');
                if (action != null)
                    trb.Append("action=").Append(System.Uri.EscapeDataString(ConvertToString(action, CultureInfo.InvariantCulture))).Append('&');
                if (status != null)
                    trb.Append("status=").Append(System.Uri.EscapeDataString(ConvertToString(status, CultureInfo.InvariantCulture))).Append('&');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (shredId != null)
                    trb.Append("shredId=").Append(System.Uri.EscapeDataString(ConvertToString(shredId, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (pageNo != null)
                    trb.Append("pageNo=").Append(System.Uri.EscapeDataString(ConvertToString(pageNo, CultureInfo.InvariantCulture))).Append('&');
                if (pageSize != null)
                    trb.Append("pageSize=").Append(System.Uri.EscapeDataString(ConvertToString(pageSize, CultureInfo.InvariantCulture))).Append('&');
                if (sortField != null)
                    trb.Append("sortField=").Append(System.Uri.EscapeDataString(ConvertToString(sortField, CultureInfo.InvariantCulture))).Append('&');
                if (sortDirection != null)
                    trb.Append("sortDirection=").Append(System.Uri.EscapeDataString(ConvertToString(sortDirection, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<WorkItemViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<WorkItemViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<int>> ExpireAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, WorkItemType? type, WorkItemAction? action, WorkItemStatus? status, int? docId, int? shredId, string comment, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment)
        {
            return ExpireAsync(userId, projectId, fromDate, toDate, type, action, status, docId, shredId, comment, reason, reasonLookup, reasonRecord, reasonCode, reasonDescription, reasonComment, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<int>> ExpireAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, WorkItemType? type, WorkItemAction? action, WorkItemStatus? status, int? docId, int? shredId, string comment, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/Expire");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (fromDate != null)
                    trb.Append("fromDate=").Append(System.Uri.EscapeDataString(fromDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (toDate != null)
                    trb.Append("toDate=").Append(System.Uri.EscapeDataString(toDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (type != null)
                    trb.Append("type=").Append(System.Uri.EscapeDataString(ConvertToString(type, CultureInfo.InvariantCulture))).Append('&');
                if (action != null)
                    trb.Append("action=").Append(System.Uri.EscapeDataString(ConvertToString(action, CultureInfo.InvariantCulture))).Append('&');
                if (status != null)
                    trb.Append("status=").Append(System.Uri.EscapeDataString(ConvertToString(status, CultureInfo.InvariantCulture))).Append('&');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (shredId != null)
                    trb.Append("shredId=").Append(System.Uri.EscapeDataString(ConvertToString(shredId, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (reason != null)
                    trb.Append("reason=").Append(System.Uri.EscapeDataString(ConvertToString(reason, CultureInfo.InvariantCulture))).Append('&');
                if (reasonLookup != null)
                    trb.Append("reasonLookup=").Append(System.Uri.EscapeDataString(ConvertToString(reasonLookup, CultureInfo.InvariantCulture))).Append('&');
                if (reasonRecord != null)
                    trb.Append("reasonRecord=").Append(System.Uri.EscapeDataString(ConvertToString(reasonRecord, CultureInfo.InvariantCulture))).Append('&');
                if (reasonCode != null)
                    trb.Append("reasonCode=").Append(System.Uri.EscapeDataString(ConvertToString(reasonCode, CultureInfo.InvariantCulture))).Append('&');
                if (reasonDescription != null)
                    trb.Append("reasonDescription=").Append(System.Uri.EscapeDataString(ConvertToString(reasonDescription, CultureInfo.InvariantCulture))).Append('&');
                if (reasonComment != null)
                    trb.Append("reasonComment=").Append(System.Uri.EscapeDataString(ConvertToString(reasonComment, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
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
        public virtual Task<PortalResponse<WorkItemViewModel>> GetByIdAsync(int? id)
        {
            return GetByIdAsync(id, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<WorkItemViewModel>> GetByIdAsync(int? id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/GetById");
                trb.Append('?');
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<WorkItemViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<WorkItemViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> EscelateAsync(int? id, WorkItemMethod? method, string comment, int? toGroupId, string toUserId, TimeSpan? graceperiod, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles = null)
        {
            return EscelateAsync(id, method, comment, toGroupId, toUserId, graceperiod, reason, reasonLookup, reasonRecord, reasonCode, reasonDescription, reasonComment, roles, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> EscelateAsync(int? id, WorkItemMethod? method, string comment, int? toGroupId, string toUserId, TimeSpan? graceperiod, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/Escelate");
                trb.Append('?');
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                if (method != null)
                    trb.Append("method=").Append(System.Uri.EscapeDataString(ConvertToString(method, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (toGroupId != null)
                    trb.Append("toGroupId=").Append(System.Uri.EscapeDataString(ConvertToString(toGroupId, CultureInfo.InvariantCulture))).Append('&');
                if (toUserId != null)
                    trb.Append("toUserId=").Append(System.Uri.EscapeDataString(ConvertToString(toUserId, CultureInfo.InvariantCulture))).Append('&');
                if (graceperiod != null)
                    trb.Append("graceperiod=").Append(System.Uri.EscapeDataString(ConvertToString(graceperiod, CultureInfo.InvariantCulture))).Append('&');
                if (reason != null)
                    trb.Append("reason=").Append(System.Uri.EscapeDataString(ConvertToString(reason, CultureInfo.InvariantCulture))).Append('&');
                if (reasonLookup != null)
                    trb.Append("reasonLookup=").Append(System.Uri.EscapeDataString(ConvertToString(reasonLookup, CultureInfo.InvariantCulture))).Append('&');
                if (reasonRecord != null)
                    trb.Append("reasonRecord=").Append(System.Uri.EscapeDataString(ConvertToString(reasonRecord, CultureInfo.InvariantCulture))).Append('&');
                if (reasonCode != null)
                    trb.Append("reasonCode=").Append(System.Uri.EscapeDataString(ConvertToString(reasonCode, CultureInfo.InvariantCulture))).Append('&');
                if (reasonDescription != null)
                    trb.Append("reasonDescription=").Append(System.Uri.EscapeDataString(ConvertToString(reasonDescription, CultureInfo.InvariantCulture))).Append('&');
                if (reasonComment != null)
                    trb.Append("reasonComment=").Append(System.Uri.EscapeDataString(ConvertToString(reasonComment, CultureInfo.InvariantCulture))).Append('&');
                if (roles != null)
                    foreach (var item_ in roles)
                        trb.Append("roles=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<WorkItemViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<WorkItemViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<WorkItemViewModel>> TransferAsync(int? id, string toUserId, string comment, int? toGroupId, WorkItemMethod? method, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles = null)
        {
            return TransferAsync(id, toUserId, comment, toGroupId, method, reason, reasonLookup, reasonRecord, reasonCode, reasonDescription, reasonComment, roles, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<WorkItemViewModel>> TransferAsync(int? id, string toUserId, string comment, int? toGroupId, WorkItemMethod? method, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/Transfer");
                trb.Append('?');
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                if (toUserId != null)
                    trb.Append("toUserId=").Append(System.Uri.EscapeDataString(ConvertToString(toUserId, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (toGroupId != null)
                    trb.Append("toGroupId=").Append(System.Uri.EscapeDataString(ConvertToString(toGroupId, CultureInfo.InvariantCulture))).Append('&');
                if (method != null)
                    trb.Append("method=").Append(System.Uri.EscapeDataString(ConvertToString(method, CultureInfo.InvariantCulture))).Append('&');
                if (reason != null)
                    trb.Append("reason=").Append(System.Uri.EscapeDataString(ConvertToString(reason, CultureInfo.InvariantCulture))).Append('&');
                if (reasonLookup != null)
                    trb.Append("reasonLookup=").Append(System.Uri.EscapeDataString(ConvertToString(reasonLookup, CultureInfo.InvariantCulture))).Append('&');
                if (reasonRecord != null)
                    trb.Append("reasonRecord=").Append(System.Uri.EscapeDataString(ConvertToString(reasonRecord, CultureInfo.InvariantCulture))).Append('&');
                if (reasonCode != null)
                    trb.Append("reasonCode=").Append(System.Uri.EscapeDataString(ConvertToString(reasonCode, CultureInfo.InvariantCulture))).Append('&');
                if (reasonDescription != null)
                    trb.Append("reasonDescription=").Append(System.Uri.EscapeDataString(ConvertToString(reasonDescription, CultureInfo.InvariantCulture))).Append('&');
                if (reasonComment != null)
                    trb.Append("reasonComment=").Append(System.Uri.EscapeDataString(ConvertToString(reasonComment, CultureInfo.InvariantCulture))).Append('&');
                if (roles != null)
                    foreach (var item_ in roles)
                        trb.Append("roles=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<WorkItemViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<WorkItemViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> TransferOpenAsync(string fromUser, string toUserId, int? projectId, string comment, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment)
        {
            return TransferOpenAsync(fromUser, toUserId, projectId, comment, reason, reasonLookup, reasonRecord, reasonCode, reasonDescription, reasonComment, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> TransferOpenAsync(string fromUser, string toUserId, int? projectId, string comment, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/TransferOpen");
                trb.Append('?');
                if (fromUser != null)
                    trb.Append("fromUser=").Append(System.Uri.EscapeDataString(ConvertToString(fromUser, CultureInfo.InvariantCulture))).Append('&');
                if (toUserId != null)
                    trb.Append("toUserId=").Append(System.Uri.EscapeDataString(ConvertToString(toUserId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (reason != null)
                    trb.Append("reason=").Append(System.Uri.EscapeDataString(ConvertToString(reason, CultureInfo.InvariantCulture))).Append('&');
                if (reasonLookup != null)
                    trb.Append("reasonLookup=").Append(System.Uri.EscapeDataString(ConvertToString(reasonLookup, CultureInfo.InvariantCulture))).Append('&');
                if (reasonRecord != null)
                    trb.Append("reasonRecord=").Append(System.Uri.EscapeDataString(ConvertToString(reasonRecord, CultureInfo.InvariantCulture))).Append('&');
                if (reasonCode != null)
                    trb.Append("reasonCode=").Append(System.Uri.EscapeDataString(ConvertToString(reasonCode, CultureInfo.InvariantCulture))).Append('&');
                if (reasonDescription != null)
                    trb.Append("reasonDescription=").Append(System.Uri.EscapeDataString(ConvertToString(reasonDescription, CultureInfo.InvariantCulture))).Append('&');
                if (reasonComment != null)
                    trb.Append("reasonComment=").Append(System.Uri.EscapeDataString(ConvertToString(reasonComment, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<WorkItemViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<WorkItemViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RejectAsync(int? id, WorkItemMethod? method, int? toGroupId, string toUserId, string comment, TimeSpan? graceperiod, DocumentStatus? masterDocStatus, DocumentStatus? docStatus, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment)
        {
            return RejectAsync(id, method, toGroupId, toUserId, comment, graceperiod, masterDocStatus, docStatus, reason, reasonLookup, reasonRecord, reasonCode, reasonDescription, reasonComment, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RejectAsync(int? id, WorkItemMethod? method, int? toGroupId, string toUserId, string comment, TimeSpan? graceperiod, DocumentStatus? masterDocStatus, DocumentStatus? docStatus, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/Reject");
                trb.Append('?');
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                if (method != null)
                    trb.Append("method=").Append(System.Uri.EscapeDataString(ConvertToString(method, CultureInfo.InvariantCulture))).Append('&');
                if (toGroupId != null)
                    trb.Append("toGroupId=").Append(System.Uri.EscapeDataString(ConvertToString(toGroupId, CultureInfo.InvariantCulture))).Append('&');
                if (toUserId != null)
                    trb.Append("toUserId=").Append(System.Uri.EscapeDataString(ConvertToString(toUserId, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (graceperiod != null)
                    trb.Append("graceperiod=").Append(System.Uri.EscapeDataString(ConvertToString(graceperiod, CultureInfo.InvariantCulture))).Append('&');
                if (masterDocStatus != null)
                    trb.Append("masterDocStatus=").Append(System.Uri.EscapeDataString(ConvertToString(masterDocStatus, CultureInfo.InvariantCulture))).Append('&');
                if (docStatus != null)
                    trb.Append("docStatus=").Append(System.Uri.EscapeDataString(ConvertToString(docStatus, CultureInfo.InvariantCulture))).Append('&');
                if (reason != null)
                    trb.Append("reason=").Append(System.Uri.EscapeDataString(ConvertToString(reason, CultureInfo.InvariantCulture))).Append('&');
                if (reasonLookup != null)
                    trb.Append("reasonLookup=").Append(System.Uri.EscapeDataString(ConvertToString(reasonLookup, CultureInfo.InvariantCulture))).Append('&');
                if (reasonRecord != null)
                    trb.Append("reasonRecord=").Append(System.Uri.EscapeDataString(ConvertToString(reasonRecord, CultureInfo.InvariantCulture))).Append('&');
                if (reasonCode != null)
                    trb.Append("reasonCode=").Append(System.Uri.EscapeDataString(ConvertToString(reasonCode, CultureInfo.InvariantCulture))).Append('&');
                if (reasonDescription != null)
                    trb.Append("reasonDescription=").Append(System.Uri.EscapeDataString(ConvertToString(reasonDescription, CultureInfo.InvariantCulture))).Append('&');
                if (reasonComment != null)
                    trb.Append("reasonComment=").Append(System.Uri.EscapeDataString(ConvertToString(reasonComment, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<WorkItemViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<WorkItemViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RejectShredAsync(int? docId, int? shredId, WorkItemMethod? method, int? toGroupId, string toUserId, string comment, TimeSpan? graceperiod, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment)
        {
            return RejectShredAsync(docId, shredId, method, toGroupId, toUserId, comment, graceperiod, reason, reasonLookup, reasonRecord, reasonCode, reasonDescription, reasonComment, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RejectShredAsync(int? docId, int? shredId, WorkItemMethod? method, int? toGroupId, string toUserId, string comment, TimeSpan? graceperiod, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/RejectShred");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (shredId != null)
                    trb.Append("shredId=").Append(System.Uri.EscapeDataString(ConvertToString(shredId, CultureInfo.InvariantCulture))).Append('&');
                if (method != null)
                    trb.Append("method=").Append(System.Uri.EscapeDataString(ConvertToString(method, CultureInfo.InvariantCulture))).Append('&');
                if (toGroupId != null)
                    trb.Append("toGroupId=").Append(System.Uri.EscapeDataString(ConvertToString(toGroupId, CultureInfo.InvariantCulture))).Append('&');
                if (toUserId != null)
                    trb.Append("toUserId=").Append(System.Uri.EscapeDataString(ConvertToString(toUserId, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (graceperiod != null)
                    trb.Append("graceperiod=").Append(System.Uri.EscapeDataString(ConvertToString(graceperiod, CultureInfo.InvariantCulture))).Append('&');
                if (reason != null)
                    trb.Append("reason=").Append(System.Uri.EscapeDataString(ConvertToString(reason, CultureInfo.InvariantCulture))).Append('&');
                if (reasonLookup != null)
                    trb.Append("reasonLookup=").Append(System.Uri.EscapeDataString(ConvertToString(reasonLookup, CultureInfo.InvariantCulture))).Append('&');
                if (reasonRecord != null)
                    trb.Append("reasonRecord=").Append(System.Uri.EscapeDataString(ConvertToString(reasonRecord, CultureInfo.InvariantCulture))).Append('&');
                if (reasonCode != null)
                    trb.Append("reasonCode=").Append(System.Uri.EscapeDataString(ConvertToString(reasonCode, CultureInfo.InvariantCulture))).Append('&');
                if (reasonDescription != null)
                    trb.Append("reasonDescription=").Append(System.Uri.EscapeDataString(ConvertToString(reasonDescription, CultureInfo.InvariantCulture))).Append('&');
                if (reasonComment != null)
                    trb.Append("reasonComment=").Append(System.Uri.EscapeDataString(ConvertToString(reasonComment, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<WorkItemViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<WorkItemViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<bool>> SetStatusAsync(int? id, WorkItemStatus? status, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment)
        {
            return SetStatusAsync(id, status, reason, reasonLookup, reasonRecord, reasonCode, reasonDescription, reasonComment, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<bool>> SetStatusAsync(int? id, WorkItemStatus? status, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/SetStatus");
                trb.Append('?');
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                if (status != null)
                    trb.Append("status=").Append(System.Uri.EscapeDataString(ConvertToString(status, CultureInfo.InvariantCulture))).Append('&');
                if (reason != null)
                    trb.Append("reason=").Append(System.Uri.EscapeDataString(ConvertToString(reason, CultureInfo.InvariantCulture))).Append('&');
                if (reasonLookup != null)
                    trb.Append("reasonLookup=").Append(System.Uri.EscapeDataString(ConvertToString(reasonLookup, CultureInfo.InvariantCulture))).Append('&');
                if (reasonRecord != null)
                    trb.Append("reasonRecord=").Append(System.Uri.EscapeDataString(ConvertToString(reasonRecord, CultureInfo.InvariantCulture))).Append('&');
                if (reasonCode != null)
                    trb.Append("reasonCode=").Append(System.Uri.EscapeDataString(ConvertToString(reasonCode, CultureInfo.InvariantCulture))).Append('&');
                if (reasonDescription != null)
                    trb.Append("reasonDescription=").Append(System.Uri.EscapeDataString(ConvertToString(reasonDescription, CultureInfo.InvariantCulture))).Append('&');
                if (reasonComment != null)
                    trb.Append("reasonComment=").Append(System.Uri.EscapeDataString(ConvertToString(reasonComment, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<bool>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<bool>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<WorkItemViewModel>> DeleteAsync(int? id, WorkItemReason? reason = null, int? reasonLookup = null, int? reasonRecord = null, string reasonCode = null, string reasonDescription = null, string reasonComment = null)
        {
            return DeleteAsync(id, reason, reasonLookup, reasonRecord, reasonCode, reasonDescription, reasonComment, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<WorkItemViewModel>> DeleteAsync(int? id, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/Delete");
                trb.Append('?');
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                if (reason != null)
                    trb.Append("reason=").Append(System.Uri.EscapeDataString(ConvertToString(reason, CultureInfo.InvariantCulture))).Append('&');
                if (reasonLookup != null)
                    trb.Append("reasonLookup=").Append(System.Uri.EscapeDataString(ConvertToString(reasonLookup, CultureInfo.InvariantCulture))).Append('&');
                if (reasonRecord != null)
                    trb.Append("reasonRecord=").Append(System.Uri.EscapeDataString(ConvertToString(reasonRecord, CultureInfo.InvariantCulture))).Append('&');
                if (reasonCode != null)
                    trb.Append("reasonCode=").Append(System.Uri.EscapeDataString(ConvertToString(reasonCode, CultureInfo.InvariantCulture))).Append('&');
                if (reasonDescription != null)
                    trb.Append("reasonDescription=").Append(System.Uri.EscapeDataString(ConvertToString(reasonDescription, CultureInfo.InvariantCulture))).Append('&');
                if (reasonComment != null)
                    trb.Append("reasonComment=").Append(System.Uri.EscapeDataString(ConvertToString(reasonComment, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<WorkItemViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<WorkItemViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> CreateAsync(int? docId, int? shredId, string comment, WorkItemMethod? method, WorkItemAction? action, TimeSpan? graceperiod, int? toGroupId, string toUserId, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<string> roles)
        {
            return CreateAsync(docId, shredId, comment, method, action, graceperiod, toGroupId, toUserId, reason, reasonLookup, reasonRecord, reasonCode, reasonDescription, reasonComment, roles, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> CreateAsync(int? docId, int? shredId, string comment, WorkItemMethod? method, WorkItemAction? action, TimeSpan? graceperiod, int? toGroupId, string toUserId, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<string> roles, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/Create");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (shredId != null)
                    trb.Append("shredId=").Append(System.Uri.EscapeDataString(ConvertToString(shredId, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (method != null)
                    trb.Append("method=").Append(System.Uri.EscapeDataString(ConvertToString(method, CultureInfo.InvariantCulture))).Append('&');
                if (action != null)
                    trb.Append("action=").Append(System.Uri.EscapeDataString(ConvertToString(action, CultureInfo.InvariantCulture))).Append('&');
                if (graceperiod != null)
                    trb.Append("graceperiod=").Append(System.Uri.EscapeDataString(ConvertToString(graceperiod, CultureInfo.InvariantCulture))).Append('&');
                if (toGroupId != null)
                    trb.Append("toGroupId=").Append(System.Uri.EscapeDataString(ConvertToString(toGroupId, CultureInfo.InvariantCulture))).Append('&');
                if (toUserId != null)
                    trb.Append("toUserId=").Append(System.Uri.EscapeDataString(ConvertToString(toUserId, CultureInfo.InvariantCulture))).Append('&');
                if (reason != null)
                    trb.Append("reason=").Append(System.Uri.EscapeDataString(ConvertToString(reason, CultureInfo.InvariantCulture))).Append('&');
                if (reasonLookup != null)
                    trb.Append("reasonLookup=").Append(System.Uri.EscapeDataString(ConvertToString(reasonLookup, CultureInfo.InvariantCulture))).Append('&');
                if (reasonRecord != null)
                    trb.Append("reasonRecord=").Append(System.Uri.EscapeDataString(ConvertToString(reasonRecord, CultureInfo.InvariantCulture))).Append('&');
                if (reasonCode != null)
                    trb.Append("reasonCode=").Append(System.Uri.EscapeDataString(ConvertToString(reasonCode, CultureInfo.InvariantCulture))).Append('&');
                if (reasonDescription != null)
                    trb.Append("reasonDescription=").Append(System.Uri.EscapeDataString(ConvertToString(reasonDescription, CultureInfo.InvariantCulture))).Append('&');
                if (reasonComment != null)
                    trb.Append("reasonComment=").Append(System.Uri.EscapeDataString(ConvertToString(reasonComment, CultureInfo.InvariantCulture))).Append('&');
                if (roles != null)
                    foreach (var item_ in roles)
                        trb.Append("roles=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<WorkItemViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<WorkItemViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> CreateExAsync(int? docId, int? shredId, string comment, WorkItemMethod? method, WorkItemAction? action, TimeSpan? graceperiod, int? toGroupId, string toUserId, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles)
        {
            return CreateExAsync(docId, shredId, comment, method, action, graceperiod, toGroupId, toUserId, reason, reasonLookup, reasonRecord, reasonCode, reasonDescription, reasonComment, roles, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> CreateExAsync(int? docId, int? shredId, string comment, WorkItemMethod? method, WorkItemAction? action, TimeSpan? graceperiod, int? toGroupId, string toUserId, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, List<GroupRoleType> roles, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/CreateEx");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (shredId != null)
                    trb.Append("shredId=").Append(System.Uri.EscapeDataString(ConvertToString(shredId, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (method != null)
                    trb.Append("method=").Append(System.Uri.EscapeDataString(ConvertToString(method, CultureInfo.InvariantCulture))).Append('&');
                if (action != null)
                    trb.Append("action=").Append(System.Uri.EscapeDataString(ConvertToString(action, CultureInfo.InvariantCulture))).Append('&');
                if (graceperiod != null)
                    trb.Append("graceperiod=").Append(System.Uri.EscapeDataString(ConvertToString(graceperiod, CultureInfo.InvariantCulture))).Append('&');
                if (toGroupId != null)
                    trb.Append("toGroupId=").Append(System.Uri.EscapeDataString(ConvertToString(toGroupId, CultureInfo.InvariantCulture))).Append('&');
                if (toUserId != null)
                    trb.Append("toUserId=").Append(System.Uri.EscapeDataString(ConvertToString(toUserId, CultureInfo.InvariantCulture))).Append('&');
                if (reason != null)
                    trb.Append("reason=").Append(System.Uri.EscapeDataString(ConvertToString(reason, CultureInfo.InvariantCulture))).Append('&');
                if (reasonLookup != null)
                    trb.Append("reasonLookup=").Append(System.Uri.EscapeDataString(ConvertToString(reasonLookup, CultureInfo.InvariantCulture))).Append('&');
                if (reasonRecord != null)
                    trb.Append("reasonRecord=").Append(System.Uri.EscapeDataString(ConvertToString(reasonRecord, CultureInfo.InvariantCulture))).Append('&');
                if (reasonCode != null)
                    trb.Append("reasonCode=").Append(System.Uri.EscapeDataString(ConvertToString(reasonCode, CultureInfo.InvariantCulture))).Append('&');
                if (reasonDescription != null)
                    trb.Append("reasonDescription=").Append(System.Uri.EscapeDataString(ConvertToString(reasonDescription, CultureInfo.InvariantCulture))).Append('&');
                if (reasonComment != null)
                    trb.Append("reasonComment=").Append(System.Uri.EscapeDataString(ConvertToString(reasonComment, CultureInfo.InvariantCulture))).Append('&');
                if (roles != null)
                    foreach (var item_ in roles)
                        trb.Append("roles=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<WorkItemViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<WorkItemViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> FinalizeAsync(int? docId, DocumentStatus? docStatus, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment)
        {
            return FinalizeAsync(docId, docStatus, reason, reasonLookup, reasonRecord, reasonCode, reasonDescription, reasonComment, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> FinalizeAsync(int? docId, DocumentStatus? docStatus, WorkItemReason? reason, int? reasonLookup, int? reasonRecord, string reasonCode, string reasonDescription, string reasonComment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/Finalize");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (docStatus != null)
                    trb.Append("docStatus=").Append(System.Uri.EscapeDataString(ConvertToString(docStatus, CultureInfo.InvariantCulture))).Append('&');
                if (reason != null)
                    trb.Append("reason=").Append(System.Uri.EscapeDataString(ConvertToString(reason, CultureInfo.InvariantCulture))).Append('&');
                if (reasonLookup != null)
                    trb.Append("reasonLookup=").Append(System.Uri.EscapeDataString(ConvertToString(reasonLookup, CultureInfo.InvariantCulture))).Append('&');
                if (reasonRecord != null)
                    trb.Append("reasonRecord=").Append(System.Uri.EscapeDataString(ConvertToString(reasonRecord, CultureInfo.InvariantCulture))).Append('&');
                if (reasonCode != null)
                    trb.Append("reasonCode=").Append(System.Uri.EscapeDataString(ConvertToString(reasonCode, CultureInfo.InvariantCulture))).Append('&');
                if (reasonDescription != null)
                    trb.Append("reasonDescription=").Append(System.Uri.EscapeDataString(ConvertToString(reasonDescription, CultureInfo.InvariantCulture))).Append('&');
                if (reasonComment != null)
                    trb.Append("reasonComment=").Append(System.Uri.EscapeDataString(ConvertToString(reasonComment, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<WorkItemViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<WorkItemViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RebuildAsync(int? docId, WorkItemMethod? method, TimeSpan? graceperiod, bool? isPublish)
        {
            return RebuildAsync(docId, method, graceperiod, isPublish, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<ObservableCollection<WorkItemViewModel>>> RebuildAsync(int? docId, WorkItemMethod? method, TimeSpan? graceperiod, bool? isPublish, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/Rebuild");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (method != null)
                    trb.Append("method=").Append(System.Uri.EscapeDataString(ConvertToString(method, CultureInfo.InvariantCulture))).Append('&');
                if (graceperiod != null)
                    trb.Append("graceperiod=").Append(System.Uri.EscapeDataString(ConvertToString(graceperiod, CultureInfo.InvariantCulture))).Append('&');
                if (isPublish != null)
                    trb.Append("isPublish=").Append(System.Uri.EscapeDataString(ConvertToString(isPublish, CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<WorkItemViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<WorkItemViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<ObservableCollection<WorkFlowSummary>>> GetSummaryAsync(string userId, DateTime? fromDate, DateTime? toDate)
        {
            return GetSummaryAsync(userId, fromDate, toDate, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<ObservableCollection<WorkFlowSummary>>> GetSummaryAsync(string userId, DateTime? fromDate, DateTime? toDate, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/GetSummary");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (fromDate != null)
                    trb.Append("fromDate=").Append(System.Uri.EscapeDataString(fromDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (toDate != null)
                    trb.Append("toDate=").Append(System.Uri.EscapeDataString(toDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<WorkFlowSummary>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<WorkFlowSummary>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual Task<PortalResponse<ObservableCollection<WorkFlowSummary>>> GetHeatmapAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate)
        {
            return GetHeatmapAsync(userId, projectId, fromDate, toDate, System.Threading.CancellationToken.None);
        }

        public virtual async Task<PortalResponse<ObservableCollection<WorkFlowSummary>>> GetHeatmapAsync(string userId, int? projectId, DateTime? fromDate, DateTime? toDate, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/WorkItem/GetHeatmap");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (fromDate != null)
                    trb.Append("fromDate=").Append(System.Uri.EscapeDataString(fromDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (toDate != null)
                    trb.Append("toDate=").Append(System.Uri.EscapeDataString(toDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                trb.Length--;
                PrepareRequest(_httpClient, request, trb);
                var url_ = trb.ToString();
                request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(_httpClient, request, url_, _requestBytes);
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
                    if (status_ == 200)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<WorkFlowSummary>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<WorkFlowSummary>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }
    }
}
