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

/// <summary>
/// A view model of this part with its navigation parameter: what the views, pages, dialogs and windows of
/// BrilaTro.Common require of the view model they host.
/// </summary>
public interface IBaseViewModel<TNav> : IBaseViewModel, ICoreViewModel<TNav>
    where TNav : ICoreNavigationParameter
{
}
