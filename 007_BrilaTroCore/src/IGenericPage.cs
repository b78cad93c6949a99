/*
 * Combines navigation, notification, error handling, telemetry and async disposal into one page
 * contract that exposes its view.
 */
using BrilaTro.Core.Views;

namespace BrilaTro.Core;

public interface IGenericPage : INavigationVisual, 
    INotification, 
    IErrorHandler, 
    ITelemetryProvider,
    IAsyncDisposable
{
    ICoreContentView VW { get; }

    void Initialize(Action initializeComponent);
    ValueTask ViewDisposeAsync();
}
