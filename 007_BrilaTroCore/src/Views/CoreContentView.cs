/*
 * Hosts a view model inside a user control and routes its activity to overridable methods. The
 * constructor creates a view model through CreateVM and SetVM. SetVM subscribes the view's
 * handlers to the view model's events and to its navigation parameter's PropertyChanged. A derived
 * view must call Initialize with its generated InitializeComponent, and only then do OnInitialize,
 * OnVMSet, the blade view and the busy overlay come into being. Busy, alert, notification, error
 * and telemetry calls are forwarded to the view model and do nothing while it is null.
 * DisposeAsync runs the release work once and disposes the view model last.
 */
using BrilaTro.API;
using BrilaTro.Core.Controls;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Windows.ApplicationModel;

namespace BrilaTro.Core.Views;

/// <summary>
/// Base of the content views: creates and wires its view model, passes navigation on to it,
/// shows blade items and the busy overlay, and forwards alerts, notifications, errors and
/// telemetry.
/// </summary>
public class CoreContentView<TVM, TNav> : UserControl, ICoreContentView<TVM, TNav>
    where TVM : CoreViewModel<TNav>, ICoreViewModel<TNav>, new()
    where TNav : CoreNavigationParameter, ICoreNavigationParameter, new()
{
    #region Fields
    /// <summary>
    /// Stays null until Initialize reads the view's Bindings field by name. PrivateUnloaded calls
    /// StopTracking on it and then sets it back to null.
    /// </summary>
    private object? _bindings;
    /// <summary>
    /// The busy overlay in the content grid: either one already found there or one that
    /// AddProgressView created. RemoveProgressView clears it.
    /// </summary>
    private ProgressControl? _progress;
    /// <summary>
    /// Set once by AddBladeView. Because it is not null afterwards, a second Initialize call does
    /// not add another blade view.
    /// </summary>
    private BladeView? _bladeView;
    /// <summary>
    /// The one navigation parameter whose PropertyChanged this view handles.
    /// HookNavigationParameter always unsubscribes it before replacing it, so swapping parameters
    /// never leaves two subscriptions.
    /// </summary>
    private TNav? _hookedNavigationParameter;
    /// <summary>
    /// Becomes true in Initialize right after InitializeComponent. SetVM uses it to decide whether
    /// it may call OnVMSet at once or must leave that to Initialize.
    /// </summary>
    private bool _componentInitialized;
    #endregion Fields

    public static readonly DependencyProperty VMProperty = DependencyProperty.Register(nameof(VM), typeof(TVM), typeof(CoreContentView<TVM, TNav>), new PropertyMetadata(null));
    public static readonly DependencyProperty IconProperty = DependencyProperty.Register(nameof(Icon), typeof(IconSource), typeof(CoreContentView<TVM, TNav>), new PropertyMetadata(null));
    /// <summary>
    /// Initialize reads this only once. Setting it to true later adds no overlay unless
    /// EnableProgressView or AddProgressView is called.
    /// </summary>
    public static readonly DependencyProperty AutoProgressProperty = DependencyProperty.Register(nameof(AutoProgress), typeof(bool), typeof(CoreContentView<TVM, TNav>), new PropertyMetadata(false));
    public static readonly DependencyProperty IsSimpleViewProperty = DependencyProperty.Register(nameof(IsSimpleView), typeof(bool), typeof(CoreContentView<TVM, TNav>), new PropertyMetadata(false));

    /// <summary>
    /// These virtual calls reach a derived view's overrides before that view's constructor body has
    /// run. Context is left null in the designer. The view model is set while _componentInitialized
    /// is still false, so OnVMSet waits for Initialize.
    /// </summary>
    public CoreContentView()
    {
        RegisterTheme();
        if (!DesignMode.DesignModeEnabled)
            Context = Helpers.Tools.GetContext();
        SetVM(CreateVM());
    }

    #region Properties
    public IContext? Context { get; private set; }
    public TVM VM
    {
        get => (TVM)GetValue(VMProperty);
        set => SetVM(value);
    }
    ICoreViewModel INavigationVisual.VM => VM;

    public IconSource? Icon
    {
        get => (IconSource?)GetValue(IconProperty);
        set => SetValue(IconProperty, value);
    }

    /// <summary>
    /// Shows the view model's busy state over the view's grid.
    /// </summary>
    public bool AutoProgress
    {
        get => (bool)GetValue(AutoProgressProperty);
        set => SetValue(AutoProgressProperty, value);
    }

    public bool IsSimpleView
    {
        get => (bool)GetValue(IsSimpleViewProperty);
        set => SetValue(IsSimpleViewProperty, value);
    }

    public bool IsNested { get; set; }
    public bool IsPopup { get; set; }
    public bool IsBlade { get; set; }
    public bool IsWizard { get; set; }
    public bool IsNewWindow { get; set; }
    public bool IsDisposed { get; private set; }
    /// <summary>
    /// Falls back from the view model's flag to the user preference, then to false, so it is false
    /// when neither exists.
    /// </summary>
    public bool IsDebugEnabled => VM?.IsDebugEnabled ?? Tools.UserPreferences?.LogDebugInfo ?? false;
    public NavigationObject? NavigationObject { get; set; }

    public ObservableCollection<CoreBladeItem> BladeItems { get; set; } = [];
    public int? BladeViewRow { get; set; }
    public int? BladeViewColumn { get; set; }
    /// <summary>
    /// Resource key of the style of the blade view.
    /// </summary>
    public string? BladeViewStyle { get; set; }
    public bool DisableBladeView { get; set; }

    /// <summary>
    /// Wizards never show teaching tips. Otherwise the view model's user preference wins, and
    /// Tools.AreTeachingTipsEnabled is used only when the view model or its preferences are null.
    /// </summary>
    public virtual bool TeachingTipsEnabled => !IsWizard && (VM?.UserPreferences?.ShowTeachingTips ?? Tools.AreTeachingTipsEnabled);
    public virtual bool IsTeachingTipsEnabled() => TeachingTipsEnabled;
    #endregion Properties

    #region View model
    /// <summary>
    /// Initialize runs before the view model is returned, so SetVM always receives an initialized
    /// instance. An override can build the view model differently.
    /// </summary>
    public virtual TVM CreateVM()
    {
        var vm = new TVM();
        vm.Initialize();
        return vm;
    }

    /// <summary>
    /// Always returns the view model it was given. Setting the same instance again does nothing, so
    /// its handlers are never doubled. The old view model loses its handlers before the new one is
    /// stored. Passing null just detaches the old one and clears the property. The view's
    /// dispatcher queue reaches the new view model before its events are wired.
    /// </summary>
    public TVM SetVM(TVM vm)
    {
        var old = (TVM)GetValue(VMProperty);
        if (ReferenceEquals(old, vm))
            return vm;
        if (old is not null)
            RemoveVMEvents(old);
        SetValue(VMProperty, vm);
        if (vm is not null)
        {
            vm.SetDispatcherQueue(DispatcherQueue);
            SetVMEvents(vm);
            // Before Initialize has built the view's elements (the view model set from the base
            // constructor), Initialize runs OnVMSet once they exist.
            if (_componentInitialized)
                OnVMSet(vm);
        }
        return vm;
    }

    public virtual void OnVMSet(in TVM vm) { }

    public void SetVMEvents(TVM vm)
    {
        // Detaching first means repeated calls for the same view model leave each handler
        // subscribed once.
        RemoveVMEvents(vm);
        vm.PropertyChanged += VM_PropertyChanged;
        vm.PropertyChanging += VM_PropertyChanging;
        vm.OnRefreshAsync += OnVMRefreshAsync;
        vm.OnRefreshedAsync += OnVMRefreshedAsync;
        vm.OnCommandAction += OnVMOnCommandAction;
        vm.OnExportToExcelAsync += VM_OnExportToExcelAsync;
        vm.NavigationParameterChanged += OnNavigationParameterChangedAsync;
        vm.FilterChanged += OnVMFilterChanged;
        // Also moves the navigation-parameter subscription to this view model's current parameter.
        HookNavigationParameter(vm.NavigationParameter);
    }

    private void RemoveVMEvents(TVM vm)
    {
        vm.PropertyChanged -= VM_PropertyChanged;
        vm.PropertyChanging -= VM_PropertyChanging;
        vm.OnRefreshAsync -= OnVMRefreshAsync;
        vm.OnRefreshedAsync -= OnVMRefreshedAsync;
        vm.OnCommandAction -= OnVMOnCommandAction;
        vm.OnExportToExcelAsync -= VM_OnExportToExcelAsync;
        vm.NavigationParameterChanged -= OnNavigationParameterChangedAsync;
        vm.FilterChanged -= OnVMFilterChanged;
        // Passing null unhooks the current navigation parameter and leaves none hooked.
        HookNavigationParameter(null);
    }

    private void HookNavigationParameter(TNav? nav)
    {
        if (_hookedNavigationParameter is not null)
            _hookedNavigationParameter.PropertyChanged -= NavigationParameter_PropertyChanged;
        _hookedNavigationParameter = nav;
        if (nav is not null)
            nav.PropertyChanged += NavigationParameter_PropertyChanged;
    }

    private void VM_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // When the view model replaces its navigation parameter, the subscription moves to the new
        // object. Changes on the old parameter then no longer reach the view.
        if (e.PropertyName == nameof(ICoreViewModel<TNav>.NavigationParameter))
            HookNavigationParameter(VM?.NavigationParameter);
        // An exception thrown by an override is reported through AddError instead of escaping into
        // the view model's event raise.
        try
        {
            OnVMPropertyChanged(sender, e.PropertyName);
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    private void VM_PropertyChanging(object? sender, PropertyChangingEventArgs e)
    {
        try
        {
            OnVMPropertyChanging(sender, e.PropertyName);
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    /// <summary>
    /// The returned task is discarded, but OnNavigationPropertyChangedInternalAsync catches every
    /// exception and reports it through AddError.
    /// </summary>
    private void NavigationParameter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        => _ = OnNavigationPropertyChangedInternalAsync(sender, e.PropertyName);

    private async Task OnNavigationPropertyChangedInternalAsync(object? sender, string? propertyName)
    {
        try
        {
            await OnNavigationPropertyChangedAsync(sender, propertyName);
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    public virtual void OnVMPropertyChanged(object? sender, string? PropertyName) { }
    /// <summary>
    /// Runs before a view-model property takes its new value (the view can let go of the old one).
    /// </summary>
    public virtual void OnVMPropertyChanging(object? sender, string? PropertyName) { }
    public virtual async Task OnNavigationPropertyChangedAsync(object? sender, string? propertyName) => await Task.CompletedTask;
    public virtual async Task OnNavigationParameterChangedAsync(object? sender, TNav e) => await Task.CompletedTask;
    public virtual void OnVMOnCommandAction(object? sender, string? action) { }
    /// <summary>
    /// Runs when the view model raises FilterChanged; a view that acts on the filter sets Handled.
    /// </summary>
    public virtual void OnVMFilterChanged(object? sender, NavFilterEventArgs e) { }
    public virtual async Task VM_OnExportToExcelAsync(object? sender, EventArgs args) => await Task.CompletedTask;
    public virtual async Task OnVMRefreshAsync(object? sender, EventArgs? e) => await Task.CompletedTask;
    public virtual async Task OnVMRefreshedAsync(object? sender, EventArgs? e) => await Task.CompletedTask;
    public virtual async Task OnVMOnSelectedItemAsync(object sender, object e) => await Task.CompletedTask;
    #endregion View model

    #region Initialization
    protected virtual void OnInitialize() { }
    protected virtual void OnInitialized() { }
    protected virtual void LoadDependencyDefaults() { }
    protected virtual void RegisterTheme() { }
    protected virtual void UnregisterTheme() { }

    /// <summary>
    /// Runs the generated InitializeComponent, then OnInitialize and OnVMSet (so the named
    /// elements exist when they run), adds the blade view and the busy overlay to the content
    /// grid, and ends with OnInitialized.
    /// </summary>
    public virtual void Initialize(Action initializeComponent)
    {
        try
        {
            // Any exception, including one from InitializeComponent, skips the remaining steps and
            // goes to AddError. That call forwards to VM, so nothing is recorded when VM is null.
            initializeComponent?.Invoke();
            // Set before OnInitialize, so a SetVM call made from OnInitialize or later runs
            // OnVMSet directly.
            _componentInitialized = true;
            OnInitialize();
            // This is the deferred OnVMSet for the view model set in the constructor. If
            // OnInitialize set a new view model, SetVM already called OnVMSet for it, and it runs
            // again here.
            if (VM is not null)
                OnVMSet(VM);
            _bindings = Helpers.Tools.GetFieldValue(this, "Bindings");
            LoadDependencyDefaults();
            // The blade view is added before the overlay, so the overlay comes later in the grid's
            // children and draws above it.
            AddBladeView();
            if (AutoProgress)
                AddProgressView();
            OnInitialized();
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }
    #endregion Initialization

    #region Navigation
    public virtual bool CanRefresh(NavigationEventArgs e) => VM?.CanRefresh() ?? false;
    public virtual bool CanRefresh(NavigationEventArgs e, TNav n) => VM?.CanRefresh(n) ?? false;

    public virtual (bool, string) CanNavigate(NavigationEventArgs e, TNav n, bool checkLogin = true)
    {
        // Disposal is checked before login, so a disposed view reports "The view is disposed" even
        // when logged out. A null Context counts as not logged in when checkLogin is true. Success
        // pairs true with an empty reason.
        if (IsDisposed || VM is null || VM.Disposed)
            return (false, "The view is disposed");
        if (checkLogin && !(Context?.IsLoggedIn ?? false))
            return (false, "Not logged in");
        return (true, string.Empty);
    }

    /// <summary>
    /// Hands the navigation to the view model, then fills in the permissions user and the
    /// assistant's context.
    /// </summary>
    public virtual async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, TNav n)
    {
        // With no view model nothing runs, neither the permissions and metadata steps nor the
        // teaching tips.
        if (VM is null)
            return;
        await VM.OnNavigateAsync(p, this, e, n);
        // The view model may have swapped its parameter during OnNavigateAsync, so the hook is
        // refreshed before the steps that follow.
        HookNavigationParameter(VM.NavigationParameter);
        SetPermissionsUserId();
        SetMetaData();
        await BindTeachingTooltips();
    }

    public virtual void AfterNavigateTo(IGenericPage p, NavigationEventArgs e, TNav n)
    {
        VM?.AfterNavigate(p, this, e, n);
    }

    protected virtual void SetPermissionsUserId() { }
    protected virtual void SetMetaData() { }

    public virtual async Task BindTeachingTooltips(bool forceRebind = false) => await Task.CompletedTask;
    protected virtual async Task UnbindTeachingTips() => await Task.CompletedTask;

    public virtual async ValueTask ResetAsync()
    {
        // A disposed view model is left unreset.
        if (VM is not null && !VM.Disposed)
            await VM.ResetAsync();
    }
    #endregion Navigation

    #region Blade items
    private void AddBladeView()
    {
        // Runs only when blades are enabled, none was added yet and the content is a Grid.
        if (DisableBladeView || _bladeView is not null || Content is not Grid grid)
            return;
        _bladeView = new BladeView { ItemsSource = BladeItems };
        // Applied only when the key names a Style in the application resources; otherwise the
        // blade view keeps its default style.
        if (!string.IsNullOrEmpty(BladeViewStyle) && Application.Current?.Resources?.TryGetValue(BladeViewStyle, out var style) == true && style is Style s)
            _bladeView.Style = s;
        Grid.SetRow(_bladeView, BladeViewRow ?? 0);
        // With nothing set, it goes to row 0 and the last column, or column 0 when there are no
        // column definitions. When no row is set it spans every row, at least one. For example, a
        // 3-row, 2-column grid gives row 0, column 1 and row span 3.
        Grid.SetColumn(_bladeView, BladeViewColumn ?? Math.Max(0, grid.ColumnDefinitions.Count - 1));
        if (BladeViewRow is null)
            Grid.SetRowSpan(_bladeView, Math.Max(1, grid.RowDefinitions.Count));
        grid.Children.Add(_bladeView);
    }

    public void ShowBladeItem(CoreBladeItem item)
    {
        if (item is null)
            return;
        // An item already in the list is not added twice. Either way it is marked open, and a null
        // item is ignored.
        if (!BladeItems.Contains(item))
            BladeItems.Add(item);
        item.IsOpen = true;
    }

    public void HideBladeItem(CoreBladeItem item)
    {
        if (item is null)
            return;
        // Marked closed before removal. Hiding an item that is not in the list only closes it.
        item.IsOpen = false;
        BladeItems.Remove(item);
    }
    #endregion Blade items

    #region Progress
    /// <summary>
    /// Switches the overlay on, as CoreControl.EnableProgressView does; the overlay follows this
    /// view's own VM.
    /// </summary>
    public virtual void EnableProgressView(ICoreViewModel? vm = null)
    {
        AutoProgress = true;
        // The vm argument is not used.
        AddProgressView();
    }

    public virtual void AddProgressView()
    {
        // Needs both a view model and Grid content.
        if (VM is null || Content is not Grid grid)
            return;
        // Reuses the stored overlay, or else the first ProgressControl already in the grid. A
        // found control keeps whatever VM it already had.
        _progress ??= grid.Children.OfType<ProgressControl>().FirstOrDefault();
        if (_progress is null)
        {
            _progress = new ProgressControl { VM = VM };
            // A new overlay starts at row 0, column 0 and spans the grid's row and column
            // definition counts. For example, a 2-row, 3-column grid gives spans of 2 and 3.
            Helpers.Tools.AddToGrid(grid, _progress, 0, 0, grid.RowDefinitions.Count, grid.ColumnDefinitions.Count);
        }
    }

    public virtual void RemoveProgressView()
    {
        if (_progress is null || Content is not Grid grid)
            return;
        grid.Children.Remove(_progress);
        // The overlay's VM is cleared before the reference is dropped.
        _progress.VM = null;
        _progress = null;
    }

    /// <summary>
    /// Each busy and progress forwarder below does nothing when VM is null.
    /// </summary>
    public void HideBusy() => VM?.HideBusy();
    public void SetBusy(CoreControl? dialog = null) => VM?.SetBusy(dialog);
    public void SetBusy(string message, int timeout, CoreControl? dialog = null) => VM?.SetBusy(message, timeout, dialog);
    public void SetBusy(string? message, TimeSpan? timeout = null, CancellationTokenSource? cancellationToken = null, CoreControl? dialog = null) => VM?.SetBusy(message, timeout, cancellationToken, dialog);
    public void SetBusyBlocking(string? message, int timeout, CoreControl? dialog = null) => VM?.SetBusyBlocking(message, timeout, dialog);
    public void SetBusyBlocking(string? message, TimeSpan? timeout = null, CancellationTokenSource? cancellationToken = null, CoreControl? dialog = null) => VM?.SetBusyBlocking(message, timeout, cancellationToken, dialog);
    public void HideProgress() => VM?.HideProgress();
    public void SetProgress(float progress, string? message, int timeout, CoreControl? dialog = null) => VM?.SetProgress(progress, message, timeout, dialog);
    public void SetProgress(float progress, string? message, TimeSpan? timeout = null, bool delayHide = true, CoreControl? dialog = null) => VM?.SetProgress(progress, message, timeout, delayHide, dialog);
    #endregion Progress

    #region Alerts
    public virtual async Task DisplayAlertAsync(string title, string message, string cancel)
    {
        // Each alert overload first sends "title - message" as a notification, which is skipped
        // without a view model. The dialog still opens, in the window named by the navigation
        // parameter's AppWindowId, or with null when VM or its parameter is missing.
        SendNotification($"{title} - {message}");
        await Tools.DisplayAlertAsync(title, message, cancel, VM?.NavigationParameter?.AppWindowId);
    }

    public virtual async Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel)
    {
        SendNotification($"{title} - {message}");
        return await Tools.DisplayAlertAsync(title, message, accept, cancel, VM?.NavigationParameter?.AppWindowId);
    }

    public virtual async Task<ContentDialogResult> DisplayAlertAsync(string title, string message, string primary, string secondary, string cancel)
    {
        SendNotification($"{title} - {message}");
        return await Tools.DisplayAlertAsync(title, message, primary, secondary, cancel, VM?.NavigationParameter?.AppWindowId);
    }

    public virtual async Task<(ContentDialogResult result, MessageDialogSelectOption[] selectedOptions)> DisplayAlertAsync(string title, string message, string primary, string secondary, string cancel, params MessageDialogSelectOption[] options)
    {
        SendNotification($"{title} - {message}");
        return await Tools.DisplayAlertAsync(title, message, primary, secondary, cancel, VM?.NavigationParameter?.AppWindowId, ElementTheme.Default, options);
    }

    public virtual async Task<string> DisplayActionSheetAsync(string title, string cancel, string destruction, params string[] buttons)
    {
        // Without a view model the cancel text is returned, as if cancel had been chosen.
        if (VM is null)
            return cancel;
        return await VM.DisplayActionSheetAsync(title, cancel, destruction, buttons);
    }
    #endregion Alerts

    #region Notifications
    protected void Debug(string msg, NotificationArea area = NotificationArea.User, NotificationEvent evnt = NotificationEvent.Debug, NotificationLevel level = NotificationLevel.Dump)
        => VM?.Debug(msg, area, evnt, level);

    /// <summary>
    /// Defaults to the error event at normal level, even for plain messages.
    /// </summary>
    public void SendNotification(string msg, NotificationArea area = NotificationArea.Default, NotificationEvent evnt = NotificationEvent.ErrorEvent, NotificationLevel level = NotificationLevel.Normal)
        => VM?.SendNotification(msg, area, evnt, level);

    public void SendNotification(string msg, string error, NotificationArea area = NotificationArea.Default, NotificationEvent evnt = NotificationEvent.ErrorEvent, NotificationLevel level = NotificationLevel.Normal)
        => VM?.SendNotification(msg, error, area, evnt, level);

    public void SendNotification(string msg, string error, NotificationType type = NotificationType.Exception, NotificationStatus status = NotificationStatus.Failed, NotificationArea area = NotificationArea.Default, NotificationEvent evnt = NotificationEvent.ErrorEvent, NotificationLevel level = NotificationLevel.Normal)
        => VM?.SendNotification(msg, error, type, status, area, evnt, level);

    public void SendNotification(string? to, string? subject, string msg, string error, NotificationType type = NotificationType.Exception, NotificationStatus status = NotificationStatus.Failed, NotificationArea area = NotificationArea.Default, NotificationEvent evnt = NotificationEvent.ErrorEvent, NotificationLevel level = NotificationLevel.Normal, TimeSpan? timeout = null)
        => VM?.SendNotification(to, subject, msg, error, type, status, area, evnt, level, timeout);

    public void SendToast(string title, string message, TimeSpan? timeout = null) => VM?.SendToast(title, message, timeout);
    public void SendWarning(string title, string message, string? warning = null, TimeSpan? timeout = null) => VM?.SendWarning(title, message, warning, timeout);
    public void SendError(string title, string message, string? error = null, TimeSpan? timeout = null) => VM?.SendError(title, message, error, timeout);
    public void SendException(string title, string message, string? exception = null, TimeSpan? timeout = null) => VM?.SendException(title, message, exception, timeout);
    #endregion Notifications

    #region Errors
    /// <summary>
    /// These overloads drop errors when VM is null. Initialize, the handlers and PrivateUnloaded
    /// all report caught exceptions through here.
    /// </summary>
    public virtual void AddError(string Message) => VM?.AddError(Message);
    public virtual void AddError(string Message, string Details) => VM?.AddError(Message, Details);
    public virtual void AddError(ErrorLevel Level, string Message) => VM?.AddError(Level, Message);
    public virtual void AddError(int Code, ErrorLevel Level, string Message) => VM?.AddError(Code, Level, Message);
    public virtual void AddError(int Code, ErrorLevel Level, string Message, string Details) => VM?.AddError(Code, Level, Message, Details);
    public virtual void AddError(Exception ex) => VM?.AddError(ex);
    public virtual void AddError(Error error) => VM?.AddError(error);
    #endregion Errors

    #region Telemetry
    public void TrackEvent(string name, IDictionary<string, string>? properties = null, IDictionary<string, double>? metrics = null) => VM?.TrackEvent(name, properties, metrics);
    public void TrackView() => VM?.TrackView();
    #endregion Telemetry

    #region Dispose
    protected virtual void DisposeDataGrids() { }
    protected virtual void DisposeTreeGrids() { }

    /// <summary>
    /// The parameterless form passes false for forceGC.
    /// </summary>
    public virtual async ValueTask DisposeAsync() => await DisposeAsync(false);

    /// <summary>
    /// Stops the compiled bindings, releases the grids and blades, and disposes the view model.
    /// </summary>
    public virtual async ValueTask DisposeAsync(bool forceGC = false)
    {
        if (IsDisposed)
            return;
        // IsDisposed is set before the await, so a second call returns at once even while the
        // first is still running. CanNavigate reports a disposed view from this point on.
        IsDisposed = true;
        await PrivateUnloaded(forceGC);
    }

    /// <summary>
    /// The release work of DisposeAsync. A view that holds its own controls releases them in an
    /// override, then calls the base.
    /// </summary>
    public virtual async ValueTask PrivateUnloaded(bool forceGC)
    {
        try
        {
            // The view model is released last, so the earlier steps can still reach VM, and
            // AddError can still forward to it.
            UnregisterTheme();
            await UnbindTeachingTips();
            if (_bindings is not null)
            {
                // The value is held as object, so it is passed as dynamic and the call is made by
                // method name.
                dynamic bindings = _bindings;
                Helpers.Tools.CallObjectMethod(bindings, "StopTracking");
                _bindings = null;
            }
            DisposeDataGrids();
            DisposeTreeGrids();
            // ToList copies the items first, so an item that leaves BladeItems while being
            // disposed does not disturb the loop.
            foreach (var b in BladeItems.ToList())
                b.Dispose();
            BladeItems.Clear();
            RemoveProgressView();
            // The view model loses the view's handlers but stays in VM, so a later AddError still
            // reaches it. It is disposed only when it is not already disposed. An exception in any
            // step skips the rest and is reported.
            var vm = VM;
            if (vm is not null)
            {
                RemoveVMEvents(vm);
                if (!vm.Disposed)
                    await vm.DisposeAsync(forceGC);
            }
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }
    #endregion Dispose
}
