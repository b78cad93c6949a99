/*
 * Wires a view model's login, logout, session switching, error collection and launch navigation to
 * the OIDC identity server, the window message loop and the UI dispatcher. Login and logout share
 * the _loginBusy flag, so only one of them runs at a time. Session switching raises
 * _ignoreSessionChange around its own changes. Window messages and activation arguments are
 * decoded into protocol arguments, which go through NavigateLaunchArgs to NavigateUri. Errors from
 * every path are collected in Errors and handed to usage tracking, and most UI-facing state
 * changes are marshalled through DispatcherQueue.
 */
using BrilaTro.Common.Models;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using Duende.IdentityModel;
using Duende.IdentityModel.Client;
using Duende.IdentityModel.OidcClient;
using Duende.IdentityModel.OidcClient.Browser;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Claims;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Timers;
using Windows.ApplicationModel.Activation;
using Windows.Graphics;
using WinRT.Interop;
using WinUIEx;
using WinUIEx.Messaging;

namespace BrilaTro.UI.ViewModels
{
    public partial class MainViewModel : BrilaTro.Common.ViewModels.BaseViewModel<BrilaTro.Common.ViewModels.BaseNavigationParameter>
    {
        /// <summary>
        /// Empties the collected errors and raises a change notification for Errors, so bindings
        /// refresh.
        /// </summary>
        public virtual void ClearErrors()
        {
            Debug($"Errors: Clear");

            Errors.Clear();
            RaisePropertyChanged("Errors");
        }

        /// <summary>
        /// Removes each given error from Errors; a null list removes nothing, but the change
        /// notification is still raised.
        /// </summary>
        public virtual void RemoveErrors(List<Core.Error> errors)
        {
            errors?.ForEach(e => Errors.Remove(e));
            RaisePropertyChanged("Errors");
        }

        /// <summary>
        /// Logs the error, then queues the add and the count label on the UI thread, because Errors
        /// and ErrorsLabel are bound. Tracking starts right away without waiting for the queued
        /// work.
        /// </summary>
        public virtual void OnError(object ctrl, Core.Error error)
        {
            Debug($"Error Received from {error.Source}: {error.Exception?.ToString() ?? error.Details}");

            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                Errors.Add(error);
                ErrorsLabel = $"{Errors.Count} Errors";
            });

