using System.Globalization;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GroupClient : Base, IGroupClient
    {
        private System.Net.Http.HttpClient _httpClient;
        public GroupClient(Config configuration, System.Net.Http.HttpClient httpClient): base (configuration)
        {
            _httpClient = httpClient;
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<GroupViewModel>> GetAsync(int? id, bool? includeUsers)
        {
            return GetAsync(id, includeUsers, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<GroupViewModel>> GetAsync(int? id, bool? includeUsers, System.Threading.CancellationToken cancellationToken)
        {
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    request.Method = new System.Net.Http.HttpMethod("GET");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/Get");
                    trb.Append('?');
                    if (id != null) {
                        trb.Append(System.Uri.EscapeDataString("id")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (includeUsers != null) {
                        trb.Append(System.Uri.EscapeDataString("includeUsers")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(includeUsers, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    trb.Length--;
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<GroupViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<GroupViewModel>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }
        
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupViewModel>>> GetByUserAsync(string userId, bool? includeUsers)
        {
            return GetByUserAsync(userId, includeUsers, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupViewModel>>> GetByUserAsync(string userId, bool? includeUsers, System.Threading.CancellationToken cancellationToken)
        {
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    request.Method = new System.Net.Http.HttpMethod("GET");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/GetByUser");
                    trb.Append('?');
                    if (userId != null) {
                        trb.Append(System.Uri.EscapeDataString("userId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(userId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (includeUsers != null) {
                        trb.Append(System.Uri.EscapeDataString("includeUsers")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(includeUsers, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    trb.Length--;
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<GroupViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupViewModel>>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }
        
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupViewModel>>> GetByTenantAsync(int? tenantId)
        {
            return GetByTenantAsync(tenantId, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupViewModel>>> GetByTenantAsync(int? tenantId, System.Threading.CancellationToken cancellationToken)
        {
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    request.Method = new System.Net.Http.HttpMethod("GET");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/GetByTenant");
                    trb.Append('?');
                    if (tenantId != null) {
                        trb.Append(System.Uri.EscapeDataString("tenantId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(tenantId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    trb.Length--;
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<GroupViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupViewModel>>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }
        
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupViewModel>>> GetByTenantUserAsync(string userId)
        {
            return GetByTenantUserAsync(userId, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupViewModel>>> GetByTenantUserAsync(string userId, System.Threading.CancellationToken cancellationToken)
        {
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    request.Method = new System.Net.Http.HttpMethod("GET");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/GetByTenantUser");
                    trb.Append('?');
                    if (userId != null) {
                        trb.Append(System.Uri.EscapeDataString("userId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(userId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    trb.Length--;
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<GroupViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupViewModel>>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }
        
        public virtual System.Threading.Tasks.Task<PortalResponse<GroupViewModel>> CreateAsync(GroupViewModel group)
        {
            return CreateAsync(group, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<GroupViewModel>> CreateAsync(GroupViewModel group, System.Threading.CancellationToken cancellationToken)
        {
            if (group == null)
                throw new System.ArgumentNullException("group");
            
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    var requestBytes_ = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(group, _settings.Value);
                    var content_ = new System.Net.Http.ByteArrayContent(requestBytes_);
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json");
                    _requestBytes = requestBytes_;
                    request.Content = content_;
                    request.Method = new System.Net.Http.HttpMethod("POST");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/Create");
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<GroupViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<GroupViewModel>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }
        
        public virtual System.Threading.Tasks.Task<PortalResponse<GroupViewModel>> UpdateAsync(GroupViewModel group)
        {
            return UpdateAsync(group, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<GroupViewModel>> UpdateAsync(GroupViewModel group, System.Threading.CancellationToken cancellationToken)
        {
            if (group == null)
                throw new System.ArgumentNullException("group");
            
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    var requestBytes_ = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(group, _settings.Value);
                    var content_ = new System.Net.Http.ByteArrayContent(requestBytes_);
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json");
                    _requestBytes = requestBytes_;
                    request.Content = content_;
                    request.Method = new System.Net.Http.HttpMethod("PUT");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/Update");
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<GroupViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<GroupViewModel>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }
        
        public virtual System.Threading.Tasks.Task<PortalResponse<GroupViewModel>> DeleteAsync(int? id)
        {
            return DeleteAsync(id, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<GroupViewModel>> DeleteAsync(int? id, System.Threading.CancellationToken cancellationToken)
        {
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    request.Method = new System.Net.Http.HttpMethod("DELETE");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/Delete");
                    trb.Append('?');
                    if (id != null) {
                        trb.Append(System.Uri.EscapeDataString("id")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    trb.Length--;
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<GroupViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<GroupViewModel>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupRoleViewModel>>> GetRolesAsync(int? groupId, GroupRoleType? type = null, bool? includeUsers = null)
        {
            return GetRolesAsync(groupId, type, includeUsers, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupRoleViewModel>>> GetRolesAsync(int? groupId, GroupRoleType? type, bool? includeUsers, System.Threading.CancellationToken cancellationToken)
        {
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    request.Method = new System.Net.Http.HttpMethod("GET");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/GetRoles");
                    trb.Append('?');
                    if (groupId != null) {
                        trb.Append(System.Uri.EscapeDataString("groupId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(groupId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (type != null) {
                        trb.Append(System.Uri.EscapeDataString("type")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(type, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (includeUsers != null) {
                        trb.Append(System.Uri.EscapeDataString("includeUsers")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(includeUsers, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    trb.Length--;
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<GroupRoleViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupRoleViewModel>>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }
        
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupRoleUserViewModel>>> GetUsersByRoleAsync(int? roleId)
        {
            return GetUsersByRoleAsync(roleId, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupRoleUserViewModel>>> GetUsersByRoleAsync(int? roleId, System.Threading.CancellationToken cancellationToken)
        {
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    request.Method = new System.Net.Http.HttpMethod("GET");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/GetUsersByRole");
                    trb.Append('?');
                    if (roleId != null) {
                        trb.Append(System.Uri.EscapeDataString("roleId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(roleId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    trb.Length--;
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<GroupRoleUserViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupRoleUserViewModel>>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }
        
        public virtual System.Threading.Tasks.Task<PortalResponse<GroupRoleViewModel>> CreateRoleAsync(GroupRoleViewModel grouprole)
        {
            return CreateRoleAsync(grouprole, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<GroupRoleViewModel>> CreateRoleAsync(GroupRoleViewModel grouprole, System.Threading.CancellationToken cancellationToken)
        {
            if (grouprole == null)
                throw new System.ArgumentNullException("grouprole");
            
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    var requestBytes_ = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(grouprole, _settings.Value);
                    var content_ = new System.Net.Http.ByteArrayContent(requestBytes_);
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json");
                    _requestBytes = requestBytes_;
                    request.Content = content_;
                    request.Method = new System.Net.Http.HttpMethod("POST");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/CreateRole");
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<GroupRoleViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<GroupRoleViewModel>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }
        
        public virtual System.Threading.Tasks.Task<PortalResponse<GroupRoleViewModel>> CopyRoleAsync(int? groupRoleId, int? toGroupId)
        {
            return CopyRoleAsync(groupRoleId, toGroupId, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<GroupRoleViewModel>> CopyRoleAsync(int? groupRoleId, int? toGroupId, System.Threading.CancellationToken cancellationToken)
        {
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    var content_ = new System.Net.Http.StringContent(string.Empty, System.Text.Encoding.UTF8, "application/json");
                    request.Content = content_;
                    request.Method = new System.Net.Http.HttpMethod("POST");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/CopyRole");
                    trb.Append('?');
                    if (groupRoleId != null) {
                        trb.Append(System.Uri.EscapeDataString("groupRoleId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(groupRoleId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (toGroupId != null) {
                        trb.Append(System.Uri.EscapeDataString("toGroupId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(toGroupId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    trb.Length--;
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<GroupRoleViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<GroupRoleViewModel>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }
        
        public virtual System.Threading.Tasks.Task<PortalResponse<GroupRoleViewModel>> ConsolidateRolesAsync(int? groupId, int? projectId, System.Collections.Generic.List<int> groupRoleIds)
        {
            return ConsolidateRolesAsync(groupId, projectId, groupRoleIds, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<GroupRoleViewModel>> ConsolidateRolesAsync(int? groupId, int? projectId, System.Collections.Generic.List<int> groupRoleIds, System.Threading.CancellationToken cancellationToken)
        {
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    var content_ = new System.Net.Http.StringContent(string.Empty, System.Text.Encoding.UTF8, "application/json");
                    request.Content = content_;
                    request.Method = new System.Net.Http.HttpMethod("POST");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/ConsolidateRoles");
                    trb.Append('?');
                    if (groupId != null) {
                        trb.Append(System.Uri.EscapeDataString("groupId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(groupId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (projectId != null) {
                        trb.Append(System.Uri.EscapeDataString("projectId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(projectId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (groupRoleIds != null) {
                        foreach (var item in groupRoleIds) {
                            trb.Append(System.Uri.EscapeDataString("groupRoleIds")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                        }
                    }
                    trb.Length--;
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<GroupRoleViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<GroupRoleViewModel>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }
        
        public virtual System.Threading.Tasks.Task<PortalResponse<GroupRoleViewModel>> UpdateRoleAsync(GroupRoleViewModel grouprole)
        {
            return UpdateRoleAsync(grouprole, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<GroupRoleViewModel>> UpdateRoleAsync(GroupRoleViewModel grouprole, System.Threading.CancellationToken cancellationToken)
        {
            if (grouprole == null)
                throw new System.ArgumentNullException("grouprole");
            
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    var requestBytes_ = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(grouprole, _settings.Value);
                    var content_ = new System.Net.Http.ByteArrayContent(requestBytes_);
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json");
                    _requestBytes = requestBytes_;
                    request.Content = content_;
                    request.Method = new System.Net.Http.HttpMethod("PUT");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/UpdateRole");
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<GroupRoleViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<GroupRoleViewModel>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }
        
        public virtual System.Threading.Tasks.Task<PortalResponse<GroupRoleViewModel>> DeleteRoleAsync(int id)
        {
            return DeleteRoleAsync(id, System.Threading.CancellationToken.None);
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<PortalResponse<GroupRoleViewModel>> DeleteRoleAsync(int id, System.Threading.CancellationToken cancellationToken)
        {
            var _httpClient = this._httpClient;
            var disposeClient = false;
            try
            {
                using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
                {
                    byte[] _requestBytes = null;
                    var requestBytes_ = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(id, _settings.Value);
                    var content_ = new System.Net.Http.ByteArrayContent(requestBytes_);
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json");
                    _requestBytes = requestBytes_;
                    request.Content = content_;
                    request.Method = new System.Net.Http.HttpMethod("DELETE");
                    request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var trb = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                    trb.Append("api/Group/DeleteRole");
                    
                    PrepareRequest(_httpClient, request, trb);
                    var url_ = trb.ToString();
                    request.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(_httpClient, request, url_, _requestBytes);
                    var response_ = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse = true;
                    try {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }
                        
                        ProcessResponse(_httpClient, response_);
                        
                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<GroupRoleViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                            }
                            return new PortalResponse<GroupRoleViewModel>(status_, headers_, objectResponse_.Object);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, (System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>>)headers_, null);
                        }
                    }
                    finally {
                        if (disposeResponse)
                            response_.Dispose();
                    }
                }
            }
            finally {
                if (disposeClient)
                    _httpClient.Dispose();
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<GroupRoleUserViewModel>> AddProjectRoleMembershipAsync(int? groupId, int? projectId, int? userId)
        {
            return AddProjectRoleMembershipAsync(groupId, projectId, userId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<GroupRoleUserViewModel>> AddProjectRoleMembershipAsync(int? groupId, int? projectId, int? userId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Group/AddProjectRoleMembership");
                trb.Append('?');
                if (groupId != null)
                    trb.Append("groupId=").Append(System.Uri.EscapeDataString(ConvertToString(groupId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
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
    }
}
