/*
 * Shell view model for the main window: it holds title-bar sizes, the profile picture,
 * notification counts, the busy queue and the current user session as bindable properties, and it
 * registers itself in Common.Tools so other code can reach it. CreateSubscriptions connects
 * message-bus messages to private handlers, and most of them pass on the message's Value. A login
 * or logout message runs OnLoginChangedAsync, which reloads master data and teaching tips, reports
 * progress, and loads or clears user preferences and context project data. The two property-change
 * overrides take a snapshot of the outgoing session, restore it when the outgoing one is invalid,
 * and start SessionChangedAsync when a new session arrives; _ignoreSessionChange turns this
 * handling off.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Models;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Common;
using Microsoft.Extensions.Logging;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Threading.Tasks;
using Window = Microsoft.UI.Xaml.Window;
using WinUIEx.Messaging;
using Windows.System;
using Windows.System.Threading;
using Windows.Foundation;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public partial class MainViewModel : BaseViewModel<BaseNavigationParameter>
    {
        /// <summary>
        /// Starting values for the matching observable properties below; PAGEHEADERRIGHTMARGIN
        /// becomes the right side of PageHeaderMargin.
        /// </summary>
        public const double TITLEBARHEIGHT = 32;
        public const double TITLEBARBACKGROUNDHEIGHT = 32;
        public const double TITLEBARBACKGROUNDWIDTH = 139;
        public const double PAGEHEADERRIGHTMARGIN = 160;

        /// <summary>
        /// nameof(Home) gives the string "Home", which the constructor uses as the page title.
        /// </summary>
        private const string Home = nameof(Home);

        private ILogger _logger;
        /// <summary>
        /// Created on first access for the runtime type; if LoggerFactory is null, _logger stays
        /// null and creation is tried again on the next access.
        /// </summary>
        private ILogger Logger
        {
            get
            {
                return _logger ?? (_logger = BrilaTro.Helpers.Tools.LoggerFactory?.CreateLogger(GetType()));
            }
        }

        /// <summary>
        /// The toolkit generator turns each [ObservableProperty] field into a public property with
        /// change notification, so _isNavigationPaneOpen becomes IsNavigationPaneOpen; the pane
        /// starts open.
        /// </summary>
        [ObservableProperty]
        private bool _isNavigationPaneOpen = true;

        [ObservableProperty]
        private ImageSource? _profilePicture;

        [ObservableProperty]
        private int _notificationCount;

        [ObservableProperty]
        private int _systemNotificationCount;

        [ObservableProperty]
        private string _systemNotificationLabel;

        [ObservableProperty]
        private SolidColorBrush _titleBackground = new SolidColorBrush(Colors.Transparent);

        [ObservableProperty]
        private ObservableCollection<NotificationViewModel> _notifications = new ObservableCollection<NotificationViewModel>();

        [ObservableProperty]
        private BusyQueueViewModel? _busyQVM;

        /// <summary>
        /// A scale of (1,1,1), so the window starts unscaled.
        /// </summary>
        [ObservableProperty]
        private Vector3 _windowScale = new Vector3(1);

        [ObservableProperty]
        private double _titleBarHeight = TITLEBARHEIGHT;

        [ObservableProperty]
        private double _titleBarBackgroundHeight = TITLEBARBACKGROUNDHEIGHT;

        [ObservableProperty]
        private double _titleBarBackgroundWidth = TITLEBARBACKGROUNDWIDTH;

        /// <summary>
        /// Left 10, top 3, right PAGEHEADERRIGHTMARGIN (160), bottom 0.
        /// </summary>
        [ObservableProperty]
        private Thickness _pageHeaderMargin = new Thickness(10, 3, PAGEHEADERRIGHTMARGIN, 0);

        [ObservableProperty]
        private Size _windowSize;

        /// <summary>
        /// Deep clone of the session taken just before CurrentUserSession changes.
        /// RestorePreviousSession uses it when the outgoing session is invalid, and
        /// OnLoginChangedAsync treats a non-null value as proof of an earlier login. It is set to
        /// null on logout or on a failed login change.
        /// </summary>
        private BrilaTro.Common.Models.UserSession? _prevUserSession;

        [ObservableProperty]
        private BrilaTro.Common.Models.UserSession? _currentUserSession;

        private TimeSpan heartbeatCheckInterval = TimeSpan.FromSeconds(10);
        private TimeSpan workQueueInterval = TimeSpan.FromMinutes(3);
        private TimeSpan masterdataInterval = TimeSpan.FromMinutes(4);
        private TimeSpan notificationInterval = TimeSpan.FromMinutes(5);
        private TimeSpan versionCheckInterval = TimeSpan.FromMinutes(5);
        private TimeSpan sessionTimerInterval = TimeSpan.FromSeconds(30);

        /// <summary>
        /// Each new instance replaces the shared reference in Common.Tools.MainViewModel.
        /// </summary>
        public MainViewModel()
        {
            base.Title = Home;
            BrilaTro.Common.Tools.MainViewModel = this;
        }

        /// <summary>
        /// Exposes the session collection held in Common.Tools so views can bind to it.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<BrilaTro.Common.Models.UserSession> UserSessions
        {
            get
            {
                return BrilaTro.Common.Tools.UserSessions;
            }
        }

        public Visibility SourceInfoVisibility
        {
            get;
        }

        public string SourceInfo
        {
            get;
        }

        private ObservableCollection<Core.Error> _errors = new ObservableCollection<Core.Error>();

        /// <summary>
        /// Matches the empty _errors collection it starts with.
        /// </summary>
        private string _errorsLabel = "0 Errors";

        /// <summary>
        /// The base subscriptions are created first. Each lambda ignores the recipient argument
        /// except the ErrorMessage one, which passes it on to OnError.
        /// </summary>
        protected override void CreateSubscriptions()
        {
            base.CreateSubscriptions();

            BrilaTro.Core.MessageBus.Subscribe<MainViewModel, BrilaTro.Core.MessageBus.TelemetryMessage>(this, (vm, t) =>
            {
                OnTelemetry(t.Value);
            });

            BrilaTro.Core.MessageBus.Subscribe<MainViewModel, BrilaTro.Core.MessageBus.NotificationMessage>(this, (vm, n) =>
            {
                OnNotification(n.Value);
            });

            BrilaTro.Core.MessageBus.Subscribe<MainViewModel, BrilaTro.Core.MessageBus.LoginLogoutMessage>(this, (s, e) =>
            {
                OnLoginChangedInternal(e.Value);
            });

            BrilaTro.Core.MessageBus.Subscribe<MainViewModel, BrilaTro.Core.MessageBus.ProfilePictureMessage>(this, (app, s) =>
            {
                OnProfilePictureChanged();
            });

            BrilaTro.Core.MessageBus.Subscribe<MainViewModel, BrilaTro.Core.MessageBus.TeachingTipAddMessage>(this, (vm, tt) =>
            {
                OnUserPreferencesAdd(tt.Value);
            });

            BrilaTro.Core.MessageBus.Subscribe<MainViewModel, BrilaTro.Core.MessageBus.UserPreferencesChangedMessage>(this, (vm, up) =>
            {
                OnUserPreferencesChanged(up.Value);
            });

            BrilaTro.Core.MessageBus.Subscribe<MainViewModel, BrilaTro.Core.MessageBus.UserPreferencesSavedMessage>(this, (vm, up) =>
            {
                OnUserPreferencesSaved(up.Value);
            });

            BrilaTro.Core.MessageBus.Subscribe<MainViewModel, BrilaTro.Core.MessageBus.ErrorMessage>(this, (vm, arg) =>
            {
                OnError(vm, arg.Value);
            });

            BrilaTro.Core.MessageBus.Subscribe<MainViewModel, BrilaTro.Common.MessageBus.BusyQueueChangedMessage>(this, (vm, arg) =>
            {
                OnBusyQueueChanged(arg.Value);
            });

            BrilaTro.Core.MessageBus.Subscribe<MainViewModel, BrilaTro.Core.MessageBus.ConnectivityChangedMessage>(this, (vm, arg) =>
            {
                OnConnectivityChanged(arg.Value);
            });

            BrilaTro.Core.MessageBus.Subscribe<MainViewModel, BrilaTro.Core.MessageBus.WindowMessage>(this, (vm, arg) =>
            {
                OnWindowMessageReceived(arg.Value);
            });
        }

        /// <summary>
        /// Synchronous variant that hands over the DispatcherQueue; any failure is logged at debug
        /// level and swallowed.
        /// </summary>
        public void LoadTeachingTips()
        {
            try
            {
                this.Debug("Load Teaching Tips", API.NotificationArea.UI, API.NotificationEvent.UIGroup, NotificationLevel.Debug);

                BrilaTro.Common.Tools.LoadTeachingTips(Context, DispatcherQueue);
            }
            catch (Exception ex)
            {
                this.Debug($"Load Teaching Tips {ex.Message}", API.NotificationArea.UI, API.NotificationEvent.UIGroup, NotificationLevel.Debug);
            }
        }

        public async Task LoadTeachingTipsAsync()
        {
            try
            {
                this.Debug("Load Teaching Tips", API.NotificationArea.UI, API.NotificationEvent.UIGroup, NotificationLevel.Debug);

                await BrilaTro.Common.Tools.LoadTeachingTipsAsync(Context);
            }
            catch (Exception ex)
            {
                this.Debug($"Load Teaching Tips {ex.Message}", API.NotificationArea.UI, API.NotificationEvent.UIGroup, NotificationLevel.Debug);
            }
        }

        /// <summary>
        /// The async loader is started without being awaited, so this catch only sees exceptions
        /// thrown before its first await.
        /// </summary>
        public void LoadMasterData()
        {
            try
            {
                this.Debug("LoadMasterData", API.NotificationArea.UI, API.NotificationEvent.UIGroup, NotificationLevel.Debug);

                BrilaTro.Common.Tools.LoadMasterDataAsync(Context);
            }
            catch (Exception ex)
            {
                this.Debug($"LoadMasterData {ex.Message}", API.NotificationArea.UI, API.NotificationEvent.UIGroup, NotificationLevel.Debug);
            }
        }

        /// <summary>
        /// Awaited variant used by OnLoginChangedAsync; failures are logged and swallowed, so the
        /// login sequence goes on.
        /// </summary>
        public async Task LoadMasterDataAsync()
        {
            try
            {
                this.Debug("LoadMasterData", API.NotificationArea.UI, API.NotificationEvent.UIGroup, NotificationLevel.Debug);

                await BrilaTro.Common.Tools.LoadMasterDataAsync(Context);
            }
            catch (Exception ex)
            {
                this.Debug($"LoadMasterData {ex.Message}", API.NotificationArea.UI, API.NotificationEvent.UIGroup, NotificationLevel.Debug);
            }
        }

        /// <summary>
        /// Blank commands, "Configure" and "Register" pass without the base check, because
        /// CanCommandAction enables the last two only while logged out.
        /// </summary>
        public override bool IsAuthorization(string p)
        {
            return string.IsNullOrWhiteSpace(p) || base.IsAuthorization(p) || string.Equals(p, "Configure") || string.Equals(p, "Register");
        }

        /// <summary>
        /// Commands without a case here go to the base handler.
        /// </summary>
        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Login":
                    // LoginAsync is not awaited, so the command completes before login finishes.
                    LoginAsync();
                    break;
                case "ShowLogs":
                case "ShowErrors":
                    ShowView(p);
                    break;
                case "FirstAid":
                    // Opens the "healthchecks-ui" address, resolved against the configuration,
                    // with the system's default handler.
                    await Launcher.LaunchUriAsync(new Uri(Context.Config.RelativeUri("healthchecks-ui")));
                    break;
                case "RealtimeDebug":
                    await StartRealtimeDebug();
                    break;
                default:
                    // The queues, Register and Configure open pages: the view handles them.
                    await base.CommandActionAsync(p);
                    break;
            }

            await Task.FromResult(true);
        }

        /// <summary>
        /// Register and Configure are enabled only while logged out, the queues and RealtimeDebug
        /// only while logged in, and logs, errors, FirstAid and LoginLogout always.
        /// OnLoginChangedAsync calls CommandChangeCanExecute so these are checked again after each
        /// login change.
        /// </summary>
        public override bool CanCommandAction(in string p)
        {
            switch (p)
            {
                case "LoginLogout":
                    return true;
                case "Register":
                    return !IsLoggedIn;
                case "Configure":
                    return !IsLoggedIn;
                case "VerificationQueue":
                case "ExtractionQueue":
                case "ClassificationQueue":
                case "EmailQueue":
                case "RealtimeDebug":
                    return IsLoggedIn;
                case "ShowLogs":
                case "FirstAid":
                case "ShowErrors":
                    return true;
                default:
                    return base.CanCommandAction(p);
            }
        }

        /// <summary>
        /// Runs before the generated setter stores the new session, so CurrentUserSession here is
        /// still the outgoing value. An invalid outgoing session with a snapshot available causes a
        /// restore; otherwise the outgoing session becomes the new snapshot. A null outgoing
        /// session does nothing.
        /// </summary>
        protected override void OnPropertyChanging(System.ComponentModel.PropertyChangingEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "CurrentUserSession":

                    if (!_ignoreSessionChange && CurrentUserSession != null )
                    {
                        if (!CurrentUserSession.IsValid() && _prevUserSession != null)
                        {
                            RestorePreviousSession();
                        }
                        else
                        {
                            // A deep clone, so later changes to the live session object do not
                            // alter the snapshot.
                            _prevUserSession = BrilaTro.Helpers.Tools.DeepClone(CurrentUserSession);
                        }
                    }

                    break;
            }

            base.OnPropertyChanging(e);
        }

        /// <summary>
        /// Runs after the new value is stored; SessionChangedAsync is started without being
        /// awaited, and a null session is skipped.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case "CurrentUserSession":

                    if (!_ignoreSessionChange && CurrentUserSession != null )
                    {
                        SessionChangedAsync(CurrentUserSession);
                    }

                    break;
            }

            base.OnPropertyChanged(args);
        }

        private void OnProfilePictureChanged()
        {
            LoadProfilePictureAsync();
        }

        /// <summary>
        /// When logged in, the picture is fetched for CurrentUserId, and a 200 response with a
        /// non-empty body is converted and stored on the session. If that yields nothing, the
        /// context's default picture URI is used. An address starting with "http" is loaded as it
        /// is; anything else, such as "img/user.png", is resolved through Config.RelativeUri. The
        /// result is assigned on the UI thread.
        /// </summary>
        private async Task LoadProfilePictureAsync()
        {
            BitmapImage? profilepicture = null;

            if (CurrentUser == null || !IsLoggedIn)
            {

                // The picture is bound in the UI, so it is set through the DispatcherQueue.
                BrilaTro.Helpers.Tools.RunInUIThread(DispatcherQueue,
                    () =>
                    {
                        ProfilePicture = profilepicture;
                        // The generated setter raises nothing when the picture is already null, so
                        // the explicit raise forces bindings to refresh.
                        RaisePropertyChanged(nameof(ProfilePicture));
                    });

                return;
            }

            try
            {
                API.FileResponse response = await Context.UserSettingsClient.GetPictureAsync(CurrentUserId);
                
                if (response.StatusCode == 200)
                {
                    using (MemoryStream imgdata = new MemoryStream())
                    {
                        // The response stream is copied into memory to get a byte array for
                        // conversion.
                        await response.Stream.CopyToAsync(imgdata);

                        var buffer = imgdata.ToArray();

                        // An empty body leaves profilepicture null, so the default picture below
                        // is used.
                        if (buffer != null && buffer.Length > 0)
                        {
                            profilepicture = await Common.Tools.ConvertToBitmapImageAsync(buffer);

                            Common.Tools.SetUserProfileImage(CurrentUserSession, profilepicture);
                        }
                    }
                }
            }
            catch (API.SwaggerException seex)
            {
                // A 404 means no picture is stored, so it is not recorded as an error and the
                // default is used.
                if (seex?.StatusCode != 404)
                {
                    AddError(seex);
                }
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
            
            if (profilepicture == null)
            {
                //
                // use default 
                //
                try
                {
                    var picture = Context.GetProfilePictureUri();

                    if (!string.IsNullOrWhiteSpace(picture))
                    {
                        // The "http" prefix check also matches "https", ignoring case.
                        if (picture?.StartsWith("http", StringComparison.InvariantCultureIgnoreCase) == true)
                        {
                            profilepicture = new BitmapImage(new Uri(picture, UriKind.Absolute));
                        }
                        else
                        {
                            profilepicture = new BitmapImage(new Uri(Context.Config.RelativeUri(picture)));
                        }
                    }
                }
                catch (API.SwaggerException seex)
                {
                    if (seex?.StatusCode != 404)
                    {
                        AddError(seex);
                    }
                }
                catch (Exception ex)
                {
                    AddError(ex);
                }
            }

            BrilaTro.Helpers.Tools.RunInUIThread(DispatcherQueue,
                () =>
                {
                    ProfilePicture = profilepicture;
                });
        }

        /// <summary>
        /// Synchronous entry point from the message bus; OnLoginChangedAsync is not awaited, so
        /// this catch only sees synchronous exceptions and the async method handles its own.
        /// </summary>
        private void OnLoginChangedInternal(string message)
        {
            try
            {
                this.Debug($"OnLoginChangedInternal", API.NotificationArea.UI, API.NotificationEvent.UIGroup, NotificationLevel.Debug);

                OnLoginChangedAsync(message);
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
        }

        /// <summary>
        /// Runs after each login or logout. On failure, the error is recorded, preferences and
        /// context project data are cleared, and the snapshot is reset; the closing steps below run
        /// in either case.
        /// </summary>
        public async Task OnLoginChangedAsync(string message)
        {
            Debug($"OnLoginChangedAsync Start {message}", API.NotificationArea.UI, API.NotificationEvent.UIGroup, NotificationLevel.Debug);

            try
            {
                SetProgress(25, "Loading master data...", null, true);

                await LoadMasterDataAsync();

                await LoadTeachingTipsAsync();

                SetProgress(50, "Start background task...", null, true);

                // CurrentUser.FullName is read only when IsLoggedIn is true.
                SendToast(IsLoggedIn ? "Login" : "Logout", IsLoggedIn ? $"Welcome {CurrentUser.FullName}" : "You are logged out");

                BrilaTro.Helpers.Tools.RunInUIThread(DispatcherQueue,
                    () =>
                    {
                        RaisePropertyChanged(nameof(IsLoggedIn));
                    });

                OnProfilePictureChanged();


                SetTitleBackground();

                // An earlier login means preferences and project data belong to the previous user,
                // so they are cleared before the logged-in branch. Preferences are reloaded below
                // only if UserPreferences is null.
                if (_prevUserSession != null)
                {
                    UnloadUserPreferences();

                    Context.ProjectUserLinks = null;
                    Context.Projects = null;
                    Context.WorkItems = null;
                }

                if (CurrentUser != null && IsLoggedIn)
                {
                    CreateSessionValidationLoop();

                    Tools.LoadAssistantAsync();

                    if (UserPreferences == null)
                    {
                        // UserId is preferred; CurrentUserId is used when UserId is null.
                        await LoadUserPreferencesAsync(UserId ?? CurrentUserId);
                    }
                }
                else
                {
                    // On logout, the snapshot is dropped so a later session change cannot restore
                    // the old user.
                    _prevUserSession = null;
                    UnloadUserPreferences();

                    Context.ProjectUserLinks = null;
                    Context.Projects = null;
                    Context.WorkItems = null;
                }

                SetProgress(75, "Loading work queue...", null, true);

                // Neither load is awaited, so progress reaches 100 before they finish.
                LoadWorkQueueAsync();

                LoadNotificationCountAsync();
            }
            catch (Exception ex)
            {
                AddError(ex);

                this.Debug($"LoginLogout {ex}", NotificationArea.UI, NotificationEvent.UIGroup, NotificationLevel.Debug);

                UnloadUserPreferences();

                Context.ProjectUserLinks = null;
                Context.Projects = null;
                Context.WorkItems = null;

                _prevUserSession = null;
            }

            SetProgress(100, "Done...", 1000);

            BrilaTro.Helpers.Tools.RunInUIThread(DispatcherQueue,
                () =>
                {
                    RaisePropertyChanged(nameof(Context));
                    RaisePropertyChanged(nameof(CurrentUser));
                    RaisePropertyChanged(nameof(CurrentUserId));
                });

            // Listeners receive the same message that started the login change; with no listener
            // the call is skipped.
            LoginChanged?.Invoke(message);

            // CanCommandAction depends on IsLoggedIn, so command availability is refreshed here.
            CommandChangeCanExecute();

            // Reset at the end of every login change.
            _refreshChecked = false;

            Debug($"OnLoginChangedAsync Done {message}", API.NotificationArea.UI, API.NotificationEvent.UIGroup, NotificationLevel.Debug);
        }

        /// <summary>
        /// Ignored until preferences are loaded.
        /// </summary>
        private void OnUserPreferencesAdd(TeachingTipData teachingTip)
        {
            if (UserPreferences == null)
            {
                return;
            }

            UserPreferences.AddAndSetTeachingTipEvents(teachingTip);
        }

        /// <summary>
        /// Skips the assignment, and its change notification, when the incoming preferences equal
        /// the current ones under UserPreferences.Equals.
        /// </summary>
        private void OnUserPreferencesChanged(UserPreferences up)
        {
            if (UserPreferences != null && UserPreferences.Equals(up))
            {
                return;
            }

            UserPreferences = up;
        }

        /// <summary>
        /// Hands the async save handler to DorsaFen.Utilities.Await from this synchronous bus
        /// callback.
        /// </summary>
        private void OnUserPreferencesSaved(UserPreferences up)
        {
            DorsaFen.Utilities.Await(OnUserPreferencesSavedAsync(up));
        }

        /// <summary>
        /// Public delegate field invoked at the end of OnLoginChangedAsync with the login message.
        /// </summary>
        public System.Action<string> LoginChanged;

        /// <summary>
        /// When true, both session-change overrides skip their snapshot, restore and
        /// SessionChangedAsync handling.
        /// </summary>
        private bool _ignoreSessionChange = false;

        private ThreadPoolTimer sessionValidationTimer;

        private bool _refreshChecked;
        private bool updating;

        private bool _loginBusy = false;

        public Helpers.Common.LaunchUri LaunchUri;
    }
}
