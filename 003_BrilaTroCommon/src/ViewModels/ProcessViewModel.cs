/*
 * Runs a server-side process and shows its live progress and log over a realtime hub connection.
 * ProcessAsync loads the auto-close preference, creates the connection, subscribes handlers for
 * service and document worker items and for log events, starts the feed, and then calls the
 * caller's Process delegate with the connection, returning its id or Guid.Empty on failure. Each
 * incoming item or event is moved to the UI thread, where it updates progress, the busy text and
 * the Log collection, and asks the caller's callbacks whether to continue. The connection stays in
 * conn until CloseConnectionAsync stops it or DisposeAsync disposes it.
 */
using BrilaTro.API;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace BrilaTro.Common.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable] // Generates bindable code
    public partial class ProcessViewModel : BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>
    {
        [ObservableProperty]
        private Guid _workerId;

        /// <summary>
        /// Written by hand rather than generated, so that the setter can also copy the value into
        /// the loaded user preferences.
        /// </summary>
        private bool _autoClose;

        [ObservableProperty]
        private bool _canRunBackground = true;

        [ObservableProperty]
        private bool _isLogVisible;

        [ObservableProperty]
        private string? _progressLogHeader;

        [ObservableProperty]
        private LogEvent? _selectedLog;

        [ObservableProperty]
        private ObservableCollection<LogEvent>? _log = [];

        /// <summary>
        /// Null until ProcessAsync creates it, and null again after DisposeAsync.
        /// </summary>
        private HubConnection? conn;

        public ProcessViewModel()
        {
            Title = "Processing";
        }

        public bool AutoClose
        {
            get => _autoClose;
            set
            {
                SetProperty(ref _autoClose, value);
                // Does nothing when no preferences are loaded.
                SetAutoClosePreference(value);
            }
        }

        public async Task CloseConnectionAsync()
        {
            await Context.RealtimeFeedStopAsync(conn);
        }

        /// <summary>
        /// Raised after each log entry is added, following the OnLog callback.
        /// </summary>
        public Action? Logged;

        /// <summary>
        /// OnWorkerItem and OnComplete return whether the default progress and busy handling should
        /// go on. A missing callback counts as true.
        /// </summary>
        public async Task<Guid> ProcessAsync(string title,
                    Func<HubConnection?, Task<Guid>> Process,
                    Func<BrilaTro.API.LogEvent, bool>? OnLog,
                    Func<BackgoundWorkItem, bool>? OnWorkerItem,
                    Func<BackgoundWorkItem, bool>? OnComplete,
                    bool canRunBackground = true)
        {
            try
            {
                Title = title;
                CanRunBackground = canRunBackground;

                // Runs before any handler is subscribed, so AutoClose is already set when the
                // first worker item reaches SetProgress.
                await LoadAutoClosePreferenceAsync();

                Debug("Realtime FeedCreate");
                conn = Context.RealtimeFeedCreate(Context.Config.RelativeUri("hubs/docs"),
                    config =>
                    {
                        Debug("Realtime Configure Logging");
                        config.ConfigureLogging(logging =>
                        {
                            Debug("Realtime Configure Logging...");
                            return;
                        });
                        return;
                    },
                    (hub, error) => { Debug("Connection closed"); return false; },
                    TimeSpan.FromMinutes(15)
                    );

                Debug("Realtime Subscribe Service");
                // Service items and document items both go to the same handler.
                Context.SubscribeServiceWorkerItems(conn,
                    async (wi) =>
                    {
                        await WorkerItemReceivedAsync(wi, OnLog, OnWorkerItem, OnComplete);
                        return;
                    }
                    );

                Debug("Realtime Subscribe Doc");
                Context.SubscribeDocWorkerItems(conn,
                    async (wi) =>
                    {
                        await WorkerItemReceivedAsync(wi, OnLog, OnWorkerItem, OnComplete);
                        return;
                    }
                    );

                Debug("Realtime Subscribe Log");
                Context.SubscribeLogEvents(conn,
                    async (id, evnt) =>
                    {
                        await LogEventReceivedAsync(id, evnt, OnLog);
                        return;
                    }
                    );

                // All handlers are registered before the feed starts.
                Debug("Realtime Start");
                await Context.RealtimeFeedStartAsync(conn);

                Debug("Realtime Process");
                var id = await Process(conn);
                Debug($"Realtime Background Worker: {id}");

                // Log events change the busy text only while IsBusy is true, so messages that
                // arrive before this point leave it unchanged.
                SetBusy("Processing");

                return id;
            }
            catch (Exception ex)
            {
                // An exception from any step lands here, and the method then returns Guid.Empty.
                AddError(ex);
                SendToast("Failed", $"Process failed " + ex.Message);
            }

            return Guid.Empty;
        }

        private async Task LogEventReceivedAsync(Guid id, BrilaTro.API.LogEvent evnt, Func<BrilaTro.API.LogEvent, bool>? OnLog)
        {

            // Uses the non-awaited helper. The Task.FromResult below only completes the async
            // method.
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                LogEventReceivedInUI(id, evnt, OnLog);
                return;
            });

            await Task.FromResult(true);
        }

        private void LogEventReceivedInUI(Guid id, BrilaTro.API.LogEvent evnt, Func<BrilaTro.API.LogEvent, bool>? OnLog)
        {
            // Unqualified LogEvent here is the class in this file, not BrilaTro.API.LogEvent, so
            // each entry is copied field by field.
            Log?.Add(new LogEvent(evnt.Message, evnt.Exception, evnt.Context, evnt.Level, evnt.Timestamp));

            if (IsBusy)
            {
                SetBusy(evnt.Message);
            }

            // After the third entry, for example, the header reads "Progress Log (3)".
            ProgressLogHeader = $"Progress Log ({Log?.Count})";

            Debug($"Background: Log {evnt.Timestamp} {evnt.Level} {evnt.Message}");

            OnLog?.Invoke(evnt);
            Logged?.Invoke();
        }

        private async Task WorkerItemReceivedAsync(BackgoundWorkItem wi, Func<BrilaTro.API.LogEvent, bool>? OnLog, Func<BackgoundWorkItem, bool>? OnWorkerItem, Func<BackgoundWorkItem, bool>? OnComplete)
        {
            await Tools.RunInUIThreadAsync(DispatcherQueue, () =>
            {
                WorkerItemReceivedInUI(wi, OnLog, OnWorkerItem, OnComplete);
                return;
            });
        }

        private void WorkerItemReceivedInUI(BackgoundWorkItem wi, Func<BrilaTro.API.LogEvent, bool>? OnLog, Func<BackgoundWorkItem, bool>? OnWorkerItem, Func<BackgoundWorkItem, bool>? OnComplete)
        {
            Debug($"Background: Item {wi.Id} {wi.Progress} {wi.Info} {wi.Start} {wi.End} {wi.Exception}");

            // A started but unfinished item is running, an item with both Start and End is
            // complete, and anything else falls to the last branch.
            if (wi.Start.HasValue && !wi.End.HasValue)
            {
                SetProgress(wi.Progress, wi.Info);
                if (OnWorkerItem?.Invoke(wi) ?? true)
                {
                    // Progress is capped at 99 while running. A running item reporting 100 shows
                    // 99, so only completion reaches 100.
                    SetProgress(Math.Min(99, wi.Progress), wi.Info, null, AutoClose);
                }
            }
            else
            if (wi.Start.HasValue && wi.End.HasValue)
            {
                SetProgress(100, wi.Info, null, AutoClose);
                // If OnComplete returns false, the busy state stays shown.
                if (OnComplete?.Invoke(wi) ?? true)
                {
                    HideBusy();
                }
            }
            else
            {
                // Items with no Start also show at most 99, and the callback's result is ignored.
                SetProgress(Math.Min(99, wi.Progress), wi.Info, null, AutoClose);
                _ = OnWorkerItem?.Invoke(wi);
            }
        }

        private async Task LoadAutoClosePreferenceAsync()
        {
            await LoadUserPreferencesAsync(UserId ?? CurrentUserId);
            // Defaults to true when no preferences exist. Assigning through the setter also writes
            // the value back into any loaded preferences.
            AutoClose = UserPreferences?.AutoCloseProcessView ?? true;
        }

        private void SetAutoClosePreference(bool autoClose)
        {
            if (UserPreferences == null) return;

            UserPreferences.AutoCloseProcessView = autoClose;
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // Clears the collection before dropping it, so any view still bound to it sees it
            // empty.
            Log?.Clear();
            Log = null;

            SelectedLog = null;

            if (conn != null)
            {
                await conn.DisposeAsync();
            }
            conn = null;

            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// UI-side copy of a log entry. The parameterless constructor leaves the string properties null
    /// despite their non-nullable types.
    /// </summary>
    public class LogEvent
    {
        public LogEvent()
        {

        }

        public LogEvent(string message, string exception, string context, string level, DateTime timeStamp)
        {
            Message = message;
            Exception = exception;
            Context = context;
            Level = level;
            TimeStamp = timeStamp;
        }

        public DateTime TimeStamp { get; set; }
        public string Message { get; set; } = null!;
        public string Exception { get; set; } = null!;
        public string Context { get; set; } = null!;

        public string Level { get; set; } = null!;
    }
}
