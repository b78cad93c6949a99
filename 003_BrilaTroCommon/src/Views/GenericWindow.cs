/*
 * Shows a view and its view model in a separate top-level window and reports which button closed
 * it. The non-generic GenericWindow owns the WindowEx, the button texts and a public result field.
 * Buttons in WindowControl write to that field through ResultAction, and Hide writes to it as
 * well. ShowAsync activates the window and checks the field on the UI thread until it is set or
 * the window closes. The generic subclass creates the view, puts it into the WindowControl and
 * follows the app-wide theme. It also loads the view model with its navigation parameter and
 * releases the view or view model when disposed.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Threading.Tasks;
using WinUIEx;
using static BrilaTro.Core.MessageBus;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views;

public class GenericWindow<TVW,TVM,TNav> : GenericWindow, ITelemetryProvider, IAsyncDisposable where TVW: BaseContentView<TVM,TNav>, new() where TVM : BaseViewModel<TNav>, IBaseViewModel<TNav>, new() where TNav: BaseNavigationParameter, IBaseNavigationParameter, new()
{
    /// <summary>
    /// This has the same name as the base member, so it hides it. The overriding ShowAsync calls
    /// this one with the view model and does not await the task it returns.
    /// </summary>
    public Func<TVM, Task<bool>> BeforeShowAsync { get; set; } = null;
    private TVW vw = null;
    public TVW VW => vw;
    public TVM VM => vw?.VM;
    /// <summary>
    /// Returns null while there is no view or view model. Otherwise it casts the view model to
    /// CoreViewModel&lt;TNav&gt; to read its parameter.
    /// </summary>
    public TNav Nav => vw?.VM is null? null: ((CoreViewModel<TNav>)vw?.VM).NavigationParameter;
    public BrilaTro.Core.INavigationService NavigationSvc => BrilaTro.Helpers.Tools.ServiceProvider?.GetService<INavigationService>();
    public GenericWindow(string title, string closeButtonText, TNav nav) : this(title, null, null, closeButtonText, nav) { }
    public GenericWindow(string title, string primaryButtonText, string closeButtonText, TNav nav) : this(title, primaryButtonText, null, closeButtonText, nav) { }
    public GenericWindow(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, TNav nav) : this(default, title, primaryButtonText, secondaryButtonText, closeButtonText, nav) { }
    /// <summary>
    /// The shorter constructors pass default for vm, so the view keeps the view model it created
    /// itself.
    /// </summary>
    public GenericWindow(TVM vm,string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, TNav nav) : base(title, primaryButtonText, secondaryButtonText, closeButtonText)
    {
        RegisterTheme();
        this.vw = new TVW();
        vw.IsNewWindow = true;

        if (vm != null)
        {
            vw.SetVM(vm);
        }

        // This runs after SetVM, so nav goes to the supplied view model, or else to the one the view holds.
        if (nav != null)
        {
            VM.NavigationParameter = nav;
        }
    }

    protected override void RegisterTheme()
    {
        RequestedTheme = Tools.RootTheme;
        // Removing the handler before adding it keeps a repeated RegisterTheme call from attaching
        // the handler twice.
        Tools.RootThemeChanged -= Tools_RootThemeChanged;
        Tools.RootThemeChanged += Tools_RootThemeChanged;
    }

    protected override void UnregisterTheme()
    {
        Tools.RootThemeChanged -= Tools_RootThemeChanged;
    }

    private void Tools_RootThemeChanged(object sender, ElementTheme e)
    {
        RequestedTheme = e;
    }

    private async Task<bool> OnBeforeShowAsync()
    {
        return await Task.FromResult(true);
    }
    private async Task<bool> OnAfterShowAsync()
    {        
        return await Task.FromResult(true);
    }
    /// <summary>
    /// By default a refresh is always allowed, and subclasses may override this.
    /// </summary>
    public virtual Task<bool> CanRefresh()
    {
        return Task.FromResult(true);
    }
    public async override Task<ContentDialogResult?> ShowAsync(bool awaitClose = true)
    {
        // The body runs through Tools.RunInUIThreadAsync at low dispatcher priority. The last
        // delegate only completes a finished task.
        var x = await BrilaTro.Helpers.Tools.RunInUIThreadAsync<ContentDialogResult?>(this,async () =>
        {
            AppWindow.Title = this.Title;

            // The title bar takes its Config from the main view model's context.
            var tb = new BrilaTro.Common.Controls.TitleBar { 
                Config = Tools.MainViewModel.Context.Config,
            };            

            AppWindow.SetTitleBar(tb);

            var content = CreateContent();
            // Button choices in WindowControl land in the shared result field, and the loop below
            // waits on that field.
            content.ResultAction = r => result = r;
            AppWindow.Content = content;
            var closed = false;
            // Unlike the base class, this handler leaves AppWindow set. The loop therefore watches
            // the closed flag, and this handler undoes the AddAppWindow registration made below.
            AppWindow.Closed += (_,_) =>
            {
                closed = true;
                BrilaTro.Helpers.Tools.RemoveAppWindow(AppWindow);
                content = null;
            };

            ((CoreNavigationParameter)Nav).AppWindowId = WinRT.Interop.WindowNative.GetWindowHandle(AppWindow);
            VM.LoadAsync(Nav);
            BeforeShowAsync?.Invoke(VM);

            AppWindow.Activate();

            BrilaTro.Helpers.Tools.AddAppWindow(AppWindow);
            Tools.InitNewWindow(AppWindow);
            // When awaitClose is false, the method returns null right after activation. A later
            // choice can still be read from result.
            if (!awaitClose)
            {
                return null;
            }

            // Checks every 500 ms until a choice is made, the window is closed or AppWindow becomes null.
            while (!result.HasValue)
            {
                await Task.Delay(500);
                if (AppWindow == null || closed)
                {
                    break;
                }
            }

            // The window is closed here only when a choice ended the loop. If the user had already
            // closed it, nothing is done.
            if (AppWindow != null && !closed)
            {
                AppWindow.Close();
            }

            return result;
        }, DispatcherQueuePriority.Low, async (r) =>
        {
            await Task.FromResult(true);
        });
        return x;
    }

    public override WindowControl CreateContent()
    {
        // The base builds the WindowControl with the button settings, and the view is placed
        // inside it.
        var result = base.CreateContent();
        result.SetContent(VW);
        return result;
    }

    public override void Hide(bool dispose = false)
    {
        // The base sets result to None, which ends the ShowAsync loop within about 500 ms and
        // closes the window.
        base.Hide(dispose);
        if (dispose)
        {
            Dispose();
            return;
        }
    }

    public new void Dispose()
    {
        // The task is not awaited, so Dispose returns before the asynchronous disposal finishes.
        DisposeAsync();
    }
    public async override ValueTask DisposeAsync()
    {
        Tools.RootThemeChanged -= Tools_RootThemeChanged;

        // The view model is disposed directly only when no view remains to dispose it.
        if (VM != null && VW == null)
        {
            VM.DisposeAsync(true);
        }

        if (VW != null)
        {
            VW.DisposeAsync(true);
        }
        // Clearing vw makes VW, VM and Nav return null from here on.
        vw = null;

        await base.DisposeAsync();
    }
}
/// <summary>
/// Holds the window, button texts and result state that the generic subclass builds on.
/// </summary>
public class GenericWindow : BaseControl
{
    /// <summary>
    /// A null value means no outcome yet. ResultAction or Hide sets it, and ShowAsync polls it.
    /// </summary>
    public ContentDialogResult? result = null;
    
    public GenericWindow(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText)
    {
        Title = title;
        // Null or empty texts leave a property unset, so it stays null when passed on to
        // WindowControl.
        if(!string.IsNullOrEmpty(primaryButtonText))
        {
            PrimaryButtonText = primaryButtonText;
        }
        if(!string.IsNullOrEmpty(secondaryButtonText))
        {
            SecondaryButtonText = secondaryButtonText;
        }
        if(!string.IsNullOrEmpty(closeButtonText))
        {
            CloseButtonText = closeButtonText;
        }

        // GetType gives the runtime type, so derived windows report their own full name in errors.
        _typeFullName = this.GetType().FullName;
        // Each instance creates its WindowEx during construction, before ShowAsync is called.
        AppWindow = new WindowEx();
        TrackView();
    }

    public WindowEx AppWindow { get; private set; }

    public string Title { get; set; }
    public string PrimaryButtonText { get; set; }
    public string SecondaryButtonText { get; set; }
    public string CloseButtonText { get; set; }
    public bool HideButtons { get; set; }

    public Func<Task<bool>> BeforeShowAsync { get; set; } = null;
    public Func<Task<bool>> AfterShowAsync { get; set; } = null;

    public virtual async Task<ContentDialogResult?> ShowAsync(bool awaitClose = true)
    {
        var x = await BrilaTro.Helpers.Tools.RunInUIThreadAsync<ContentDialogResult?>(this,async () =>
        {
            var content = CreateContent();
            content.ResultAction = r => result = r;
            AppWindow.Content = content;
            AppWindow.Closed += (_,_) =>
            {
                // Setting AppWindow to null is how this base loop learns the window was closed.
                // After that it skips Close.
                content = null;
                AppWindow = null;
            };

            // The returned task is not awaited, so activation does not wait for this callback.
            BeforeShowAsync?.Invoke();            

            AppWindow.Activate();

            BrilaTro.Helpers.Tools.AddAppWindow(AppWindow);
            Tools.InitNewWindow(AppWindow);
            if (!awaitClose)
            {
                return null;
            }

            while (!result.HasValue)
            {
                await Task.Delay(500);
                if (AppWindow == null)
                {
                    break;
                }
            }

            if (AppWindow != null)
            {
                AppWindow.Close();
            }

            return result;
        }, DispatcherQueuePriority.Low, async (r) =>
        {
            await Task.FromResult(true);
        });

        return x;
    }

    public virtual void Hide(bool dispose = false)
    {
        // None counts as a value, so HasValue becomes true and a waiting ShowAsync stops polling.
        result = ContentDialogResult.None;
    }

    private readonly string _typeFullName = String.Empty;

    public virtual WindowControl CreateContent()
    {
        // Each call builds a new WindowControl from the current property values.
        var result = new WindowControl
        {
            HorizontalAlignment = HorizontalAlignment.Stretch,
            PrimaryButtonText = PrimaryButtonText,
            SecondaryButtonText = SecondaryButtonText,
            CloseButtonText = CloseButtonText,
            HideButtons = HideButtons
        };
        return result;
    }

    public void AddError(BrilaTro.Core.ErrorLevel errorLevel,string message, Exception ex = null)
    {
        // When no exception is given, one is built from the message, a newline and the type name.
        // For example, "Save failed" gives "Save failed\n" followed by the type's full name.
        if (ex == null)
        {
            ex = new Exception(message + "\n" + _typeFullName);
        }
        ex.Source = _typeFullName;
        var error = new BrilaTro.Core.Error(errorLevel, message);
        error.Source = _typeFullName;
        error.Exception = ex;
        // Send comes from the static MessageBus import and publishes the error as an ErrorMessage.
        Send(new ErrorMessage(error));
    }
}
