/*
 * Static helpers for a WinUI 3 desktop app: they move work onto a window's dispatcher queue,
 * recolor and re-icon the title bar, create windows, place elements in Grids, measure the monitor
 * and search a folder tree for a file name. Most window helpers read the shared static MainWindow,
 * and GetService and LoggerFactory read ServiceProvider, so both must be set at startup before
 * those helpers are called. UpdateTitleBar writes caption brushes into application resources,
 * nudges the window's activation so they are read again, then calls
 * ApplySystemThemeToCaptionButtons for every tracked AppWindow. The RunInUIThread family comes in
 * fire-and-forget, polling and result-returning forms that share one callback pattern: onComplete
 * only on success, onError with the caught exception, and onFinally in every case.
 */
using ColorCode.WinUI;

using CommunityToolkit.WinUI;

using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using BrilaTro.Helpers.Common;

namespace BrilaTro.Helpers;

public static partial class Tools {
    // Helper function to search the entire tree
    public static async Task<bool> FileExistsInSubtreeAsync(Windows.Storage.StorageFolder rootFolder, string fileName) {
        // A double quote inside the name would end the quoted filter value below early, so such
        // names are refused before any query runs.
        if( fileName.IndexOf('"') >= 0 ) {
            throw new ArgumentException("fileName");
        }
        // Create a query that searches all subfolders
        Windows.Storage.Search.QueryOptions queryOption = new Windows.Storage.Search.QueryOptions() {
            FolderDepth = Windows.Storage.Search.FolderDepth.Deep,                      // Search in subfolders
            UserSearchFilter = "filename:=\"" + fileName + "\""                           // Search filter with exact matching
        };

        // ConfigureAwait(false) lets the count check continue on a pool thread, while a caller
        // awaiting from the UI thread still resumes on its own context. An empty result list gives
        // false.
        IReadOnlyList<Windows.Storage.StorageFile> files = await rootFolder.CreateFileQueryWithOptions(queryOption).GetFilesAsync().AsTask().ConfigureAwait(false);
        return files.Count > 0;
    }

