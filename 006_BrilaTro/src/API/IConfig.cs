using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ComponentModel;
using System.Net.Cache;
using System.Net.Http.Metrics;
using System.Security.Claims;
using System.IdentityModel.Tokens.Jwt;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Collections.Generic;
using BrilaTro.Services;
using System;

namespace BrilaTro.API
{
    /// <summary>
    /// Settings contract for one API connection; change events let bound views refresh when
    /// credentials, tokens or network options change.
    /// </summary>
    public interface IConfig : INotifyPropertyChanged, INotifyPropertyChanging
    {
        // SDK Version
        Version SDKVersion { get; }

        // API Version
        string APIVersion { get; set; }

        // Address of BaseUrl
        string BaseUrl { get; set; }

        // Login
        string UserName { get; set; }
        /// <summary>
        /// Plain password held in memory while signing in with user name and password.
        /// </summary>
        string Password { get; set; }

        // App Credentials
        string ClientId { get; set; }
        /// <summary>
        /// Client secret paired with ClientId for app-level sign-in; Scopes lists the requested
        /// access.
        /// </summary>
        string ClientSecret { get; set; }
        string Scopes { get; set; }
        /// <summary>
        /// Asks the service for a longer-lived sign-in session.
        /// </summary>
        bool RememberMe { get; set; }

        // Token data
        string RefreshToken { get; set; }
        /// <summary>
        /// Bearer token sent on calls; ClearAuthentication discards it together with the refresh
        /// token.
        /// </summary>
        string AccessToken { get; set; }
        /// <summary>
        /// Moment the access token stops being valid; null when no expiry is known.
        /// </summary>
        DateTime? Expiry { get; set; }

        // General Info
        string Info { get; set; }

        // Name and Version of the Application
        string AppName { get; set; }
        /// <summary>
        /// Name, version and comment identify the calling application to the service.
        /// </summary>
        string AppVersion { get; set; }
        string AppComment { get; set; }

        /// <summary>
        /// Request time limit applied to HTTP calls made with these settings.
        /// </summary>
        TimeSpan Timeout { get; set; }

        // Proxy Settings
        string ProxyServer { get; set; }
        /// <summary>
        /// Proxy credentials are used only together with ProxyServer.
        /// </summary>
        string ProxyUser { get; set; }
        string ProxyPassword { get; set; }

        // Authentication Header
        AuthenticationHeaderValue Auth { get; set; }

        // CSRF Header
        NameValueHeaderValue XSRF { get; set; }

        // Json Web Token
        string IdentityTokenValue { get; set; }
        /// <summary>
        /// Parsed form of IdentityTokenValue; DecodeSecurityToken turns it into claims, so keep
        /// both in step.
        /// </summary>
        JwtSecurityToken IdentityToken { get; set; }

        // Login flags
        bool IsLoggedIn { get; }
        /// <summary>
        /// Holds an access token that has not expired, whether or not the current user is loaded.
        /// </summary>
        bool IsAuthenticated { get; }

        // Get Current User
        UserViewModel CurrentUser { get; set; }

        // Use Cookies?
        bool UseCookies { get; set; }

        // Cookie Container
        CookieContainer CookieContainer { get; set; }

        // HTTP Client Handler
        HttpClientHandler HttpHandler { get; set; }

        // HTTP Client
        HttpClient HttpClient { get; set; }

        // Get total network data received
        long TotalBytesReceived { get; set; }

        // Get total network data sent
        long TotalBytesSent { get; set; }

        // Get api usage statistics
        Dictionary<string, APIStats> Statistics { get; set; }

        // Get api logging
        StringBuilder ApiLog { get; set; }

        // Initializer
        Task Init(CookieContainer cookieContainer = null,
            bool? allowAutoRedirect = null,
            bool setAutomaticDecompression = true);

        // Normalizes url and merges the url with the base address of this api
        string RelativeUri(string relative);

        // Sets Logged in to false and clears the tokens
        void ClearAuthentication();

        // Parses the Http Response Data
        void AssignByJWTResponse(string responseData, JsonSerializerOptions serializeSettings);

        // Assigns the Json Tokens to the API token Container
        void AssignByJWTToken(string tokentype, string accesstoken, string identitytoken,
            string refreshtoken, double expires_in);

        // Decodes the Security Token into claims
        void DecodeSecurityToken();

        // Logs the http request of the api client
        void LogRequest(HttpRequestMessage request, string data);

        // Logs the http response of the api client
        void LogResponse(HttpResponseMessage response, string data);

        // Creates json serializer default settings
        JsonSerializerOptions CreateSerializerSettings();

        // Enable All Logging
        void EnableAllLogging(bool flag = true);

        // Disable (and clear) All Logging
        void ClearLogging();
    }
}
