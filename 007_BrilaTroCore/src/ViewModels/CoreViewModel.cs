/*
 * Generic base view model typed by its navigation parameter. The view drives it through
 * OnNavigateAsync: the first call runs InitializationAsync and LoadAsync, a back navigation may
 * run RefreshAsync, and a new parameter goes through DoNavigateNew. Setting NavigationParameter
 * rewires its PropertyChanged handler and persistence hooks, and it forwards the parameter's
 * changes to NavigationPropertyChangedAsync unless a nesting counter suppresses them. Commands
 * pass through CommandActionInternalAsync, which records them in CommandHistory for later back
 * navigations, and caught exceptions end in AddError. Property, busy and progress changes are
 * marshalled to the dispatcher queue when there is one. DisposeAsync runs once and releases
 * events, subscriptions and the parameter.
 */
using BrilaTro.API;
using BrilaTro.Core.Views;
using BrilaTro.Helpers.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BrilaTro.Core.ViewModels;

/// <summary>
/// Base of every view model: the signed-in context, the navigation parameter and its change
/// events, busy and progress state, commands and refresh, alerts, notifications, errors,
/// telemetry, navigation and asynchronous disposal.
/// </summary>
public class CoreViewModel<TNav> : ObservableRecipient, ICoreViewModel<TNav>, IAsyncDisposable
    where TNav : CoreNavigationParameter, ICoreNavigationParameter, new()
{
    #region Fields
    /// <summary>
    /// Combined with the managed thread id to form the sender text of notifications; for example,
    /// thread 7 and instance 42 give "VM 7.42".
    /// </summary>
    protected readonly int _instanceId;
    /// <summary>
    /// Taken from the runtime type, so a derived view model reports its own type as the error
    /// source, the notification subject and the telemetry name suffix.
    /// </summary>
    private readonly string _typeFullName;
    private TNav _navigationParameter;
    private string _userId;
    private string _title;
    private string _infoMessage;
    private string _busyText;
    private bool _isBusy;
    private bool _isBlocking;
    /// <summary>
    /// -1 stands for no progress value; HideProgress sets it back to -1, and the busy calls pass -1
    /// to the queue.
    /// </summary>
    private double _busyProgress = -1;
    private bool _isRefreshing;
    private bool _forceRefresh;
    private bool _initNavigation;
    private UserPreferences _userPreferences;
    /// <summary>
    /// Keyed by UtcNow at the moment a command runs. The indexer assignment overwrites, so two
    /// commands in the same clock tick leave only the later one.
    /// </summary>
    private Dictionary<DateTime, string> _commandHistory = [];
    private ObservableCollection<ServiceTypeViewModel> _serviceTypes;
    private ObservableCollection<DataTypeViewModel> _dataTypes;
    /// <summary>
    /// DisposeAsync cancels it; the CancelAll setter is the only way to replace it.
    /// </summary>
    private CancellationTokenSource _cancelAll = new();
    /// <summary>
    /// Holds only the most recent timeout; StartBusyTimeout and HideBusy cancel it before anything
    /// else.
    /// </summary>
    private CancellationTokenSource _busyTimeout;
    /// <summary>
    /// Counts nested DisableNavPropertyChanges calls; changes of the parameter are handled only
    /// while it is zero.
    /// </summary>
    private int _disableNavPropertyChanges;
    /// <summary>
    /// Starts true, so DisposeAsync disposes the parameter unless the page has called
    /// CannotDisposeNavigationParameter.
    /// </summary>
    private bool _canDisposeNavigationParameter = true;
    /// <summary>
    /// Set by Initialize so that CreateSubscriptions runs at most once for each instance.
    /// </summary>
    private bool _subscribed;
    #endregion Fields

    public CoreViewModel()
    {
        _instanceId = Helpers.Tools.GetInstanceId();
        _typeFullName = GetType().FullName!;
        // The parameter is the command name. CanExecute goes through CanCommandAction, which turns
        // false once the view model is disposed or IsAuthorization refuses.
        Command = new AsyncRelayCommand<string?>(CommandActionInternalAsync, p => CanCommandAction(p));
        // Runs RefreshAsync with its default checkUnsaved of true, so a refresh from the command
        // asks before unsaved changes are lost.
        RefreshCommand = new AsyncRelayCommand(() => RefreshAsync(), CanRefresh);

        // Captured on the constructing thread. When the view model is built off the UI thread this
        // is null, and every marshalling check below then runs inline until SetDispatcherQueue
        // supplies a queue.
        DispatcherQueue = CurrentDispatcherQueue();
        Context = Helpers.Tools.GetContext();
        Persistence = Tools.GetPersistence();
    }

    /// <summary>
    /// Runs once the view model is made (CoreContentView.CreateVM): subscribes it to the message
    /// bus; DisposeAsync destroys the subscriptions again.
    /// </summary>
    public virtual void Initialize()
    {
        // A second call returns here, so subscriptions are never created twice.
        if (_subscribed)
            return;
        _subscribed = true;
        CreateSubscriptions();
    }

    /// <summary>
    /// Null off the UI thread, and where there is no WinUI runtime (tests), so the view model then
    /// runs its property changes on the calling thread.
    /// </summary>
    private static DispatcherQueue CurrentDispatcherQueue()
    {
        try
        {
            return DispatcherQueue.GetForCurrentThread();
        }
        catch (Exception)
        {
            return null;
        }
    }

    #region Properties
    public IContext Context { get; private set; }
    public IPersistenceService Persistence { get; private set; }
    public DispatcherQueue DispatcherQueue { get; private set; }

    /// <summary>
    /// Only swaps the queue that the marshalling checks use; work already dispatched keeps the
    /// queue it was given.
    /// </summary>
    public void SetDispatcherQueue(DispatcherQueue dispatcherQueue) => DispatcherQueue = dispatcherQueue;

    /// <summary>
    /// The view model's own preferences come first, then the application-wide
    /// Tools.UserPreferences, and the result is false when neither is loaded.
    /// </summary>
    public bool IsDebugEnabled => UserPreferences?.LogDebugInfo ?? Tools.UserPreferences?.LogDebugInfo ?? false;
    public bool IsLoggedIn => Context?.IsLoggedIn ?? false;
    public UserViewModel CurrentUser => Context?.CurrentUser;
    public string CurrentUserId => Context?.CurrentUserId;

    /// <summary>
    /// The user whose data is shown; falls back to the signed-in user.
    /// </summary>
    public string UserId
    {
        // Setting null restores the fallback, and the getter then follows the signed-in user as it
        // changes.
        get => _userId ?? CurrentUserId;
        set => SetProperty(ref _userId, value);
    }

    public string Title
    {
        get => _title;
        set
        {
            // The bus message goes out only when the value actually changed, and it carries this
            // view model together with the new title.
            if (SetProperty(ref _title, value))
                MessageBus.Send(new MessageBus.ViewModelTitleMessage((this, value)));
        }
    }

    public string InfoMessage { get => _infoMessage; set => SetProperty(ref _infoMessage, value); }
    public bool IsRefreshing { get => _isRefreshing; set => SetProperty(ref _isRefreshing, value); }

    /// <summary>
    /// Set for one load to fetch again what would otherwise be reused.
    /// </summary>
    public bool ForceRefresh { get => _forceRefresh; set => SetProperty(ref _forceRefresh, value); }
    public bool InitNavigation { get => _initNavigation; set => SetProperty(ref _initNavigation, value); }

    /// <summary>
    /// Commands run, by time; CanRefreshOnBackNavigation reads the last one.
    /// </summary>
    public Dictionary<DateTime, string> CommandHistory { get => _commandHistory; set => SetProperty(ref _commandHistory, value); }

    public ObservableCollection<ServiceTypeViewModel> ServiceTypes
    {
        // Until a collection is assigned, this returns the shared collection of the context;
        // assigning one gives this view model its own.
        get => _serviceTypes ?? Context?.ServiceTypes;
        set => SetProperty(ref _serviceTypes, value);
    }

    public ObservableCollection<DataTypeViewModel> DataTypes
    {
        get => _dataTypes ?? Context?.DataTypes;
        set => SetProperty(ref _dataTypes, value);
    }

    public UserPreferences UserPreferences { get => _userPreferences; set => SetProperty(ref _userPreferences, value); }

    public CancellationTokenSource CancelAll { get => _cancelAll; set => SetProperty(ref _cancelAll, value); }

    public bool Disposed { get; set; }

    /// <summary>
    /// Never stored: it is read from the parameter's HasUnsavedChanges on each access, and it is
    /// false while there is no parameter.
    /// </summary>
    public bool UnsavedChanges => NavigationParameter?.HasUnsavedChanges() ?? false;

    public bool DisableNavigationPropertyChanges => IsNavPropertyChangesDisabled();

    /// <summary>
    /// While true, property changes of this view model are not raised.
    /// </summary>
    public bool DisablePropertyChangeTrigger { get; private set; }
    #endregion Properties

    #region Navigation parameter
    public TNav NavigationParameter
    {
        get => _navigationParameter;
        set
        {
            // Assigning the same instance returns at once: no unhooking, no property change and no
            // NavigationParameterChanged.
            if (ReferenceEquals(_navigationParameter, value))
                return;
            // The old parameter loses this handler and its persistence hook before the field
            // changes, so it no longer reaches this view model.
            if (_navigationParameter is not null)
            {
                _navigationParameter.PropertyChanged -= NavigationParameter_PropertyChanged;
                if (Persistence is not null)
                    UnhookPersistence();
            }
            // Goes through the OnPropertyChanged override, so the change is marshalled to the UI
            // thread and is dropped while DisablePropertyChangeTrigger is set.
            SetProperty(ref _navigationParameter, value);
            if (_navigationParameter is not null)
            {
                _navigationParameter.PropertyChanged += NavigationParameter_PropertyChanged;
                // The project (and its services and categories) of the new parameter are held
                // for this instance.
                if (Persistence is not null)
                    HookPersistence();
            }
            // Fires after the hooks are in place; for null the trigger returns, so clearing the
            // parameter raises no event.
            TriggerNavigationParameterChangedEvent(value);
        }
    }

    /// <summary>
    /// Raised when a new navigation parameter is set, before the view navigates.
    /// </summary>
    public event AsyncEventHandler<TNav> NavigationParameterChanged;

    public virtual void TriggerNavigationParameterChangedEvent(TNav nav)
    {
        if (nav is null)
            return;
        // Not awaited: the setter returns before async handlers finish, and their exceptions are
        // caught in InvokeAsync and sent to AddError.
        _ = InvokeAsync(NavigationParameterChanged, nav);
    }

    private void NavigationParameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Forwarded before the suppression check, so bindings on UnsavedChanges stay current even
        // while handling is disabled or after disposal.
        if (e.PropertyName == nameof(ICoreNavigationParameter.UnsavedChanges))
            RaisePropertyChanged(nameof(UnsavedChanges));
        if (IsNavPropertyChangesDisabled() || Disposed)
            return;
        // The handler is synchronous, so the task is not awaited;
        // NavigationPropertyChangedInternalAsync catches its failures.
        _ = NavigationPropertyChangedInternalAsync(e);
    }

    private async Task NavigationPropertyChangedInternalAsync(PropertyChangedEventArgs e)
    {
        try
        {
            await NavigationPropertyChangedAsync(e);
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    /// <summary>
    /// The default passes on to OnPropertyChange; derived classes can override either level.
    /// </summary>
    public virtual async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
    {
        await OnPropertyChange(args);
    }

    protected virtual async Task OnPropertyChange(PropertyChangedEventArgs args)
    {
        await Task.CompletedTask;
    }

    /// <summary>
    /// Calls nest: each Disable needs its Enable before changes are handled again.
    /// </summary>
    public void DisableNavPropertyChanges()
    {
        // Each call raises DisableNavigationPropertyChanges so bindings see that handling is now
        // suppressed.
        _disableNavPropertyChanges++;
        RaisePropertyChanged(nameof(DisableNavigationPropertyChanges));
    }

    public void EnableNavPropertyChanges()
    {
        // Guarded at zero, so an extra Enable cannot make the count negative. For example,
        // Disable, Disable, Enable leaves 1, and changes are still suppressed.
        if (_disableNavPropertyChanges > 0)
            _disableNavPropertyChanges--;
        RaisePropertyChanged(nameof(DisableNavigationPropertyChanges));
    }

    public bool IsNavPropertyChangesDisabled() => _disableNavPropertyChanges > 0;

    public void RaiseNavigationPropertyChanged(string propertyName)
    {
        // When it dispatches here, OnPropertyChanged later runs on the UI thread, finds thread
        // access and raises the change directly.
        if (DispatcherQueue is null || DispatcherQueue.HasThreadAccess)
            RaisePropertyChanged(propertyName);
        else
            Helpers.Tools.RunInUIThread(DispatcherQueue, () => RaisePropertyChanged(propertyName));
    }

    /// <summary>
    /// The page calls these around disposing its view, so the parameter outlives it while the
    /// page still holds it.
    /// </summary>
    public void CannotDisposeNavigationParameter() => _canDisposeNavigationParameter = false;
    public void CanDisposeNavigationParameter() => _canDisposeNavigationParameter = true;

    /// <summary>
    /// Raises UnsavedChanges even without a parameter, in which case the value stays false.
    /// </summary>
    public void SetUnsavedChanges()
    {
        if (NavigationParameter is not null)
            NavigationParameter.UnsavedChanges = true;
        RaisePropertyChanged(nameof(UnsavedChanges));
    }

    public void ClearUnsavedChanges()
    {
        if (NavigationParameter is not null)
            NavigationParameter.UnsavedChanges = false;
        RaisePropertyChanged(nameof(UnsavedChanges));
    }

    /// <summary>
    /// With unsaved changes, asks whether to drop them; returns true when they remain.
    /// </summary>
    public virtual async Task<bool> CheckUnsavedChangesAsync(bool checkUnsaved = true)
    {
        // Returns false without asking when checking is off or nothing is unsaved.
        if (!checkUnsaved || !UnsavedChanges)
            return false;
        // Continue returns true and drops the changes; Cancel keeps them, so the method returns
        // true and callers such as RefreshAsync stop.
        var discard = await DisplayAlertAsync("Unsaved Changes", "You have unsaved changes, if you continue these changes will be lost.", "Continue", "Cancel");
        if (discard)
            ClearUnsavedChanges();
        // Reports the state after the dialog, not the answer to it.
        return UnsavedChanges;
    }
    #endregion Navigation parameter

    #region Property change
    /// <summary>
    /// Routed through the override, so the same suppression and marshalling apply as for
    /// SetProperty.
    /// </summary>
    public void RaisePropertyChanged(string propertyName) => OnPropertyChanged(new PropertyChangedEventArgs(propertyName));

    /// <summary>
    /// Suppresses every notification of this view model, SetProperty ones included; changes made in
    /// the meantime are not replayed when notifications are enabled again.
    /// </summary>
    public void DisablePropertyChangeNotification() => DisablePropertyChangeTrigger = true;
    public void EnablePropertyChangeNotification() => DisablePropertyChangeTrigger = false;

    /// <summary>
    /// Raised on the UI thread (the view's bindings touch UI objects), as RaiseNavigationPropertyChanged
    /// does; without a dispatcher queue (tests) on the calling thread.
    /// </summary>
    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        if (DisablePropertyChangeTrigger)
            return;
        if (DispatcherQueue is null || DispatcherQueue.HasThreadAccess)
            base.OnPropertyChanged(e);
        else
            Helpers.Tools.RunInUIThread(DispatcherQueue, () => base.OnPropertyChanged(e));
    }
    #endregion Property change

    #region Loading and navigation
    /// <summary>
    /// This is the CanExecute of RefreshCommand; the IsBusy setter calls CommandChangeCanExecute so
    /// that the command re-evaluates it.
    /// </summary>
    public virtual bool CanRefresh() => !IsBusy && !Disposed;

    public virtual bool CanRefresh(TNav n) => CanRefresh();

    /// <summary>
    /// Sets the parameter and the user it names; derived view models load their data here.
    /// </summary>
    public virtual async Task LoadAsync(TNav n)
    {
        // A null n keeps the current parameter, and the same instance is not reassigned, so
        // NavigationParameterChanged does not fire again.
        if (n is not null && !ReferenceEquals(NavigationParameter, n))
            NavigationParameter = n;
        if (NavigationParameter is not null)
            UserId = NavigationParameter.User?.Id ?? NavigationParameter.UserId ?? UserId;
        // The permission and metadata hooks run before the preferences load, and all three see the
        // user id resolved above.
        SetPermissionsUserId();
        SetMetaData();
        await LoadUserPreferencesAsync(UserId);
    }

    /// <summary>
    /// The view's navigation entry: the first navigation initializes and loads, a later one with
    /// a new parameter loads again, and returning to the page refreshes when allowed.
    /// </summary>
    public virtual async Task<bool> OnNavigateAsync(IGenericPage p, ICoreContentView v, NavigationEventArgs e, TNav n)
    {
        // A disposed view model reports the navigation as not handled.
        if (Disposed)
            return false;
        try
        {
            // The flag is set before the first await, so a navigation arriving during
            // initialization takes the later branches instead of initializing twice.
            if (!InitNavigation)
            {
                InitNavigation = true;
                var res = await InitializationAsync(p, v, e, n);
                await OnNavigatedToAsync(n);
                return res;
            }

            // A back navigation never reloads with n, even when it differs from the current
            // parameter.
            if (e?.NavigationMode == NavigationMode.Back)
            {
                // The newest entry by time. With a null or empty history this yields the default
                // pair, whose null Value makes CanRefreshOnBackNavigation allow the refresh.
                var last = CommandHistory?.OrderBy(c => c.Key).LastOrDefault() ?? default;
                if (CanRefreshOnBackNavigation(last.Value, last.Key))
                    await RefreshAsync();
                return true;
            }

            // Reloads for a different parameter instance or for one flagged ForceReload; the same
            // instance without the flag does nothing.
            if (n is not null && (!ReferenceEquals(n, NavigationParameter) || n.ForceReload))
                await DoNavigateNew(p, v, e, n);
            return true;
        }
        catch (Exception ex)
        {
            // The error is reported and not rethrown, so the view only sees false.
            AddError(ex);
        }
        return false;
    }

    /// <summary>
    /// The default is a plain load; DoNavigateNew ignores the returned value.
    /// </summary>
    protected virtual async Task<bool> InitializationAsync(IGenericPage p, ICoreContentView v, NavigationEventArgs e, TNav n)
    {
        await LoadAsync(n);
        return true;
    }

    /// <summary>
    /// The default path of a new navigation, for the base and for view models whose own
    /// OnNavigateAsync hands a navigation on: sets the parameter, initializes (the first time) or
    /// loads, then OnNavigatedToAsync.
    /// </summary>
    public virtual async Task DoNavigateNew(IGenericPage p, ICoreContentView v, NavigationEventArgs e, TNav n)
    {
        // The parameter is set before LoadAsync, so the reference check there does not reassign
        // it.
        if (n is not null)
            NavigationParameter = n;
        // Covers callers that reach this method before any OnNavigateAsync has initialized the
        // view model.
        if (!InitNavigation)
        {
            InitNavigation = true;
            await InitializationAsync(p, v, e, n);
        }
        else
            await LoadAsync(n);
        await OnNavigatedToAsync(n);
    }

    public virtual async Task OnNavigatedToAsync(TNav n)
    {
        // The flag is consumed, so the next navigation with the same parameter does not force a
        // reload again; ForceRefresh stays set until RefreshAsync finishes.
        if (n?.ForceReload == true)
        {
            n.ForceReload = false;
            OnForceReload();
        }
        await Task.CompletedTask;
    }

    public virtual async Task UpdateNavigationAsync(TNav nav)
    {
        // Refreshes without the unsaved-changes question, since replacing the parameter has
        // already happened.
        NavigationParameter = nav;
        await RefreshAsync(false);
    }

    public virtual void OnForceReload()
    {
        ForceRefresh = true;
    }

    public virtual void AfterNavigate(IGenericPage p, ICoreContentView v, NavigationEventArgs e, TNav n)
    {
        CommandChangeCanExecute();
    }

    /// <summary>
    /// Returning to a page refreshes it unless the last command was run in the last second.
    /// </summary>
    public virtual bool CanRefreshOnBackNavigation(string previousCommand, DateTime commandTime)
        => previousCommand is null || DateTime.UtcNow - commandTime > TimeSpan.FromSeconds(1);

    public virtual async Task LoadDataAsync(bool loadData)
    {
        if (loadData)
            await RefreshAsync(false);
    }

    protected virtual void CreateSubscriptions() { }
    /// <summary>
    /// Drops every bus subscription of this recipient, so an override that skips the base call
    /// leaves them in place.
    /// </summary>
    protected virtual void DestroySubscriptions() => MessageBus.Unsubscribe(this);

    /// <summary>
    /// Does nothing in the base; the setter calls it with no arguments.
    /// </summary>
    protected virtual void HookPersistence(int? instanceId = null, ProjectViewModel project = null) { }
    protected virtual void UnhookPersistence() { }

    protected virtual void SetPermissionsUserId() { }
    protected virtual void SetMetaData() { }
    #endregion Loading and navigation

    #region Refresh
    public event AsyncEventHandler OnRefreshAsync;
    public event AsyncEventHandler OnRefreshedAsync;
    public event AsyncEventHandler OnExportToExcelAsync;
    public virtual event EventHandler<NavFilterEventArgs?> FilterChanged;

    /// <summary>
    /// Stops at unsaved changes the user keeps; otherwise tells the view before and after.
    /// </summary>
    public virtual async Task RefreshAsync(bool checkUnsaved = true)
    {
        if (Disposed)
            return;
        // The answer is not used directly; UnsavedChanges is read again on the next line.
        await CheckUnsavedChangesAsync(checkUnsaved);
        // Only unsaved changes that the user chose to keep stop the refresh; with checkUnsaved
        // false it goes ahead regardless.
        if (checkUnsaved && UnsavedChanges)
            return;
        IsRefreshing = true;
        try
        {
            // Each handler is awaited in turn. An exception stops the chain, skips
            // OnRefreshedAsync and reaches the caller once the finally block has run.
            await InvokeAsync(OnRefreshAsync);
            await InvokeAsync(OnRefreshedAsync);
        }
        finally
        {
            IsRefreshing = false;
            // Cleared even when a handler fails, so a forced refresh is used for one attempt only.
            ForceRefresh = false;
        }
    }

    protected virtual async Task NavigatingToAsync(bool checkUnsaved = true)
    {
        // The result is discarded, so navigation is not held back here.
        await CheckUnsavedChangesAsync(checkUnsaved);
    }

    /// <summary>
    /// refreshContext is not used in the base; the refresh asks about unsaved changes.
    /// </summary>
    public virtual async Task RefreshRequestedAsync(string? refreshContext = null)
    {
        await RefreshAsync();
    }

    public async Task ExportToExcelAsync() => await InvokeAsync(OnExportToExcelAsync);

    protected void RaiseFilterChanged(NavFilterEventArgs args) => FilterChanged?.Invoke(this, args);

    /// <summary>
    /// Unlike the generic overload, this one does not catch, so exceptions reach the caller.
    /// </summary>
    private async Task InvokeAsync(AsyncEventHandler handler)
    {
        if (handler is null)
            return;
        // Walks the invocation list so each handler's task is awaited; invoking the multicast
        // delegate would only return the last handler's task.
        foreach (AsyncEventHandler h in handler.GetInvocationList())
            await h(this, EventArgs.Empty);
    }

    private async Task InvokeAsync<TArg>(AsyncEventHandler<TArg> handler, TArg arg)
    {
        if (handler is null)
            return;
        try
        {
            // A failing handler stops the rest of the list; its exception then goes to AddError.
            foreach (AsyncEventHandler<TArg> h in handler.GetInvocationList())
                await h(this, arg);
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    public virtual async ValueTask ResetAsync(bool disposed = false)
    {
        // Changes are dropped first, so the refresh that follows never asks about them; with
        // disposed true, no refresh runs at all.
        ClearUnsavedChanges();
        if (!disposed)
            await RefreshAsync(false);
    }
    #endregion Refresh

    #region Commands
    public AsyncRelayCommand<string?> Command { get; private set; }
    public AsyncRelayCommand RefreshCommand { get; set; }
    public event EventHandler<string?>? OnCommandAction;

    private async Task CommandActionInternalAsync(string? p)
    {
        // Recreated in case a setter has put null there.
        CommandHistory ??= [];
        // Recorded before the action runs, so even a failing command counts as the last one for
        // back navigation.
        CommandHistory[DateTime.UtcNow] = p;
        try
        {
            // Exceptions are reported and not rethrown, so the command completes normally from the
            // command's point of view.
            await CommandActionAsync(p);
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    /// <summary>
    /// Derived view models handle their commands; the rest go to the view through OnCommandAction.
    /// </summary>
    public virtual async Task CommandActionAsync(string? p)
    {
        // Names are matched exactly and case-sensitively; null falls through to the default and
        // reaches OnCommandAction as null.
        switch (p)
        {
            case "Refresh":
                await RefreshAsync();
                break;
            case "ExportToExcel":
                await ExportToExcelAsync();
                break;
            default:
                OnCommandAction?.Invoke(this, p);
                break;
        }
    }

    /// <summary>
    /// IsAuthorization receives the command name, although the base ignores it.
    /// </summary>
    public virtual bool CanCommandAction(in string? p) => !Disposed && IsAuthorization(p);

    public void CommandChangeCanExecute()
    {
        // Both commands re-query CanExecute, for example after a change to IsBusy or to the
        // signed-in state.
        Command?.NotifyCanExecuteChanged();
        RefreshCommand?.NotifyCanExecuteChanged();
    }

    /// <summary>
    /// Refused while no user is signed in; view models whose commands serve signed-out users
    /// override it.
    /// </summary>
    public virtual bool IsAuthorization(string p) => IsLoggedIn;
    #endregion Commands

    #region User preferences and legal
    public virtual async Task LoadUserPreferencesAsync(string userId)
    {
        // A blank user or a missing context returns here and keeps any preferences loaded earlier.
        if (string.IsNullOrWhiteSpace(userId) || Context is null)
            return;
        UserPreferences = await Tools.LoadUserPreferencesAsync(userId, Context);
    }

    public virtual void UnloadUserPreferences()
    {
        UserPreferences = null;
    }

    /// <summary>
    /// The base shows nothing and reports false, meaning the terms are not accepted.
    /// </summary>
    public virtual async Task<bool> ShowLegalTCAsync() => await Task.FromResult(false);
    public virtual async Task<bool> ShowLegalPPAsync() => await Task.FromResult(false);

    public virtual async Task<bool> CheckShowLegalTCAsync()
    {
        // Already accepted returns true without showing anything; otherwise, including without a
        // context, the show method decides.
        if (Context is not null && await Context.IsLegalTCAcceptedAsync())
            return true;
        return await ShowLegalTCAsync();
    }

    public virtual async Task<bool> CheckShowLegalPPAsync()
    {
        if (Context is not null && await Context.IsLegalPPAcceptedAsync())
            return true;
        return await ShowLegalPPAsync();
    }
    #endregion User preferences and legal

    #region Busy and progress
    public string BusyText { get => _busyText; set => SetProperty(ref _busyText, value); }
    public bool IsBusy
    {
        get => _isBusy;
        set
        {
            // Only an actual change re-queries CanExecute, which disables RefreshCommand while the
            // view model is busy.
            if (SetProperty(ref _isBusy, value))
                CommandChangeCanExecute();
        }
    }
    public bool IsBlocking { get => _isBlocking; set => SetProperty(ref _isBlocking, value); }
    public double BusyProgress { get => _busyProgress; set => SetProperty(ref _busyProgress, value); }

    /// <summary>
    /// Tells the application's busy queue; the common view models send the queue item.
    /// </summary>
    protected virtual void SendBusyQueueItem(bool isBusy, string message = null, double progress = -1, bool isSticky = false,
        CancellationTokenSource cancellationToken = null, CoreControl dialog = null)
    {
    }

    private void RunOnUI(Action action)
    {
        // The same inline-or-dispatch choice that OnPropertyChanged makes.
        if (DispatcherQueue is null || DispatcherQueue.HasThreadAccess)
            action();
        else
            Helpers.Tools.RunInUIThread(DispatcherQueue, action);
    }

    public void SetBusy(CoreControl? dialog = null) => SetBusy(null, (TimeSpan?)null, null, dialog);

    /// <summary>
    /// timeout is in milliseconds; for example, 3000 hides the busy state after three seconds.
    /// </summary>
    public void SetBusy(string message, int timeout, CoreControl? dialog = null) => SetBusy(message, TimeSpan.FromMilliseconds(timeout), null, dialog);

    /// <summary>
    /// A timeout hides the busy state again once it has passed, unless it was set again since.
    /// </summary>
    public void SetBusy(string? message, TimeSpan? timeout = null, CancellationTokenSource? cancellationToken = null, CoreControl? dialog = null)
    {
        RunOnUI(() =>
        {
            BusyText = message;
            IsBusy = true;
        });
        SendBusyQueueItem(true, message, -1, false, cancellationToken, dialog);
        // A null or non-positive timeout only cancels a pending one, so the busy state then stays
        // until HideBusy.
        StartBusyTimeout(timeout);
    }

    public void SetBusyBlocking(string? message, int timeout, CoreControl? dialog = null) => SetBusyBlocking(message, TimeSpan.FromMilliseconds(timeout), null, dialog);

    public void SetBusyBlocking(string? message, TimeSpan? timeout = null, CancellationTokenSource? cancellationToken = null, CoreControl? dialog = null)
    {
        // Set before SetBusy; HideBusy clears IsBlocking together with IsBusy.
        RunOnUI(() => IsBlocking = true);
        SetBusy(message, timeout, cancellationToken, dialog);
    }

    /// <summary>
    /// Stays until hidden, whatever else is busy.
    /// </summary>
    public void SetBusySticky(string? message)
    {
        RunOnUI(() =>
        {
            BusyText = message;
            IsBusy = true;
        });
        // Passes isSticky to the queue and starts no timeout of its own.
        SendBusyQueueItem(true, message, -1, true);
    }

    public void HideBusy()
    {
        // A pending timeout is cancelled first, and then all three values are reset and the queue
        // is told.
        _busyTimeout?.Cancel();
        RunOnUI(() =>
        {
            IsBusy = false;
            IsBlocking = false;
            BusyText = null;
        });
        SendBusyQueueItem(false);
    }

    public void SetProgress(float progress, string? message, int timeout, CoreControl? dialog = null) => SetProgress(progress, message, TimeSpan.FromMilliseconds(timeout), true, dialog);

    public void SetProgress(float progress, string? message, TimeSpan? timeout = null, bool delayHide = true, CoreControl? dialog = null)
    {
        RunOnUI(() =>
        {
            // The float progress is widened to the double property.
            BusyProgress = progress;
            BusyText = message;
            IsBusy = true;
        });
        SendBusyQueueItem(true, message, progress, false, null, dialog);
        StartBusyTimeout(timeout);
    }

    public void HideProgress()
    {
        // Resets the progress value before hiding, so the next SetBusy starts without a stale
        // value.
        RunOnUI(() => BusyProgress = -1);
        HideBusy();
    }

    private void StartBusyTimeout(TimeSpan? timeout)
    {
        // Each call cancels the previous timeout, so only the latest one can hide. For example,
        // SetBusy with 5 s and then SetProgress with 2 s one second later hides at 3 s.
        _busyTimeout?.Cancel();
        if (timeout is null || timeout <= TimeSpan.Zero)
            return;
        var cts = _busyTimeout = new CancellationTokenSource();
        // The continuation runs on the thread pool; HideBusy marshals its property changes through
        // RunOnUI. A superseded delay ends canceled, so it hides nothing.
        _ = Task.Delay(timeout.Value, cts.Token).ContinueWith(t =>
        {
            if (!t.IsCanceled)
                HideBusy();
        }, TaskScheduler.Default);
    }
    #endregion Busy and progress

    #region Alerts
    public virtual async Task<string> DisplayActionSheetAsync(string title, string cancel, string? destruction, params string[]? buttons)
    {
        // Logged at Verbose level as a dialog before it is shown.
        SendNotification($"Action Sheet {title}", null, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Dialog, NotificationLevel.Verbose);
        var selected = await Tools.DisplaySelectionAsync(title, null, "OK", cancel, NavigationParameter?.AppWindowId, buttons ?? []);
        // A null selection returns the cancel text, so callers compare against their own cancel
        // string.
        return selected ?? cancel;
    }

    public virtual async Task DisplayAlertAsync(string title, string message, string cancel)
    {
        SendNotification($"{title} - {message}", null, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Dialog, NotificationLevel.Verbose);
        // The window comes from the parameter, and it is null while there is no parameter.
        await Tools.DisplayAlertAsync(title, message, cancel, NavigationParameter?.AppWindowId);
    }

    public virtual async Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel)
    {
        SendNotification($"{title} - {message}", null, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Dialog, NotificationLevel.Verbose);
        return await Tools.DisplayAlertAsync(title, message, accept, cancel, NavigationParameter?.AppWindowId);
    }

    public virtual async Task<ContentDialogResult> DisplayAlertAsync(string title, string message, string primary, string secondary, string cancel)
    {
        SendNotification($"{title} - {message}", null, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Dialog, NotificationLevel.Verbose);
        return await Tools.DisplayAlertAsync(title, message, primary, secondary, cancel, NavigationParameter?.AppWindowId);
    }

    public virtual async Task<(ContentDialogResult result, MessageDialogSelectOption[] options)> DisplayAlertAsync(string title, string message, string primary, string secondary, string cancel, params MessageDialogSelectOption[]? options)
    {
        SendNotification($"{title} - {message}", null, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Dialog, NotificationLevel.Verbose);
        return await Tools.DisplayAlertAsync(title, message, primary, secondary, cancel, NavigationParameter?.AppWindowId, Microsoft.UI.Xaml.ElementTheme.Default, options ?? []);
    }

    public virtual async Task<(string key, string value)[]?> DisplayInputAsync(string title, string? message, string accept, string cancel, params (string key, string value)[] inputValues)
    {
        SendNotification($"{title} - {message}", null, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Dialog, NotificationLevel.Verbose);
        // Keys and values are cast to nullable for the dialog; a null result comes back as null,
        // and otherwise each pair is mapped to key and value.
        var result = await Tools.DisplayInputAsync(title, message, accept, cancel, NavigationParameter?.AppWindowId, inputValues.Select(i => ((string?)i.key, (string?)i.value)).ToArray());
        return result?.Select(r => (r.Name, r.Value)).ToArray();
    }
    #endregion Alerts

    #region Notifications
    public void Debug(string msg, NotificationArea area = NotificationArea.User, NotificationEvent evnt = NotificationEvent.Debug, NotificationLevel level = NotificationLevel.Dump)
    {
        // Nothing is sent unless debug logging is enabled in the preferences.
        if (!IsDebugEnabled)
            return;
        SendNotification(msg, area, evnt, level);
    }

    public void SendNotification(string msg, NotificationArea area = NotificationArea.Default, NotificationEvent evnt = NotificationEvent.ErrorEvent, NotificationLevel level = NotificationLevel.Normal)
        => SendNotification(msg, null, NotificationType.Dialog, NotificationStatus.Active, area, evnt, level);

    public void SendNotification(string msg, string error, NotificationArea area = NotificationArea.Default, NotificationEvent evnt = NotificationEvent.ErrorEvent, NotificationLevel level = NotificationLevel.Normal)
        => SendNotification(msg, error, NotificationType.Dialog, NotificationStatus.Active, area, evnt, level);

    /// <summary>
    /// Every overload ends in the one below, which adds the current user; this one supplies the
    /// thread-and-instance sender and the type as subject.
    /// </summary>
    public void SendNotification(string msg, string error, NotificationType type = NotificationType.Exception, NotificationStatus status = NotificationStatus.Failed, NotificationArea area = NotificationArea.Default, NotificationEvent evnt = NotificationEvent.ErrorEvent, NotificationLevel level = NotificationLevel.Normal)
        => SendNotification($"VM {Environment.CurrentManagedThreadId}.{_instanceId}", _typeFullName, msg, error, type, status, area, evnt, level);

    public void SendNotification(string? to, string? subject, string msg, string error, NotificationType type = NotificationType.Exception, NotificationStatus status = NotificationStatus.Failed, NotificationArea area = NotificationArea.Default, NotificationEvent evnt = NotificationEvent.ErrorEvent, NotificationLevel level = NotificationLevel.Normal, TimeSpan? timeout = null)
        => Tools.SendNotification(to, subject, msg, error, type, status, area, evnt, level, CurrentUserId, CurrentUser, timeout);

    /// <summary>
    /// The toast helpers differ only in NotificationLevel, from Info through Warning and Error to
    /// Critical.
    /// </summary>
    public void SendToast(string title, string message, TimeSpan? timeout = null)
        => SendNotification($"VM {Environment.CurrentManagedThreadId}.{_instanceId}", title, message, null, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Toast, NotificationLevel.Info, timeout);

    public void SendWarning(string title, string message, string? warning = null, TimeSpan? timeout = null)
        => SendNotification($"VM {Environment.CurrentManagedThreadId}.{_instanceId}", title, message, warning, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Toast, NotificationLevel.Warning, timeout);

    public void SendError(string title, string message, string? error = null, TimeSpan? timeout = null)
        => SendNotification($"VM {Environment.CurrentManagedThreadId}.{_instanceId}", title, message, error, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Toast, NotificationLevel.Error, timeout);

    public void SendException(string title, string message, string? exception = null, TimeSpan? timeout = null)
        => SendNotification($"VM {Environment.CurrentManagedThreadId}.{_instanceId}", title, message, exception, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Toast, NotificationLevel.Critical, timeout);

    public void SendToastNotification(string title, string message, TimeSpan? timeout = null) => Tools.SendToastNotification(title, message, timeout);
    #endregion Notifications

    #region Errors
    public virtual void AddError(string Message) => AddError(new Error { Message = Message });
    public virtual void AddError(string Message, string Details) => AddError(new Error { Message = Message, Details = Details });
    public virtual void AddError(ErrorLevel Level, string Message) => AddError(new Error { Level = Level, Message = Message });
    public virtual void AddError(int Code, ErrorLevel Level, string Message) => AddError(new Error { Code = Code, Level = Level, Message = Message });
    public virtual void AddError(int Code, ErrorLevel Level, string Message, string Details) => AddError(new Error { Code = Code, Level = Level, Message = Message, Details = Details });

    /// <summary>
    /// Each error that Error.GetErrors produces is reported on its own; a null list reports
    /// nothing.
    /// </summary>
    public virtual void AddError(Exception ex) => Error.GetErrors(ex)?.ForEach(AddError);

    public virtual void AddError(Error error)
    {
        if (error is null)
            return;
        // Overwrites any Source already set with this view model's type.
        error.Source = _typeFullName;
        MessageBus.Send(new MessageBus.ErrorMessage(error));
        // The error's Details become the notification text and its Message the error text.
        SendNotification(error.Details, error.Message, NotificationArea.User, NotificationEvent.Error, NotificationLevel.Error);
    }
    #endregion Errors

    #region Telemetry
    /// <summary>
    /// The name is suffixed with the type, so TrackEvent("Save") sends "Save " followed by the
    /// type's full name.
    /// </summary>
    public void TrackEvent(string name, IDictionary<string, string>? properties = null, IDictionary<string, double>? metrics = null)
        => MessageBus.Send(new MessageBus.TelemetryMessage(new Telemetry(TelemetryType.Event, name + " " + _typeFullName, properties, metrics)));

    public void TrackView()
        => MessageBus.Send(new MessageBus.TelemetryMessage(new Telemetry(TelemetryType.View, _typeFullName)));
    #endregion Telemetry

    #region Navigation
    public virtual void Push<TPage, TNewNav>(TNewNav navpar, NavigationTransitionInfo? transitionInfo = null)
        where TPage : Page, IGenericPage<TNewNav>, IGenericPage
        where TNewNav : CoreNavigationParameter, ICoreNavigationParameter, new()
    {
        try
        {
            // The service is looked up from the current parameter; when none is found the call
            // does nothing and reports no error.
            NavigationService.GetNavSvc(NavigationParameter)?.Push<TPage, TNewNav>(navpar, transitionInfo);
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    public virtual void Push<TPage, TNewNav>(Frame frame, TNewNav navpar, NavigationTransitionInfo? transitionInfo = null)
        where TPage : Page, IGenericPage<TNewNav>, IGenericPage
        where TNewNav : CoreNavigationParameter, ICoreNavigationParameter, new()
    {
        try
        {
            NavigationService.GetNavSvc(NavigationParameter)?.Push<TPage, TNewNav>(frame, navpar, transitionInfo);
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    public virtual void PushTab<TPage, TNewNav>(TNewNav navpar, NavigationTransitionInfo? transitionInfo = null, bool forceTab = false)
        where TPage : Page, IGenericPage<TNewNav>, IGenericPage
        where TNewNav : CoreNavigationParameter, ICoreNavigationParameter, new()
    {
        // Goes over the message bus instead of a navigation service, so whichever subscriber
        // handles TabNavigateMessage opens the tab.
        MessageBus.Send(new MessageBus.TabNavigateMessage(new NavigationContainer<TPage, TNewNav>(navpar, transitionInfo)));
    }

    public virtual void PushTab<TPage, TNewNav>(TNewNav navpar, ICoreViewModel vm, NavigationTransitionInfo? transitionInfo = null, bool forceTab = false)
        where TPage : Page, IGenericPage<TNewNav>, IGenericPage
        where TNewNav : CoreNavigationParameter, ICoreNavigationParameter, new()
    {
        MessageBus.Send(new MessageBus.TabNavigateMessage(new NavigationContainer<TPage, TNewNav>(navpar, vm, transitionInfo)));
    }

    /// <summary>
    /// Returns null when no navigation service is found for the current parameter.
    /// </summary>
    public NavigationObject Pop() => NavigationService.GetNavSvc(NavigationParameter)?.Pop();
    #endregion Navigation

    #region Dispose
    /// <summary>
    /// Disposes without forcing a garbage collection.
    /// </summary>
    public virtual async ValueTask DisposeAsync() => await DisposeAsync(false);

    /// <summary>
    /// Cancels running work and drops the navigation parameter, which is disposed too unless the
    /// page still holds it.
    /// </summary>
    public virtual async ValueTask DisposeAsync(bool forceGC = false)
    {
        if (Disposed)
            return;
        // Set before any await, so a re-entrant call returns and CanRefresh and CanCommandAction
        // turn false at once.
        Disposed = true;
        try
        {
            // Cancels the work tied to CancelAll and any pending busy timeout, so it cannot call
            // HideBusy later.
            _cancelAll?.Cancel();
            _busyTimeout?.Cancel();
            DestroySubscriptions();
            if (Persistence is not null)
                UnhookPersistence();
            // Dropping the handlers releases the view and other subscribers that hooked these
            // events.
            OnRefreshAsync = null;
            OnRefreshedAsync = null;
            OnExportToExcelAsync = null;
            OnCommandAction = null;
            NavigationParameterChanged = null;
            var nav = _navigationParameter;
            if (nav is not null)
            {
                // The handler is detached before disposal, so the parameter's own changes during
                // disposal no longer reach this view model.
                nav.PropertyChanged -= NavigationParameter_PropertyChanged;
                // The field is cleared directly, bypassing the setter, so no property change, no
                // NavigationParameterChanged and no second UnhookPersistence happen.
                _navigationParameter = null;
                if (_canDisposeNavigationParameter)
                    await nav.DisposeAsync();
            }
        }
        catch (Exception ex)
        {
            // Failures are reported, and Disposed stays true.
            AddError(ex);
        }
        // A collection is forced only on request and only when a dispatcher queue exists.
        if (forceGC && DispatcherQueue is not null)
            Tools.ForceGC(DispatcherQueue);
    }
    #endregion Dispose
}
