/*
 * Contract for controls with notifications, error handling, telemetry and action-based
 * initialization.
 */
using System;

namespace BrilaTro.Core.Views
{
    public interface ICoreControl : INotification, IErrorHandler, ITelemetryProvider
    {
        #region Initialization
        void Initialize(Action initializeComponent);
        #endregion Initialization
    }
}
