using System.Collections.ObjectModel;
using System.Globalization;
using System.Net.Http.Headers;
using System.Text;

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class LogClient : Base, ILogClient
    {
        private System.Net.Http.HttpClient _httpClient;
        public LogClient(Config configuration, System.Net.Http.HttpClient httpClient): base (configuration)
        {
            _httpClient = httpClient;
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<LogViewModel>> GetAsync(int? id)
        {
            return GetAsync(id, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<LogViewModel>> GetAsync(int? id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Log/Get");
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
                        var objectResponse_ = await ReadObjectResponseAsync<LogViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<LogViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ObservableCollection<LogViewModel>>> GetAllAsync(int? projectId, int? serviceId, int? documentId, int? defId, int? parameterId, int? verId, int? workitemId, string userId, DateTime? fromDate, DateTime? toDate)
        {
            return GetAllAsync(projectId, serviceId, documentId, defId, parameterId, verId, workitemId, userId, fromDate, toDate, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ObservableCollection<LogViewModel>>> GetAllAsync(int? projectId, int? serviceId, int? documentId, int? defId, int? parameterId, int? verId, int? workitemId, string userId, DateTime? fromDate, DateTime? toDate, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Log/GetAll");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (serviceId != null)
                    trb.Append("serviceId=").Append(System.Uri.EscapeDataString(ConvertToString(serviceId, CultureInfo.InvariantCulture))).Append('&');
                if (documentId != null)
                    trb.Append("documentId=").Append(System.Uri.EscapeDataString(ConvertToString(documentId, CultureInfo.InvariantCulture))).Append('&');
                if (defId != null)
                    trb.Append("defId=").Append(System.Uri.EscapeDataString(ConvertToString(defId, CultureInfo.InvariantCulture))).Append('&');
                if (parameterId != null)
                    trb.Append("parameterId=").Append(System.Uri.EscapeDataString(ConvertToString(parameterId, CultureInfo.InvariantCulture))).Append('&');
                if (verId != null)
                    trb.Append("verId=").Append(System.Uri.EscapeDataString(ConvertToString(verId, CultureInfo.InvariantCulture))).Append('&');
                if (workitemId != null)
                    trb.Append("workitemId=").Append(System.Uri.EscapeDataString(ConvertToString(workitemId, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<LogViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<LogViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<LogViewModel>> CreateAsync(LogType? logtype, int? projectId, int? serviceId, int? documentId, string? comment, string? errorMessage, string? stackTrace, int? defId, int? parameterId, int? verId, int? workitemId, int? eventId, int? txId, string? page)
        {
            return CreateAsync(logtype, projectId, serviceId, documentId, comment, errorMessage, stackTrace, defId, parameterId, verId, workitemId, eventId, txId, page, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<LogViewModel>> CreateAsync(LogType? logtype, int? projectId, int? serviceId, int? documentId, string? comment, string? errorMessage, string? stackTrace, int? defId, int? parameterId, int? verId, int? workitemId, int? eventId, int? txId, string? page, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Log/Create");
                trb.Append('?');
                if (logtype != null)
                    trb.Append("logtype=").Append(System.Uri.EscapeDataString(ConvertToString(logtype, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (serviceId != null)
                    trb.Append("serviceId=").Append(System.Uri.EscapeDataString(ConvertToString(serviceId, CultureInfo.InvariantCulture))).Append('&');
                if (documentId != null)
                    trb.Append("documentId=").Append(System.Uri.EscapeDataString(ConvertToString(documentId, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (errorMessage != null)
                    trb.Append("errorMessage=").Append(System.Uri.EscapeDataString(ConvertToString(errorMessage, CultureInfo.InvariantCulture))).Append('&');
                if (stackTrace != null)
                    trb.Append("stackTrace=").Append(System.Uri.EscapeDataString(ConvertToString(stackTrace, CultureInfo.InvariantCulture))).Append('&');
                if (defId != null)
                    trb.Append("defId=").Append(System.Uri.EscapeDataString(ConvertToString(defId, CultureInfo.InvariantCulture))).Append('&');
                if (parameterId != null)
                    trb.Append("parameterId=").Append(System.Uri.EscapeDataString(ConvertToString(parameterId, CultureInfo.InvariantCulture))).Append('&');
                if (verId != null)
                    trb.Append("verId=").Append(System.Uri.EscapeDataString(ConvertToString(verId, CultureInfo.InvariantCulture))).Append('&');
                if (workitemId != null)
                    trb.Append("workitemId=").Append(System.Uri.EscapeDataString(ConvertToString(workitemId, CultureInfo.InvariantCulture))).Append('&');
                if (eventId != null)
                    trb.Append("eventId=").Append(System.Uri.EscapeDataString(ConvertToString(eventId, CultureInfo.InvariantCulture))).Append('&');
                if (txId != null)
                    trb.Append("txId=").Append(System.Uri.EscapeDataString(ConvertToString(txId, CultureInfo.InvariantCulture))).Append('&');
                if (page != null)
                    trb.Append("page=").Append(System.Uri.EscapeDataString(ConvertToString(page, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<LogViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<LogViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<LogViewModel>> AddAsync(LogViewModel log)
        {
            return AddAsync(log, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<LogViewModel>> AddAsync(LogViewModel log, System.Threading.CancellationToken cancellationToken)
        {
            if (log == null)
                throw new System.ArgumentNullException("log");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(log, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Log/Add");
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
                        var objectResponse_ = await ReadObjectResponseAsync<LogViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<LogViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }
    }
}
