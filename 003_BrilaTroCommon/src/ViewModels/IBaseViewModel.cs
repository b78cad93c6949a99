using System;
using System.ComponentModel;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;

namespace BrilaTro.Common.ViewModels;

public interface IBaseViewModel : ICoreViewModel, INotifyPropertyChanged, IBusyProgress, IRefreshViewModel, INotification, IAlert, IErrorHandler, ITelemetryProvider, IAsyncDisposable
{
    /// <summary>
    /// Get-only on the interface.
    /// </summary>
    bool IsSimpleView { get; }
}