            TrackError(ctrl, error);
        }

        /// <summary>
        /// Starts tracking and discards the task, so OnError returns without waiting for the four
        /// tracking calls.
        /// </summary>
        private void TrackError<I>(I ctrl, Core.Error error)
        {
            _ = TrackErrorAsync(ctrl, error);
        }

        /// <summary>
        /// Sends the error, then its stack trace, details and exception text as separate debug
        /// entries, one after another. A null ctrl passes a null type and an empty name, because
        /// interpolating null yields an empty string.
        /// </summary>
        private async Task TrackErrorAsync<I>(I ctrl, Core.Error error)
        {
            await BrilaTro.Common.UsageTracking.TrackErrorAsync(Context, ctrl?.GetType().BaseType, error);
            await BrilaTro.Common.UsageTracking.TrackDebugAsync(Context, ctrl?.GetType().BaseType, error.StackTrace, name: $"{ctrl?.GetType().FullName}");
            await BrilaTro.Common.UsageTracking.TrackDebugAsync(Context, ctrl?.GetType().BaseType, error.Details, name: $"{ctrl?.GetType().FullName}");
            await BrilaTro.Common.UsageTracking.TrackDebugAsync(Context, ctrl?.GetType().BaseType, error.Exception?.ToString(), name: $"{ctrl?.GetType().FullName}");
        }

        #region Debug
        public async Task DebugSignalRAsync()
        {
        }
        #endregion

        /// <summary>
        /// Does nothing when there is no busy-queue view model. Off the UI thread the item is
        /// queued to the dispatcher, and it is dropped if there is no dispatcher.
        /// </summary>
        public virtual void OnBusyQueueChanged(Common.BusyQueueItem queueItem)
        {
            if (BusyQVM is null) return;

            if (!Tools.IsUIThread())
            {
                if (DispatcherQueue is null) return;
                Tools.RunInUIThread(DispatcherQueue, () => BusyQVM.AddQueueItem(queueItem, DispatcherQueue));
            }
            else
                BusyQVM.AddQueueItem(queueItem, DispatcherQueue);
        }

        /// <summary>
        /// Runs on the UI thread. Losing connectivity shows a 30-second warning and a sticky busy
        /// message, and regaining it hides the busy indicator.
        /// </summary>
        public virtual void OnConnectivityChanged(bool connectionStatus)
        {
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                if (!connectionStatus)
                {
                    SendWarning($"Network Status", $"Poor or no network connectivity detected.", timeout: TimeSpan.FromSeconds(30));
                    SetBusySticky("Poor network connectivity");
                }
                else if (connectionStatus)
                {
                    HideBusy();
                }
            });
        }

        /// <summary>
        /// Handles only WM_COMMAND and WM_COPYDATA. Any failure while decoding or navigating is
        /// swallowed, so a malformed message cannot break the message loop.
        /// </summary>
        public virtual void OnWindowMessageReceived(Message message)
        {
            try
            {
                if (message.MessageId != global::BrilaTro.Helpers.Tools.WM_COMMAND && message.MessageId != global::BrilaTro.Helpers.Tools.WM_COPYDATA)
                    return;

                switch (message.MessageId)
                {
                    case global::BrilaTro.Helpers.Tools.WM_COPYDATA:
                        {
                            // Marshal.PtrToStructure reads the COPYDATASTRUCT that LParam points
                            // to.
                            var cds = default(global::BrilaTro.Helpers.Tools.COPYDATASTRUCT);
                            cds = (global::BrilaTro.Helpers.Tools.COPYDATASTRUCT)Marshal.PtrToStructure(message.LParam, typeof(global::BrilaTro.Helpers.Tools.COPYDATASTRUCT));
                            // WParam is turned into 8 bytes and read as UTF-8 text, giving a short
                            // tag such as "ACTV" followed by NUL padding.
                            var id = Encoding.UTF8.GetString(BitConverter.GetBytes((ulong)message.WParam));
                            if (string.IsNullOrEmpty(id))
                                return;

                            // The NUL padding is trimmed off; with "ACTV", the 4 trailing zero
                            // bytes go and the comparison matches.
                            String s_identifier = id.Trim('\0');
                            if (s_identifier is "ACTV")
                            {
                                var s = cds.lpData;
                                // The payload pointer is deserialized into the app's own
                                // protocol-activation model and then sent through the launch
                                // navigation path.
                                var arg = Tools.DeserializeObject<UI.Models.ProtocolActivatedEventArgs>(ref s);
                                NavigateLaunchArgs(arg);
                            }

                            break;
                        }

                    case global::BrilaTro.Helpers.Tools.WM_COMMAND:
                        {
                            // The tag is read from WParam the same way, but it is not trimmed
                            // before the comparison.
                            var id = Encoding.UTF8.GetString(BitConverter.GetBytes((ulong)message.WParam));
                            if (string.IsNullOrEmpty(id))
                                return;

                            if (id == "PROTOCOLACT")
                            {
                                // Here the argument text comes from the 8 bytes of LParam itself
                                // rather than from a pointed-to structure.
                                var s = Encoding.UTF8.GetString(BitConverter.GetBytes((long)message.LParam));
                                var arg = Tools.DeserializeObject<ProtocolActivatedEventArgs>(ref s);
                                NavigateLaunchArgs(arg);
                            }

                            break;
                        }
                }
            }
            catch { }
        }

        /// <summary>
        /// Signs in through the system browser with OIDC, stores the tokens, loads the current user
        /// and selects that user's session. With redirected set, the message about the login screen
        /// is skipped, and a user cancel removes the expired session.
        /// </summary>
        internal async Task LoginAsync(bool redirected = false)
        {
            // A login or logout already in progress makes this call return at once. Every exit
            // below resets the flag.
            if (_loginBusy) return;

            _loginBusy = true;

            // Browser web data is cleared before the login window opens.
            await Common.Tools.ClearWebDataAsync();

            if (!redirected)
                SendToast($"Login", $"A login screen should popup and redirect you to the secure identity server for login");

            try
            {
                SetBusy("Loading Login... Please Wait...");

                String callbackUri = "ms-app://s-1-15-2-3161615278-85035693-1607722904-2953824036-1529953579-2881705707-3124742988/";

                // Discovery validates both the endpoints and the issuer name against BaseUrl. A
                // discovery error is thrown and ends up in AddError below.
                var disco = await Context.Config.HttpClient.GetDiscoveryDocumentAsync(new DiscoveryDocumentRequest
                {
                    Address = Context.Config.BaseUrl,
                    Policy = new DiscoveryPolicy
                    {
                        ValidateEndpoints = true,
                        ValidateIssuerName = true
                    }
                });

                if (disco.IsError)
                    throw new Exception($"Discovery Error: {disco.ErrorType} {disco.Error} {disco.HttpErrorReason}");

                // The provider information is filled from the discovery result, and the discovery
                // policy is passed on as well.
                var providerInformation = new ProviderInformation
                {
                    AuthorizeEndpoint = disco.AuthorizeEndpoint,
                    EndSessionEndpoint = disco.EndSessionEndpoint,
                    IssuerName = disco.Issuer,
                    KeySet = disco.KeySet,
                    PushedAuthorizationRequestEndpoint = disco.PushedAuthorizationRequestEndpoint,
                    TokenEndpoint = disco.TokenEndpoint,
                    TokenEndPointAuthenticationMethods = disco.TokenEndpointAuthenticationMethodsSupported,
                    UserInfoEndpoint = disco.UserInfoEndpoint
                };

                var options = new OidcClientOptions
                {
                    ClientId = "<client-id>",
                    ClientSecret = "<client-secret>",
                    Scope = "openid profile phone email roles brilatroapi offline_access",
                    FilterClaims = true,
                    LoadProfile = true,
                    ProviderInformation = providerInformation,
                    RedirectUri = callbackUri,
                    Browser = new Common.Controls.AuthenticationBrowser(),
                    LoggerFactory = Tools.LoggerFactory,
                    Policy = new Policy
                    {
                        Discovery = disco.Policy
                    }
                };

                // create client
                var client = new OidcClient(options);

                // prepare the login request
                var state = await client.PrepareLoginAsync();

                SetBusy("Logging In... Please Wait...");

                // show browser for authentication
                var result = await client.LoginAsync();

                // A user cancel is silent unless this is a redirected re-login, in which case the
                // stored session is cleared and the previous one restored. Any other error is
                // recorded and reported.
                if (result.IsError)
                {
                    if (result.Error != "UserCancel")
                    {
                        var details = result.Error ?? "Unknown error";
                        AddError(details);
                        SendError($"Login Error", $"Could not login.");
                    }
                    else if (redirected)
                    {
                        ClearSessionAndRestorePrevious(CurrentUserSession?.UserId);
                        SendError($"Login Error", $"Login session has expired and has been removed.");
                    }

                    HideBusy();
                    _loginBusy = false;
                    return;
                }

                var claims = result.User;

                // The token type, access, identity and refresh tokens and the expiry go into the
                // config before the current user is loaded, and the credentials are saved only
                // after that succeeds.
                Context.Config.AssignByJWTToken(result.TokenResponse.TokenType, result.AccessToken, result.IdentityToken, result.RefreshToken, result.TokenResponse.ExpiresIn);

                await Context.GetCurrentUserAsync();

                Common.Tools.SaveAuthCredentials(Context.Config);
                // The session is looked up by the id of the user just loaded.
                CurrentUserSession = Common.Tools.GetUserSession(Context.Config?.CurrentUser?.Id);
            }
            catch (API.SwaggerException ex)
            {
                // A 401 from the API is reported as invalid credentials, and other status codes as
                // an authentication exception.
                if (ex.StatusCode == 401)
                {
                    SendError($"Login Error", $"Invalid login details.  {ex.Message}");
                }
                else
                {
                    SendException($"Login Error", $"Authentication error.  {ex.Message}");
                }
            }
            catch (Exception ex)
            {
                AddError(ex);
            }

            HideBusy();
            _loginBusy = false;
        }

        /// <summary>
        /// Asks whether to log out. With more than one session the dialog offers "current"
        /// (Primary) or "all sessions" (Secondary). It then notifies the server and clears local
        /// credentials.
        /// </summary>
        internal async Task LogoutAsync()
        {
            if (_loginBusy) return;

            _loginBusy = true;

            var dialogResult = await BrilaTro.Common.Tools.DisplayAlertAsync("Logout", UserSessions.Count > 1 ? "Logout of the current session or all sessions?" : "Logout of the current session?", UserSessions.Count > 1 ? "Logout Current Session" : "Logout", UserSessions.Count > 1 ? "Logout All Sessions" : null, "Cancel");

            // A None dialog result ends here without logging out, after resetting the busy flag.
            if (dialogResult is ContentDialogResult.None) { _loginBusy = false; return; }

            try
            {
                // The user id is captured first, so the credentials cleared later belong to the
                // session that was current when logout began.
                var userId = CurrentUserId;

                SetBusy("Logging Out... Please Wait...");

                SendToast($"Logout", $"Prepare to logout, please wait.");

                try
                {
                    var callbackUri = "ms-app://s-1-15-2-3161615278-85035693-1607722904-2953824036-1529953579-2881705707-3124742988/";

                    // The ID token is sent as a hint, and the browser display mode is Hidden.
                    var logoutRequest = new LogoutRequest
                    {
                        IdTokenHint = Context.Config.IdentityTokenValue,
                        BrowserDisplayMode = DisplayMode.Hidden
                    };

                    var options = new OidcClientOptions()
                    {
                        Authority = Context.Config.BaseUrl,
                        ClientId = "<client-id>",
                        ClientSecret = "<client-secret>",
                        Scope = "openid profile phone email roles brilatroapi offline_access",
                        RedirectUri = callbackUri,
                        PostLogoutRedirectUri = callbackUri,
                        LoggerFactory = Tools.LoggerFactory,
                    };

                    OidcClient client = null;
                    client = new OidcClient(options);

                    var url = await client.PrepareLogoutAsync(logoutRequest);

                    SendToast($"Logout", $"Sending logout request, please wait.", timeout: TimeSpan.FromSeconds(10));

                    // A failure in the server-side logout is reported, but the local clearing
                    // below still runs.
                    await Context.LogoutAsync();
                }
                catch (Exception ex)
                {
                    SendToast($"Logout Error", ex.Message);
                    AddError(ex);
                }

                // This async lambda is queued and not awaited here, so HideBusy and the flag reset
                // below do not wait for it.
                Tools.RunInUIThread(DispatcherQueue, async () => {

                    Context.Config.ClearAuthentication();
                    Common.Tools.ClearAuthCredentials(userId);

                    // The check runs after the current user's credentials have been cleared. When
                    // no sessions remain, or all sessions were chosen, a Logout message is
                    // broadcast and web data cleared; otherwise the first remaining session
                    // becomes current.
                    if (UserSessions.Count == 0 || dialogResult == ContentDialogResult.Secondary)
                    {
                        if (dialogResult == ContentDialogResult.Secondary)
                        {
                            // Loops over a copy of the list, so changes to UserSessions while
                            // credentials are cleared cannot invalidate the loop.
                            foreach (var session in UserSessions.ToList())
                            {
                                Common.Tools.ClearAuthCredentials(session?.UserId);
                            }
                        }

                        Debug("Send LoginLogout from ShowView");
                        BrilaTro.Core.MessageBus.Send(new BrilaTro.Core.MessageBus.LoginLogoutMessage("Logout"));
                        await Common.Tools.ClearWebDataAsync();
                    }
                    else
                    {
                        _prevUserSession = null;
                        CurrentUserSession = UserSessions.FirstOrDefault();
                    }
                });
            }
            catch (Exception ex)
            {
                SendToast($"Logout Error", ex.Message);
                AddError(ex);
            }

            HideBusy();
            _loginBusy = false;
        }

        /// <summary>
        /// Switches to the given session by loading its stored credentials, refreshing the current
        /// user and saving the credentials again. A null session is ignored, and
        /// _ignoreSessionChange stays set for the whole switch.
        /// </summary>
        internal async Task SessionChangedAsync(Common.Models.UserSession session)
        {
            if (session == null) return;
            _ignoreSessionChange = true;

            try
            {
                Common.Tools.LoadAuthCredentials(Context.Config, session, true);
                await Context.GetCurrentUserAsync();

                Common.Tools.SaveAuthCredentials(Context.Config);

                // A Login message is broadcast only when the new session's auth token differs from
                // the previous session's token. Otherwise LoginChanged is raised with an empty
                // string.
                if (session?.AuthToken != _prevUserSession?.AuthToken)
                {
                    BrilaTro.Core.MessageBus.Send(new BrilaTro.Core.MessageBus.LoginLogoutMessage("Login"));
                }
                else
                    LoginChanged?.Invoke(string.Empty);
            }
            catch (API.SwaggerException ex)
            {
                // A 401 means the stored token has expired. A redirected login starts without
                // being awaited, and cancelling it removes this session.
                if (ex.StatusCode == 401)
                {
                    SendError($"Login Error", $"Login session has expired, please login again.");
                    _ = LoginAsync(true);
                }
                else
                {
                    SendException($"Login Error", $"Authentication error.\n{ex.Message}");
                    // Any other API error drops this session's credentials on the UI thread, and a
                    // restore of the previous session is also queued.
                    Tools.RunInUIThread(DispatcherQueue, () => { _prevUserSession = null; Common.Tools.ClearAuthCredentials(session.UserId); });
                    RestorePreviousSession();
                }
            }
            finally
            {
                _ignoreSessionChange = false;
            }
        }

        /// <summary>
        /// Selects the session for the given user on the UI thread, with _ignoreSessionChange set
        /// for the duration of the assignment.
        /// </summary>
        private void SetCurrentSession(string userId)
        {
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                _ignoreSessionChange = true;
                CurrentUserSession = Common.Tools.GetUserSession(userId);
                _ignoreSessionChange = false;
            });
        }

        /// <summary>
        /// Clears the user's credentials while the flag is set. The flag is then lowered before the
        /// previous session is selected by matching UserId, and FirstOrDefault yields null if that
        /// session no longer exists.
        /// </summary>
        private void ClearSessionAndRestorePrevious(string userId)
        {
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                _ignoreSessionChange = true;
                Common.Tools.ClearAuthCredentials(userId);
                _ignoreSessionChange = false;

                if (_prevUserSession is null) return;
                CurrentUserSession = UserSessions.FirstOrDefault(u => u.UserId.Equals(_prevUserSession.UserId));
            });
        }

        /// <summary>
        /// Re-selects the previous session by UserId on the UI thread. It does nothing when no
        /// previous session was recorded.
        /// </summary>
        private void RestorePreviousSession()
        {
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                if (_prevUserSession is null) return;
                CurrentUserSession = UserSessions.FirstOrDefault(u => u.UserId.Equals(_prevUserSession.UserId));
            });
        }

        /// <summary>
        /// Routes activation arguments to URI navigation. Only Launch and Protocol activations are
        /// handled; other kinds do nothing.
        /// </summary>
        public void NavigateLaunchArgs(IActivatedEventArgs args, string? protocolArgs = null)
        {
            try
            {

                switch (args.Kind)
                {
                    case ActivationKind.Launch:

                        if (args is LaunchActivatedEventArgs launchArgs)
                        {
                            Debug($"Nav Root StartWith Launch Args: {launchArgs?.Arguments}{Environment.NewLine}Protocol Args: {protocolArgs}");

                            ApplicationExecutionState previousExecutionState = launchArgs.PreviousExecutionState;

                            // Launch arguments take precedence over protocolArgs. With neither,
                            // the only action is logging which start page applies.
                            if (!string.IsNullOrWhiteSpace(launchArgs.Arguments))
                            {
                                NavigateUri(new Helpers.Common.LaunchUri(launchArgs.Arguments));
                            }
                            else if (!string.IsNullOrWhiteSpace(protocolArgs))
                            {
                                NavigateUri(new Helpers.Common.LaunchUri(protocolArgs));
                            }
                            else
                            {
                                if (IsLoggedIn)
                                    Debug($"Nav Root StartWith ProjectsPage");
                                else
                                    Debug($"Nav Root StartWith AboutPage");
                            }
                        }

                        break;

                    case ActivationKind.Protocol:

                        // Both the app's own model type and the WinRT protocol type are checked,
                        // because the WM_COPYDATA and WM_COMMAND paths deserialize into different
                        // types.
                        if (args is BrilaTro.UI.Models.ProtocolActivatedEventArgs protocolArgs2)
                        {
                            NavigateUri(new Helpers.Common.LaunchUri(protocolArgs2.Uri));
                        }
                        if (args is ProtocolActivatedEventArgs protocolArgs3)
                        {
                            NavigateUri(new Helpers.Common.LaunchUri(protocolArgs3.Uri));
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                SendException("Navigate Error", "An error ocurred during launch. Please try again later or contact support.");
                Debug($"NavigateLaunchArgs {ex}{Environment.NewLine}Laungs Args: {args}{Environment.NewLine}Protocol Args: {protocolArgs}");
                AddError(ex);
            }
        }

        /// <summary>
        /// Starts NavigateUriAsync through DorsaFen.Utilities.Await without blocking. The supplied
        /// handler reports a failure the same way NavigateLaunchArgs does.
        /// </summary>
        public void NavigateUri(Helpers.Common.LaunchUri uri)
        {
            DorsaFen.Utilities.Await(NavigateUriAsync(uri), ex =>
            {
                SendException("Navigate Error", "An error ocurred during launch. Please try again later or contact support.");
                Debug($"NavigateLaunchUri {ex}{Environment.NewLine}Launch Uri: {uri}");
                AddError(ex);
            });
        }
    }
}
