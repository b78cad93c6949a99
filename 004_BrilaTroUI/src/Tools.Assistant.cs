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
    public static async Task LoadAssistantAsync()
    {
        try
        {
            Common.Tools.Debug("Load Assistant: Start", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

            // Get context
            var ctx = Helpers.Tools.GetContext();

            if (ctx == null)
                return;

            var (endpoint, deploymentOrModelId, apikey) = await GetHashInfo(ctx);

            Common.Tools.Debug("Load Assistant: Get Assistant", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

            var assistant = BrilaTro.Assistant.Tools.GetAssistant();
            if (assistant == null)
            {
                return;
            }

            Common.Tools.Debug("Load Assistant: Load", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

            var error = assistant.Load(endpoint, deploymentOrModelId, apikey);

            // Check for error
            if (!string.IsNullOrEmpty(error))
            {
                Common.Tools.Debug("Load Assistant: Exception", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
                Common.Tools.Debug(error, Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

                return;
            }

            Common.Tools.Debug("Load Assistant: Build", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            BuildAssistant();

            Common.Tools.Debug("Load Assistant: Done", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        }
        catch (Exception e)
        {
            Common.Tools.Debug("Load Assistant: Exception", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            Common.Tools.Debug($"{e}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        }
    }

    public static void BuildAssistant()
    {
        var assistant = BrilaTro.Assistant.Tools.GetAssistant();
        if (assistant == null)
        {
            return;
        }

        assistant.Kernel.Plugins.AddFromType<ProjectPlugin>();
        assistant.Kernel.Plugins.AddFromType<DatasetPlugin>();
        AddDocumentPlugins(assistant);
        assistant.Kernel.Plugins.AddFromType<WorkItemPlugin>();
    }

    /// <summary>
    /// Registers ResultPlugin and DocumentPlugin (Tools.Assistant.Docs.cs, held out until they compile).
    /// </summary>
    static partial void AddDocumentPlugins(BrilaTro.Assistant.BrilaTroAssistant assistant);
}