    /// <summary>
    /// Does nothing unless MainWindow draws its content into the title bar. An explicit Light or
    /// Dark argument is used as given, while Default is first resolved to Light or Dark from the
    /// application-level RequestedTheme.
    /// </summary>
    public static void UpdateTitleBar(ElementTheme theme) {
        if( MainWindow.ExtendsContentIntoTitleBar == true ) {// set the initial theme
            if( theme == ElementTheme.Default ) {
                theme = Application.Current.RequestedTheme == ApplicationTheme.Light ? ElementTheme.Light : ElementTheme.Dark;
            }

            // get caption buttons colors
            Application.Current.Resources["WindowCaptionForeground"] = theme switch {
                ElementTheme.Light => new SolidColorBrush(Colors.Black),
                ElementTheme.Dark => new SolidColorBrush(Colors.White),
                _ => new SolidColorBrush(Colors.Transparent)
            };
            // Disabled and pressed states use alpha 0x66 (102 of 255, about 40%) of the theme's
            // ink color, and pointer-over below uses 0x33 (51, about 20%).
            Application.Current.Resources["WindowCaptionForegroundDisabled"] = theme switch {
                ElementTheme.Light => new SolidColorBrush(Windows.UI.Color.FromArgb(0x66, 0x00, 0x00, 0x00)),
                ElementTheme.Dark => new SolidColorBrush(Windows.UI.Color.FromArgb(0x66, 0xFF, 0xFF, 0xFF)),
                _ => new SolidColorBrush(Colors.Transparent)
            };
            Application.Current.Resources["WindowCaptionButtonBackgroundPointerOver"] = theme switch {
                ElementTheme.Light => new SolidColorBrush(Windows.UI.Color.FromArgb(0x33, 0x00, 0x00, 0x00)),
                ElementTheme.Dark => new SolidColorBrush(Windows.UI.Color.FromArgb(0x33, 0xFF, 0xFF, 0xFF)),
                _ => new SolidColorBrush(Colors.Transparent)
            };
            Application.Current.Resources["WindowCaptionButtonBackgroundPressed"] = theme switch {
                ElementTheme.Light => new SolidColorBrush(Windows.UI.Color.FromArgb(0x66, 0x00, 0x00, 0x00)),
                ElementTheme.Dark => new SolidColorBrush(Windows.UI.Color.FromArgb(0x66, 0xFF, 0xFF, 0xFF)),
                _ => new SolidColorBrush(Colors.Transparent)
            };
            Application.Current.Resources["WindowCaptionButtonStrokePointerOver"] = theme switch {
                ElementTheme.Light => new SolidColorBrush(Colors.Black),
                ElementTheme.Dark => new SolidColorBrush(Colors.White),
                _ => new SolidColorBrush(Colors.Transparent)
            };
            Application.Current.Resources["WindowCaptionButtonStrokePressed"] = theme switch {
                ElementTheme.Light => new SolidColorBrush(Colors.Black),
                ElementTheme.Dark => new SolidColorBrush(Colors.White),
                _ => new SolidColorBrush(Colors.Transparent)
            };
            // Caption backgrounds are transparent in every theme, so the app's own content shows
            // behind the buttons.
            Application.Current.Resources["WindowCaptionBackground"] = new SolidColorBrush(Colors.Transparent);
            Application.Current.Resources["WindowCaptionBackgroundDisabled"] = new SolidColorBrush(Colors.Transparent);

            // get the window handle
            var hWnd = WinRT.Interop.WindowNative.GetWindowHandle(MainWindow);

            // de/activate the window to refresh the caption buttons
            if( hWnd == GetActiveWindow() ) {
                // The window is already active, so it is deactivated and then reactivated, which
                // leaves it in the active state it started in.
                SendMessage(hWnd, WMACTIVATE, WAINACTIVE, IntPtr.Zero);
                SendMessage(hWnd, WMACTIVATE, WAACTIVE, IntPtr.Zero);
            } else {
                // An inactive window gets the reverse order, so it ends inactive again and focus
                // does not move to it.
                SendMessage(hWnd, WMACTIVATE, WAACTIVE, IntPtr.Zero);
                SendMessage(hWnd, WMACTIVATE, WAINACTIVE, IntPtr.Zero);
            }
            // Also sets AppWindow caption foregrounds. It reads the root content's ActualTheme,
            // not the theme argument.
            ApplySystemThemeToCaptionButtons();
        }
    }
    public static void ApplySystemThemeToCaptionButtons() {
        // Without a FrameworkElement root there is no ActualTheme to follow, so nothing is
        // changed.
        if( MainWindow.Content is not FrameworkElement fe ) {
            return;
        }
        // Stays null when ActualTheme is neither Dark nor Light, and that null is then written to
        // the button colors.
        Windows.UI.Color? c = null;

        switch( fe.ActualTheme ) {
        case ElementTheme.Dark:
            c = Colors.White;
            break;

        case ElementTheme.Light:
            c = Colors.Black;
            break;
        }

        // Covers every entry in AppWindows, not only MainWindow, but skips windows whose title bar
        // is not extended into content.
        foreach( var v in AppWindows.Values ) {
            var titleBar = v.AppWindow.TitleBar;
            if( titleBar.ExtendsContentIntoTitleBar ) {
                titleBar.ButtonForegroundColor = c;
                titleBar.ButtonHoverForegroundColor = c;
                titleBar.IconShowOptions = IconShowOptions.HideIconAndSystemMenu;
            }
        }
    }

    public static Microsoft.Extensions.Hosting.IHost? Host { get; set; }
    private static IServiceProvider? _serviceProvider;

    /// <summary>
    /// The app's services; setting it also hands them to Ioc.Default, which Tools and the views
    /// resolve through.
    /// </summary>
    public static IServiceProvider? ServiceProvider
    {
        get => _serviceProvider;
        set
        {
            _serviceProvider = value;
            // Assigning null clears the stored provider but leaves Ioc.Default as it was.
            // Ioc.Default accepts ConfigureServices only once, so a second non-null assignment
            // throws.
            if (value != null)
                CommunityToolkit.Mvvm.DependencyInjection.Ioc.Default.ConfigureServices(value);
        }
    }
    /// <summary>
    /// Resolved through GetService on each access, so it throws if no logger factory is registered.
    /// </summary>
    public static Microsoft.Extensions.Logging.ILoggerFactory LoggerFactory => GetService<Microsoft.Extensions.Logging.ILoggerFactory>();
    /// <summary>
    /// The null! initializer only quiets nullability checks. The window must be assigned before
    /// UpdateTitleBar, LoadWindowIcon, AddToParent or RemoveFromParent run.
    /// </summary>
    public static WinUIEx.WindowEx MainWindow { get; set; } = null!;
    public static UIElement AppTitlebar { get; set; } = null!;

