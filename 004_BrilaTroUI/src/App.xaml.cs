using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Helpers;
using BrilaTro.SDK;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.WinUI.Controls;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Windows.AppNotifications.Builder;
using Syncfusion.Licensing;
using System;
using System.Linq;
using Windows.Storage;

namespace BrilaTro.UI;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.
public partial class App : Microsoft.UI.Xaml.Application, IBrilaTroApp, IThemedApp
{
    public IServiceProvider ServiceProvider => Helpers.Tools.ServiceProvider;

    public static ILoggerFactory LoggerFactory => Helpers.Tools.LoggerFactory;

    ElementTheme IThemedApp.ActualTheme => Common.Tools.ActualTheme;

    ApplicationTheme IThemedApp.RequestedTheme
    {
        get => RequestedTheme;
        set => RequestedTheme = value;
    }

    ElementTheme IThemedApp.RootTheme
    {
        get => Common.Tools.RootTheme;
        set => Common.Tools.RootTheme = value;
    }

    public App()
    {
        // The machine key is generated before anything else in startup runs.
        Helpers.Tools.GenerateMachineKey();
        Common.Tools.AppVersion = this.GetType().Assembly.GetName().Version;

        Tools.RegisterActivationTypes();

        Tools.SetLicences();
        Helpers.Tools.ValidateWebView2UserDataFolder();

        //get the theme (if defined by the app) from the settings service,
        // and apply it to the app's 'RequestedTheme'
        SetRequestedTheme(Common.Tools.RootTheme, (Helpers.Tools.MainWindow as Microsoft.UI.Xaml.Window)?.Content);

        //every time the user changes the theme through the control, update the app's
        // 'RequestedTheme' property
        Common.Tools.RootThemeChanged += Tools_RootThemeChanged;
    }

    /// <summary>
    /// Invoked when the application is launched.
    /// </summary>
    /// <param name="args">Details about the launch request and process.</param>
    protected override async void OnLaunched(Microsoft.UI.Xaml.LaunchActivatedEventArgs args)
    {
        base.OnLaunched(args);
        // The shared tools are initialized before activation, because activation resolves its
        // service from them.
        await Tools.InitializeAsync(this);
        //// Initialize services that you need before app activation
        //// take into consideration that will be loaded with the dependency injection
        //// container (like a Service or ViewModel that depends on another Service)
        await Helpers.Tools.GetService<IActivationService>().ActivateAsync(args);
    }

    void Tools_RootThemeChanged(object sender, ElementTheme e)
    {
        // A theme change is applied only when the sender is a UI element, since that element's
        // dispatcher queues the update.
        if (sender is UIElement el)
        {
            SetRequestedTheme(e, el);
        }
    }

    void SetRequestedTheme(ElementTheme e, UIElement element)
    {
        // Any failure while setting the theme is swallowed, so a theme change never brings down
        // the app.
        try
        {
            switch (e)
            {
                case ElementTheme.Light:
                    // RequestedTheme is set through the element's UI thread at low priority, so a
                    // change raised from another thread still reaches the dispatcher.
                    if (element != null)
                        element.RunInUIThread(() => RequestedTheme = ApplicationTheme.Light, Microsoft.UI.Dispatching.DispatcherQueuePriority.Low);
                    break;
                case ElementTheme.Dark:
                    if (element != null)
                        element.RunInUIThread(() => RequestedTheme = ApplicationTheme.Dark, Microsoft.UI.Dispatching.DispatcherQueuePriority.Low);
                    break;
                // Default takes the page's current actual theme and calls back in with it as Light
                // or Dark.
                case ElementTheme.Default:
                    //read the system settings and pass on to the same method again
                    if (Helpers.Tools.MainWindow is Microsoft.UI.Xaml.Window window &&
                        window.Content is NavigationRootPage page)
                    {
                        SetRequestedTheme(page.ActualTheme, page);
                    }
                    break;
            }
        }
        catch
        {
        }
    }
}
