using System;

namespace BrilaTro.Core.Views
{
    /// <summary>
    /// Page with no strongly-typed view model. Carries the telemetry contract so
    /// the application can reference pages without naming the VM generic type.
    /// </summary>
    public interface ICoreContentPage : ITelemetryProvider, IDisposable, IAsyncDisposable
    {
        /// <summary>
        /// initializeComponent is passed in so the page can run its generated XAML setup while it
        /// initializes.
        /// </summary>
        void Initialize(Action initializeComponent);
        /// <summary>
        /// Subscriptions belong to the page; disposal must drop them to avoid leaks.
        /// </summary>
        void CreateSubscriptions();
        /// <summary>
        /// Returns the view currently hosted by the page.
        /// </summary>
        ICoreContentView GetCurrentView();
    }
}