    // Determine if the app is running on WASM
    public static bool IsWASM() {
        // Fixed for this desktop build, as are IsUWP and IsMobile below, so the Visibility helpers
        // always give the same results.
        return false;
    }
    public static Visibility IsWASMVisibility() => MakeVisibility(IsWASM());
    public static Visibility IsNotWASMVisibility() => MakeVisibility(!IsWASM());
    public static bool IsUWP() => true;
    public static bool IsMobile() => false;

    public static T GetService<T>() where T : class {
        // A null ServiceProvider fails here with a NullReferenceException. A missing registration,
        // or a service not assignable to T, becomes the ArgumentException.
        if( ServiceProvider!.GetService(typeof(T)) is not T service ) {
            throw new ArgumentException($"{typeof(T)} needs to be registered in ConfigureServices within App.xaml.cs.");
        }

        return service;
    }

    /// <summary>
    /// GetForCurrentThread returns null on threads that have no dispatcher queue, so this is true
    /// only on a thread that owns one.
    /// </summary>
    public static bool IsUIThread() => DispatcherQueue.GetForCurrentThread() is not null;

    /// <summary>
    /// Fire-and-forget: returns as soon as the work is queued, and a null queue silently drops it.
    /// Exceptions from task reach onError, or are swallowed when onError is null. onComplete runs
    /// only if task did not throw, and onFinally runs every time.
    /// </summary>
    public static void RunInUIThread(this DispatcherQueue dispatcherQueue, Action task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        if( dispatcherQueue is null ) {
            return;
        }

        dispatcherQueue.TryEnqueue(priority, () => {
            try {
                task();
                onComplete?.Invoke();
            } catch( Exception ex ) {
                onError?.Invoke(ex);
            } finally {
                onFinally?.Invoke();
            }
        });
    }
    /// <summary>
    /// Same as the queue overload, but uses the element's own DispatcherQueue. A null element or a
    /// null queue drops the work.
    /// </summary>
    public static void RunInUIThread(this DependencyObject uIElement, Action task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        if( uIElement?.DispatcherQueue is null ) {
            return;
        }

        uIElement.DispatcherQueue.TryEnqueue(priority, () => {
            try {
                task();
                onComplete?.Invoke();
            } catch( Exception ex ) {
                onError?.Invoke(ex);
            } finally {
                onFinally?.Invoke();
            }
        });
    }
    /// <summary>
    /// The async lambda becomes the queue handler, so the handler returns at its first await. The
    /// try block still covers the awaited task, and its continuations resume on the UI thread.
    /// </summary>
    public static void RunInUIThread(this DispatcherQueue dispatcherQueue, Func<Task> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        if( dispatcherQueue is null ) {
            return;
        }

        dispatcherQueue.TryEnqueue(priority, async () => {
            try {
                await task();
                onComplete?.Invoke();
            } catch( Exception ex ) {
                onError?.Invoke(ex);
            } finally {
                onFinally?.Invoke();
            }
        });
    }
    /// <summary>
    /// Element-based form of the Func&lt;Task&gt; overload above.
    /// </summary>
    public static void RunInUIThread(this DependencyObject uIElement, Func<Task> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        if( uIElement?.DispatcherQueue is null ) {
            return;
        }

        uIElement.DispatcherQueue.TryEnqueue(priority, async () => {
            try {
                await task();
                onComplete?.Invoke();
            } catch( Exception ex ) {
                onError?.Invoke(ex);
            } finally {
                onFinally?.Invoke();
            }
        });
    }


