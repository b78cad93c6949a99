using BrilaTro.API;
using BrilaTro.Assistant;
using BrilaTro.Controls;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.AssistantPlugins;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Collections;
using IdentityModel.OidcClient;
using DorsaFen;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.SemanticKernel;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.Windows.AppLifecycle;
using Syncfusion.Licensing;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Globalization;
using Windows.Win32;
using Windows.Win32.Foundation;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml.Shapes;
using Windows.System;
using Microsoft.UI.Dispatching;
using IdentityModel.Client;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Automation.Peers;
using Windows.UI.ViewManagement.Core;
using WinUIEx;
using System.Text.Json;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;
using Rectangle = Microsoft.UI.Xaml.Shapes.Rectangle;

namespace BrilaTro.UI;

public static partial class Tools
{
    public static async Task LoadMainWindow(LaunchActivatedEventArgs args)
    {
        Common.Tools.Debug("OnLaunched()", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

        ShowSplashScreen();
        await Task.Delay(250);

        string[] clargs = Environment.GetCommandLineArgs();
        Helpers.Tools.MainWindow = new WindowEx
        {
            Content = (UIElement?)null,
            PersistenceId = "MainWindow",
            SystemBackdrop = new MicaBackdrop(),
        };
        Helpers.Tools.AddAppWindow(Helpers.Tools.MainWindow);

        Common.Tools.InitNewWindow(Helpers.Tools.MainWindow);

        InitAppCenter();
        // A non-launch activation comes without launch args (ActivationService hands on null).
        FindCreateRootPage(Helpers.Tools.MainWindow, args?.UWPLaunchActivatedEventArgs, 
            clargs != null && clargs.Length > 1 ? clargs.Last() : null);

        Helpers.Tools.MainWindow.Activated += MainWindow_Activated;
        RegisterWindowMessages();

        ((Window)Helpers.Tools.MainWindow).Activate();

        Common.Tools.Debug($"OnLaunched UWP EventArgs: {args?.UWPLaunchActivatedEventArgs?.Kind}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        Common.Tools.Debug($"OnLaunched Arguments: {args?.Arguments}{Environment.NewLine}CommandLine Args: {clargs}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
    }

    static bool _mainwindowLoaded = false;

    private static void MainWindow_Activated(object sender, WindowActivatedEventArgs args)
    {
        if ((_mainwindowLoaded == false) && (args.WindowActivationState == WindowActivationState.CodeActivated))
        {
            _mainwindowLoaded = true;

            if (sender is not Window window)
                return;

            AfterWindowActivated(window.Content);
        }
    }

    private static async Task AfterWindowActivated(UIElement? content)
    {
        await Task.Delay(1500);
        Helpers.Tools.MainWindow.Activated -= MainWindow_Activated;
        if (content != null)
        {
            Helpers.Tools.RunInUIThread(content, () =>
            {
                ((Window)Helpers.Tools.MainWindow).Maximize();
            }, Microsoft.UI.Dispatching.DispatcherQueuePriority.Low);
        }
        await CloseSplashScreenAsync();
    }

    public static (NavigationRootPage NavigationRootPage, bool isNew) FindCreateRootPage(Microsoft.UI.Xaml.Window window, 
        Windows.ApplicationModel.Activation.IActivatedEventArgs e, string? protocolArgs = null)
    {
        try
        {
            if ((window.Content as NavigationRootPage) is NavigationRootPage root)
                return (root, false);

            Common.Tools.Debug($"Create NavigationRootPage", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            root = new NavigationRootPage(e, protocolArgs);

            Helpers.Tools.RunInUIThread(root, () =>
            {
                window.ExtendsContentIntoTitleBar = true;
                window.SetTitleBar(root.GetTitleBar());
            }, Microsoft.UI.Dispatching.DispatcherQueuePriority.Low);
            window.Content = root;
            return (root, true);
        }
        catch (Exception exc)
        {
            Crashes.TrackError(exc);
            Common.Tools.Debug($"Cannot create root page {exc}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            throw;
        }
    }

    public static async Task InitializeAsync(Application application)
    {
        try
        {
            var hostBuilder = Tools.StartBuildHost();

            // Avoid serialization errors with navigation param argument
            BindableBase.AdditionalInternalProperties.Add("NavigationParameter");

            // Create main context for app
            BrilaTro.API.Config clientConfig = new Config("brilatro");
            Common.Tools.LoadEndpoint(clientConfig);

            // Set Delegate
            clientConfig.OnInitHandler = async (c) =>
            {
                await Task.FromResult(true);
            };
            await clientConfig.Init(null, true, true);

            Common.Tools.LoadAuthCredentialsFromCurrentUser(clientConfig, true, false);
            var ctx = new BrilaTro.API.Context(clientConfig);

            // Add singleton to builder
            hostBuilder.ConfigureServices((context, services) =>
            {
                Common.Tools.Debug($"Add context to builder services...", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

                services.AddSingleton<IContext>(ctx);
            });

            if (Helpers.Tools.IsPackaged)
            {
                // Store AppName and AppVersion for logging
                var ver = Windows.ApplicationModel.Package.Current.Id.Version;
                clientConfig.AppName = Windows.ApplicationModel.Package.Current.DisplayName ?? "";
                clientConfig.AppVersion = $"{ver.Major}.{ver.Minor}.{ver.Build}.{ver.Revision}";
            }
            else
            {
                clientConfig.AppName = application.GetType().Assembly.GetName().Name!;
                clientConfig.AppVersion = $"{application.GetType().Assembly.GetName().Version}";
            }

            if (splashscreen != null)
                splashscreen.SetDataContext(ctx);

            string id = "";
            string platform = "";
            switch (System.Environment.OSVersion.Platform)
            {
                case PlatformID.Win32NT:
                    id = "Windows NT";
                    break;
                case PlatformID.Unix:
                    id = "Unix";
                    break;
            }

            switch (System.Environment.OSVersion.Platform)
            {
                case PlatformID.Win32NT:
                    platform = System.Environment.Is64BitOperatingSystem ? "Win64" : "Win32";
                    break;

                case PlatformID.Unix:
                    id = System.Environment.Is64BitOperatingSystem ? "Unix64" : "Unix32";
                    break;
            }
            clientConfig.AppComment = $"({id} {System.Environment.OSVersion.Version}; {platform}; {(System.Environment.Is64BitOperatingSystem ? "x64" : "x86")})";
            

            // Add singleton debug logger to builder
            hostBuilder.ConfigureServices((context, services) =>
            {
                services.AddLogging((f) =>
                {
                    Common.Tools.Debug($"Add debug logger to builder...", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
                    f.AddDebug();
                });
            });

            // Add assistant to builder
            hostBuilder.ConfigureServices(services =>
            {
                services.AddSingleton<BrilaTro.Assistant.BrilaTroAssistant>();
            });

            BuildHost(hostBuilder);

            Microsoft.Extensions.Logging.ILogger<NavigationRootPage>? logger = Helpers.Tools.LoggerFactory?.CreateLogger<NavigationRootPage>();
            System.ComponentModel.TypeDescriptor.AddProvider(new Common.ExpandoObjectTypeDescriptionProvider(), typeof(ExpandoObject));
        }
        catch (Exception exc)
        {
            Crashes.TrackError(exc);
            Common.Tools.Debug($"##### Init Exception: {exc}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        }
    }

    public static void ShowSplashScreen()
    {
        splashscreen = new Splashscreen();
        splashscreen.Activate();

        Common.Tools.Debug($"Splashscreen Activated.", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
    }

    private static Splashscreen? splashscreen;

    public static async Task CloseSplashScreenAsync()
    {
        await Task.Delay(1000);

        if (splashscreen != null)
        {
            Helpers.Tools.RunInUIThread(splashscreen.Content, new Action(() =>
            {
                try
                {
                    splashscreen?.Close();

                    Common.Tools.Debug($"Splashscreen Closed.", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
                }
                catch (Exception)
                {
                }
            }), Microsoft.UI.Dispatching.DispatcherQueuePriority.Low);
        }
    }

    private static void AppInstance_Activated(object? sender, AppActivationArguments e)
    {
        var root = (Helpers.Tools.MainWindow?.Content as NavigationRootPage);
        if (root == null)
            return;

        root.NavigateLaunchArgs(null, null);
    }

    /// App Host
    ///   
    public static IHostBuilder StartBuildHost()
    {
        Common.Tools.Debug($"Start build host...", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

        return Host.CreateDefaultBuilder()
                    .UseContentRoot(AppContext.BaseDirectory)
                    .ConfigureServices((context, services) =>
                    {
                        Common.Tools.Debug($"Configuring builder services...", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

                        // Default Activation Handler
                        services.AddTransient<Common.ActivationHandler<LaunchActivatedEventArgs>, Common.DefaultActivationHandler>();

                        // Services
                        services.AddSingleton<Common.IActivationService, ActivationService>();

                        services.AddTransient<NavigationRootPage>();

                        services.AddTransient<ViewModels.MainViewModel>();

                        services.AddSingleton<Core.PersistenceService>();
                    });
    }


    public static bool CheckInstance()
    {
        try
        {
            var _AppInstanceId = Helpers.Tools.GetAppInstanceId();

            var keyInstance = AppInstance.FindOrRegisterForKey(_AppInstanceId.ToString());
            var activateArgs = keyInstance.GetActivatedEventArgs();

            keyInstance.Activated -= AppInstance_Activated;
            keyInstance.Activated += AppInstance_Activated;

            // if there where no arguments supplied, no redirect is neccessary
            if (activateArgs.Kind != ExtendedActivationKind.Protocol)
            {
                Common.Tools.Debug($"Check Instance: No qualifying launch type detected", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
                return true;
            }

            Windows.ApplicationModel.Activation.IProtocolActivatedEventArgs args;
            if (activateArgs.Data is WinRT.IInspectable)
            {
                Common.Tools.Debug($"Check Instance: activateArgs Data is WinRT IInspectable", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

                args = (Windows.ApplicationModel.Activation.IProtocolActivatedEventArgs)activateArgs.Data;

                Common.Tools.Debug($"Check Instance: activateArgs Uri: {args.Uri.AbsoluteUri}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            }
            else
            {
                Common.Tools.Debug($"Check Instance: activateArgs Data is IProtocolActivatedEventArgs", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
                args = activateArgs.Data as Windows.ApplicationModel.Activation.IProtocolActivatedEventArgs;
                Common.Tools.Debug($"Check Instance: activateArgs Uri: {args.Uri.AbsoluteUri}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            }

            Common.Tools.Debug($"Check Instance: Is protocol launch type.", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            Common.Tools.Debug($"Check Instance: Checking app packaging type...", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

            if (Helpers.Tools.IsPackaged)
            {
                Common.Tools.Debug($"Check Instance: Packaged app.", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

                var instances = AppInstance.GetInstances();
                Common.Tools.Debug($"Check Instance: Number of running instances: {instances.Count}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

                var mainInstance = instances?.Where(w => w.Key != _AppInstanceId.ToString())?.FirstOrDefault();
                if (mainInstance == null)
                {
                    Common.Tools.Debug($"Check Instance: Could not find existing instance", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
                    return true;
                }

                Common.Tools.Debug($"Check Instance: Redirecting to instance", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
                RedirectActivationToWinAPI(args, mainInstance);

                return false;
            }
            else
            {
                Common.Tools.Debug($"Check Instance: Unpackaged app.", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

                return !RedirectActivationToWinAPIUnpackaged(args, keyInstance);
            }
        }
        catch (Exception exc)
        {
            Common.Tools.Debug($"{exc}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        }

        return true;
    }

}
