using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using API = BrilaTro.API;

namespace BrilaTro.Common.Views;

/// <summary>
/// Represents a reusable page container with lifecycle management, navigation handling,
/// telemetry tracking, and MVVM integration. Encapsulates a content view and its view model,
/// ensuring clean setup and teardown, navigation, logging, and notification support.
/// </summary>
/// <typeparam name="TVW">The type of the content view, derived from <see cref="BaseContentView{TVM, TNav}"/>.</typeparam>
/// <typeparam name="TVM">The view model type associated with the content view, implementing <see cref="IBaseViewModel{TNav}"/>.</typeparam>
/// <typeparam name="TNav">The navigation parameter type, derived from <see cref="BaseNavigationParameter"/> and implementing <see cref="IBaseNavigationParameter"/>.</typeparam>
public class GenericPage<TVW, TVM, TNav> : Page, IGenericPage<TVW, TVM, TNav>
    where TVW : BaseContentView<TVM, TNav>, new()
    where TVM : BaseViewModel<TNav>, IBaseViewModel<TNav>, new()
    where TNav : BaseNavigationParameter, IBaseNavigationParameter, new()
{
    /// <summary>
    /// Identifies this instance for logging (enables grouping notifications from the same instance).
    /// </summary>
    private readonly int _instanceId;

    /// <summary>
    /// If someone not using this BaseNavigationViewModel to create the NavigationView
    /// they can use this just to create the Icon.
    /// </summary>
    private IconSource icon;

    /// <summary>
    /// Represents the page title that can be displayed in the header section of the page.
    /// Provides a consistent way to present the page's purpose or name to the user.
    /// Typically used for enhancing user navigation and context awareness within the application interface.
    /// </summary>
    public string Title;

    /// <summary>
    /// Indicates whether debug logging is enabled for this page instance.
    /// The value is read from the user preferences on each access and defaults to <c>true</c>.
    /// </summary>
    public bool IsDebugEnabled => Core.Tools.UserPreferences?.LogDebugInfo ?? true;

    /// <summary>
    /// Represents the full name of the type used in the <see cref="GenericPage{TVW, TVM, TNav}"/> class instance.
    /// This is used to track and label the class for logging and telemetry purposes.
    /// </summary>
    private readonly string _typeFullName = string.Empty;

    /// <summary>
    /// Controls whether the content should be cleared when the page is disposed.
    /// By default, content is cleared to prevent memory leaks.
    /// </summary>
    private bool _clearContent = true;

    /// <summary>
    /// Initializes a new instance of the <see cref="GenericPage{TVW,TVM,TNav}"/> class.
    /// </summary>
    public GenericPage()
    {
        _instanceId = Tools.GetInstanceId();
        _typeFullName = GetType().FullName;
        // Must stay Disabled because OnNavigateInternalActionAsync only runs navigation logic in
        // this mode, and each visit then builds a fresh page instance.
        NavigationCacheMode = NavigationCacheMode.Disabled;
        RegisterTheme();

        var _ = IsDebugEnabled;
    }

    /// <summary>
    /// Initializes the view and view model, performs the given <paramref name="initializeComponent"/> action, and
    /// attaches the previous page if navigation triggered the page creation.
    /// </summary>
    /// <param name="initializeComponent">An action to initialize UI components after the view model is ready.</param>
    public void Initialize(Action initializeComponent)
    {
        var _ = IsDebugEnabled;

        try
        {
            initializeComponent?.Invoke();
            // Sends a telemetry event that this view was initialized
            TrackView();

            // Must follow initializeComponent, because the content view only exists in this page's
            // tree once the components are built.
            var vw = Tools.FindChildOfType<TVW>(this);
            // A page whose markup holds no content view hosts a new one, as GenericWindow does.
            if (vw == null)
            {
                vw = new TVW();
                Content = vw;
            }
            // Both are held weakly, so VW and VM become null once nothing else keeps the view or
            // view model alive.
            _vw = new WeakReference<TVW>(vw);
            _vm = new WeakReference<TVM>(vw.VM);
        }
        catch (Exception e)
        {
            // ignored
        }
        var __ = IsDebugEnabled;
    }

    /// <summary>
    /// Holds a weak reference to the associated <typeparamref name="TVM"/> view model, preventing
    /// the container from keeping the view model alive unnecessarily once navigated away.
    /// </summary>
    private WeakReference<TVM> _vm { get; set; }

    /// <summary>
    /// Holds a weak reference to the content view (<typeparamref name="TVW"/>) handled by this container.
    /// </summary>
    private WeakReference<TVW> _vw { get; set; }

    /// <summary>
    /// The associated <typeparamref name="TVM"/> view model for this page. Will be <c>null</c> if already collected.
    /// </summary>
    public TVM VM => _vm?.TryGetTarget(out var result) == true ? result : null;

    /// <inheritdoc/>
    ICoreViewModel INavigationVisual.VM => VM;

    /// <summary>
    /// The <typeparamref name="TVW"/> content view currently managed by this page. Will be <c>null</c> if already collected.
    /// </summary>
    public TVW VW => _vw?.TryGetTarget(out var result) == true ? result : null;

    /// <inheritdoc/>
    ICoreContentView IGenericPage.VW => VW;

    /// <summary>
    /// Gets or sets the icon for the page.
    /// </summary>
    public IconSource Icon
    {
        get => icon;
        set => icon = value;
    }


    /// <summary>
    /// Registers theme resources to make sure prestige and non prestige mode is detected.
    /// </summary>
    private void RegisterTheme()
    {
        // Starts with the current root theme, since the change event only reports later switches.
        RequestedTheme = Tools.RootTheme;

        // Removing before adding keeps a single subscription even if this runs more than once.
        // DisposeAsync removes the handler again.
        Tools.RootThemeChanged -= Tools_RootThemeChanged;
        Tools.RootThemeChanged += Tools_RootThemeChanged;
    }

    /// <summary>
    /// Handles the root theme changes.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="ElementTheme"/> instance containing the event data.</param>
    private void Tools_RootThemeChanged(object sender, ElementTheme e)
    {
        RequestedTheme = e;
    }

    /// <summary>
    /// Overrides the base navigating event to optionally handle before-navigation operations.
    /// </summary>
    /// <param name="e">Navigation event arguments.</param>
    protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
    {
        base.OnNavigatingFrom(e);
    }

    /// <summary>
    /// Overrides base navigation away logic, optionally handling disposal and GC after page navigation.
    /// </summary>
    /// <param name="e">Navigation event arguments.</param>
    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        try
        {
            base.OnNavigatedFrom(e);
            Tools.ForceGC(DispatcherQueue);
        }
        catch (Exception exception)
        {
            AddError(exception);
        }
    }

    /// <summary>
    /// Executed when the navigation to the page is completed. Handles navigation lifecycle and asynchronous navigation logic.
    /// </summary>
    /// <param name="e">Navigation event arguments (<see cref="NavigationEventArgs"/>), includes navigation parameter.</param>
    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        if (IsDebugEnabled)
        {
            Debug("OnNavigatedTo Start");
        }

        base.OnNavigatedTo(e);
        // Runs async navigation to support async data loading
        OnNavigateInternalActionAsync(e).ConfigureAwait(false);

        // The navigation task is not awaited, so "Done" is logged once it has started, not
        // finished. Its failures are reported through AddError inside it, not here.
        if (IsDebugEnabled)
        {
            Debug("OnNavigatedTo Done");
        }
    }

    /// <summary>
    /// Internal action to invoke navigation on the main view thread. Only navigates if not recreated from cache.
    /// </summary>
    /// <param name="e">Navigation event arguments.</param>
    /// <returns>Task representing the async operation.</returns>
    private async Task OnNavigateInternalActionAsync(NavigationEventArgs e)
    {
        try
        {
            // Cached instances skip the whole navigation pipeline. The constructor sets
            // NavigationCacheMode to Disabled, so changing it there quietly stops parameter
            // injection, CanNavigate checks, titles and disposal of the previous page.
            if (NavigationCacheMode == NavigationCacheMode.Disabled)
            {
                await OnNavigateInternalAsync(e).ConfigureAwait(false);
                // Runs only after navigation has completed, so the previous page is disposed once
                // this one is set up. Blocked or parameterless navigations still reach this call.
                HandlePostNavigation(e);
            }
        }
        catch (Exception exception)
        {
            AddError(exception);
        }
    }


    /// <summary>
    /// Performs the primary navigation logic, including view model bootstrapping, override injection, navigation security, and event logging.
    /// </summary>
    /// <param name="e">Navigation event arguments (<see cref="NavigationEventArgs"/>).</param>
    /// <param name="forceReload">Indicates that data should be forcibly reloaded from the data source. Enhances only the Data Reaload feature added for DataGrid</param> 
    /// <returns>Task representing async navigation work.</returns>
    private async Task OnNavigateInternalAsync(NavigationEventArgs e, bool forceReload = false)
    {
        try
        {
            TNav navigationParameter = null;
            // The parameter arrives in one of three shapes: the typed parameter itself, or a Guid
            // or IUniqueId used to look up the registered parameter in NavigationService.
            switch (e.Parameter)
            {
                case TNav param: // If e.Parameter is TNav, or anything or derived class from TNav
                    if (IsDebugEnabled)
                    {
                        Debug("OnNavigateInternalAsync NavPar");
                    }
                    navigationParameter = param;
                    break;
                case Guid paramId: // Because Windows clones the passed param we cannot work with that.
                    // We instead use the passed guid to get the wrapped and reachable param.
                    if (IsDebugEnabled)
                    {
                        Debug($"OnNavigateInternalAsync Guid {paramId}");
                    }
                    var p = NavigationService.GetParam(paramId) as TNav;
                    if (p != null)
                    {
                        navigationParameter = p;
                    }
                    break;
                case IUniqueId uniqueIdParam:
                    if (IsDebugEnabled)
                    {
                        Debug($"OnNavigateInternalAsync UniqueId {uniqueIdParam.Id}");
                    }
                    var uniqueParam = NavigationService.GetParam(uniqueIdParam);
                    if (uniqueParam is TNav tNavObj)
                    {
                        navigationParameter = tNavObj;
                    }
                    break;
            }

            // Unknown parameter shapes and failed lookups end here. The view model gets no
            // parameter, and no check, telemetry, icon, title or view navigation happens.
            if (navigationParameter is null)
            {
                return;
            }

            // Tells whether data should be taken from the in-memory cache or reloaded
            navigationParameter.ForceReload = forceReload; // <-- passes flag down to CoreViewModel

            // Injected before the override and CanNavigate checks, so the view model holds the
            // parameter even when navigation is then blocked or redirected.
            if (VM != null)
            {
                // it injects THIS particular param into the VM.
                VM.NavigationParameter = navigationParameter; // inject nav param
            }

            // Now we may not even have to continue because we intercept using an override.
            // The override is useful when the content must be placed within this view.
            // If we DONT have access to the view (VW is null)
            // because the content is placed elsewhere,
            // navigation goes on below with the override left in the parameter
            if (navigationParameter?.OverrideVM is TVM vm && VW is TVW vw) // Navigation overrides: user-specified alternate VM
            {
                if (IsDebugEnabled)
                {
                    Debug($"OnNavigateInternalAsync Override VM {_typeFullName}");
                }

                // Swapping in the override view model ends navigation here. CanNavigate,
                // telemetry, icon, DoNavigateToAsync, title handling and AfterNavigateTo are all
                // skipped.
                vw.VM = vm;
                return;
            }

            // If the navigation is not executed at runtime but during other events like application start lifecycle events.
            // This is required for some edge cases we observed.
            var (canNavigate, error) = CanNavigate(e, navigationParameter);

            // CanNavigate answers false when there is no content view, so a page whose view was
            // collected or never found stops here.
            if (!canNavigate)
            {
                if (IsDebugEnabled)
                {
                    Debug($"Do not navigate to {_typeFullName}: {error}");
                }

                return;
            }

            if (IsDebugEnabled)
            {
                Debug("OnNavigateInternalAsync GenericPage Navigate");
            }

            // Send Telemetry (Analytics) event
            TrackEvent($"GenericPage Navigate {_typeFullName}");

            try
            {
                // An icon already set on the page wins. The view's icon is copied only when the
                // page has none.
                if (Icon is null && VW.Icon != null)
                {
                    Icon = VW.Icon;
                }
            }
            catch (Exception exception)
            {
                AddError(exception);
            }

            // Handle main navigation logic in the View + ViewModel
            try
            {
                if (IsDebugEnabled)
                {
                    Debug("OnNavigateInternalAsync Before DoNavigateToAsync");
                }
                await DoNavigateToAsync(e, navigationParameter);

                if (IsDebugEnabled)
                {
                    Debug("OnNavigateInternalAsync After DoNavigateToAsync");
                }
            }
            catch (Exception exception)
            {
                AddError(exception);
            }

            // Post-navigation title handling
            try
            {
                // Update title with view model value if available

                if (VM != null)
                {
                    // The default title appends the text from GetPageTitleImpersonation and trims.
                    // For example, "Orders" with "B" gives "Orders B", and a null VM.Title with
                    // "B" gives "B". The result is also written back to the parameter.
                    if (!navigationParameter.OverrideDefaultTitle)
                    {
                        VM.Title =
                            (VM.Title + " " + Tools.GetPageTitleImpersonation(navigationParameter)).Trim();
                        navigationParameter.Title = VM.Title;
                    }
                    else
                    {
                        // With OverrideDefaultTitle set, the parameter's title replaces the view
                        // model's title unchanged, including when it is null.
                        VM.Title = navigationParameter.Title;
                    }
                }
            }
            catch (Exception exception)
            {
                AddError(exception);
            }

            // Post-navigation logic in the View
            try
            {
                if (IsDebugEnabled)
                {
                    Debug("OnNavigateInternalAsync Before AfterNavigateTo");
                }
                AfterNavigateTo(e, navigationParameter);

                if (IsDebugEnabled)
                {
                    Debug("OnNavigateInternalAsync After AfterNavigateTo");
                }
            }
            catch (Exception exception)
            {
                AddError(exception);
            }

            if (IsDebugEnabled)
            {
                Debug(
                    $"OnNavigate {VW?.GetType()?.FullName} <{navigationParameter?.GetType()?.Name}> URI: {navigationParameter?.GetUri()}");
            }
        }
        catch (Exception e1)
        {
            AddError(e1);
        }
    }

    /// <summary>
    /// Invokes the <see cref="ICoreContentView.DoNavigateToAsync"/> of the active content view with this generic page.
    /// </summary>
    /// <param name="e">Navigation event arguments.</param>
    /// <param name="p">Typed navigation parameter.</param>
    /// <returns>Awaitable task.</returns>
    public async Task DoNavigateToAsync(NavigationEventArgs e, TNav p)
    {
        try
        {
            Debug($"Do Navigate To {VW?.GetType().FullName} <{p?.GetType().Name}>");
            await VW?.DoNavigateToAsync(this, e, p);
        }
        catch (Exception e1)
        {
            AddError(e1);
        }
    }

    /// <summary>
    /// Invokes the <see cref="ICoreContentView.AfterNavigateTo"/> of the active content view.
    /// </summary>
    /// <param name="e">Navigation event arguments.</param>
    /// <param name="p">Typed navigation parameter.</param>
    public void AfterNavigateTo(NavigationEventArgs e, TNav p)
    {
        try
        {
            Debug($"After Navigate To {VW?.GetType().Name} <{p?.GetType().Name}>");
            VW?.AfterNavigateTo(this, e, p);
        }
        catch (Exception e1)
        {
            AddError(e1);
        }
    }

    /// <summary>
    /// Checks if the page is able to refresh, invoking custom refresh logic in the active content view.
    /// </summary>
    /// <param name="e">Navigation event arguments.</param>
    /// <returns>True if refresh is permitted; otherwise, false.</returns>
    public bool CanRefresh(NavigationEventArgs e)
    {
        try
        {
            // Refresh is allowed by default, both without a view and when the view throws. Only a
            // TNav survives the cast, so a Guid or IUniqueId parameter reaches the view as null.
            return VW?.CanRefresh(e, e.Parameter as TNav) ?? true;
        }
        catch (Exception exception)
        {
            AddError(exception);
        }
        return true;
    }

    /// <summary>
    /// Determines if the active content view can refresh the page based on typed navigation parameter.
    /// </summary>
    /// <param name="e">Navigation event arguments.</param>
    /// <param name="n">Navigation parameter.</param>
    /// <returns>True if refresh is permitted; otherwise, false.</returns>
    public bool CanRefresh(NavigationEventArgs e, TNav n)
    {
        try
        {
            return VW?.CanRefresh(e, n) ?? true;
        }
        catch (Exception exception)
        {
            AddError(exception);
            return true;
        }
    }

    /// <summary>
    /// Determines if the currently managed content view may be navigated to, 
    /// potentially blocking navigation based on login or other business logic.
    /// </summary>
    /// <param name="e">Navigation event arguments.</param>
    /// <param name="n">Typed navigation parameter.</param>
    /// <param name="checkLogin">If true, checks if login is required before navigation.</param>
    /// <returns>Tuple indicating if navigation is permitted and any related error message.</returns>
    public (bool, string) CanNavigate(NavigationEventArgs e, TNav n, bool checkLogin = true)
    {
        try
        {
            // The default is the reverse of CanRefresh: no view, or a view that throws, blocks
            // navigation. In the throwing case the exception message is returned as the error.
            return VW?.CanNavigate(e, n, checkLogin) ?? (false, null);
        }
        catch (Exception exception)
        {
            AddError(exception);
            return (false, exception.Message);
        }
    }

    /// <summary>
    /// Performs post navigation logic such as disposing the view of the previous page.
    /// </summary>
    /// <param name="e">Navigation event arguments.</param>
    private void HandlePostNavigation(NavigationEventArgs e)
    {
        // Queued at low priority on the UI thread, so disposing the previous page waits behind
        // pending UI work of the new page.
        Tools.RunInUIThread(DispatcherQueue,
            () =>
            {
                // Only forward and new navigations dispose the previous page. Back and refresh
                // navigations keep it.
                if (e.NavigationMode is NavigationMode.Forward or NavigationMode.New)
                {
                    Page prevPage = null;
                    switch (e.Parameter)
                    {
                        // Only Guid parameters can identify a previous page. A page reached with a
                        // TNav or IUniqueId parameter disposes nothing here.
                        case Guid g: // The frame holds the Guid id instead of the original cloned nav parameter
                            prevPage = NavigationService.GetPrevPage(g);
                            break;
                    }

                    if (prevPage is IGenericPage prevPageBase)
                    {
                        // The returned task is not awaited, so this callback finishes before the
                        // previous page has been disposed.
                        prevPageBase.ViewDisposeAsync();
                    }
                }
            }, DispatcherQueuePriority.Low);
    }

    /// <summary>
    /// Tracks a custom telemetry event.
    /// </summary>
    /// <param name="name">The event name to track.</param>
    /// <param name="properties">Extra properties (key/value string pairs) to send with the event.</param>
    /// <param name="metrics">Extra metrics (key/value double pairs) to send with the event.</param>
    public void TrackEvent(string name, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null)
    {
        // The page type name is appended here too, so the navigate event for page type T is sent
        // as "GenericPage Navigate T T".
        MessageBus.Send(new Core.MessageBus.TelemetryMessage(new Telemetry(TelemetryType.Event, name + " " + this._typeFullName, properties, metrics)));
    }

    /// <summary>
    /// Tracks a telemetry event for page view analytics.
    /// </summary>
    public void TrackView()
    {
        // Sent with the bare type name; a null name is sent as an empty string.
        MessageBus.Send(new Core.MessageBus.TelemetryMessage(new Telemetry(TelemetryType.PageView, _typeFullName ?? "", null, null)));
    }

    /// <summary>
    /// Adds an error using the provided message.
    /// </summary>
    /// <param name="Message">Error message text.</param>
    public virtual void AddError(string Message)
    {
        AddError(new Error() { Message = Message });
    }

    /// <summary>
    /// Adds an error with message and additional details.
    /// </summary>
    /// <param name="Message">The main error message.</param>
    /// <param name="Details">Additional error details.</param>
    public virtual void AddError(string Message, string Details)
    {
        AddError(new Error() { Message = Message, Details = Details });
    }

    /// <summary>
    /// Adds an error with a specified error level and message.
    /// </summary>
    /// <param name="Level">Error severity.</param>
    /// <param name="Message">The error message.</param>
    public virtual void AddError(ErrorLevel Level, string Message)
    {
        AddError(new Error() { Level = Level, Message = Message });
    }

    /// <summary>
    /// Adds an error with code, error level, and message.
    /// </summary>
    /// <param name="Code">Application-specific error code.</param>
    /// <param name="Level">Error severity.</param>
    /// <param name="Message">The error message.</param>
    public virtual void AddError(int Code, ErrorLevel Level, string Message)
    {
        AddError(new Error() { Code = Code, Level = Level, Message = Message });
    }

    /// <summary>
    /// Adds an error, including code, error level, message, and additional details.
    /// </summary>
    /// <param name="Code">Application-specific error code.</param>
    /// <param name="Level">Error severity.</param>
    /// <param name="Message">The primary error message.</param>
    /// <param name="Details">Supplementary detail for the error.</param>
    public virtual void AddError(int Code, ErrorLevel Level, string Message, string Details)
    {
        AddError(new Error() { Code = Code, Level = Level, Message = Message, Details = Details });
    }

    /// <summary>
    /// Adds an <see cref="Exception"/> as an error, extracting all contained errors if of type <see cref="AggregateException"/>.
    /// </summary>
    /// <param name="ex">The exception to report.</param>
    public void AddError(Exception ex)
    {
        // Each contained error is reported on its own. A null result from GetErrors reports
        // nothing.
        Error.GetErrors(ex)?.ForEach(AddError);
    }

    /// <summary>
    /// Main error recording method: forwards errors to a bus and triggers UI notifications.
    /// </summary>
    /// <param name="error">Error object to add.</param>
    public virtual void AddError(Error error)
    {
        // Reporting never throws to the caller, so it can be used from catch blocks. Null errors
        // are dropped.
        try
        {
            if (error is null)
            {
                return;
            }

            // Any Source set by the caller is replaced with this page's type name. Details go out
            // as the notification message and Message as its error text.
            error.Source = _typeFullName;
            //Send error
            MessageBus.Send(new Core.MessageBus.ErrorMessage(error));
            //Send notification
            SendNotification(error.Details, error.Message,
                API.NotificationArea.None, API.NotificationEvent.Error, API.NotificationLevel.Error);
        }
        catch (Exception _)
        {
            //ignore
        }
    }

    /// <summary>
    /// Gets a concatenated error message from an exception containing one or more Error objects.
    /// </summary>
    /// <param name="ex">The exception containing errors.</param>
    /// <returns>Error messages concatenated by new lines.</returns>
    public virtual string GetErrorsMessage(Exception ex)
    {
        var sb = new StringBuilder();
        var errors = Error.GetErrors(ex);
        // Each message ends with Environment.NewLine, so errors "A" and "B" give "A\r\nB\r\n" on
        // Windows, including the trailing break.
        errors.ForEach(e => { sb.AppendLine(e.Message); });

        return sb.ToString();
    }

    /// <summary>
    /// Logs a debug notification if debugging is enabled.
    /// </summary>
    /// <param name="msg">Debug message.</param>
    /// <param name="area">Optional notification area.</param>
    /// <param name="evnt">Optional event type.</param>
    /// <param name="level">Optional notification level.</param>
    protected void Debug(string msg,
        API.NotificationArea area = API.NotificationArea.None,
        API.NotificationEvent evnt = API.NotificationEvent.Info,
        API.NotificationLevel level = API.NotificationLevel.Debug)
    {
        // Checked again here, so callers may skip their own IsDebugEnabled test. When no user
        // preferences exist, debug output stays on.
        if (!IsDebugEnabled)
        {
            return;
        }

        SendNotification(msg, area, evnt, level);
    }

    /// <summary>
    /// Sends a notification message to the console and event bus with default type and status.
    /// </summary>
    /// <param name="msg">The notification message.</param>
    /// <param name="area">Optional area for message grouping.</param>
    /// <param name="evnt">Optional type of event.</param>
    /// <param name="level">Optional notification level.</param>
    public void SendNotification(string msg,
        API.NotificationArea area = API.NotificationArea.None,
        API.NotificationEvent evnt = API.NotificationEvent.Info,
        API.NotificationLevel level = API.NotificationLevel.Debug)
    {
        // Passes a null error with the Console type and Processing status, the same defaults as
        // the overload below.
        SendNotification(msg, null, API.NotificationType.Console, API.NotificationStatus.Processing, area, evnt, level);
    }

    /// <summary>
    /// Sends a notification with msg and error, using default type and status.
    /// </summary>
    /// <param name="msg">Notification message.</param>
    /// <param name="error">Associated error string.</param>
    /// <param name="area">Optional notification area.</param>
    /// <param name="evnt">Optional event type.</param>
    /// <param name="level">Optional notification level.</param>
    public void SendNotification(
        string msg,
        string error,
        API.NotificationArea area = API.NotificationArea.None,
        API.NotificationEvent evnt = API.NotificationEvent.Info,
        API.NotificationLevel level = API.NotificationLevel.Debug)
    {
        SendNotification(msg, error, API.NotificationType.Console, API.NotificationStatus.Processing, area, evnt,
            level);
    }

    /// <summary>
    /// Sends a notification message to Tools and event bus with all details.
    /// </summary>
    /// <param name="msg">Message body.</param>
    /// <param name="error">Error string.</param>
    /// <param name="type">Notification type.</param>
    /// <param name="status">Status of the event.</param>
    /// <param name="area">App area.</param>
    /// <param name="evnt">Event type.</param>
    /// <param name="level">Notification severity.</param>
    public void SendNotification(
        string msg,
        string error,
        API.NotificationType type = API.NotificationType.Console,
        API.NotificationStatus status = API.NotificationStatus.Processing,
        API.NotificationArea area = API.NotificationArea.None,
        API.NotificationEvent evnt = API.NotificationEvent.Info,
        API.NotificationLevel level = API.NotificationLevel.Debug)
    {
        // The recipient tag combines the thread and instance ids. For example, managed thread 1
        // and instance 42 give "GP 1.42". The subject is the page type name.
        SendNotification($"GP {Environment.CurrentManagedThreadId}.{_instanceId}", _typeFullName, msg, error, type, status, area, evnt, level);
    }

    /// <summary>
    /// Sends a full notification with a timeout expiration. 
    /// Core method that sends notification and broadcasts to message bus.
    /// </summary>
    /// <param name="to">Intended audience for notification.</param>
    /// <param name="subject">Topic or subject of notification.</param>
    /// <param name="msg">Message body.</param>
    /// <param name="error">Error string, nullable.</param>
    /// <param name="type">Notification type.</param>
    /// <param name="status">Notification status.</param>
    /// <param name="area">Application area.</param>
    /// <param name="evnt">Related event type.</param>
    /// <param name="level">Severity level.</param>
    /// <param name="timeout">Optional timeout (auto-expire).</param>
    public void SendNotification(
        string to,
        string subject,
        string msg,
        string error,
        API.NotificationType type = API.NotificationType.Console,
        API.NotificationStatus status = API.NotificationStatus.Processing,
        API.NotificationArea area = API.NotificationArea.None,
        API.NotificationEvent evnt = API.NotificationEvent.Info,
        API.NotificationLevel level = API.NotificationLevel.Debug,
        TimeSpan? timeout = null)
    {
        try
        {
            // The view model's user is read inside the callback when it runs, so a collected view
            // model sends a null user.
            Tools.RunInUIThread(this as DependencyObject,
                () =>
                {
                    Tools.SendNotification(to, subject, msg, error, type, status, area, evnt, level,
                        VM?.CurrentUserId
                        , VM?.CurrentUser
                        , timeout);
                }, DispatcherQueuePriority.Low);
        }
        catch (Exception _)
        {
            //ignore
        }
    }

    /// <summary>
    /// Send a "toast" notification: a simple message not requiring a response.
    /// </summary>
    /// <param name="title">Toast title.</param>
    /// <param name="message">Toast content.</param>
    /// <param name="timeout">Optional expiration.</param>
    public void SendToast(string title, string message, TimeSpan? timeout = null)
    {
        // Toast, warning, error and exception notifications differ only in level (Debug, Warning,
        // Error and Critical), all with the Notification event.
        SendNotification(
            to: $"GP {Environment.CurrentManagedThreadId}.{_instanceId}",
            subject: title,
            msg: message,
            error: null,
            type: API.NotificationType.Console,
            status: API.NotificationStatus.Processing,
            area: API.NotificationArea.None,
            evnt: API.NotificationEvent.Notification,
            level: API.NotificationLevel.Debug,
            timeout: timeout
        );
    }

    /// <summary>
    /// Sends a warning notification.
    /// </summary>
    /// <param name="title">Warning title.</param>
    /// <param name="message">Message body.</param>
    /// <param name="warning">Optional warning details.</param>
    /// <param name="timeout">Optional expiration.</param>
    public void SendWarning(string title, string message, string warning = null, TimeSpan? timeout = null)
    {
        SendNotification(
            to: $"GP {Environment.CurrentManagedThreadId}.{_instanceId}",
            subject: title,
            msg: message,
            error: warning,
            type: API.NotificationType.Console,
            status: API.NotificationStatus.Processing,
            area: API.NotificationArea.None,
            evnt: API.NotificationEvent.Notification,
            level: API.NotificationLevel.Warning,
            timeout: timeout
        );
    }

    /// <summary>
    /// Sends an exception notification.
    /// </summary>
    /// <param name="title">Exception title.</param>
    /// <param name="message">Exception message.</param>
    /// <param name="error">Exception string.</param>
    /// <param name="timeout">Optional expiration.</param>
    public void SendError(string title, string message, string error = null, TimeSpan? timeout = null)
    {
        SendNotification(
            to: $"GP {Environment.CurrentManagedThreadId}.{_instanceId}",
            subject: title,
            msg: message,
            error: error,
            type: API.NotificationType.Console,
            status: API.NotificationStatus.Processing,
            area: API.NotificationArea.None,
            evnt: API.NotificationEvent.Notification,
            level: API.NotificationLevel.Error,
            timeout: timeout
        );
    }

    /// <summary>
    /// Sends a critical exception notification.
    /// </summary>
    /// <param name="title">Exception title.</param>
    /// <param name="message">Message body.</param>
    /// <param name="exception">Error details.</param>
    /// <param name="timeout">Optional expiration.</param>
    public void SendException(string title, string message, string exception = null, TimeSpan? timeout = null)
    {
        SendNotification(
            to: $"GP {Environment.CurrentManagedThreadId}.{_instanceId}",
            subject: title,
            msg: message,
            error: exception,
            type: API.NotificationType.Console,
            status: API.NotificationStatus.Processing,
            area: API.NotificationArea.None,
            evnt: API.NotificationEvent.Notification,
            level: API.NotificationLevel.Critical,
            timeout: timeout
        );
    }

    /// <summary>
    /// Asynchronously triggers reset logic in both the content view and view model, if they haven't been disposed.
    /// </summary>
    /// <returns>ValueTask representing the operation.</returns>
    public async ValueTask ResetAsync()
    {
        // Same rule as disposal: the reset goes through the view when present, and to the view
        // model alone only when the view is gone. If the view model is already disposed, nothing
        // is reset.
        if (VW != null && VM?.Disposed != true)
        {   
            await VW.ResetAsync().ConfigureAwait(false);
        }
        else if (VM?.Disposed == false)
        {
            await VM.ResetAsync().ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Asynchronously disposes both the content view and view model if not already disposed.
    /// </summary>
    /// <returns>ValueTask representing the operation.</returns>
    public virtual async ValueTask ViewDisposeAsync()
    {
        // VM is dereferenced here and again at the end, so the view model must still be reachable
        // when this runs. Keep the two calls around the disposal as a pair.
        VM.CannotDisposeNavigationParameter();
        
        // Disposal goes through the view when there is one. The view model is disposed directly
        // only when the view is gone and the view model is not yet disposed. A collected (null)
        // view model does not stop the view being disposed.
        if (VW != null && VM?.Disposed != true)
        {
            await VW.DisposeAsync(false).ConfigureAwait(false);
        }
        else if(VM?.Disposed == false)
        {
            await VM.DisposeAsync(false).ConfigureAwait(false);
        }

        VM.CanDisposeNavigationParameter();
    }

    /// <summary>
    /// Asynchronously disposes both the content view and view model if not already disposed, releasing all resources.
    /// </summary>
    /// <returns>ValueTask representing the operation.</returns>
    public async ValueTask DisposeAsync()
    {
        // Unsubscribed first so that no further theme changes reach this page during or after
        // teardown.
        Tools.RootThemeChanged -= Tools_RootThemeChanged;

        if (VW != null && VM?.Disposed != true)
        {
            // Discarded rather than awaited, so DisposeAsync returns before the view or view model
            // has finished disposing.
            _ = VW.DisposeAsync(true).ConfigureAwait(false);
        }
        else if(VM?.Disposed == false)
        {
            _ = VM.DisposeAsync(true).ConfigureAwait(false);
        }

        // Dropping the weak references makes VM and VW return null from here on. Later calls on
        // this page therefore find no view or view model.
        if (_vm != null)
        {
            _vm = null;
        }

        if (_vw != null)
        {
            _vw = null;
        }

        // Content is detached later, on the UI thread at low priority. This step is skipped when
        // the page has no dispatcher queue.
        if (_clearContent && DispatcherQueue != null)
        {
            Tools.RunInUIThread(DispatcherQueue, () => { Content = null; }, DispatcherQueuePriority.Low);
        }

        await Task.FromResult(true);
        // Restores the default so a later dispose clears content again.
        _clearContent = true;
    }
}