    /// <summary>
    /// Awaitable variant that polls a captured flag every 50 ms until the queued work's finally
    /// block clears it. Because Task.Delay yields, a caller already on the UI thread lets the
    /// queued item run instead of blocking it. The caller resumes up to about 50 ms after the work
    /// ends: work that finishes 10 ms after a poll is only noticed at the next poll.
    /// </summary>
    public static async Task RunInUIThreadAsync(this DispatcherQueue dispatcherQueue, Action task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        bool isRunning = true;
        // With no queue, returns at once without running task or any callback.
        if( dispatcherQueue is null ) {
            return;
        }

        dispatcherQueue.TryEnqueue(priority, () => {
            try {
                task();
                onComplete?.Invoke();
            } catch( Exception ex ) {
                onError?.Invoke(ex);
            } finally {
                onFinally?.Invoke();
                // The flag is cleared last, after onFinally, so the awaiting caller never resumes
                // before all callbacks have run.
                isRunning = false;
            }
        });

        while( isRunning ) {
            await Task.Delay(50);
        }
    }
    public static async Task RunInUIThreadAsync(this DependencyObject uIElement, Action task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        bool isRunning = true;
        if( uIElement?.DispatcherQueue is null ) {
            return;
        }
        uIElement.DispatcherQueue.TryEnqueue(priority, () => {
            try {
                task();
                onComplete?.Invoke();
            } catch( Exception ex ) {
                onError?.Invoke(ex);
            } finally {
                onFinally?.Invoke();
                isRunning = false;
            }
        });

        while( isRunning ) {
            await Task.Delay(50);
        }
    }
    public static async Task RunInUIThreadAsync(this DispatcherQueue dispatcherQueue, Func<Task> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        bool isRunning = true;
        if( dispatcherQueue is null ) {
            return;
        }

        dispatcherQueue.TryEnqueue(priority, async () => {
            try {
                await task();
                onComplete?.Invoke();
            } catch( Exception ex ) {
                onError?.Invoke(ex);
            } finally {
                onFinally?.Invoke();
                // Inside the async lambda this runs only after the awaited task completes, so the
                // caller waits for the whole asynchronous work, not just its start.
                isRunning = false;
            }
        });

        while( isRunning ) {
            await Task.Delay(50);
        }
    }

    public static async Task RunInUIThreadAsync(this DependencyObject uIElement, Func<Task> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        bool isRunning = true;
        if( uIElement?.DispatcherQueue is null ) {
            return;
        }

        uIElement.DispatcherQueue.TryEnqueue(priority, async () => {
            try {
                await task();
                onComplete?.Invoke();
            } catch( Exception ex ) {
                onError?.Invoke(ex);
            } finally {
                onFinally?.Invoke();
                isRunning = false;
            }
        });

        while( isRunning ) {
            await Task.Delay(50);
        }
    }

    /// <summary>
    /// Gets the task's value through the CommunityToolkit EnqueueAsync helper instead of polling.
    /// Exceptions are caught inside, so the returned Task does not fault: a throwing task yields
    /// default(T) after onError. A null queue returns default(T) without calling anything.
    /// </summary>
    public static async Task<T> RunInUIThreadAsync<T>(this DispatcherQueue dispatcherQueue, Func<T> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action<T>? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        if( dispatcherQueue is null ) {
            return await Task.FromResult(default(T)!);
        }
        T r = await dispatcherQueue.EnqueueAsync(() => {
            T r = default(T)!;
            try {
                r = task();
                onComplete?.Invoke(r);
            } catch( Exception ex ) {
                onError?.Invoke(ex);
            } finally {
                onFinally?.Invoke();
            }
            return r;
        }, priority);
        return r;
    }

    /// <summary>
    /// Element-based form. A null element or a null queue also yields default(T).
    /// </summary>
    public static async Task<T> RunInUIThreadAsync<T>(this DependencyObject uIElement, Func<T> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action<T>? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        if( uIElement?.DispatcherQueue is null ) {
            return await Task.FromResult(default(T)!);
        }
        T r = await uIElement.DispatcherQueue.EnqueueAsync(() => {
            T r = default(T)!;
            try {
                r = task();
                onComplete?.Invoke(r);
            } catch( Exception ex ) {
                onError?.Invoke(ex);
            } finally {
                onFinally?.Invoke();
            }
            return r;
        }, priority);
        return r;
    }

    /// <summary>
    /// EnqueueAsync awaits the inner task on the UI thread, so result holds the awaited value, or
    /// default(T) if the task threw.
    /// </summary>
    public static async Task<T> RunInUIThreadAsync<T>(this DispatcherQueue dispatcherQueue, Func<Task<T>> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action<T>? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        if( dispatcherQueue is null ) {
            return await Task.FromResult(default(T)!);
        }
        T r = await dispatcherQueue.EnqueueAsync(async () => {
            T result = default(T)!;
            try {
                result = await task();
                onComplete?.Invoke(result);
            } catch( Exception ex ) {
                onError?.Invoke(ex);
            } finally {
                onFinally?.Invoke();
            }
            return result;
        }, priority);
        return r;
    }

