using System.Collections.ObjectModel;
using System.Globalization;
using System.Net.Http.Headers;
using System.Text;

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ParametersClient : Base, IParametersClient
    {
        private System.Net.Http.HttpClient _httpClient;
        public ParametersClient(Config configuration, System.Net.Http.HttpClient httpClient): base (configuration)
        {
            _httpClient = httpClient;
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetByIdAsync(System.Nullable<int> id, System.Nullable<int> docId, System.Nullable<int> serviceId, System.Nullable<bool> includeverification)
        {
            return GetByIdAsync(id, docId, serviceId, includeverification, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetByIdAsync(System.Nullable<int> id, System.Nullable<int> docId, System.Nullable<int> serviceId, System.Nullable<bool> includeverification, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/GetById");
                trb.Append('?');
                if (id != null)
                    trb.Append("id=").Append(System.Uri.EscapeDataString(ConvertToString(id, CultureInfo.InvariantCulture))).Append('&');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (serviceId != null)
                    trb.Append("serviceId=").Append(System.Uri.EscapeDataString(ConvertToString(serviceId, CultureInfo.InvariantCulture))).Append('&');
                if (includeverification != null)
                    trb.Append("includeverification=").Append(System.Uri.EscapeDataString(ConvertToString(includeverification, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetAsync(System.Nullable<int> docId, System.Nullable<int> stpdId, System.Nullable<BrilaTro.API.ParameterDefinitionCategory> category, System.Nullable<BrilaTro.API.GroupingType> grouping, System.Nullable<bool> includeverification)
        {
            return GetAsync(docId, stpdId, category, grouping, includeverification, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetAsync(System.Nullable<int> docId, System.Nullable<int> stpdId, System.Nullable<BrilaTro.API.ParameterDefinitionCategory> category, System.Nullable<BrilaTro.API.GroupingType> grouping, System.Nullable<bool> includeverification, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/Get");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (category != null)
                    trb.Append("category=").Append(System.Uri.EscapeDataString(ConvertToString(category, CultureInfo.InvariantCulture))).Append('&');
                if (grouping != null)
                    trb.Append("grouping=").Append(System.Uri.EscapeDataString(ConvertToString(grouping, CultureInfo.InvariantCulture))).Append('&');
                if (includeverification != null)
                    trb.Append("includeverification=").Append(System.Uri.EscapeDataString(ConvertToString(includeverification, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetUsageAsync(System.Nullable<int> pdId, System.Collections.Generic.List<int> docIds)
        {
            return GetUsageAsync(pdId, docIds, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetUsageAsync(System.Nullable<int> pdId, System.Collections.Generic.List<int> docIds, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/GetUsage");
                trb.Append('?');
                if (pdId != null)
                    trb.Append("pdId=").Append(System.Uri.EscapeDataString(ConvertToString(pdId, CultureInfo.InvariantCulture))).Append('&');
                if (docIds != null)
                    foreach (var item_ in docIds)
                        trb.Append("docIds=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <summary>The parameter definitions of the document's service; includeChildren adds each definition's children.</summary>
        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>> GetParameterDefsForDocumentAsync(System.Nullable<int> docId, System.Nullable<bool> includeChildren)
        {
            return GetParameterDefsForDocumentAsync(docId, includeChildren, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>> GetParameterDefsForDocumentAsync(System.Nullable<int> docId, System.Nullable<bool> includeChildren, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/GetParameterDefsForDocument");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (includeChildren != null)
                    trb.Append("includeChildren=").Append(System.Uri.EscapeDataString(ConvertToString(includeChildren, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> DeepSearchAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, string? value, System.Nullable<int> pdId, System.Nullable<int> docId, System.Nullable<BrilaTro.API.UsageType> docUsage, System.Nullable<BrilaTro.API.DocumentStatus> docStatus, System.Nullable<System.DateTime> docFrom, System.Nullable<System.DateTime> docTo, System.Nullable<int> classId)
        {
            return DeepSearchAsync(userId, projectId, stpdId, value, pdId, docId, docUsage, docStatus, docFrom, docTo, classId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> DeepSearchAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, string? value, System.Nullable<int> pdId, System.Nullable<int> docId, System.Nullable<BrilaTro.API.UsageType> docUsage, System.Nullable<BrilaTro.API.DocumentStatus> docStatus, System.Nullable<System.DateTime> docFrom, System.Nullable<System.DateTime> docTo, System.Nullable<int> classId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/DeepSearch");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (value != null)
                    trb.Append("value=").Append(System.Uri.EscapeDataString(ConvertToString(value, CultureInfo.InvariantCulture))).Append('&');
                if (pdId != null)
                    trb.Append("pdId=").Append(System.Uri.EscapeDataString(ConvertToString(pdId, CultureInfo.InvariantCulture))).Append('&');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (docUsage != null)
                    trb.Append("docUsage=").Append(System.Uri.EscapeDataString(ConvertToString(docUsage, CultureInfo.InvariantCulture))).Append('&');
                if (docStatus != null)
                    trb.Append("docStatus=").Append(System.Uri.EscapeDataString(ConvertToString(docStatus, CultureInfo.InvariantCulture))).Append('&');
                if (docFrom != null)
                    trb.Append("docFrom=").Append(System.Uri.EscapeDataString(docFrom.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (docTo != null)
                    trb.Append("docTo=").Append(System.Uri.EscapeDataString(docTo.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (classId != null)
                    trb.Append("classId=").Append(System.Uri.EscapeDataString(ConvertToString(classId, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetHierarchyAsync(System.Nullable<int> docId, System.Nullable<int> stpdId, System.Nullable<bool> includeverification, System.Nullable<int> pageIndex)
        {
            return GetHierarchyAsync(docId, stpdId, includeverification, pageIndex, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> GetHierarchyAsync(System.Nullable<int> docId, System.Nullable<int> stpdId, System.Nullable<bool> includeverification, System.Nullable<int> pageIndex, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/GetHierarchy");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (includeverification != null)
                    trb.Append("includeverification=").Append(System.Uri.EscapeDataString(ConvertToString(includeverification, CultureInfo.InvariantCulture))).Append('&');
                if (pageIndex != null)
                    trb.Append("pageIndex=").Append(System.Uri.EscapeDataString(ConvertToString(pageIndex, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> CreateAsync(BrilaTro.API.DocumentParameterViewModel param)
        {
            return CreateAsync(param, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> CreateAsync(BrilaTro.API.DocumentParameterViewModel param, System.Threading.CancellationToken cancellationToken)
        {
            if (param == null)
                throw new System.ArgumentNullException("param");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(param, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/Create");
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.DocumentParameterViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.DocumentParameterViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> DeleteAsync(System.Nullable<int> paramid)
        {
            return DeleteAsync(paramid, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> DeleteAsync(System.Nullable<int> paramid, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/Delete");
                trb.Append('?');
                if (paramid != null)
                    trb.Append("paramid=").Append(System.Uri.EscapeDataString(ConvertToString(paramid, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.DocumentParameterViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.DocumentParameterViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> UpdateAsync(BrilaTro.API.DocumentParameterViewModel param)
        {
            return UpdateAsync(param, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> UpdateAsync(BrilaTro.API.DocumentParameterViewModel param, System.Threading.CancellationToken cancellationToken)
        {
            if (param == null)
                throw new System.ArgumentNullException("param");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(param, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("PUT");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/Update");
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.DocumentParameterViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.DocumentParameterViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> UpdateMultiAsync(System.Collections.Generic.List<BrilaTro.API.DocumentParameterViewModel> parameters)
        {
            return UpdateMultiAsync(parameters, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>> UpdateMultiAsync(System.Collections.Generic.List<BrilaTro.API.DocumentParameterViewModel> parameters, System.Threading.CancellationToken cancellationToken)
        {
            if (parameters == null)
                throw new System.ArgumentNullException("parameters");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(parameters, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("PUT");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/UpdateMulti");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentParameterViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<int>> BulkChangeParamDefAsync(System.Nullable<int> projectId, System.Nullable<int> pdIdFrom, System.Nullable<int> pdIdTo)
        {
            return BulkChangeParamDefAsync(projectId, pdIdFrom, pdIdTo, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<int>> BulkChangeParamDefAsync(System.Nullable<int> projectId, System.Nullable<int> pdIdFrom, System.Nullable<int> pdIdTo, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/BulkChangeParamDef");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (pdIdFrom != null)
                    trb.Append("pdIdFrom=").Append(System.Uri.EscapeDataString(ConvertToString(pdIdFrom, CultureInfo.InvariantCulture))).Append('&');
                if (pdIdTo != null)
                    trb.Append("pdIdTo=").Append(System.Uri.EscapeDataString(ConvertToString(pdIdTo, CultureInfo.InvariantCulture))).Append('&');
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
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<int>> DeleteByParamDefAsync(System.Nullable<int> docId, System.Nullable<int> pdId)
        {
            return DeleteByParamDefAsync(docId, pdId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<int>> DeleteByParamDefAsync(System.Nullable<int> docId, System.Nullable<int> pdId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/DeleteByParamDef");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (pdId != null)
                    trb.Append("pdId=").Append(System.Uri.EscapeDataString(ConvertToString(pdId, CultureInfo.InvariantCulture))).Append('&');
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
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<int>> DeleteByProjectServiceParamDefAsync(System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<int> categoryId, System.Nullable<BrilaTro.API.UsageType> usage, System.Collections.Generic.List<BrilaTro.API.DocumentStatus>? statuses, System.Nullable<int> pdId)
        {
            return DeleteByProjectServiceParamDefAsync(projectId, serviceId, categoryId, usage, statuses, pdId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<int>> DeleteByProjectServiceParamDefAsync(System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<int> categoryId, System.Nullable<BrilaTro.API.UsageType> usage, System.Collections.Generic.List<BrilaTro.API.DocumentStatus>? statuses, System.Nullable<int> pdId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/DeleteByProjectServiceParamDef");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (serviceId != null)
                    trb.Append("serviceId=").Append(System.Uri.EscapeDataString(ConvertToString(serviceId, CultureInfo.InvariantCulture))).Append('&');
                if (categoryId != null)
                    trb.Append("categoryId=").Append(System.Uri.EscapeDataString(ConvertToString(categoryId, CultureInfo.InvariantCulture))).Append('&');
                if (usage != null)
                    trb.Append("usage=").Append(System.Uri.EscapeDataString(ConvertToString(usage, CultureInfo.InvariantCulture))).Append('&');
                if (statuses != null)
                    foreach (var item_ in statuses)
                        trb.Append("statuses=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                if (pdId != null)
                    trb.Append("pdId=").Append(System.Uri.EscapeDataString(ConvertToString(pdId, CultureInfo.InvariantCulture))).Append('&');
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
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> GetByVerificationAsync(System.Nullable<int> verificationId)
        {
            return GetByVerificationAsync(verificationId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.DocumentParameterViewModel>> GetByVerificationAsync(System.Nullable<int> verificationId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/GetByVerification");
                trb.Append('?');
                if (verificationId != null)
                    trb.Append("verificationId=").Append(System.Uri.EscapeDataString(ConvertToString(verificationId, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.DocumentParameterViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.DocumentParameterViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocParamSummary>>> GetSummaryAsync(System.Nullable<int> projectId)
        {
            return GetSummaryAsync(projectId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocParamSummary>>> GetSummaryAsync(System.Nullable<int> projectId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/GetSummary");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocParamSummary>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocParamSummary>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentExtraction>>> ExtractAsync(System.Nullable<int> docid)
        {
            return ExtractAsync(docid, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentExtraction>>> ExtractAsync(System.Nullable<int> docid, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/Extract");
                trb.Append('?');
                if (docid != null)
                    trb.Append("docid=").Append(System.Uri.EscapeDataString(ConvertToString(docid, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentExtraction>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentExtraction>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentExtraction>>> MultiExtractAsync(System.Collections.Generic.List<int> docids)
        {
            return MultiExtractAsync(docids, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentExtraction>>> MultiExtractAsync(System.Collections.Generic.List<int> docids, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/MultiExtract");
                trb.Append('?');
                if (docids != null)
                    foreach (var item_ in docids)
                        trb.Append("docids=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentExtraction>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.DocumentExtraction>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.FileResponse> ExportToExcelAsync(System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<bool> useModifiedDateForDateRange, System.Nullable<int> pageNo, System.Nullable<int> pageSize, System.Nullable<BrilaTro.API.UsageType> usage, System.Collections.Generic.List<BrilaTro.API.DocumentStatus>? statuses)
        {
            return ExportToExcelAsync(projectId, serviceId, fromDate, toDate, useModifiedDateForDateRange, pageNo, pageSize, usage, statuses, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.FileResponse> ExportToExcelAsync(System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<bool> useModifiedDateForDateRange, System.Nullable<int> pageNo, System.Nullable<int> pageSize, System.Nullable<BrilaTro.API.UsageType> usage, System.Collections.Generic.List<BrilaTro.API.DocumentStatus>? statuses, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/octet-stream"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Parameters/ExportToExcel");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (serviceId != null)
                    trb.Append("serviceId=").Append(System.Uri.EscapeDataString(ConvertToString(serviceId, CultureInfo.InvariantCulture))).Append('&');
                if (fromDate != null)
                    trb.Append("fromDate=").Append(System.Uri.EscapeDataString(fromDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (toDate != null)
                    trb.Append("toDate=").Append(System.Uri.EscapeDataString(toDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (useModifiedDateForDateRange != null)
                    trb.Append("useModifiedDateForDateRange=").Append(System.Uri.EscapeDataString(ConvertToString(useModifiedDateForDateRange, CultureInfo.InvariantCulture))).Append('&');
                if (pageNo != null)
                    trb.Append("pageNo=").Append(System.Uri.EscapeDataString(ConvertToString(pageNo, CultureInfo.InvariantCulture))).Append('&');
                if (pageSize != null)
                    trb.Append("pageSize=").Append(System.Uri.EscapeDataString(ConvertToString(pageSize, CultureInfo.InvariantCulture))).Append('&');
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
                var response_ = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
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
                    if (status_ == 200 || status_ == 206)
                    {
                        var responseStream_ = response_.Content == null ? System.IO.Stream.Null : await response_.Content.ReadAsStreamAsync().ConfigureAwait(false);
                        disposeResponse = false;
                        return new FileResponse(status_, headers_, responseStream_, null, response_);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
                finally
                {
                    if (disposeResponse)
                        response_.Dispose();
                }
            }
        }
    }
}
