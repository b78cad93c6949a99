using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Core.Views;

/// <summary>
/// A page whose content is one content view (the application's root page): it loads its XAML,
/// creates its subscriptions, reaches the view's view model and disposes the view with itself.
/// </summary>
public class CoreContentPage<TVM, TNav> : Page, ICoreContentPage<TVM>
    where TVM : CoreViewModel<TNav>, ICoreViewModel<TNav>, new()
    where TNav : CoreNavigationParameter, ICoreNavigationParameter, new()
{
    private readonly string _typeFullName;
    private bool _disposed;

    public CoreContentPage()
    {
        _typeFullName = GetType().FullName!;
        RegisterTheme();
    }

    protected virtual void RegisterTheme() { }
    protected virtual void UnregisterTheme() { }

    /// <summary>
    /// The view model of the hosted view.
    /// </summary>
    public TVM VM => GetCurrentView()?.VM as TVM;

    public ICoreContentView GetCurrentView() => Content as ICoreContentView;

    /// <summary>
    /// Loads the XAML through the generated InitializeComponent, then creates the subscriptions.
    /// </summary>
    public virtual void Initialize(Action initializeComponent)
    {
        initializeComponent?.Invoke();
        CreateSubscriptions();
    }

    public virtual void CreateSubscriptions() { }

    public void TrackEvent(string name, IDictionary<string, string>? properties = null, IDictionary<string, double>? metrics = null)
        => MessageBus.Send(new MessageBus.TelemetryMessage(new Telemetry(TelemetryType.Event, name + " " + _typeFullName, properties, metrics)));

    public void TrackView()
        => MessageBus.Send(new MessageBus.TelemetryMessage(new Telemetry(TelemetryType.PageView, _typeFullName)));

    public void Dispose() => _ = DisposeAsync();

    public virtual async ValueTask DisposeAsync()
    {
        if (_disposed)
            return;
        _disposed = true;
        UnregisterTheme();
        if (GetCurrentView() is ICoreContentView view)
            await view.DisposeAsync(true);
    }
}