    public static async Task<T> RunInUIThreadAsync<T>(this DependencyObject uIElement, Func<Task<T>> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action<T>? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        if( uIElement?.DispatcherQueue is null ) {
            return await Task.FromResult(default(T)!);
        }
        T r = await uIElement.DispatcherQueue.EnqueueAsync(async () => {
            T result = default(T)!;
            try {
                result = await task();
                onComplete?.Invoke(result);
            } catch( Exception ex ) {
                onError?.Invoke(ex);
            } finally {
                onFinally?.Invoke();
            }
            return result;
        }, priority);
        return r;
    }

    /// <summary>
    /// async void: the caller cannot await this or see completion except through the callbacks. The
    /// operation's result is discarded, so onComplete gets no value.
    /// </summary>
    public static async void Await<TResult>(this Windows.Foundation.IAsyncOperation<TResult> task, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) {
        try {
            await task;
            onComplete?.Invoke();
        } catch( Exception ex ) {
            onError?.Invoke(ex);
        } finally {
            onFinally?.Invoke();
        }
    }

    /// <summary>
    /// The new window is activated but not added to AppWindows, so ApplySystemThemeToCaptionButtons
    /// does not reach it.
    /// </summary>
    public static Window ShowNewWindow(string? title = null, UIElement? content = null) {
        Window w = new Window {
            Title = title,
            Content = content
        };
        w.Activate();
        return w;
    }

    public static Window ShowNewTabbedWindow(TabViewItem? tvi, string? title = null) {
        // Returns null despite the non-nullable return type, so callers must check the result.
        if( tvi is null ) {
            return null!;
        }
        var w = new Window();
        var g = new Grid();
        // One star row and one star column make the TabView fill the whole window.
        g.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        g.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

        TabView tv = new TabView { IsAddTabButtonVisible = false };
        // A XAML element can have only one parent, so tvi must be detached from any previous
        // TabView before this call.
        tv.TabItems.Add(tvi);

        g.Children.Add(tv);
        w.Title = title;
        w.Content = g;
        w.Activate();

        return w;
    }

    public static void LoadWindowIcon() {
        IntPtr hwnd = WinRT.Interop.WindowNative.GetWindowHandle(MainWindow);
        // Changing the icon for a Window
        string exePath = Process.GetCurrentProcess().MainModule.FileName;
        // Without an executable path there is no icon to extract, so the window keeps its current
        // icon.
        if( string.IsNullOrEmpty(exePath) ) {
            return;
        }
        var ico = System.Drawing.Icon.ExtractAssociatedIcon(exePath);

        // The same icon handle is sent for the big, small and small2 slots, so every place the
        // window icon is drawn uses it.
        SendMessage(hwnd, WM_SETICON, ICON_BIG, ico.Handle);
        SendMessage(hwnd, WM_SETICON, ICON_SMALL, ico.Handle);
        SendMessage(hwnd, WM_SETICON, ICON_SMALL2, ico.Handle);
    }

    public static Grid? AddToParent(FrameworkElement element, int depth = 0) {
        if( element is null ) {
            return null;
        }
        Grid? result = null;
        try {
            // The search starts at the element's own XamlRoot content and falls back to
            // MainWindow.Content when the element is not yet in a tree. depth is passed through to
            // FindChildOfType.
            result = Tools.FindChildOfType<Grid>(element.XamlRoot?.Content ?? MainWindow.Content, depth) ?? null;

            // An element that already has a parent is left where it is, and the Grid found is
            // still returned.
            if( element.Parent is not null ) {
                return result;
            }

            // The element goes at row 0, column 0 and spans the Grid's current row and column
            // counts, so it covers the whole Grid. With 3 columns, colspan is 3 and the last index
            // is 2, so no column is added. If no Grid was found, reading result's definitions
            // throws, the empty catch swallows the exception, and null is returned.
            AddToGrid(result!, element, 0, 0, result!.RowDefinitions.Count, result!.ColumnDefinitions.Count);
        } catch( Exception ) { }
        return result;
    }

    public static Grid? RemoveFromParent(FrameworkElement element, int depth = 0) {
        if( element is null ) {
            return null;
        }
        Grid? result = null;
        try {
            result = Tools.FindChildOfType<Grid>(element.XamlRoot?.Content ?? MainWindow.Content, depth) ?? null;

            // Removes the element only if it is a direct child of the Grid found. Any exception is
            // swallowed, and the Grid found, or null, is returned.
            RemoveFromGrid(result, element);
        } catch( Exception ) { }
        return result;
    }

