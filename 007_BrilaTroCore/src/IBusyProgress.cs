/*
 * Declares a busy indicator and a progress indicator, each shown by a Set call and cleared by its
 * matching Hide call. Overloads take a timeout as either an int or a TimeSpan?, and all accept an
 * optional CoreControl dialog.
 */
using BrilaTro.Core.Views;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Core;

public interface IBusyProgress
{
    void HideBusy();

    void SetBusy(CoreControl? dialog = null);
    void SetBusy(string message, int timeout, CoreControl? dialog = null);
    void SetBusy(string? message, TimeSpan? timeout = null, CancellationTokenSource? cancellationToken = null, CoreControl? dialog = null);

    void SetBusyBlocking(string? message, int timeout, CoreControl? dialog = null);
    void SetBusyBlocking(string? message, TimeSpan? timeout = null, CancellationTokenSource? cancellationToken = null, CoreControl? dialog = null);

    void HideProgress();

    void SetProgress(float progress, string? message, int timeout, CoreControl? dialog = null);
    /// <summary>
    /// Only this TimeSpan overload exposes delayHide, which defaults to true.
    /// </summary>
    void SetProgress(float progress, string? message, TimeSpan? timeout = null, bool delayHide = true, CoreControl? dialog = null);

}
