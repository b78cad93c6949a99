/*
 * Holds server address, credentials, proxy settings and token state for HTTP calls, and records
 * per-path statistics and a text log of traffic. Init builds an HttpClientHandler from the cookie,
 * proxy, redirect and decompression settings, wraps it in an HttpClient with the configured
 * timeout, clears authentication and then runs the optional OnInitHandler. Token responses flow
 * through AssignByJWTResponse into AssignByJWTToken, which sets the auth header and token fields,
 * then DecodeSecurityToken replaces Expiry with the decoded token's expiry. IsLoggedIn and
 * IsAuthenticated both require Expiry to lie after the current UTC time. LogRequest and
 * LogResponse share the Statistics dictionary, byte totals and ApiLog.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrilaTro.Services;
using CommunityToolkit.Mvvm.ComponentModel;
using Duende.IdentityModel.Client;

namespace BrilaTro.API {
	public partial class Config : ObservableObject, IConfig {
		/// <summary>
		/// The generated CurrentUser property also raises a change notification for IsLoggedIn,
		/// because IsLoggedIn is computed from it.
		/// </summary>
		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(IsLoggedIn))]
		private UserViewModel _currentUser;

		/// <summary>
		/// Backing field for the hand-written BaseUrl property, so that its setter can normalize
		/// the value.
		/// </summary>
		private string _baseUrl;
		/// <summary>
		/// Read only by Init, so changing it later has no effect on an existing handler.
		/// </summary>
		[ObservableProperty] private bool _useCookies = true;
		[ObservableProperty] private string _userName;
		[ObservableProperty] private string _password;
		[ObservableProperty] private string _clientId = "swaggerui";
		[ObservableProperty] private string _clientSecret = "YOUR_CLIENT_SECRET";
		[ObservableProperty] private string _scopes = "openid profile phone email roles brilatroapi";
		[ObservableProperty] private bool _rememberMe;
		[ObservableProperty] private string _accessToken;
		[ObservableProperty] private string _refreshToken;
		[ObservableProperty] private DateTime? _expiry;
		[ObservableProperty] private string _info;
		/// <summary>
		/// Keyed by the URL's absolute path, so request and response logging add to the same entry
		/// for a path.
		/// </summary>
		public Dictionary<string, APIStats> Statistics { get; set; } = new();
		public StringBuilder ApiLog { get; set; } = new();

		[ObservableProperty] private string _appName = "BrilaTro";
		[ObservableProperty] private string _appVersion = "1.0.0";
		[ObservableProperty] private string _appComment;
		[ObservableProperty] private string _APIVersion;
		/// <summary>
		/// Copied into the HttpClient by Init; later changes need another Init call.
		/// </summary>
		[ObservableProperty] private TimeSpan _timeout = TimeSpan.FromMinutes( 2 );
		[ObservableProperty] private string _proxyServer;
		[ObservableProperty] private string _proxyUser;
		[ObservableProperty] private string _proxyPassword;

		[ObservableProperty] private string _identityTokenValue;
		[ObservableProperty] private JwtSecurityToken _identityToken;

		/// <summary>
		/// Allows to set the <see cref="JsonSerializerOptions"/> the API serializes and de-serializes data with
		/// </summary>
		public Func<JsonSerializerOptions>  CustomCreateSerializerSettings;

		/// <summary>
		/// Allows to customize the de-serialization of the security token
		/// </summary>
		public Func<string, JwtSecurityToken>  CustomDecodeSecurityToken;

		/// <summary>
		/// Returns the SDK version
		/// </summary>
		public Version SDKVersion => this.GetType().Assembly.GetName().Version;

		/// <summary>
		/// Holds the token to be used in the http authentication header.
		/// </summary>
		public AuthenticationHeaderValue Auth { get; set; }

		/// <summary>
		/// Holds the token to be used by the server to track cross site re-request forgery.
		/// </summary>
		public NameValueHeaderValue XSRF { get; set; }

		/// <summary>
		/// Holds the cookies to be transmitted between the http calls.
		/// </summary>
		public CookieContainer CookieContainer { get; set; }

		/// <summary>
		/// Instance of <see cref="HttpClientHandler"/> used when creating the instance of <see cref="HttpClient"/>
		/// returned by this class.
		/// </summary>
		public HttpClientHandler HttpHandler { get; set; }

		/// <summary>
		/// Instance of the <see cref="HttpClient"/> created by this class and used to interface with the server
		/// over http/https.
		/// </summary>
		public HttpClient HttpClient { get; set; }


		/// <summary>
		/// Custom auth initialization
		/// </summary>
		public Func<Config, Task> OnInitHandler { get; set; }


		/// <summary>
		/// A null Expiry makes the lifted comparison false, so no expiry means not logged in.
		/// </summary>
		public bool IsLoggedIn => CurrentUser != null && this.Expiry > DateTime.UtcNow;

		/// <summary>
		/// Needs both a non-empty access token and a future Expiry.
		/// </summary>
		public bool IsAuthenticated => !String.IsNullOrEmpty( AccessToken ) && this.Expiry > DateTime.UtcNow;


		public string BaseUrl {
			get => _baseUrl;
			set {
				var baseUrl = value;
				if (!String.IsNullOrEmpty( baseUrl ) && !baseUrl.EndsWith( "/" )) {
					baseUrl += "/";
				}

				SetProperty( ref _baseUrl, baseUrl );
			}
		}

		public Config() { }
		/// <summary>
		/// These constructors chain to the full constructor, passing null for the values they omit.
		/// </summary>
		public Config(string info) : this( null, null, null, info ) { }
		public Config(string baseUrl, string info) : this( baseUrl, null, null, info ) { }

		public Config(string baseUrl, string username, string password, string info)
			: this( baseUrl, username, password, null, null, null, info ) { }

		public Config(string baseUrl, string proxyserver, string proxyuser, string proxypassword, string info)
			: this( baseUrl, null, null, proxyserver, proxyuser, proxypassword, info ) { }

		public Config(string baseUrl, string username, string password, string proxyserver, string proxyuser, string proxypassword,
		              string info) {
			// Assigned through the property so the trailing-slash rule applies.
			BaseUrl = baseUrl;
			UserName = username;
			Password = password;
			Info = info;
			ProxyServer = proxyserver;
			ProxyUser = proxyuser;
			ProxyPassword = proxypassword;
		}

		/// <summary>
		/// Must run before HttpClient is used; each call creates a new handler and client and
		/// clears authentication state.
		/// </summary>
		public async Task Init(CookieContainer cookieContainer = null, bool? allowAutoRedirect = null,
		                       bool setAutomaticDecompression = true) {
			HttpHandler = new HttpClientHandler {
				AllowAutoRedirect = true,
			};

			if (setAutomaticDecompression) {
				HttpHandler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
			}

			// Redirects stay enabled unless a value is given explicitly.
			if (allowAutoRedirect != null) {
				HttpHandler.AllowAutoRedirect = allowAutoRedirect.Value;
			}

			if (UseCookies) {
				// A caller-supplied container lets several clients share cookies; otherwise a
				// fresh one is created.
				CookieContainer = cookieContainer ?? new CookieContainer();
				HttpHandler.UseCookies = UseCookies;
				HttpHandler.CookieContainer = CookieContainer;
			}

			// Set proxy details here
			if (HttpHandler.SupportsProxy && !String.IsNullOrWhiteSpace( ProxyServer )) {
				HttpHandler.UseProxy = true;
				// The second argument makes requests to local addresses bypass the proxy.
				HttpHandler.Proxy = new WebProxy( ProxyServer, true );

				// Credentials are attached only when both user and password are non-blank.
				if (!String.IsNullOrWhiteSpace( ProxyUser ) && !String.IsNullOrWhiteSpace( ProxyPassword )) {
					HttpHandler.Proxy.Credentials = new NetworkCredential( ProxyUser, ProxyPassword );
				}
			}

			HttpClient = new HttpClient( HttpHandler ) {
				Timeout = Timeout
			};

			// Clearing before OnInitHandler lets that handler log in and set new tokens on a clean
			// state.
			ClearAuthentication();

			if (OnInitHandler != null) {
				await OnInitHandler?.Invoke( this );
			}

			if (!String.IsNullOrEmpty( this.BaseUrl ) && !this.BaseUrl.EndsWith( "/" )) {
				this.BaseUrl += "/";
			}
		}


		public static string Uri(string baseuri, string relative) {
			return new Uri( new Uri( baseuri, UriKind.Absolute ), relative ).ToString();
		}

		public string RelativeUri(string relative) {
			return BaseUrl.Trim().TrimEnd( '/' ) + "/" + relative.Trim().TrimStart( '/' );
		}


		/// <summary>
		/// Leaves IdentityToken and the cookie container as they are.
		/// </summary>
		public void ClearAuthentication() {
			Auth = null;
			XSRF = null;
			CurrentUser = null;
			RefreshToken = null;
			Expiry = null;
			AccessToken = null;
			IdentityTokenValue = null;
		}


		/// <summary>
		/// The response must be a JSON object whose values are all strings; a missing key throws
		/// KeyNotFoundException, and expires_in is parsed with the current culture.
		/// </summary>
		public void AssignByJWTResponse(string responseData, JsonSerializerOptions serializeSettings) {
			var data = JsonSerializer.Deserialize<Dictionary<string, string>>( responseData, serializeSettings );
			AssignByJWTToken(
				data[ "token_type" ],
				data[ "access_token" ],
				data[ "identity_token" ],
				data[ "refresh_token" ],
				double.Parse( data[ "expires_in" ] )
			);
		}

		/// <summary>
		/// Expiry is first set from expires_in, e.g. 3600 means one hour from now, then overwritten
		/// by DecodeSecurityToken.
		/// </summary>
		public void AssignByJWTToken(string tokentype, string accesstoken, string identitytoken, string refreshtoken, double expires_in) {
			Auth = new AuthenticationHeaderValue( tokentype, accesstoken );
			IdentityTokenValue = identitytoken;
			AccessToken = accesstoken;
			RefreshToken = refreshtoken;
			Expiry = DateTime.UtcNow.AddSeconds( expires_in );

			// If the access token is not a readable JWT this throws after the fields above are
			// already assigned.
			DecodeSecurityToken();
		}


		/// <summary>
		/// Without a custom factory, returns new options on each call: cycles ignored, property
		/// names matched case-insensitively, nulls omitted on write.
		/// </summary>
		public virtual JsonSerializerOptions CreateSerializerSettings() {
			if (this.CustomCreateSerializerSettings != null) {
				return this.CustomCreateSerializerSettings();
			}

			return new JsonSerializerOptions {
				ReferenceHandler = ReferenceHandler.IgnoreCycles,
				MaxDepth = int.MaxValue,
				WriteIndented = true,
				PropertyNameCaseInsensitive = true,
				DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
			};
		}


		/// <summary>
		/// Decodes the access token, not IdentityTokenValue, into IdentityToken.
		/// </summary>
		public void DecodeSecurityToken() {
			if (this.CustomDecodeSecurityToken != null) {
				this.IdentityToken = this.CustomDecodeSecurityToken( this.AccessToken );
			} else {
				var handler = new JwtSecurityTokenHandler();
				this.IdentityToken = handler.ReadJwtToken( this.AccessToken );
			}

			// ValidTo is UTC; a token without an expiry claim yields DateTime.MinValue, which
			// makes IsAuthenticated and IsLoggedIn false.
			Expiry = this.IdentityToken.ValidTo;
		}

		public long TotalBytesReceived { get; set; }
		public long TotalBytesSent { get; set; }

		public bool ApiRequestStats { get; set; }
		public bool ApiRequestLogging { get; set; }
		public bool ApiResponseStats { get; set; }
		public bool ApiResponseLogging { get; set; }
		public bool LogApiRequestContent { get; set; }
		public bool LogApiResponseContent { get; set; }

		/// <summary>
		/// Passing false turns all six switches off.
		/// </summary>
		public void EnableAllLogging(bool flag = true) {
			ApiRequestStats = flag;
			ApiRequestLogging = flag;
			ApiResponseStats = flag;
			ApiResponseLogging = flag;
			LogApiRequestContent = flag;
			LogApiResponseContent = flag;
		}

		/// <summary>
		/// Resets collected data only; the logging switches keep their values.
		/// </summary>
		public void ClearLogging() {
			Statistics.Clear();
			ApiLog.Clear();

			TotalBytesSent = 0;
			TotalBytesReceived = 0;
		}


		/// <summary>
		/// Names match case-insensitively; values of these headers are written as "***".
		/// </summary>
		private static bool IsSensitiveHeader(string name) {
			return string.Equals( name, "Authorization", StringComparison.OrdinalIgnoreCase )
			       || string.Equals( name, "Cookie", StringComparison.OrdinalIgnoreCase )
			       || string.Equals( name, "Set-Cookie", StringComparison.OrdinalIgnoreCase );
		}


		public virtual void LogRequest(HttpRequestMessage request, byte[] content = null) {
			// Decodes the bytes as UTF-8 and forwards to the string overload.
			LogRequest( request, content != null ? Encoding.UTF8.GetString( content ) : null );
		}

		public virtual void LogRequest(HttpRequestMessage request, string content = null) {
			// Totals grow whatever the switches are, by the string's character count, which
			// differs from bytes for non-ASCII text.
			TotalBytesSent += content?.Length ?? 0;

			// The path excludes the query, so "/items?id=1" and "/items?id=2" share one entry.
			var url = request.RequestUri.AbsolutePath;

			if (ApiRequestStats) {
				APIStats stats;
				if (Statistics.ContainsKey( url )) {
					stats = Statistics[ url ];
				} else {
					// The method is taken from the first request seen for a path; later calls with
					// other verbs add to the same entry.
					stats = new APIStats {
						Url = url,
						Method = request.Method.Method
					};

					Statistics[ url ] = stats;
				}

				stats.Count++;
				stats.Sent += content?.Length ?? 0;
			}

			if (ApiRequestLogging) {
				// The lock serializes appends to the shared log from concurrent calls.
				lock (this.ApiLog) {
					this.ApiLog.AppendLine( ">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>" );
					this.ApiLog.AppendLine( $"Request at {DateTime.UtcNow} {Thread.CurrentThread?.ManagedThreadId}" );
					this.ApiLog.AppendLine( $"{request.Method?.Method} {url} {request.Version}" );
					// Every value is followed by ", ", so each header line ends with a trailing
					// separator.
					foreach (var header in request.Headers) {
						this.ApiLog.Append( $"{header.Key}: " );
						foreach (var value in header.Value) {
							this.ApiLog.Append( IsSensitiveHeader( header.Key ) ? "***" : value );
							this.ApiLog.Append( ", " );
						}

						this.ApiLog.AppendLine();
					}

					if (content != null) {
						this.ApiLog.AppendLine();

						// The full body is written only when content logging is on; otherwise just
						// its length.
						if (this.LogApiRequestContent) {
							this.ApiLog.AppendLine( content );
						} else {
							this.ApiLog.AppendLine( $"Body Length: {content.Length}" );
						}
					}

					this.ApiLog.AppendLine( ">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>" );
					this.ApiLog.AppendLine();
				}
			}
		}


		public virtual void LogResponse(HttpResponseMessage response, byte[] data = null) {
			LogResponse( response, data != null ? Encoding.UTF8.GetString( data ) : null );
		}

		public virtual void LogResponse(HttpResponseMessage response, Stream responseStream) { }

		public virtual void LogResponse(HttpResponseMessage response, string data = null) {
			TotalBytesReceived += data?.Length ?? 0;

			var url = response.RequestMessage?.RequestUri?.AbsolutePath;
			// Responses without a request URL are counted in TotalBytesReceived but get no
			// statistics or log entry.
			if (string.IsNullOrWhiteSpace( url )) {
				return;
			}

			var method = response.RequestMessage?.Method?.Method;

			if (ApiResponseStats) {
				APIStats stats;
				if (Statistics.ContainsKey( url )) {
					stats = Statistics[ url ];
				} else {
					stats = new APIStats {
						Url = url,
						Method = method
					};

					Statistics[ url ] = stats;
				}

				// With both stats switches on, one call counts twice here, once for the request
				// and once for the response.
				stats.Count++;
				stats.Sent += data?.Length ?? 0;
				// Ok counts 2xx statuses; every other status counts as Error.
				if (response.IsSuccessStatusCode) {
					stats.Ok++;
				} else {
					stats.Error++;
				}
			}

			if (ApiResponseLogging) {
				lock (this.ApiLog) {
					this.ApiLog.AppendLine( "<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<" );
					// Unlike request entries, response entries carry no thread id.
					this.ApiLog.AppendLine( $"Response at {DateTime.UtcNow}" );
					this.ApiLog.AppendLine( $"{method} {url} => {response.StatusCode}" );
					foreach (var header in response.Headers) {
						this.ApiLog.Append( $"{header.Key}: " );
						foreach (var value in header.Value) {
							this.ApiLog.Append( IsSensitiveHeader( header.Key ) ? "***" : value );
							this.ApiLog.Append( ", " );
						}

						this.ApiLog.AppendLine();
					}

					if (data != null) {
						this.ApiLog.AppendLine();
						// As for requests, the body is written only when response content logging
						// is on.
						if (LogApiResponseContent) {
							this.ApiLog.AppendLine( data );
						} else {
							this.ApiLog.AppendLine( $"Body Length: {data.Length}" );
						}
					}

					this.ApiLog.AppendLine( "<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<" );
					this.ApiLog.AppendLine();
				}
			}
		}
	}
}
