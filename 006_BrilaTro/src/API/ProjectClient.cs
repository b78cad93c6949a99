using System.Collections.ObjectModel;
using System.Globalization;
using System.Net.Http.Headers;
using System.Text;

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ProjectClient : Base, IProjectClient
    {
        private System.Net.Http.HttpClient _httpClient;
        public ProjectClient(Config configuration, System.Net.Http.HttpClient httpClient): base (configuration)
        {
            _httpClient = httpClient;
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ProjectViewModel>>> GetByUserAsync(string? userId, System.Nullable<bool> includeBalance = null)
        {
            return GetByUserAsync(userId, includeBalance, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ProjectViewModel>>> GetByUserAsync(string? userId, System.Nullable<bool> includeBalance, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/GetByUser");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (includeBalance != null)
                    trb.Append("includeBalance=").Append(System.Uri.EscapeDataString(ConvertToString(includeBalance, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ProjectViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ProjectViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> GetUserProjectAsync(string? userId, System.Nullable<int> projectId)
        {
            return GetUserProjectAsync(userId, projectId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> GetUserProjectAsync(string? userId, System.Nullable<int> projectId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/GetUserProject");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.ProjectViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.ProjectViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>> GetHierachiesAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> groupId, System.Nullable<bool> includeCount, System.Nullable<bool> onlyServices, System.Nullable<bool> includeSettings, System.Nullable<bool> includeChildren)
        {
            return GetHierachiesAsync(userId, projectId, stpdId, groupId, includeCount, onlyServices, includeSettings, includeChildren, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>> GetHierachiesAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> groupId, System.Nullable<bool> includeCount, System.Nullable<bool> onlyServices, System.Nullable<bool> includeSettings, System.Nullable<bool> includeChildren, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/GetHierachies");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (groupId != null)
                    trb.Append("groupId=").Append(System.Uri.EscapeDataString(ConvertToString(groupId, CultureInfo.InvariantCulture))).Append('&');
                if (includeCount != null)
                    trb.Append("includeCount=").Append(System.Uri.EscapeDataString(ConvertToString(includeCount, CultureInfo.InvariantCulture))).Append('&');
                if (onlyServices != null)
                    trb.Append("onlyServices=").Append(System.Uri.EscapeDataString(ConvertToString(onlyServices, CultureInfo.InvariantCulture))).Append('&');
                if (includeSettings != null)
                    trb.Append("includeSettings=").Append(System.Uri.EscapeDataString(ConvertToString(includeSettings, CultureInfo.InvariantCulture))).Append('&');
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
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> CreateAsync(System.Nullable<int> groupId, BrilaTro.API.ProjectViewModel? project)
        {
            return CreateAsync(groupId, project, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> CreateAsync(System.Nullable<int> groupId, BrilaTro.API.ProjectViewModel? project, System.Threading.CancellationToken cancellationToken)
        {
            if (project == null)
                throw new System.ArgumentNullException("project");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(project, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/Create");
                trb.Append('?');
                if (groupId != null)
                    trb.Append("groupId=").Append(System.Uri.EscapeDataString(ConvertToString(groupId, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.ProjectViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.ProjectViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> UpdateAsync(string? userId, BrilaTro.API.ProjectViewModel? project)
        {
            return UpdateAsync(userId, project, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> UpdateAsync(string? userId, BrilaTro.API.ProjectViewModel? project, System.Threading.CancellationToken cancellationToken)
        {
            if (project == null)
                throw new System.ArgumentNullException("project");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(project, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("PUT");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/Update");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.ProjectViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.ProjectViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> DeleteAsync(string? userId, System.Nullable<int> projectId)
        {
            return DeleteAsync(userId, projectId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> DeleteAsync(string? userId, System.Nullable<int> projectId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/Delete");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.ProjectViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.ProjectViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> GetByNameAsync(string? userId, string? projectName)
        {
            return GetByNameAsync(userId, projectName, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.ProjectViewModel>> GetByNameAsync(string? userId, string? projectName, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/GetByName");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectName != null)
                    trb.Append("projectName=").Append(System.Uri.EscapeDataString(ConvertToString(projectName, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.ProjectViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.ProjectViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>> GetServicesAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stlfilter, string? enginefilter)
        {
            return GetServicesAsync(userId, projectId, stlfilter, enginefilter, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ParameterDefViewModel>>> GetServicesAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stlfilter, string? enginefilter, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/GetServices");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stlfilter != null)
                    trb.Append("stlfilter=").Append(System.Uri.EscapeDataString(ConvertToString(stlfilter, CultureInfo.InvariantCulture))).Append('&');
                if (enginefilter != null)
                    trb.Append("enginefilter=").Append(System.Uri.EscapeDataString(ConvertToString(enginefilter, CultureInfo.InvariantCulture))).Append('&');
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
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<bool>> ChangeOwnerAsync(string? userId, System.Nullable<int> projectId, string? toUserId)
        {
            return ChangeOwnerAsync(userId, projectId, toUserId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<bool>> ChangeOwnerAsync(string? userId, System.Nullable<int> projectId, string? toUserId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/ChangeOwner");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (toUserId != null)
                    trb.Append("toUserId=").Append(System.Uri.EscapeDataString(ConvertToString(toUserId, CultureInfo.InvariantCulture))).Append('&');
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
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>> GetAvailableCreditsAsync(string? userId, System.Nullable<int> projectId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<decimal> amount)
        {
            return GetAvailableCreditsAsync(userId, projectId, fromDate, toDate, amount, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>> GetAvailableCreditsAsync(string? userId, System.Nullable<int> projectId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<decimal> amount, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/GetAvailableCredits");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (fromDate != null)
                    trb.Append("fromDate=").Append(System.Uri.EscapeDataString(fromDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (toDate != null)
                    trb.Append("toDate=").Append(System.Uri.EscapeDataString(toDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (amount != null)
                    trb.Append("amount=").Append(System.Uri.EscapeDataString(ConvertToString(amount, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> CreateCreditAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> bundleId, System.Nullable<decimal> customAmount, string? comment)
        {
            return CreateCreditAsync(userId, projectId, bundleId, customAmount, comment, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> CreateCreditAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> bundleId, System.Nullable<decimal> customAmount, string? comment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/CreateCredit");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (bundleId != null)
                    trb.Append("bundleId=").Append(System.Uri.EscapeDataString(ConvertToString(bundleId, CultureInfo.InvariantCulture))).Append('&');
                if (customAmount != null)
                    trb.Append("customAmount=").Append(System.Uri.EscapeDataString(ConvertToString(customAmount, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.TransactionsAuditViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.TransactionsAuditViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> TransferCreditsAsync(string? userId, System.Nullable<int> transactionId, System.Nullable<int> projectId, System.Nullable<int> bundleId, System.Nullable<decimal> customAmount, string? comment)
        {
            return TransferCreditsAsync(userId, transactionId, projectId, bundleId, customAmount, comment, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> TransferCreditsAsync(string? userId, System.Nullable<int> transactionId, System.Nullable<int> projectId, System.Nullable<int> bundleId, System.Nullable<decimal> customAmount, string? comment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/TransferCredits");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (transactionId != null)
                    trb.Append("transactionId=").Append(System.Uri.EscapeDataString(ConvertToString(transactionId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (bundleId != null)
                    trb.Append("bundleId=").Append(System.Uri.EscapeDataString(ConvertToString(bundleId, CultureInfo.InvariantCulture))).Append('&');
                if (customAmount != null)
                    trb.Append("customAmount=").Append(System.Uri.EscapeDataString(ConvertToString(customAmount, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.TransactionsAuditViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.TransactionsAuditViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> TransferCreditAmountAsync(System.Nullable<int> fromProjectId, System.Nullable<int> debitServiceId, System.Nullable<int> toProjectId, System.Nullable<decimal> amount, string? comment)
        {
            return TransferCreditAmountAsync(fromProjectId, debitServiceId, toProjectId, amount, comment, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> TransferCreditAmountAsync(System.Nullable<int> fromProjectId, System.Nullable<int> debitServiceId, System.Nullable<int> toProjectId, System.Nullable<decimal> amount, string? comment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/TransferCreditAmount");
                trb.Append('?');
                if (fromProjectId != null)
                    trb.Append("fromProjectId=").Append(System.Uri.EscapeDataString(ConvertToString(fromProjectId, CultureInfo.InvariantCulture))).Append('&');
                if (debitServiceId != null)
                    trb.Append("debitServiceId=").Append(System.Uri.EscapeDataString(ConvertToString(debitServiceId, CultureInfo.InvariantCulture))).Append('&');
                if (toProjectId != null)
                    trb.Append("toProjectId=").Append(System.Uri.EscapeDataString(ConvertToString(toProjectId, CultureInfo.InvariantCulture))).Append('&');
                if (amount != null)
                    trb.Append("amount=").Append(System.Uri.EscapeDataString(ConvertToString(amount, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.TransactionsAuditViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.TransactionsAuditViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> CancelCreditAsync(string? userId, System.Nullable<int> transactionId, string? comment)
        {
            return CancelCreditAsync(userId, transactionId, comment, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> CancelCreditAsync(string? userId, System.Nullable<int> transactionId, string? comment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/CancelCredit");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (transactionId != null)
                    trb.Append("transactionId=").Append(System.Uri.EscapeDataString(ConvertToString(transactionId, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.TransactionsAuditViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.TransactionsAuditViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> ExpireCreditsAsync(string? userId, System.Nullable<int> projectId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, string? comment)
        {
            return ExpireCreditsAsync(userId, projectId, fromDate, toDate, comment, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<BrilaTro.API.TransactionsAuditViewModel>> ExpireCreditsAsync(string? userId, System.Nullable<int> projectId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, string? comment, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/ExpireCredits");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (fromDate != null)
                    trb.Append("fromDate=").Append(System.Uri.EscapeDataString(fromDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (toDate != null)
                    trb.Append("toDate=").Append(System.Uri.EscapeDataString(toDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<BrilaTro.API.TransactionsAuditViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<BrilaTro.API.TransactionsAuditViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>> GetAuditAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.TimeSpan> interval)
        {
            return GetAuditAsync(projectId, stpdId, fromDate, toDate, interval, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>> GetAuditAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.TimeSpan> interval, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/GetAudit");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (fromDate != null)
                    trb.Append("fromDate=").Append(System.Uri.EscapeDataString(fromDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (toDate != null)
                    trb.Append("toDate=").Append(System.Uri.EscapeDataString(toDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (interval != null)
                    trb.Append("interval=").Append(System.Uri.EscapeDataString(ConvertToString(interval, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>> GetTransactionAuditAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.TimeSpan> interval, System.Nullable<int> relatedTxId, System.Nullable<bool> includeRelated)
        {
            return GetTransactionAuditAsync(projectId, stpdId, fromDate, toDate, interval, relatedTxId, includeRelated, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>> GetTransactionAuditAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.TimeSpan> interval, System.Nullable<int> relatedTxId, System.Nullable<bool> includeRelated, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/GetTransactionAudit");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (fromDate != null)
                    trb.Append("fromDate=").Append(System.Uri.EscapeDataString(fromDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (toDate != null)
                    trb.Append("toDate=").Append(System.Uri.EscapeDataString(toDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (interval != null)
                    trb.Append("interval=").Append(System.Uri.EscapeDataString(ConvertToString(interval, CultureInfo.InvariantCulture))).Append('&');
                if (relatedTxId != null)
                    trb.Append("relatedTxId=").Append(System.Uri.EscapeDataString(ConvertToString(relatedTxId, CultureInfo.InvariantCulture))).Append('&');
                if (includeRelated != null)
                    trb.Append("includeRelated=").Append(System.Uri.EscapeDataString(ConvertToString(includeRelated, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Nullable<decimal>>> GetBalanceAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> effectiveDate)
        {
            return GetBalanceAsync(userId, projectId, stpdId, effectiveDate, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Nullable<decimal>>> GetBalanceAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> effectiveDate, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/GetBalance");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (effectiveDate != null)
                    trb.Append("effectiveDate=").Append(System.Uri.EscapeDataString(effectiveDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Nullable<decimal>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<System.Nullable<decimal>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.AccountBalanceItem>>> GetBalancesAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> groupId, System.Nullable<bool> allRelated, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate)
        {
            return GetBalancesAsync(userId, projectId, stpdId, groupId, allRelated, fromDate, toDate, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.AccountBalanceItem>>> GetBalancesAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> groupId, System.Nullable<bool> allRelated, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/GetBalances");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (groupId != null)
                    trb.Append("groupId=").Append(System.Uri.EscapeDataString(ConvertToString(groupId, CultureInfo.InvariantCulture))).Append('&');
                if (allRelated != null)
                    trb.Append("allRelated=").Append(System.Uri.EscapeDataString(ConvertToString(allRelated, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.AccountBalanceItem>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.AccountBalanceItem>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.AccountBalanceItem>>> GetStatementAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> groupId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<bool> allRelated, System.Nullable<System.TimeSpan> interval)
        {
            return GetStatementAsync(userId, projectId, stpdId, groupId, fromDate, toDate, allRelated, interval, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<BrilaTro.API.PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.AccountBalanceItem>>> GetStatementAsync(string? userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> groupId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<bool> allRelated, System.Nullable<System.TimeSpan> interval, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Project/GetStatement");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (groupId != null)
                    trb.Append("groupId=").Append(System.Uri.EscapeDataString(ConvertToString(groupId, CultureInfo.InvariantCulture))).Append('&');
                if (fromDate != null)
                    trb.Append("fromDate=").Append(System.Uri.EscapeDataString(fromDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (toDate != null)
                    trb.Append("toDate=").Append(System.Uri.EscapeDataString(toDate.Value.ToString("s", CultureInfo.InvariantCulture))).Append('&');
                if (allRelated != null)
                    trb.Append("allRelated=").Append(System.Uri.EscapeDataString(ConvertToString(allRelated, CultureInfo.InvariantCulture))).Append('&');
                if (interval != null)
                    trb.Append("interval=").Append(System.Uri.EscapeDataString(ConvertToString(interval, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.AccountBalanceItem>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.AccountBalanceItem>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }
    }
}
