using System.Collections.ObjectModel;
using System.Globalization;
using System.Net.Http.Headers;
using System.Text;

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ParamDefClient : Base, IParamDefClient
    {
        private System.Net.Http.HttpClient _httpClient;
        public ParamDefClient(Config configuration, System.Net.Http.HttpClient httpClient): base (configuration)
        {
            _httpClient = httpClient;
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> GetAsync(int? id)
        {
            return GetAsync(id, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> GetAsync(int? id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/Get");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ParameterDefViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ParameterDefViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> GetParentServiceAsync(int? id)
        {
            return GetParentServiceAsync(id, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> GetParentServiceAsync(int? id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/GetParentService");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ParameterDefViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ParameterDefViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> GetHierachyAsync(int? projectId, int? stpdId, bool? includeCount = null, bool? includeSettings = null, bool? includeChildren = null, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null)
        {
            return GetHierachyAsync(projectId, stpdId, includeCount, includeSettings, includeChildren, categories, groupings, vts, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> GetHierachyAsync(int? projectId, int? stpdId, bool? includeCount, bool? includeSettings, bool? includeChildren, List<ParameterDefinitionCategory?> categories, List<GroupingType?> groupings, List<ValueType?> vts, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/GetHierachy");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (stpdId != null)
                    trb.Append("stpdId=").Append(System.Uri.EscapeDataString(ConvertToString(stpdId, CultureInfo.InvariantCulture))).Append('&');
                if (includeCount != null)
                    trb.Append("includeCount=").Append(System.Uri.EscapeDataString(ConvertToString(includeCount, CultureInfo.InvariantCulture))).Append('&');
                if (includeSettings != null)
                    trb.Append("includeSettings=").Append(System.Uri.EscapeDataString(ConvertToString(includeSettings, CultureInfo.InvariantCulture))).Append('&');
                if (includeChildren != null)
                    trb.Append("includeChildren=").Append(System.Uri.EscapeDataString(ConvertToString(includeChildren, CultureInfo.InvariantCulture))).Append('&');
                if (categories != null)
                    foreach (var item_ in categories)
                        trb.Append("categories=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                if (groupings != null)
                    foreach (var item_ in groupings)
                        trb.Append("groupings=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
                if (vts != null)
                    foreach (var item_ in vts)
                        trb.Append("vts=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<ParameterDefViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ParameterDefViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<int>> GetUsageCountAsync(int? projectId, int? pdId)
        {
            return GetUsageCountAsync(projectId, pdId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<int>> GetUsageCountAsync(int? projectId, int? pdId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/GetUsageCount");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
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
        public virtual System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> CreateAsync(ParameterDefViewModel paramdef)
        {
            return CreateAsync(paramdef, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> CreateAsync(ParameterDefViewModel paramdef, System.Threading.CancellationToken cancellationToken)
        {
            if (paramdef == null)
                throw new System.ArgumentNullException("paramdef");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(paramdef, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/Create");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ParameterDefViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ParameterDefViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> UpdateAsync(ParameterDefViewModel paramdef)
        {
            return UpdateAsync(paramdef, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> UpdateAsync(ParameterDefViewModel paramdef, System.Threading.CancellationToken cancellationToken)
        {
            if (paramdef == null)
                throw new System.ArgumentNullException("paramdef");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(paramdef, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("PUT");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/Update");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ParameterDefViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ParameterDefViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> DeleteAsync(int? paramdefid)
        {
            return DeleteAsync(paramdefid, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> DeleteAsync(int? paramdefid, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/Delete");
                trb.Append('?');
                if (paramdefid != null)
                    trb.Append("paramdefid=").Append(System.Uri.EscapeDataString(ConvertToString(paramdefid, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<ParameterDefViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ParameterDefViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ObservableCollection<ParameterDefViewModel>>> DeleteMultiAsync(List<int> paramdefids)
        {
            return DeleteMultiAsync(paramdefids, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ObservableCollection<ParameterDefViewModel>>> DeleteMultiAsync(List<int> paramdefids, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/DeleteMulti");
                trb.Append('?');
                if (paramdefids != null)
                    foreach (var item_ in paramdefids)
                        trb.Append("paramdefids=").Append(System.Uri.EscapeDataString(ConvertToString(item_, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<ParameterDefViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<ParameterDefViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ParameterDefSettingViewModel>> GetSettingAsync(int? id)
        {
            return GetSettingAsync(id, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ParameterDefSettingViewModel>> GetSettingAsync(int? id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/GetSetting");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ParameterDefSettingViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ParameterDefSettingViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ParameterDefSettingViewModel>> GetLastSettingAsync(int? pdId, SettingType? type)
        {
            return GetLastSettingAsync(pdId, type, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ParameterDefSettingViewModel>> GetLastSettingAsync(int? pdId, SettingType? type, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/GetLastSetting");
                trb.Append('?');
                if (pdId != null)
                    trb.Append("pdId=").Append(System.Uri.EscapeDataString(ConvertToString(pdId, CultureInfo.InvariantCulture))).Append('&');
                if (type != null)
                    trb.Append("type=").Append(System.Uri.EscapeDataString(ConvertToString(type, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<ParameterDefSettingViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ParameterDefSettingViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ObservableCollection<ParameterDefSettingViewModel>>> GetSettingsAsync(int? pdId, SettingType? type)
        {
            return GetSettingsAsync(pdId, type, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ObservableCollection<ParameterDefSettingViewModel>>> GetSettingsAsync(int? pdId, SettingType? type, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/GetSettings");
                trb.Append('?');
                if (pdId != null)
                    trb.Append("pdId=").Append(System.Uri.EscapeDataString(ConvertToString(pdId, CultureInfo.InvariantCulture))).Append('&');
                if (type != null)
                    trb.Append("type=").Append(System.Uri.EscapeDataString(ConvertToString(type, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<ObservableCollection<ParameterDefSettingViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ObservableCollection<ParameterDefSettingViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ParameterDefSettingViewModel>> SaveSettingAsync(string userId, ParameterDefSettingViewModel setting)
        {
            return SaveSettingAsync(userId, setting, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ParameterDefSettingViewModel>> SaveSettingAsync(string userId, ParameterDefSettingViewModel setting, System.Threading.CancellationToken cancellationToken)
        {
            if (setting == null)
                throw new System.ArgumentNullException("setting");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(setting, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/SaveSetting");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ParameterDefSettingViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ParameterDefSettingViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ParameterDefSettingViewModel>> CreateSettingAsync(string userId, ParameterDefSettingViewModel setting)
        {
            return CreateSettingAsync(userId, setting, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ParameterDefSettingViewModel>> CreateSettingAsync(string userId, ParameterDefSettingViewModel setting, System.Threading.CancellationToken cancellationToken)
        {
            if (setting == null)
                throw new System.ArgumentNullException("setting");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(setting, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/CreateSetting");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ParameterDefSettingViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ParameterDefSettingViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> ElevateAsync(int? id)
        {
            return ElevateAsync(id, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> ElevateAsync(int? id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Content = new StringContent(string.Empty, Encoding.UTF8, "application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/ParamDef/Elevate");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ParameterDefViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ParameterDefViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }
    }
}
