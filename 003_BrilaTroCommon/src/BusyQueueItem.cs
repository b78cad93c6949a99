/*
 * Holds the bindable state of one busy-queue entry: its progress, busy, paused, completed and
 * sticky flags, current and previous message text, a cancellation source, a dialog control and a
 * view-model instance id. The fields become change-notifying properties through the toolkit's
 * ObservableProperty generator, and Dispose clears the dialog and both messages before base
 * disposal.
 */
using Microsoft.UI.Xaml.Media;
using System.Threading;
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using BrilaTro.Core.Views;
using DorsaFen;

namespace BrilaTro.Common;

public partial class BusyQueueItem : BindableBase
{
    [ObservableProperty]
    private double progress;

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private bool isPaused;

    [ObservableProperty]
    private bool isCompleted;

    [ObservableProperty]
    private bool isSticky;

    [ObservableProperty]
    private string? message;

    [ObservableProperty]
    private string? prevMessage;

    [ObservableProperty]
    private CancellationTokenSource? cancellationTokenSource;

    [ObservableProperty]
    private CoreControl? dialog;

    public int VMInstanceId { get; set; }

    public override void Dispose()
    {
        // Clearing through the generated setters raises change notifications, so bound views see
        // the null values before the base disposal runs.
        Dialog = null;
        Message = null;
        PrevMessage = null;
        base.Dispose();
    }
}
