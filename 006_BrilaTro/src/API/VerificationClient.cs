using System.Collections.ObjectModel;
using System.Globalization;
using System.Net.Http.Headers;
using System.Text;

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class VerificationClient : Base, IVerificationClient
    {
        private System.Net.Http.HttpClient _httpClient;
        public VerificationClient(Config configuration, System.Net.Http.HttpClient httpClient): base (configuration)
        {
            _httpClient = httpClient;
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<VerificationViewModel>> GetAsync(System.Nullable<int> verificationId)
        {
            return GetAsync(verificationId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<VerificationViewModel>> GetAsync(System.Nullable<int> verificationId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Verification/Get");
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
                        var objectResponse_ = await ReadObjectResponseAsync<VerificationViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<VerificationViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>> GetAllAsync(System.Nullable<int> docId, System.Nullable<int> parameterId)
        {
            return GetAllAsync(docId, parameterId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>> GetAllAsync(System.Nullable<int> docId, System.Nullable<int> parameterId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Verification/GetAll");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (parameterId != null)
                    trb.Append("parameterId=").Append(System.Uri.EscapeDataString(ConvertToString(parameterId, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<VerificationViewModel>> GetLatestAsync(System.Nullable<int> docId, System.Nullable<int> parameterId, System.Nullable<int> pdId)
        {
            return GetLatestAsync(docId, parameterId, pdId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<VerificationViewModel>> GetLatestAsync(System.Nullable<int> docId, System.Nullable<int> parameterId, System.Nullable<int> pdId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Verification/GetLatest");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (parameterId != null)
                    trb.Append("parameterId=").Append(System.Uri.EscapeDataString(ConvertToString(parameterId, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<VerificationViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<VerificationViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>> RerunAsync(System.Nullable<int> docId, System.Nullable<int> parameterId, System.Nullable<bool> restart, System.Nullable<bool> isPublish)
        {
            return RerunAsync(docId, parameterId, restart, isPublish, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>> RerunAsync(System.Nullable<int> docId, System.Nullable<int> parameterId, System.Nullable<bool> restart, System.Nullable<bool> isPublish, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Verification/Rerun");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (parameterId != null)
                    trb.Append("parameterId=").Append(System.Uri.EscapeDataString(ConvertToString(parameterId, CultureInfo.InvariantCulture))).Append('&');
                if (restart != null)
                    trb.Append("restart=").Append(System.Uri.EscapeDataString(ConvertToString(restart, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<bool>> RerunAllAsync(System.Nullable<int> docId, System.Nullable<bool> restart, System.Nullable<bool> runCustomCode, System.Nullable<bool> runWorkflowClode, System.Nullable<bool> runUtilities, System.Nullable<bool> runWebHooks, System.Nullable<bool> isPublish)
        {
            return RerunAllAsync(docId, restart, runCustomCode, runWorkflowClode, runUtilities, runWebHooks, isPublish, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<bool>> RerunAllAsync(System.Nullable<int> docId, System.Nullable<bool> restart, System.Nullable<bool> runCustomCode, System.Nullable<bool> runWorkflowClode, System.Nullable<bool> runUtilities, System.Nullable<bool> runWebHooks, System.Nullable<bool> isPublish, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Verification/RerunAll");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (restart != null)
                    trb.Append("restart=").Append(System.Uri.EscapeDataString(ConvertToString(restart, CultureInfo.InvariantCulture))).Append('&');
                if (runCustomCode != null)
                    trb.Append("runCustomCode=").Append(System.Uri.EscapeDataString(ConvertToString(runCustomCode, CultureInfo.InvariantCulture))).Append('&');
                if (runWorkflowClode != null)
                    trb.Append("runWorkflowClode=").Append(System.Uri.EscapeDataString(ConvertToString(runWorkflowClode, CultureInfo.InvariantCulture))).Append('&');
                if (runUtilities != null)
                    trb.Append("runUtilities=").Append(System.Uri.EscapeDataString(ConvertToString(runUtilities, CultureInfo.InvariantCulture))).Append('&');
                if (runWebHooks != null)
                    trb.Append("runWebHooks=").Append(System.Uri.EscapeDataString(ConvertToString(runWebHooks, CultureInfo.InvariantCulture))).Append('&');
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
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>> VerifyAsync(System.Nullable<int> docId, System.Collections.Generic.List<VerificationViewModel> verifications)
        {
            return VerifyAsync(docId, verifications, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>> VerifyAsync(System.Nullable<int> docId, System.Collections.Generic.List<VerificationViewModel> verifications, System.Threading.CancellationToken cancellationToken)
        {
            if (verifications == null)
                throw new System.ArgumentNullException("verifications");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(verifications, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Verification/Verify");
                trb.Append('?');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<FileResponse> GetShredAsync(string userId, System.Nullable<int> docId, System.Nullable<int> parId, System.Nullable<int> verificationId, System.Nullable<bool> inline)
        {
            return GetShredAsync(userId, docId, parId, verificationId, inline, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<FileResponse> GetShredAsync(string userId, System.Nullable<int> docId, System.Nullable<int> parId, System.Nullable<int> verificationId, System.Nullable<bool> inline, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/octet-stream"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Verification/GetShred");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (docId != null)
                    trb.Append("docId=").Append(System.Uri.EscapeDataString(ConvertToString(docId, CultureInfo.InvariantCulture))).Append('&');
                if (parId != null)
                    trb.Append("parId=").Append(System.Uri.EscapeDataString(ConvertToString(parId, CultureInfo.InvariantCulture))).Append('&');
                if (verificationId != null)
                    trb.Append("verificationId=").Append(System.Uri.EscapeDataString(ConvertToString(verificationId, CultureInfo.InvariantCulture))).Append('&');
                if (inline != null)
                    trb.Append("inline=").Append(System.Uri.EscapeDataString(ConvertToString(inline, CultureInfo.InvariantCulture))).Append('&');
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

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>> GetSummaryAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> pdId, System.Nullable<bool> latestOnly)
        {
            return GetSummaryAsync(projectId, stpdId, pdId, latestOnly, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>> GetSummaryAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> pdId, System.Nullable<bool> latestOnly, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Verification/GetSummary");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (pdId != null)
                    trb.Append("pdId=").Append(System.Uri.EscapeDataString(ConvertToString(pdId, CultureInfo.InvariantCulture))).Append('&');
                if (latestOnly != null)
                    trb.Append("latestOnly=").Append(System.Uri.EscapeDataString(ConvertToString(latestOnly, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>> GetHeatmapAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<bool> latestOnly)
        {
            return GetHeatmapAsync(projectId, stpdId, latestOnly, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>> GetHeatmapAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<bool> latestOnly, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Verification/GetHeatmap");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (latestOnly != null)
                    trb.Append("latestOnly=").Append(System.Uri.EscapeDataString(ConvertToString(latestOnly, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>> GetExtendedAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<UsageType> usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> end, System.Nullable<int> masterid, System.Nullable<int> pageNo, System.Nullable<int> pageSize, System.Nullable<SortField> sortField, System.Nullable<SortDirection> sortDirection, string comment, string result, System.Nullable<bool> latestResultDoc)
        {
            return GetExtendedAsync(userId, projectId, stpdId, usage, statuses, classname, filename, filetype, start, end, masterid, pageNo, pageSize, sortField, sortDirection, comment, result, latestResultDoc, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>> GetExtendedAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<UsageType> usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> end, System.Nullable<int> masterid, System.Nullable<int> pageNo, System.Nullable<int> pageSize, System.Nullable<SortField> sortField, System.Nullable<SortDirection> sortDirection, string comment, string result, System.Nullable<bool> latestResultDoc, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Verification/GetExtended");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (usage != null)
                    trb.Append("usage=").Append(System.Uri.EscapeDataString(ConvertToString(usage, CultureInfo.InvariantCulture))).Append('&');
                if (statuses != null)
                    foreach (var item_ in statuses)
                        trb.Append("statuses=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                if (classname != null)
                    trb.Append("classname=").Append(System.Uri.EscapeDataString(ConvertToString(classname, CultureInfo.InvariantCulture))).Append('&');
                if (filename != null)
                    trb.Append("filename=").Append(System.Uri.EscapeDataString(ConvertToString(filename, CultureInfo.InvariantCulture))).Append('&');
                if (filetype != null)
                    trb.Append("filetype=").Append(System.Uri.EscapeDataString(ConvertToString(filetype, CultureInfo.InvariantCulture))).Append('&');
                if (start != null)
                    trb.Append("start=").Append(System.Uri.EscapeDataString(start.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (end != null)
                    trb.Append("end=").Append(System.Uri.EscapeDataString(end.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (masterid != null)
                    trb.Append("masterid=").Append(System.Uri.EscapeDataString(ConvertToString(masterid, CultureInfo.InvariantCulture))).Append('&');
                if (pageNo != null)
                    trb.Append("pageNo=").Append(System.Uri.EscapeDataString(ConvertToString(pageNo, CultureInfo.InvariantCulture))).Append('&');
                if (pageSize != null)
                    trb.Append("pageSize=").Append(System.Uri.EscapeDataString(ConvertToString(pageSize, CultureInfo.InvariantCulture))).Append('&');
                if (sortField != null)
                    trb.Append("sortField=").Append(System.Uri.EscapeDataString(ConvertToString(sortField, CultureInfo.InvariantCulture))).Append('&');
                if (sortDirection != null)
                    trb.Append("sortDirection=").Append(System.Uri.EscapeDataString(ConvertToString(sortDirection, CultureInfo.InvariantCulture))).Append('&');
                if (comment != null)
                    trb.Append("comment=").Append(System.Uri.EscapeDataString(ConvertToString(comment, CultureInfo.InvariantCulture))).Append('&');
                if (result != null)
                    trb.Append("result=").Append(System.Uri.EscapeDataString(ConvertToString(result, CultureInfo.InvariantCulture))).Append('&');
                if (latestResultDoc != null)
                    trb.Append("latestResultDoc=").Append(System.Uri.EscapeDataString(ConvertToString(latestResultDoc, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }
    }
}
