/*
 * Sends requests and reads replies for the API clients, using one shared Config that supplies the
 * HttpClient, the serializer options, the credentials and the logging. A call builds its request
 * with CreateHttpRequestMessageAsync, passes it through the PrepareRequest hooks, and reads the
 * reply with ReadObjectResponseAsync, which deserializes the JSON body into T. ConvertToString
 * turns parameter values into text. PortalResponse and SwaggerException carry the status, headers
 * and typed result back to the caller. FileResponse owns a streamed reply until it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace BrilaTro.API
{
    /// <summary>
    /// Base class of the generated clients: every request goes to <see cref="Config"/>'s endpoint
    /// (BaseUrl) and carries its credentials (authorization and XSRF headers); requests and
    /// replies are logged through Config.
    /// </summary>
    public class Base : IBase
    {
        /// <summary>
        /// Read from Config once, in the constructor, and null when no configuration is given;
        /// later changes to Config.HttpClient are not picked up.
        /// </summary>
        protected HttpClient _httpClient;
        protected Lazy<JsonSerializerOptions> _settings;

        public Base(Config configuration)
        {
            Config = configuration;
            _httpClient = configuration?.HttpClient;
            // Lazy defers CreateSerializerSettings to the first use of JsonSerializerSettings.
            // When Config is null or returns null, case-insensitive default options are used.
            _settings = new Lazy<JsonSerializerOptions>(() => Config?.CreateSerializerSettings() ?? new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        public Config Config { get; }

        public string BaseUrl
        {
            get => Config?.BaseUrl;
            // The getter tolerates a null Config but this setter does not, and it writes into the
            // Config object itself rather than into this client.
            set => Config.BaseUrl = value;
        }

        protected JsonSerializerOptions JsonSerializerSettings => _settings.Value;

        public bool ReadResponseAsString { get; set; }

        protected virtual Task<HttpRequestMessage> CreateHttpRequestMessageAsync(CancellationToken cancellationToken)
        {
            var request = new HttpRequestMessage();
            // Auth wins over AccessToken; the token is used only when Auth is null, so an
            // AccessToken of abc becomes the header Bearer abc.
            if (Config?.Auth != null)
            {
                request.Headers.Authorization = Config.Auth;
            }
            else if (!string.IsNullOrEmpty(Config?.AccessToken))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", Config.AccessToken);
            }
            if (Config?.XSRF != null)
            {
                // Adds the header without format checks and ignores the returned flag, so a
                // rejected XSRF header is dropped silently.
                request.Headers.TryAddWithoutValidation(Config.XSRF.Name, Config.XSRF.Value);
            }
            // The work is synchronous, but the Task return lets overrides await before returning
            // the request.
            return Task.FromResult(request);
        }

        /// <summary>
        /// No-op hook that an override can use to change the URL before the request is sent.
        /// </summary>
        protected virtual void PrepareRequest(HttpClient client, HttpRequestMessage request, StringBuilder urlBuilder) { }

        protected virtual void PrepareRequest(HttpClient client, HttpRequestMessage request, string url) { }

        /// <summary>
        /// The only PrepareRequest overload that logs; it passes the body bytes to
        /// Config.LogRequest.
        /// </summary>
        protected virtual void PrepareRequest(HttpClient client, HttpRequestMessage request, string url, byte[] content)
        {
            Config?.LogRequest(request, content);
        }

        protected virtual void ProcessResponse(HttpClient client, HttpResponseMessage response) { }

        protected struct ObjectResponseResult<T>
        {
            public ObjectResponseResult(T responseObject, string responseText)
            {
                this.Object = responseObject;
                this.Text = responseText;
            }

            public T Object { get; }

            public string Text { get; }
        }

        protected virtual async Task<ObjectResponseResult<T>> ReadObjectResponseAsync<T>(HttpResponseMessage response, IReadOnlyDictionary<string, IEnumerable<string>> headers, CancellationToken cancellationToken)
        {
            // A missing response or content gives default(T) and empty text, without logging or
            // throwing.
            if (response == null || response.Content == null)
            {
                return new ObjectResponseResult<T>(default(T), string.Empty);
            }

            // The whole body is buffered as text first, so Text keeps the raw reply even when
            // deserialization fails.
            var responseText = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            Config?.LogResponse(response, responseText);
            try
            {
                // An empty body gives default(T), for example null for a view model or false for
                // bool, instead of a JSON error.
                var typedBody = string.IsNullOrEmpty(responseText) ? default(T) : JsonSerializer.Deserialize<T>(responseText, JsonSerializerSettings);
                return new ObjectResponseResult<T>(typedBody, responseText);
            }
            catch (JsonException exception)
            {
                var message = "Could not deserialize the response body string as " + typeof(T).FullName + ".";
                // Only JsonException is wrapped; the status code, raw text and headers go with it
                // so the caller can inspect the reply.
                throw new SwaggerException(message, (int)response.StatusCode, responseText, headers, exception);
            }
        }

        /// <summary>
        /// Gives an empty string for null and uses invariant-style forms for enums, booleans,
        /// bytes, dates and arrays; other values use the given culture.
        /// </summary>
        protected string ConvertToString(object value, CultureInfo cultureInfo)
        {
            if (value == null)
            {
                return "";
            }

            if (value is Enum)
            {
                // A value with no named member, such as a flags combination of 3, gives a null
                // name and falls through to its numeric text, 3.
                var name = Enum.GetName(value.GetType(), value);
                if (name != null)
                {
                    var field = value.GetType().GetField(name);
                    if (field != null && Attribute.GetCustomAttribute(field, typeof(System.Runtime.Serialization.EnumMemberAttribute)) is System.Runtime.Serialization.EnumMemberAttribute attribute)
                    {
                        // An EnumMember attribute with a null Value falls back to the member name.
                        return attribute.Value ?? name;
                    }
                    return name;
                }
                return Convert.ToString(Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), cultureInfo), cultureInfo);
            }
            if (value is bool b)
            {
                // Lowercased so the text is true or false whatever casing the culture gives.
                return Convert.ToString(b, cultureInfo).ToLowerInvariant();
            }
            if (value is byte[] bytes)
            {
                return Convert.ToBase64String(bytes);
            }
            if (value is DateTime dt)
            {
                // The "s" sortable format carries no offset or fraction; DateTimeOffset below uses
                // round-trip "O", which keeps both.
                return dt.ToString("s", cultureInfo);
            }
            if (value is DateTimeOffset dto)
            {
                return dto.ToString("O", cultureInfo);
            }
            if (value is string[] strings)
            {
                // Elements are joined with commas without escaping, so an element that contains a
                // comma cannot be told apart from two elements.
                return string.Join(",", strings);
            }
            if (value.GetType().IsArray)
            {
                // Other arrays convert each element recursively, so an int array holding 1 and 2
                // becomes 1,2.
                return string.Join(",", ((Array)value).Cast<object>().Select(o => ConvertToString(o, cultureInfo)));
            }

            var result = Convert.ToString(value, cultureInfo);
            return result ?? "";
        }
    }

    public partial class PortalResponse
    {
        /// <summary>
        /// The HTTP status of the reply; IsSuccessStatusCode tests it against 200 to 299.
        /// </summary>
        public int StatusCode { get; private set; }

        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }

        public PortalResponse(int statusCode, IReadOnlyDictionary<string, IEnumerable<string>> headers)
        {
            StatusCode = statusCode;
            Headers = headers;
        }

        /// <summary>True for a 2xx status.</summary>
        public bool IsSuccessStatusCode() => StatusCode >= 200 && StatusCode < 300;
    }

    public partial class PortalResponse<TResult> : PortalResponse
    {
        public TResult Result { get; private set; }

        public PortalResponse(int statusCode, IReadOnlyDictionary<string, IEnumerable<string>> headers, TResult result)
            : base(statusCode, headers)
        {
            Result = result;
        }
    }

    public partial class SwaggerException : Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }

        /// <summary>
        /// The message shows at most the first 512 characters of the response, so a 1000-character
        /// body is cut to 512 there, while Response keeps all of it. A null response shows as
        /// (null).
        /// </summary>
        public SwaggerException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + ((response == null) ? "(null)" : response.Substring(0, response.Length >= 512 ? 512 : response.Length)), innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }

        public override string ToString()
        {
            // Puts the full response text before the exception's own text.
            return string.Format("HTTP Response: \n\n{0}\n\n{1}", Response, base.ToString());
        }
    }

    public partial class SwaggerException<TResult> : SwaggerException
    {
        /// <summary>
        /// The error body deserialized as TResult.
        /// </summary>
        public TResult Result { get; private set; }

        public SwaggerException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, TResult result, Exception innerException)
            : base(message, statusCode, response, headers, innerException)
        {
            Result = result;
        }
    }

    public partial class FileParameter
    {
        /// <summary>
        /// Both shorter constructors chain to the three-argument one, leaving FileName and
        /// ContentType null.
        /// </summary>
        public FileParameter(Stream data)
            : this(data, null, null)
        {
        }

        public FileParameter(Stream data, string fileName)
            : this(data, fileName, null)
        {
        }

        public FileParameter(Stream data, string fileName, string contentType)
        {
            Data = data;
            FileName = fileName;
            ContentType = contentType;
        }

        public Stream Data { get; private set; }

        public string FileName { get; private set; }

        public string ContentType { get; private set; }
    }

    public partial class FileResponse : IDisposable
    {
        /// <summary>
        /// Kept only so that Dispose can release them along with the stream.
        /// </summary>
        private IDisposable _client;
        private IDisposable _response;

        public int StatusCode { get; private set; }

        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }

        public Stream Stream { get; private set; }

        /// <summary>
        /// True only for status 206, a partial content reply.
        /// </summary>
        public bool IsPartial => StatusCode == 206;

        public FileResponse(int statusCode, IReadOnlyDictionary<string, IEnumerable<string>> headers, Stream stream, IDisposable client, IDisposable response)
        {
            StatusCode = statusCode;
            Headers = headers;
            Stream = stream;
            _client = client;
            _response = response;
        }

        /// <summary>
        /// Disposes the stream first, then the response, then whatever was passed as the client, so
        /// the caller must dispose this object once it has finished reading Stream.
        /// </summary>
        public void Dispose()
        {
            Stream?.Dispose();
            _response?.Dispose();
            _client?.Dispose();
        }
    }
}
