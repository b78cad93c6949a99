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
    public static async Task<Common.ViewModels.ProjectViewModel?> CreateProject(int? groupId, ProjectViewModel project, Common.ViewModels.IBaseViewModel vm)
    {
        var ctx = Helpers.Tools.GetContext();
        if (project == null || ctx == null) return null;

        project.UserId ??= vm.UserId ?? vm.CurrentUserId;

        var result = await ctx.ProjectClient.CreateAsync(groupId, project);
        if (result.StatusCode == 200 || result.StatusCode == 201)
        {
            await ctx.GetProjectsAsync(vm.UserId ?? vm.CurrentUserId, true);
            vm.SendToast("New Project", $"The project {project.Name} has been created");
            vm.PushTab<ProjectPage, Common.ViewModels.BaseProjectNavigation>(new Common.ViewModels.BaseProjectNavigation(result.Result)
            {
                UserId = vm.UserId ?? vm.CurrentUserId,
                Project = result.Result,
            });
            vm.Pop();
            return new Common.ViewModels.ProjectViewModel(result.Result);
        }
        else
        {
            vm.SendError("New Project Failed", $"Failed to create new project {project.Name}.", null);
        }

        return null;
    }
}
