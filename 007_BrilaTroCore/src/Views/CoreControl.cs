/*
 * Base WinUI user control that gives each derived view an instance number, a shared context, an
 * optional progress overlay on its root grid, dialog helpers, and one path for notifications and
 * errors. The constructor calls the theme hook, records the instance id and runtime type name,
 * then fetches the context unless running in the designer. Derived views pass their generated
 * component initializer to Initialize, which loads the XAML, captures the compiled bindings object
 * by reflection and wires events. Errors from any step go through AddError to the message bus and
 * a UI-thread notification, and DisposeAsync undoes the theme, bindings and overlay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using BrilaTro.API;
using BrilaTro.Core.Controls;

using CommunityToolkit.Mvvm.ComponentModel;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using Windows.ApplicationModel;

namespace BrilaTro.Core.Views;

[ObservableObject]
public partial class CoreControl : UserControl, ICoreControl, INotification, IErrorHandler, ITelemetryProvider, IAsyncDisposable
{
    #region Properties
    /// <summary>
    /// Joined with the managed thread id into the sender tag "BC {thread}.{id}"; for example,
    /// thread 7 and instance 42 give "BC 7.42".
    /// </summary>
    private readonly int _instanceId;
    public IContext? Context { get; private set; }
    /// <summary>
    /// Holds the runtime type of the derived view, not CoreControl, and is used as the notification
    /// subject and as every error's Source.
    /// </summary>
    private readonly string _typeFullName = string.Empty;
    public virtual bool IsSimpleView => false;
    /// <summary>
    /// Is false when no user preferences are loaded, and Debug checks it before sending anything.
    /// </summary>
    public bool IsDebugEnabled => Tools.UserPreferences?.LogDebugInfo ?? false;

    /// <summary>
    /// The toolkit source generator turns this field into a public IsNested property that raises
    /// change notifications.
    /// </summary>
    [ObservableProperty]
    private bool _isNested;
    #endregion Properties

    public CoreControl()
    {
        // This virtual call runs the derived override before the derived constructor body, so an
        // override must not depend on state set there.
        RegisterTheme();

        _instanceId = Helpers.Tools.GetInstanceId( );
        _typeFullName = this.GetType( ).FullName!;

        // In the designer the context is never fetched, so Context stays null.
        if (DesignMode.DesignModeEnabled) { return; }
        Context = Helpers.Tools.GetContext( );
    }

    protected virtual void RegisterTheme() { }
    protected virtual void UnregisterTheme() { }

    /// <summary>
    /// The order matters: GetBindings looks for the Bindings field that compiled bindings create
    /// during component initialization, so it must run after initializeComponent. Any exception
    /// goes to AddError instead of reaching the caller.
    /// </summary>
    public virtual void Initialize(Action? initializeComponent = null)
    {
        try
        {
            initializeComponent?.Invoke( );
            GetBindings( );
            InitEvents( );
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    public void InitEvents()
    {
    }

    private void BaseControl_Unloaded(object sender, RoutedEventArgs e)
    {
    }

    #region Bindings
    private object? _bindings;

    /// <summary>
    /// Reads a field named "Bindings" by reflection, and any failure is swallowed, which leaves
    /// _bindings as it was.
    /// </summary>
    private void GetBindings()
    {
        try
        {
            _bindings = Helpers.Tools.GetFieldValue(this, "Bindings");
        }
        catch { }
    }

    private void InitBindings()
    {
    }

    /// <summary>
    /// Calls StopTracking by name on the captured object, then clears the reference so a later call
    /// skips the stop. Nothing in the body yields, so all of its work finishes before the returned
    /// task is handed back.
    /// </summary>
    private async Task DestroyBindingsAsync()
    {
        try
        {
            if (_bindings != null)
            {
                dynamic bindings = _bindings;
                Helpers.Tools.CallObjectMethod(bindings, "StopTracking");
            }
            _bindings = null;
        }
        catch { }
        await Task.FromResult(true);

    }
    #endregion

    #region Telemetry
    public void TrackEvent(string name, IDictionary<string, string>? properties = null, IDictionary<string, double>? metrics = null)
    {
    }

    public void TrackView()
    {
    }
    #endregion

    #region ICoreControl
    public int GetInstanceId() => _instanceId;
    public string GetTypeName() => _typeFullName;
    #endregion ICoreControl

    #region CoreControl
    private ProgressControl? _progress;

    /// <summary>
    /// Defaults to false, and while it is true RemoveProgressView leaves the overlay in place.
    /// </summary>
    public static readonly DependencyProperty AutoProgressProperty = DependencyProperty.Register(nameof(AutoProgress), typeof(bool), typeof(CoreControl), new PropertyMetadata(false));
    
    public bool AutoProgress
    {
        get => (bool)GetValue(AutoProgressProperty);
        set => SetValue(AutoProgressProperty, value);
    }

    public virtual void EnableProgressView(Core.ViewModels.ICoreViewModel? vm = null)
    {
        AutoProgress = true;
        AddProgressView(vm);
    }

    /// <summary>
    /// AutoProgress is cleared first because RemoveProgressView returns early while it is true.
    /// </summary>
    public virtual void DisableProgressView()
    {
        AutoProgress = false;
        RemoveProgressView( );
    }

    /// <summary>
    /// Does nothing unless a view model is given and Content is a Grid.
    /// </summary>
    public virtual void AddProgressView(Core.ViewModels.ICoreViewModel? vm)
    {
        if(vm == null) { return; }
        try
        {
            var grid = Content as Grid;
            if (grid == null) { return; }
            // When the grid already holds a ProgressControl, it is reused and stretched to cover
            // the grid. For example, with 3 rows and 2 columns it gets row 0, column 0, row span 3
            // and column span 2. The reused control keeps its existing VM, and vm is not assigned
            // to it.
            _progress = grid.Children.Where(c => (c is ProgressControl)).Select(c => (c as ProgressControl)).FirstOrDefault( );

            if (_progress != null)
            {
                Grid.SetColumn(_progress, 0);
                Grid.SetRow(_progress, 0);
                Grid.SetColumnSpan(_progress, grid.ColumnDefinitions.Count);
                Grid.SetRowSpan(_progress, grid.RowDefinitions.Count);
                return;
            }

            _progress = new ProgressControl
            {
                VM = vm
            };
            
            // A new overlay is only created when none was found, and it gets the grid's row and
            // column counts so it covers the grid in the same way.
            Helpers.Tools.AddToGrid(grid, _progress, 0, 0, grid.RowDefinitions.Count, grid.ColumnDefinitions.Count);
        }
        catch (Exception ex) { AddError(ex); }
    }
    
    /// <summary>
    /// Returns without change while AutoProgress is true, when no overlay is tracked, or when
    /// Content is not a Grid. Otherwise it detaches the overlay's view model before dropping the
    /// reference.
    /// </summary>
    protected virtual void RemoveProgressView()
    {
        try
        {
            if (AutoProgress) { return; }
            if (_progress == null) { return; }
            var grid = Content as Grid;
            if (grid == null) { return; }
            grid.Children.Remove(_progress);
            _progress.VM = null;
            _progress = null;
        }
        catch (Exception ex) { AddError(ex); }
    }
    #endregion CoreControl

    #region Dialogs
    /// <summary>
    /// Each dialog helper first sends a verbose Dialog notification built from the title and
    /// message, then hands the dialog to Tools.
    /// </summary>
    public virtual async Task DisplayAlertAsync(string title, string message, string cancel)
    {
        SendNotification($"{title} - {message}", null, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Dialog, NotificationLevel.Verbose);
        await Tools.DisplayAlertAsync(title, message, cancel);
    }

    public virtual async Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel)
    {
        SendNotification($"{title} - {message}", null, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Dialog, NotificationLevel.Verbose);
        return await Tools.DisplayAlertAsync(title, message, accept, cancel);
    }

    public virtual async Task<string> DisplayActionSheetAsync(string title, string cancel, string destruction, params string[] buttons)
    {
        SendNotification($"Action Sheet {title}", null, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Dialog, NotificationLevel.Verbose);
        return await Task.FromResult(string.Empty);
    }

    public virtual async Task<(string? Key, string? Value)[]> DisplayInputAsync(string title, string message, string accept, string cancel, params (string Key, string? Value)[] inputValues)
    {
        SendNotification($"{title} - {message}", null, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Dialog, NotificationLevel.Verbose);
        return await Tools.DisplayInputAsync(title, message, accept, cancel, null, inputValues);
    }
    #endregion

    #region System
    /// <summary>
    /// Sends only when debug logging is enabled in user preferences, at Dump level by default.
    /// </summary>
    protected void Debug(string msg, NotificationArea area = NotificationArea.User, NotificationEvent evnt = NotificationEvent.Debug, NotificationLevel level = NotificationLevel.Dump) 
    {
        if (!IsDebugEnabled) { return; }
        SendNotification(msg, area, evnt, level); 
    }
    #endregion System

    #region INotification
    /// <summary>
    /// The short overloads in this group forward to the full one. They fill in type Dialog and
    /// status Active, then add the sender tag and use the type name as the subject.
    /// </summary>
    public void SendNotification(string msg, NotificationArea area = NotificationArea.User, NotificationEvent evnt = NotificationEvent.Debug, NotificationLevel level = NotificationLevel.Info) => SendNotification(msg, null, NotificationType.Dialog, NotificationStatus.Active, area, evnt, level);
    public void SendNotification(string msg, string? error, NotificationArea area = NotificationArea.User, NotificationEvent evnt = NotificationEvent.Debug, NotificationLevel level = NotificationLevel.Info) => SendNotification(msg, error, NotificationType.Dialog, NotificationStatus.Active, area, evnt, level);
    public void SendNotification(string msg, string? error, NotificationType type = NotificationType.Dialog, NotificationStatus status = NotificationStatus.Active, NotificationArea area = NotificationArea.User, NotificationEvent evnt = NotificationEvent.Debug, NotificationLevel level = NotificationLevel.Info) 
        => SendNotification($"BC {Environment.CurrentManagedThreadId}.{_instanceId}", _typeFullName, msg, error, type, status, area, evnt, level);

    /// <summary>
    /// The send is marshalled to the UI thread through RunInUIThread for this control, so callers
    /// on any thread can use it.
    /// </summary>
    public void SendNotification(string? to, string? subject, string msg, string? error, NotificationType type = NotificationType.Dialog, NotificationStatus status = NotificationStatus.Active, NotificationArea area = NotificationArea.User, NotificationEvent evnt = NotificationEvent.Debug, NotificationLevel level = NotificationLevel.Info, TimeSpan? timeout = null)
    {
        Helpers.Tools.RunInUIThread(this, () =>
        {
            Tools.SendNotification(to, subject, msg, error, type, status, area, evnt, level, timeout: timeout); 
        });
    }

    /// <summary>
    /// These four helpers differ only in level (Info, Warning, Error, Critical). Each uses the
    /// Toast event and passes the timeout through.
    /// </summary>
    public void SendToast(string? title, string message, TimeSpan? timeout = null) => SendNotification($"BC {Environment.CurrentManagedThreadId}.{_instanceId}", title, message, null, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Toast, NotificationLevel.Info, timeout);
    public void SendWarning(string? title, string message, string? warning = null, TimeSpan? timeout = null) => SendNotification($"BC {Environment.CurrentManagedThreadId}.{_instanceId}", title, message, warning, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Toast, NotificationLevel.Warning, timeout);
    public void SendError(string? title, string message, string? error = null, TimeSpan? timeout = null) => SendNotification($"BC {Environment.CurrentManagedThreadId}.{_instanceId}", title, message, error, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Toast, NotificationLevel.Error, timeout);
    public void SendException(string? title, string message, string? exception = null, TimeSpan? timeout = null) => SendNotification($"BC {Environment.CurrentManagedThreadId}.{_instanceId}", title, message, exception, NotificationType.Dialog, NotificationStatus.Active, NotificationArea.User, NotificationEvent.Toast, NotificationLevel.Critical, timeout);
    #endregion INotification

    #region IErrorHandler
    /// <summary>
    /// Each convenience overload builds an Error from its arguments and sends it through
    /// AddError(Error).
    /// </summary>
    public virtual void AddError(string Message) => AddError(new Error { Message = Message });
    public virtual void AddError(string Message, string Details) => AddError(new Error { Message = Message, Details = Details});
    public virtual void AddError(ErrorLevel Level, string Message) => AddError(new Error { Level = Level, Message = Message });
    public virtual void AddError(int Code, ErrorLevel Level, string Message) => AddError(new Error { Code = Code, Level = Level, Message = Message });
    public virtual void AddError(int Code, ErrorLevel Level, string Message, string Details) => AddError(new Error { Code = Code, Level = Level, Message = Message, Details = Details });

    public virtual void AddError(Exception ex)
    {
        // Splits the exception into a list of errors and reports each one separately. A null list
        // is skipped.
        var errors = Error.GetErrors(ex);
        errors?.ForEach(AddError);
    }

    /// <summary>
    /// A null error is ignored. Source is always overwritten with this view's type name, the error
    /// is posted on the message bus, and then a notification is sent with Details as its text and
    /// Message as the error string.
    /// </summary>
    public virtual void AddError(Error? error)
    {
        if(error == null) { return; }
        error.Source = _typeFullName;
        MessageBus.Send(new MessageBus.ErrorMessage(error));
        SendNotification(error.Details, error.Message, NotificationArea.User, NotificationEvent.Error, NotificationLevel.Error);
    }
    #endregion IErrorHandler

    public virtual async ValueTask DisposeAsync()
    {
        UnregisterTheme();
        // Discarding the task does not lose work, because the method finishes before it returns.
        _ = DestroyBindingsAsync();
        // Runs after the bindings step, but it leaves the overlay in place if AutoProgress is
        // still true.
        RemoveProgressView();

        await Task.FromResult(true);
    }

}
