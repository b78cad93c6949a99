/*
 * Keeps login state and user preferences in step with the server for the main view model.
 * Preferences are stored as JSON through the preferences client. A login refresh and a session
 * switch each reload credentials and then save them. When a current-user lookup or session switch
 * is rejected as unauthenticated, the user is sent back to login, and errors can be reported as
 * analytics events. The fields _loginBusy, _ignoreSessionChange and _refreshChecked hold state
 * that these methods share.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using Microsoft.AppCenter.Crashes;
using Microsoft.UI.Dispatching;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using BrilaTro.Common.Models;
using static BrilaTro.Core.MessageBus;

namespace BrilaTro.UI.ViewModels
{
    public partial class MainViewModel : BaseViewModel<BaseNavigationParameter>
    {

        #region Properties

        /// <summary>
        /// When no argument is given, the current UserPreferences object is saved; if both are null
        /// nothing is sent, and any serialization or save exception goes to AddError rather than to
        /// the caller.
        /// </summary>
        private async Task SaveUserPreferencesAsync(UserPreferences up = null)
        {
            try
            {
                if (up != null || UserPreferences != null)
                {
                    string json = JsonSerializer.Serialize(up ?? UserPreferences);

                    // If up has a null UserId, the id falls back to UserPreferences.UserId, so the
                    // JSON and the id can come from different objects.
                    await Context.UserPreferencesClient.SaveAsync(up?.UserId ?? UserPreferences?.UserId, json);
                }
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
        }

        private async Task RefreshLoginAsync()
        {
            // A call made while a refresh is still running returns at once rather than waiting for
            // it.
            if (_loginBusy) return;

            _loginBusy = true;

            SetBusy("Refreshing Login... Please Wait...");

            try
            {
                await Context.RefreshLoginAsync("/connect/token", "/connect/userinfo");

                // Credentials are stored only after the refresh call succeeds, so a failed refresh
                // leaves the saved ones untouched.
                BrilaTro.Common.Tools.SaveAuthCredentials(Context.Config);

                SendToast("Refresh Login Session", "Login session successfully refreshed.");

                // Cleared only on success here, and likewise after a failed user lookup in
                // GetCurrentUserAsync.
                _refreshChecked = false;
            }
            catch (SwaggerException ex)
            {
                // Both catch blocks do the same thing: they show one failure toast and log the
                // exception.
                SendToast("Refresh Login Session", "Login session refresh failed. Please check the error log for more information.");

                AddError(ex);
            }
            catch (Exception ex)
            {
                SendToast("Refresh Login Session", "Login session refresh failed. Please check the error log for more information.");

                AddError(ex);
            }

            // This runs after success and after either handled failure, so the busy overlay and
            // the guard flag are released in all of those cases.
            HideBusy();

            _loginBusy = false;
        }

        private async Task OnSessionChangedAsync(UserSession session)
        {
            if (session == null) return;

            // Set for the whole switch so session-change events raised by loading and saving
            // credentials can be told apart from user-driven changes; cleared again once the
            // switch ends, whatever its outcome.
            _ignoreSessionChange = true;

            try
            {
                BrilaTro.Common.Tools.LoadAuthCredentials(Context.Config, session, true);

                await Context.GetCurrentUserAsync();

                BrilaTro.Common.Tools.SaveAuthCredentials(Context.Config);

                // If the token differs from _prevUserSession, a Login message is broadcast; if it
                // is the same, only LoginChanged is raised, with an empty string.
                if (session?.AuthToken != _prevUserSession?.AuthToken)
                {
                    MessageBus.Send(new LoginLogoutMessage("Login"));
                }
                else
                {
                    LoginChanged?.Invoke(string.Empty);
                }
            }
            catch (SwaggerException ex)
            {
                // A 401 is treated as an expired session and sends the user back to login. Any
                // other status reports the error and reverts to the previous session. Other
                // exception types are not caught here.
                if (ex.StatusCode == 401)
                {
                    SendError("Login Error", "Login session has expired, please login again.");
                    LoginAsync(true);
                }
                else
                {
                    SendException("Login Error", $"Authentication error.\n{ex.Message}");

                    Tools.RunInUIThread(DispatcherQueue, () =>
                    {
                    });

                    RestorePreviousSession();
                }
            }
            finally
            {
                _ignoreSessionChange = false;
            }
        }

        private async Task GetCurrentUserAsync()
        {
            // When no one is logged in, no server call is made.
            if (!Context.Config.IsLoggedIn) return;

            var userId = Context.Config.CurrentUser.Id;

            try
            {
                await Context.AccountClient.GetCurrentUserAsync();

                // The session is set from the user id read after the call returns.
                SetCurrentSession(Context.Config.CurrentUser.Id);
            }
            catch (SwaggerException ex)
            {
                // A 400 or 401 means the user is not authenticated, so login is opened on the UI
                // thread. Any other status code is only logged.
                if (ex.StatusCode == 400 || ex.StatusCode == 401)
                {
                    Debug($"User not authenticated {ex}");

                    Tools.RunInUIThread(DispatcherQueue, () =>
                    {
                        LoginAsync();
                    });

                    _refreshChecked = false;
                }
                else
                {
                    Debug($"Cannot get current user {ex}");
                }
            }
            catch (Exception ex)
            {
                // Any other failure also opens login, passing true, and clears _refreshChecked.
                Debug($"Cannot get current user {ex}");

                Tools.RunInUIThread(DispatcherQueue, () =>
                {
                    LoginAsync(true);
                });

                _refreshChecked = false;
            }
        }

        /// <summary>
        /// A null ctrl gives an empty module name. The event is tracked in every case, but
        /// Crashes.TrackError runs only when the error carries an exception.
        /// </summary>
        private async Task SendCrashReportAsync<T>(T ctrl, Error error)
        {
            Dictionary<string, string> properties = new()
            {
                { "Error Module", ctrl?.GetType().FullName ?? "" },
                { "Error Level", $"{error.Level}" },
                { "Error Message", error.Message ?? "" },
                { "Error Code", $"{error.Code}" }
            };

            TrackEvent("Error", properties);

            if (error.Exception != null) Crashes.TrackError(error.Exception, properties);

            await Task.FromResult(true);
        }

        #endregion


    }
}
