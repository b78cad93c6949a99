using System.Collections.ObjectModel;
using System.Globalization;
using System.Net.Http.Headers;
using System.Text;

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AccountClient : Base, IAccountClient
    {
        private System.Net.Http.HttpClient _httpClient;
        public AccountClient(Config configuration, System.Net.Http.HttpClient httpClient): base (configuration)
        {
            _httpClient = httpClient;
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<UserViewModel>> GetCurrentUserAsync()
        {
            return GetCurrentUserAsync(System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<UserViewModel>> GetCurrentUserAsync(System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/GetCurrentUser");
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
                        var objectResponse_ = await ReadObjectResponseAsync<UserViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<UserViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Boolean>> LogoutAsync()
        {
            return LogoutAsync(System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Boolean>> LogoutAsync(System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/Logout");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Boolean>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<System.Boolean>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.String>> CreateTokenAsync(System.String userId, System.String audience, System.String issuer)
        {
            return CreateTokenAsync(userId, audience, issuer, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.String>> CreateTokenAsync(System.String userId, System.String audience, System.String issuer, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/CreateToken");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (audience != null)
                    trb.Append("audience=").Append(System.Uri.EscapeDataString(ConvertToString(audience, CultureInfo.InvariantCulture))).Append('&');
                if (issuer != null)
                    trb.Append("issuer=").Append(System.Uri.EscapeDataString(ConvertToString(issuer, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.String>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.String>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.String>> GetApiKeyAsync(System.String userId)
        {
            return GetApiKeyAsync(userId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.String>> GetApiKeyAsync(System.String userId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/GetApiKey");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.String>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.String>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<UserViewModel>> GetByIdAsync(System.String userid)
        {
            return GetByIdAsync(userid, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<UserViewModel>> GetByIdAsync(System.String userid, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/GetById");
                trb.Append('?');
                if (userid != null)
                    trb.Append("userid=").Append(System.Uri.EscapeDataString(ConvertToString(userid, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<UserViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<UserViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<UserViewModel>> GetByUserNameAsync(System.String userName)
        {
            return GetByUserNameAsync(userName, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<UserViewModel>> GetByUserNameAsync(System.String userName, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/GetByUserName");
                trb.Append('?');
                if (userName != null)
                    trb.Append("userName=").Append(System.Uri.EscapeDataString(ConvertToString(userName, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<UserViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<UserViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>> FindAsync(System.String filter, System.Nullable<System.Int32> groupId = null)
        {
            return FindAsync(filter, groupId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>> FindAsync(System.String filter, System.Nullable<System.Int32> groupId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/Find");
                trb.Append('?');
                if (filter != null)
                    trb.Append("filter=").Append(System.Uri.EscapeDataString(ConvertToString(filter, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Int32>> GetUserCountAsync(System.String filter, System.Nullable<System.Int32> groupId = null)
        {
            return GetUserCountAsync(filter, groupId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Int32>> GetUserCountAsync(System.String filter, System.Nullable<System.Int32> groupId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/GetUserCount");
                trb.Append('?');
                if (filter != null)
                    trb.Append("filter=").Append(System.Uri.EscapeDataString(ConvertToString(filter, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Int32>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<System.Int32>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>> GetAllAsync(System.Nullable<System.Int32> groupId)
        {
            return GetAllAsync(groupId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>> GetAllAsync(System.Nullable<System.Int32> groupId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/GetAll");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>> GetPagedAsync(System.String filter, System.Nullable<System.Int32> page, System.Nullable<System.Int32> pageSize, System.Nullable<System.Int32> groupId = null)
        {
            return GetPagedAsync(filter, page, pageSize, groupId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>> GetPagedAsync(System.String filter, System.Nullable<System.Int32> page, System.Nullable<System.Int32> pageSize, System.Nullable<System.Int32> groupId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/GetPaged");
                trb.Append('?');
                if (filter != null)
                    trb.Append("filter=").Append(System.Uri.EscapeDataString(ConvertToString(filter, CultureInfo.InvariantCulture))).Append('&');
                if (page != null)
                    trb.Append("page=").Append(System.Uri.EscapeDataString(ConvertToString(page, CultureInfo.InvariantCulture))).Append('&');
                if (pageSize != null)
                    trb.Append("pageSize=").Append(System.Uri.EscapeDataString(ConvertToString(pageSize, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Boolean>> UpdateAsync(UserEditViewModel user)
        {
            return UpdateAsync(user, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Boolean>> UpdateAsync(UserEditViewModel user, System.Threading.CancellationToken cancellationToken)
        {
            if (user == null)
                throw new System.ArgumentNullException("user");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(user, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("PUT");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/Update");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Boolean>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<System.Boolean>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<UserViewModel>> CreateAsync(UserEditViewModel user)
        {
            return CreateAsync(user, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<UserViewModel>> CreateAsync(UserEditViewModel user, System.Threading.CancellationToken cancellationToken)
        {
            if (user == null)
                throw new System.ArgumentNullException("user");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(user, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/Create");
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
                        var objectResponse_ = await ReadObjectResponseAsync<UserViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<UserViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<GroupRoleUserViewModel>> GroupCreateAsync(System.String userId, System.Nullable<System.Int32> roleId, System.Nullable<System.Boolean> grantTenantAdmin, UserEditViewModel user)
        {
            return GroupCreateAsync(userId, roleId, grantTenantAdmin, user, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<GroupRoleUserViewModel>> GroupCreateAsync(System.String userId, System.Nullable<System.Int32> roleId, System.Nullable<System.Boolean> grantTenantAdmin, UserEditViewModel user, System.Threading.CancellationToken cancellationToken)
        {
            if (user == null)
                throw new System.ArgumentNullException("user");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(user, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/GroupCreate");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (roleId != null)
                    trb.Append("roleId=").Append(System.Uri.EscapeDataString(ConvertToString(roleId, CultureInfo.InvariantCulture))).Append('&');
                if (grantTenantAdmin != null)
                    trb.Append("grantTenantAdmin=").Append(System.Uri.EscapeDataString(ConvertToString(grantTenantAdmin, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<GroupRoleUserViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<GroupRoleUserViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<UserViewModel>> DeleteAsync(System.String userId)
        {
            return DeleteAsync(userId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<UserViewModel>> DeleteAsync(System.String userId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/Delete");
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
                        var objectResponse_ = await ReadObjectResponseAsync<UserViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<UserViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Boolean>> UnblockUserAsync(System.String userId)
        {
            return UnblockUserAsync(userId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Boolean>> UnblockUserAsync(System.String userId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/UnblockUser");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Boolean>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<System.Boolean>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Boolean>> BlockUserAsync(System.String userId)
        {
            return BlockUserAsync(userId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Boolean>> BlockUserAsync(System.String userId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/BlockUser");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Boolean>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<System.Boolean>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Boolean>> ActivateUserAsync(System.String userId)
        {
            return ActivateUserAsync(userId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Boolean>> ActivateUserAsync(System.String userId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/ActivateUser");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Boolean>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<System.Boolean>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Boolean>> ActivateAccountAsync(UserActivateViewModel data)
        {
            return ActivateAccountAsync(data, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Boolean>> ActivateAccountAsync(UserActivateViewModel data, System.Threading.CancellationToken cancellationToken)
        {
            if (data == null)
                throw new System.ArgumentNullException("data");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(data, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/ActivateAccount");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Boolean>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<System.Boolean>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<UserViewModel>> RegisterAsync(UserEditViewModel user)
        {
            return RegisterAsync(user, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<UserViewModel>> RegisterAsync(UserEditViewModel user, System.Threading.CancellationToken cancellationToken)
        {
            if (user == null)
                throw new System.ArgumentNullException("user");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(user, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/Register");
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
                        var objectResponse_ = await ReadObjectResponseAsync<UserViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<UserViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Boolean>> SendRegistrationMailAsync(UserActivateViewModel data)
        {
            return SendRegistrationMailAsync(data, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Boolean>> SendRegistrationMailAsync(UserActivateViewModel data, System.Threading.CancellationToken cancellationToken)
        {
            if (data == null)
                throw new System.ArgumentNullException("data");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(data, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/SendRegistrationMail");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Boolean>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<System.Boolean>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Boolean>> PasswordResetRequestAsync(UserActivateViewModel data)
        {
            return PasswordResetRequestAsync(data, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Boolean>> PasswordResetRequestAsync(UserActivateViewModel data, System.Threading.CancellationToken cancellationToken)
        {
            if (data == null)
                throw new System.ArgumentNullException("data");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(data, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/PasswordResetRequest");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Boolean>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<System.Boolean>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Boolean>> PasswordResetAsync(UserPasswordResetViewModel data)
        {
            return PasswordResetAsync(data, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Boolean>> PasswordResetAsync(UserPasswordResetViewModel data, System.Threading.CancellationToken cancellationToken)
        {
            if (data == null)
                throw new System.ArgumentNullException("data");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(data, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/PasswordReset");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Boolean>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<System.Boolean>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.String>> VerifyPhoneNoAsync(System.String userId, System.String phoneNo, System.String token)
        {
            return VerifyPhoneNoAsync(userId, phoneNo, token, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.String>> VerifyPhoneNoAsync(System.String userId, System.String phoneNo, System.String token, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/VerifyPhoneNo");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (phoneNo != null)
                    trb.Append("phoneNo=").Append(System.Uri.EscapeDataString(ConvertToString(phoneNo, CultureInfo.InvariantCulture))).Append('&');
                if (token != null)
                    trb.Append("token=").Append(System.Uri.EscapeDataString(ConvertToString(token, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.String>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.String>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<System.String>>> Get2FAProvidersAsync(System.String userId)
        {
            return Get2FAProvidersAsync(userId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<System.String>>> Get2FAProvidersAsync(System.String userId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/Get2FAProviders");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<System.String>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<System.String>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Boolean>> Verify2FATokenAsync(System.String userId, System.String provider, System.String token)
        {
            return Verify2FATokenAsync(userId, provider, token, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Boolean>> Verify2FATokenAsync(System.String userId, System.String provider, System.String token, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/Verify2FAToken");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (provider != null)
                    trb.Append("provider=").Append(System.Uri.EscapeDataString(ConvertToString(provider, CultureInfo.InvariantCulture))).Append('&');
                if (token != null)
                    trb.Append("token=").Append(System.Uri.EscapeDataString(ConvertToString(token, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Boolean>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        return new PortalResponse<System.Boolean>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.String>> Enable2FAAsync(System.String userId, System.String provider = null)
        {
            return Enable2FAAsync(userId, provider, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.String>> Enable2FAAsync(System.String userId, System.String provider, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/Enable2FA");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (provider != null)
                    trb.Append("provider=").Append(System.Uri.EscapeDataString(ConvertToString(provider, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.String>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.String>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<FileResponse> Disable2FAAsync(System.String userId)
        {
            return Disable2FAAsync(userId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<FileResponse> Disable2FAAsync(System.String userId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/octet-stream"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/Disable2FA");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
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
        public virtual System.Threading.Tasks.Task<PortalResponse<System.String>> GetAuthenticatorUrlAsync(System.String userId)
        {
            return GetAuthenticatorUrlAsync(userId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.String>> GetAuthenticatorUrlAsync(System.String userId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/GetAuthenticatorUrl");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.String>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.String>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.String>> GenerateAuthenticatorKeyAsync(System.String userId)
        {
            return GenerateAuthenticatorKeyAsync(userId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.String>> GenerateAuthenticatorKeyAsync(System.String userId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/GenerateAuthenticatorKey");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.String>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.String>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserLoginInfo>>> GetUserLoginProvidersAsync(System.String userId)
        {
            return GetUserLoginProvidersAsync(userId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserLoginInfo>>> GetUserLoginProvidersAsync(System.String userId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/GetUserLoginProviders");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<UserLoginInfo>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<UserLoginInfo>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<UserLoginInfo>> DeleteUserLoginProviderAsync(System.String userId, UserLoginInfo logininfo)
        {
            return DeleteUserLoginProviderAsync(userId, logininfo, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<UserLoginInfo>> DeleteUserLoginProviderAsync(System.String userId, UserLoginInfo logininfo, System.Threading.CancellationToken cancellationToken)
        {
            if (logininfo == null)
                throw new System.ArgumentNullException("logininfo");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(logininfo, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Account/DeleteUserLoginProvider");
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
                        var objectResponse_ = await ReadObjectResponseAsync<UserLoginInfo>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<UserLoginInfo>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }
    }
}