    public static void AddToGrid(Grid grd, FrameworkElement ctrl, int row = 0, int col = 0, int rowspan = 0, int colspan = 0) {
        if( grd is null ) {
            return;
        }
        if( ctrl is null ) {
            return;
        }

        // Auto columns are added until the last spanned index exists. Example: col 2, colspan 3
        // needs index 4; with 2 columns the loop adds 3, giving 5.
        for( int i = 0; i <= (col + (colspan > 0 ? colspan - 1 : 0)) && (col + (colspan > 0 ? colspan - 1 : 0)) > 0 && (col + (colspan > 0 ? colspan - 1 : 0)) >= grd.ColumnDefinitions.Count; i++ ) {
            grd.ColumnDefinitions.Add(new() { Width = new GridLength(1, GridUnitType.Auto) });
        }
        // Rows follow the same rule. A last index of 0 adds nothing, even to a Grid with no row
        // definitions, because such a Grid already has one implicit row.
        for( int i = 0; i <= (row + (rowspan > 0 ? rowspan - 1 : 0)) && (row + (rowspan > 0 ? rowspan - 1 : 0)) > 0 && (row + (rowspan > 0 ? rowspan - 1 : 0)) >= grd.RowDefinitions.Count; i++ ) {
            grd.RowDefinitions.Add(new() { Height = new GridLength(1, GridUnitType.Auto) });
        }
        Grid.SetColumn(ctrl, col);
        Grid.SetRow(ctrl, row);
        // A span of 0 leaves the span unset, which keeps the default span of 1.
        if( colspan > 0 ) { Grid.SetColumnSpan(ctrl, colspan); }
        if( rowspan > 0 ) { Grid.SetRowSpan(ctrl, rowspan); }
        grd.Children.Add(ctrl);
    }

    public static void RemoveFromGrid(Grid grd, FrameworkElement element) {
        if( grd is null ) {
            return;
        }
        // Checking Contains first means that removing an element that is not a child does nothing.
        if( !grd.Children.Contains(element) ) {
            return;
        }

        grd.Children.Remove(element);
    }

    /// <summary>
    /// Turns the XAML Window into its native handle, then into a WindowId, which AppWindow resolves
    /// to the windowing object.
    /// </summary>
    public static AppWindow GetAppWindow(Window window) {
        IntPtr hWnd = WinRT.Interop.WindowNative.GetWindowHandle(window);
        WindowId lId = Win32Interop.GetWindowIdFromWindow(hWnd);
        return AppWindow.GetFromWindowId(lId);
    }

    /// <summary>
    /// Returns the size of the monitor's full rectangle (rcMonitor, including any taskbar area),
    /// the window's width as a fraction of the monitor's width, and the window's DPI scale.
    /// Example: a 960-wide window on a 1920-wide monitor gives aspect 0.5.
    /// </summary>
    public static (Windows.Foundation.Size MonitorSize, float aspect, float DPIChangeRatio) GetActiveMonitorSize(Window window) {
        var hWnd = WinRT.Interop.WindowNative.GetWindowHandle(window);
        var mon = new MONITORINFOEX {
            cbSize = (uint)Marshal.SizeOf(typeof(MONITORINFOEX))
        };

        // MONITOR_DEFAULTTONEAREST: a window off every screen still maps to the nearest monitor.
        var hMonitor = MonitorFromWindow(hWnd, MONITOR_DEFAULTTONEAREST);
        bool success = GetMonitorInfo(hMonitor, ref mon);
        // The last Win32 error is read right after GetMonitorInfo, before other calls can
        // overwrite it. It is used only in the debug line.
        var errorMsg = new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error()).Message;


        // log the monitor for debugging
        System.Diagnostics.Debug.WriteLine($"Window on monitor: {mon.szDevice}.  Success: {success} - {errorMsg}");

        var w = mon.rcMonitor.Width();
        var h = mon.rcMonitor.Height();

        var ws = window.Bounds;
        // This is width over width, not width over height: aspect is the window's share of the
        // monitor's width.
        var wa = Convert.ToSingle(ws.Width) / Convert.ToSingle(w);

        var monitorSize = new Windows.Foundation.Size(w, h);

        // The window's DPI over the 96 of 100% scaling: 144 DPI (150%) gives 1.5.
        var dpiRatio = GetDpiForWindow(hWnd) / 96f;

        return (MonitorSize: monitorSize, aspect: wa, DPIChangeRatio: dpiRatio);
    }
}
