using System.Collections.ObjectModel;
using System.Globalization;
using System.Net.Http.Headers;
using System.Text;
using DorsaFen;

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ClassesClient : Base, IClassesClient
    {
        private System.Net.Http.HttpClient _httpClient;
        public ClassesClient(Config configuration, System.Net.Http.HttpClient httpClient): base (configuration)
        {
            _httpClient = httpClient;
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> GetAsync(System.Nullable<System.Int32> id)
        {
            return GetAsync(id, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> GetAsync(System.Nullable<System.Int32> id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Classes/Get");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ClassesViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ClassesViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>> GetByProjectAsync(System.Nullable<System.Int32> projectId)
        {
            return GetByProjectAsync(projectId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>> GetByProjectAsync(System.Nullable<System.Int32> projectId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Classes/GetByProject");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> FindByNameAsync(System.Nullable<System.Int32> projectId, System.String name, System.Nullable<DictionaryLookupMethod> lookupMethod, System.Nullable<System.Single> minConfidence)
        {
            return FindByNameAsync(projectId, name, lookupMethod, minConfidence, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> FindByNameAsync(System.Nullable<System.Int32> projectId, System.String name, System.Nullable<DictionaryLookupMethod> lookupMethod, System.Nullable<System.Single> minConfidence, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Classes/FindByName");
                trb.Append('?');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
                if (name != null)
                    trb.Append("name=").Append(System.Uri.EscapeDataString(ConvertToString(name, CultureInfo.InvariantCulture))).Append('&');
                if (lookupMethod != null)
                    trb.Append("lookupMethod=").Append(System.Uri.EscapeDataString(ConvertToString(lookupMethod, CultureInfo.InvariantCulture))).Append('&');
                if (minConfidence != null)
                    trb.Append("minConfidence=").Append(System.Uri.EscapeDataString(ConvertToString(minConfidence, CultureInfo.InvariantCulture))).Append('&');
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
                        var objectResponse_ = await ReadObjectResponseAsync<ClassesViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ClassesViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>> GetByUserAsync(System.String userId, System.Nullable<System.Int32> projectId)
        {
            return GetByUserAsync(userId, projectId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>> GetByUserAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Classes/GetByUser");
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
                        var objectResponse_ = await ReadObjectResponseAsync<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> CreateAsync(ClassesViewModel newclass)
        {
            return CreateAsync(newclass, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> CreateAsync(ClassesViewModel newclass, System.Threading.CancellationToken cancellationToken)
        {
            if (newclass == null)
                throw new System.ArgumentNullException("newclass");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(newclass, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Classes/Create");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ClassesViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ClassesViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> UpdateAsync(ClassesViewModel docclass)
        {
            return UpdateAsync(docclass, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> UpdateAsync(ClassesViewModel docclass, System.Threading.CancellationToken cancellationToken)
        {
            if (docclass == null)
                throw new System.ArgumentNullException("docclass");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(docclass, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("PUT");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Classes/Update");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ClassesViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ClassesViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<System.Boolean>> DeleteAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Nullable<System.Int32> classId)
        {
            return DeleteAsync(userId, projectId, classId, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<System.Boolean>> DeleteAsync(System.String userId, System.Nullable<System.Int32> projectId, System.Nullable<System.Int32> classId, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Classes/Delete");
                trb.Append('?');
                if (userId != null)
                    trb.Append("userId=").Append(System.Uri.EscapeDataString(ConvertToString(userId, CultureInfo.InvariantCulture))).Append('&');
                if (projectId != null)
                    trb.Append("projectId=").Append(System.Uri.EscapeDataString(ConvertToString(projectId, CultureInfo.InvariantCulture))).Append('&');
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
        public virtual System.Threading.Tasks.Task<PortalResponse<CategoryTrainingOptions>> GetTrainingOptionAsync(System.Nullable<System.Int32> id)
        {
            return GetTrainingOptionAsync(id, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<CategoryTrainingOptions>> GetTrainingOptionAsync(System.Nullable<System.Int32> id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("GET");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Classes/GetTrainingOption");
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
                        var objectResponse_ = await ReadObjectResponseAsync<CategoryTrainingOptions>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<CategoryTrainingOptions>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> SetTrainingOptionAsync(System.Nullable<System.Int32> id, CategoryTrainingOptions options)
        {
            return SetTrainingOptionAsync(id, options, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> SetTrainingOptionAsync(System.Nullable<System.Int32> id, CategoryTrainingOptions options, System.Threading.CancellationToken cancellationToken)
        {
            if (options == null)
                throw new System.ArgumentNullException("options");
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                _requestBytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(options, _settings.Value);
                request.Content = new ByteArrayContent(_requestBytes);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                request.Method = new HttpMethod("POST");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Classes/SetTrainingOption");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ClassesViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ClassesViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <returns>Success</returns>
        /// <exception cref="SwaggerException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> DeleteTrainingOptionAsync(System.Nullable<System.Int32> id)
        {
            return DeleteTrainingOptionAsync(id, System.Threading.CancellationToken.None);
        }

        public virtual async System.Threading.Tasks.Task<PortalResponse<ClassesViewModel>> DeleteTrainingOptionAsync(System.Nullable<System.Int32> id, System.Threading.CancellationToken cancellationToken)
        {
            using (var request = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                byte[] _requestBytes = null;
                request.Method = new HttpMethod("DELETE");
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                var trb = new StringBuilder();
                if (!string.IsNullOrEmpty(BaseUrl)) trb.Append(BaseUrl);
                trb.Append("api/Classes/DeleteTrainingOption");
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
                        var objectResponse_ = await ReadObjectResponseAsync<ClassesViewModel>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                            throw new SwaggerException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        return new PortalResponse<ClassesViewModel>(status_, headers_, objectResponse_.Object);
                    }
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }
    }
}
