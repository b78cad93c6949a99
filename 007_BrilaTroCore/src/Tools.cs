/*
 * Static helpers for a WinUI app that turn messages and errors into notifications on the message
 * bus, append log lines to daily files, show modal dialogs and OS toasts, compare parameter
 * definitions, and cache the current user's preferences. Notifications, errors and preference
 * changes are all published through MessageBus, so subscribers decide how to present them. Each
 * dialog method hides any dialogs already open, shows its own on the window found from the given
 * handle (or the main window), then restores the hidden ones. Preferences are held in one static
 * property: LoadUserPreferencesAsync fills it once and keeps returning it until
 * ClearUserPreferences empties it.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using CommunityToolkit.WinUI.Notifications;
using Environment = System.Environment;
using Path = System.IO.Path;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Collections.Concurrent;
using Windows.Data.Xml.Dom;
using Microsoft.UI.Xaml.Media;
using WinUIEx;
using Windows.UI.Notifications;
using DorsaFen;

namespace BrilaTro.Core;

public static class Tools
{
    /// <summary>
    /// Passes the same arguments to both the log and the notification path, so one call both logs
    /// and publishes.
    /// </summary>
    public static void Debug(string msg, NotificationArea area = NotificationArea.None, NotificationEvent evnt = NotificationEvent.UserEvent | NotificationEvent.ApplicationEvent, NotificationLevel level = NotificationLevel.Info)
    {
        WriteLog(msg, area, evnt, level);
        SendNotification(msg, area, evnt, level);
    }

    public static void AddError(string Message)
    {
        AddError(new Error() { Message = Message });
    }
    public static void AddError(string Message, string Details)
    {
        AddError(new Error() { Message = Message, Details = Details });
    }
    public static void AddError(ErrorLevel Level, string Message)
    {
        AddError(new Error() { Level = Level, Message = Message });
    }
    public static void AddError(int Code, ErrorLevel Level, string Message)
    {
        AddError(new Error() { Code = Code, Level = Level, Message = Message });
    }
    public static void AddError(int Code, ErrorLevel Level, string Message, string Details)
    {
        AddError(new Error() { Code = Code, Level = Level, Message = Message, Details = Details });
    }
    /// <summary>
    /// GetErrors may yield null, which the null-conditional skips; otherwise every Error it returns
    /// goes through AddError(Error).
    /// </summary>
    public static void AddError(this System.Exception ex)
    {
        Error.GetErrors(ex)?.ForEach(AddError);
    }
    /// <summary>
    /// Publishes an ErrorMessage first, then an Error-level notification whose body is "Details -
    /// Message"; a null Details leaves just " - Message". Every exception is swallowed so that
    /// reporting an error never throws back into the caller.
    /// </summary>
    public static void AddError(Error error)
    {
        try
        {
            if (null == error) return;
            MessageBus.Send(new MessageBus.ErrorMessage(error));
            SendNotification(error.Details + " - " + error.Message,
                NotificationArea.None,
                NotificationEvent.UserEvent,
                NotificationLevel.Error);
        }
        catch (System.Exception)
        {
        }
    }

    /// <summary>
    /// Works depth first: each item has its errors cleared and is disposed before its Children are
    /// visited. Children are followed only when that property holds an ObservableCollection of the
    /// same T; other collection types are not descended into. Null or empty input returns at once.
    /// </summary>
    public static async Task DisposeBindableBaseAsync<T>(this IEnumerable<T> data)
        where T : BindableBase
    {
        if (data is null || !data.Any()) return;
        
        // Items are awaited one after another, so each item's whole subtree is finished before the
        // next item starts.
        await foreach (var item in data.ToAsyncEnumerable())
        {
            item.ClearErrors();
            item.Dispose();
            if (Helpers.Tools.GetPropertyValue(item, "Children") is ObservableCollection<T> children)
                await DisposeBindableBaseAsync(children);
        }
    }

    /// <summary>
    /// Queues a forced, blocking, compacting collection of every generation at low priority on the
    /// given dispatcher; a null dispatcher means nothing is queued.
    /// </summary>
    public static void ForceGC(DispatcherQueue dispatcher)
    {
        if (null != dispatcher)
            Helpers.Tools.RunInUIThread(dispatcher,
                () =>
                {
                    System.GC.Collect(System.GC.MaxGeneration, GCCollectionMode.Forced, true, true);
                }
                , DispatcherQueuePriority.Low);
    }

    public static void WriteLog(string msg,
        NotificationArea area = NotificationArea.None,
        NotificationEvent evnt = NotificationEvent.UserEvent | NotificationEvent.ApplicationEvent,
        NotificationLevel level = NotificationLevel.Info)
    {
    }
    
    /// <summary>
    /// Queue read front first by ResolveLogs; _runWatcher is the flag that keeps the StartLogWatch
    /// loop going.
    /// </summary>
    private static List<LogMessage> logMessages = [];
    private static bool _runWatcher = false;
    /// <summary>
    /// ResolveLogs clears _runWatcher once it has drained the queue, so this loop waits 100 ms,
    /// drains once and returns; calling it again starts a new pass.
    /// </summary>
    public static async Task StartLogWatch()
    {
        _runWatcher = true;
        
        while (_runWatcher)
        {
            await Task.Delay(100);
            await ResolveLogs();
        }
    }

    /// <summary>
    /// The head message is written, then after a 50 ms pause it is removed, so a message leaves the
    /// queue only once its write has completed.
    /// </summary>
    private static async Task ResolveLogs()
    {
        while (logMessages.Count > 0)
        {
            await WriteLogAsync(logMessages.FirstOrDefault());
            await Task.Delay(50);
            // Guards RemoveAt(0), which would throw if the list had been emptied during the await.
            if (logMessages.Count == 0) break;
            logMessages.RemoveAt(0);
        }
        
        _runWatcher = false;

    }

    /// <summary>
    /// Does nothing in a packaged app; otherwise appends one line to a file under
    /// UnpackagedPath\Logs. On any failure it waits 10 ms and calls itself with retry + 1; the call
    /// made with retry 11 gives up, so there are at most 12 attempts before the message is dropped
    /// silently.
    /// </summary>
    public static async Task WriteLogAsync(LogMessage logMessage, int retry = 0)
    {
        if (Helpers.Tools.IsPackaged) return;
        var path = Path.Combine(Helpers.Tools.UnpackagedPath, "Logs");
        try
        {
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);

            // One file per local calendar day, named by the year, month and day digits; the
            // invariant culture keeps the digits the same on every locale.
            var fn = Path.Combine(path, DateTime.Today.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".log");
            var msg = $"{logMessage.DT} {logMessage.Area} {logMessage.Event} {logMessage.Level} - {logMessage.Message}{Environment.NewLine}";

            await File.AppendAllTextAsync(fn, msg);
        }
        catch
        {
            if (retry > 10)
                return;
            retry += 1;
            await Task.Delay(10);
            await WriteLogAsync(logMessage, retry);
        }
    }

    /// <summary>
    /// Short form: addressed to "G " plus the current managed thread id, with subject "Global" and
    /// no error text.
    /// </summary>
    public static void SendNotification(
        string msg,
        NotificationArea area = NotificationArea.None,
        NotificationEvent evnt = NotificationEvent.UserEvent | NotificationEvent.ApplicationEvent,
        NotificationLevel level = NotificationLevel.Info)
    {
        SendNotification(
            $"G {Environment.CurrentManagedThreadId}", 
            "Global",
            msg,
            null,
            NotificationType.Binding,
            NotificationStatus.Sending,
            area,
            evnt,
            level);
    }
    
    public static void SendNotification(
        string to,
        string subject,
        string msg,
        string error,
        NotificationType type = NotificationType.Binding,
        NotificationStatus status = NotificationStatus.Sending,
        NotificationArea area = NotificationArea.None,
        NotificationEvent evnt = NotificationEvent.UserEvent | NotificationEvent.ApplicationEvent,
        NotificationLevel level = NotificationLevel.Info,
        string? currentUserId = null,
        UserViewModel? user = null,
        TimeSpan? timeout = null
    )
    {
        // The Id is the current UTC tick count cut to 32 bits by the int cast and then negated.
        // Creation and modification times are both set to now, and the content type is plain text.
        MessageBus.Send(new MessageBus.NotificationMessage(
            new NotificationViewModel()
            {
                Id = -(int)DateTime.UtcNow.Ticks,
                Type = type,
                Status = status,
                Area = area,
                Event = evnt,
                Level = level,
                ContentType = "text/plain",
                DTC = DateTime.UtcNow,
                DTM = DateTime.UtcNow,
                To = to,
                Subject = subject,
                Body = msg,
                Error = error,
                UserId = currentUserId,
                Timeout = timeout
            }));
    }
    /// <summary>
    /// Does not show an OS toast itself; it publishes a bus notification whose event includes
    /// ToastNotification, addressed to "App " plus the thread id, and leaves the display to
    /// subscribers.
    /// </summary>
    public static void SendToastNotification(string title, string message, TimeSpan? timeout = null)
    {
        SendNotification(
            $"App {Environment.CurrentManagedThreadId}",
            title, // subject
            message,
            null,
            NotificationType.Binding,
            NotificationStatus.Sending,
            NotificationArea.None,
            NotificationEvent.UserEvent | NotificationEvent.ToastNotification,
            NotificationLevel.Info,
            timeout: timeout);
    }

    /// <summary>
    /// WinUI allows only one ContentDialog open at a time, so open dialogs are hidden before this
    /// one is shown and handed back to ShowHiddenDialogsAsync after it closes.
    /// </summary>
    public static async Task DisplayAlertAsync(string title,
        string message,
        string cancel,
        nint? uiContext = null, ElementTheme theme = ElementTheme.Default)
    {
        var openDialogs = Helpers.Tools.FindAndHideDialogs();
        var window = Helpers.Tools.GetAppWindow(uiContext);
        
        var cd = new MessageDialog(title, message, cancel, theme);
        // Uses the XamlRoot of the window found for uiContext and falls back to the main window
        // when none is found.
        cd.XamlRoot = window?.Content?.XamlRoot ?? Helpers.Tools.MainWindow.Content.XamlRoot;

        await cd.ShowAsync();
        Helpers.Tools.ShowHiddenDialogsAsync(openDialogs);
    }
    
    /// <summary>
    /// Returns true only for the accept (primary) button; cancel, or closing the dialog any other
    /// way, gives false.
    /// </summary>
    public static async Task<bool> DisplayAlertAsync(string title,
        string message,
        string accept,
        string cancel,
        nint? uiContext = null, ElementTheme theme = ElementTheme.Default)
    {
        var openDialogs = Helpers.Tools.FindAndHideDialogs();
        var window = Helpers.Tools.GetAppWindow(uiContext);

        var cd = new MessageDialog(title, message, accept, cancel, theme);
        cd.XamlRoot = window?.Content?.XamlRoot ?? Helpers.Tools.MainWindow.Content.XamlRoot;
        
        var res = await cd.ShowAsync();
        Helpers.Tools.ShowHiddenDialogsAsync(openDialogs);
        return res == ContentDialogResult.Primary;
    }

    /// <summary>
    /// Returns the raw dialog result, so the caller can tell primary, secondary and none apart.
    /// </summary>
    public static async Task<ContentDialogResult> DisplayAlertAsync(string title,
        string message,
        string primary,
        string secondary,
        string cancel,
        nint? uiContext = null, ElementTheme theme = ElementTheme.Default)
    {
        var openDialogs = Helpers.Tools.FindAndHideDialogs();
        var window = Helpers.Tools.GetAppWindow(uiContext);

        var cd = new MessageDialog(title, message, primary, secondary, cancel, theme);
        cd.XamlRoot = window?.Content?.XamlRoot ?? Helpers.Tools.MainWindow.Content.XamlRoot;
        
        var res = await cd.ShowAsync();
        Helpers.Tools.ShowHiddenDialogsAsync(openDialogs);
        return res;
    }

    /// <summary>
    /// Also returns the dialog's Options as they stand after it closes, so the caller sees any
    /// choices made in the dialog.
    /// </summary>
    public static async Task<(ContentDialogResult result, MessageDialogSelectOption[] options)> DisplayAlertAsync(string title,
        string message,
        string primary,
        string secondary,
        string cancel,
        nint? uiContext = null, ElementTheme theme = ElementTheme.Default, params MessageDialogSelectOption[] options)
    {
        var openDialogs = Helpers.Tools.FindAndHideDialogs();
        var window = Helpers.Tools.GetAppWindow(uiContext);

        var cd = new MessageDialog(title, message, primary, secondary, cancel, theme, options);
        cd.XamlRoot = window?.Content?.XamlRoot ?? Helpers.Tools.MainWindow.Content.XamlRoot;
        
        var res = await cd.ShowAsync();
        Helpers.Tools.ShowHiddenDialogsAsync(openDialogs);
        return new(res, cd.Options.ToArray());
    }

    public static List<T> FindChildrenOfType<T>(DependencyObject element) where T : class => Helpers.Tools.FindChildrenOfType<T>(element);

    /// <summary>
    /// Each input is passed in as a name and placeholder and comes back as a name and value. The
    /// result is null unless the accept button was pressed.
    /// </summary>
    public static async Task<(string? Name, string? Value)[]?> DisplayInputAsync(string title,
        string message,
        string accept,
        string cancel,
        nint? uiContext = null, params (string? Name, string? PlaceHolder)[] inputValues)
    {
        var openDialogs = Helpers.Tools.FindAndHideDialogs();
        var window = Helpers.Tools.GetAppWindow(uiContext);

        var id = new InputDialog(title, message, accept, cancel, inputValues);
        id.XamlRoot = window?.Content?.XamlRoot ?? Helpers.Tools.MainWindow.Content.XamlRoot;
        var result = await id.ShowAsync();
        Helpers.Tools.ShowHiddenDialogsAsync(openDialogs);
        return result == ContentDialogResult.Primary ? id.InputValues : null;
    }
    
    /// <summary>
    /// Returns the chosen value only on accept, and null on cancel.
    /// </summary>
    public static async Task<string?> DisplaySelectionAsync(string title,
        string message,
        string accept,
        string cancel,
        nint? uiContext = null, params string?[] selectionValues)
    {
        var openDialogs = Helpers.Tools.FindAndHideDialogs();
        var window = Helpers.Tools.GetAppWindow(uiContext);

        var id = new SelectionDialog(title, message, accept, cancel, selectionValues);
        id.XamlRoot = window?.Content?.XamlRoot ?? Helpers.Tools.MainWindow.Content.XamlRoot;
        var result = await id.ShowAsync();
        Helpers.Tools.ShowHiddenDialogsAsync(openDialogs);
        return result == ContentDialogResult.Primary ? id.SelectedValue : null;
    }

    /// <summary>
    /// Shows an OS toast directly, and only on Windows 10 build 18362 or later; on older systems it
    /// returns silently.
    /// </summary>
    public static void ShowToast(string title, string message)
    {
        // https://learn.microsoft.com/en-us/dotnet/communitytoolkit/notifications/adaptivetoastcontent
        if (!OperatingSystem.IsWindowsVersionAtLeast(10, 0, 18362)) return;

        XmlDocument toastXml = new XmlDocument();
        var cb = new ToastContentBuilder()
            .SetToastScenario(ToastScenario.Default)
            .AddText(title)
            .AddText(message);
        var tc = cb.Content;
        toastXml = tc.GetXml();
        // A fresh GUID tag keeps each toast separate instead of replacing an earlier toast that
        // has the same tag. ExpiresOnReboot clears it from the notification list when the system
        // restarts.
        var notification = new ToastNotification(toastXml)
        {
            Tag = Guid.NewGuid().ToString(),
            ExpiresOnReboot = true
        };
        var notifier = ToastNotificationManager.CreateToastNotifier();
        notifier.Show(notification);
    }

        /// <summary>
        /// Returns false if either side is null, including when both are. Text fields are compared
        /// ignoring case, TagList and Settings only by count, and the other fields by ==. Children
        /// must match by Id in both directions, and each matched pair is compared recursively.
        /// </summary>
        public static bool IsParamDefEqual(this ParameterDefViewModel? pd1, ParameterDefViewModel? pd2)
    {
        if (pd1 is null || pd2 is null)
            return false;
        // When pd1's text is null, the field matches only if pd2's is null too; a non-null pd1
        // value against a null pd2 value makes Equals return false.
        return (pd1.Name?.Equals(pd2.Name, StringComparison.OrdinalIgnoreCase) ?? pd2.Name is null)
               && (pd1.Description?.Equals(pd2.Description, StringComparison.OrdinalIgnoreCase) ?? pd2.Description is null)
               && (pd1.Label?.Equals(pd2.Label, StringComparison.OrdinalIgnoreCase) ?? pd2.Label is null)
               && (pd1.Info?.Equals(pd2.Info, StringComparison.OrdinalIgnoreCase) ?? pd2.Info is null)
               && pd1.ProjectId == pd2.ProjectId
               && pd1.ParentId == pd2.ParentId
               && pd1.ValueType == pd2.ValueType
               && pd1.Availability == pd2.Availability
               && pd1.TagList?.Count == pd2.TagList?.Count
               && pd1.Status == pd2.Status
               && pd1.Settings?.Count == pd2.Settings?.Count
               && pd1.Setting == pd2.Setting
               && pd1.ClassId == pd2.ClassId
               && pd1.Category == pd2.Category
               && pd1.Index == pd2.Index
               && pd1.Children.All(c =>
               {
                   // On duplicate Ids the first matching child is used.
                   var cc = pd2.Children.FirstOrDefault(cc => cc.Id == c.Id);
                   if (cc is null) return false;
                   return IsParamDefEqual(cc, c);
               })
               && pd2.Children.All(c =>
               {
                   var cc = pd1.Children.FirstOrDefault(cc => cc.Id == c.Id);
                   if (cc is null) return false;
                   return IsParamDefEqual(cc, c);
               });
    }

    public static PersistenceService GetPersistence() => Helpers.Tools.GetService<PersistenceService>();

    /// <summary>
    /// Cached preferences for the signed-in user; they stay null until a load succeeds.
    /// </summary>
    public static UserPreferences? UserPreferences { get; private set; }
    /// <summary>
    /// False while no preferences are loaded.
    /// </summary>
    public static bool AreTeachingTipsEnabled => UserPreferences?.ShowTeachingTips ?? false;

    /// <summary>
    /// Returns the cached preferences whenever they carry a UserId, whatever userId is passed. A
    /// blank userId gives null. A non-2xx status or a null result gives null and leaves the cache
    /// as it was, and an exception becomes a Warning notification in the Web area.
    /// </summary>
    public static async Task<UserPreferences?> LoadUserPreferencesAsync(string userId, IContext context)
    {
        if (UserPreferences is not null && UserPreferences.UserId is not null) return UserPreferences;
        if (string.IsNullOrWhiteSpace(userId)) return null;
        
        try
        {
            var res = await context.UserPreferencesClient.GetAsync(userId);
            if (res.StatusCode >= 200 && res.StatusCode < 300 && res.Result != null)
            {
                var preferences = res.Result;
                var options = new JsonSerializerOptions();
                UserPreferences =
                    Helpers.Tools.DeserializeObject<UserPreferences>(ref preferences, ref options);
                // A result that deserializes to null is replaced by default preferences, so a
                // successful response always fills the cache.
                if (UserPreferences is null) UserPreferences = new UserPreferences();
                await (UserPreferences?.InitializeAsync(userId) ?? Task.CompletedTask);
                // Tells subscribers that new preferences are loaded, after they have been
                // initialized for this user.
                MessageBus.Send(new MessageBus.UserPreferencesChangedMessage(UserPreferences));
                return UserPreferences;
            }
        }
        catch (System.Exception ex)
        {
            SendNotification($"{ex}", NotificationArea.Web, NotificationEvent.UserEvent, NotificationLevel.Warning);
        }

        return null;
    }

    /// <summary>
    /// Disposes and drops the cache so that the next LoadUserPreferencesAsync call fetches from the
    /// client again.
    /// </summary>
    public static void ClearUserPreferences()
    {
        UserPreferences?.Dispose();
        UserPreferences = null;
    }
}
