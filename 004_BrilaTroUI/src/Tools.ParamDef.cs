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
    public static void ShowParamDefSettingsPopup(string userId, in ParameterDefViewModel pd, in Common.ViewModels.BaseServiceNavigation navigationParameter, 
        in IList<ParameterDefViewModel> parameters, in Common.ViewModels.IBaseViewModel? vm = null,
        in IContext? ctx = null, in ParameterDefSettingViewModel? setting = null, bool isHistory = false)
    {
        _ = ShowParamDefSettingsPopupAsync(userId, pd, navigationParameter, parameters, vm, ctx, setting, isHistory);
    }

    public static async Task<ContentDialogResult> ShowParamDefSettingsPopupAsync(string userId, ParameterDefViewModel pd, 
        Common.ViewModels.BaseServiceNavigation navigationParameter, IList<ParameterDefViewModel> parameters, 
        Common.ViewModels.IBaseViewModel? vm = null,
        IContext? ctx = null, ParameterDefSettingViewModel? setting = null, bool isHistory = false)
    {
        if (navigationParameter == null)
            return ContentDialogResult.None;

        vm?.SetBusy("Loading Parameter Definition...");

        ParamDefPopup paramPopup = new ParamDefPopup(
            $"{pd.Name}",
            !isHistory ? "Ok" : null,
            !isHistory ? "Accept" : null,
            !isHistory ? "Cancel" : "Close",
            new UI.ViewModels.ParamDefNavigation(userId) 
            { 
                Project = navigationParameter.Project,
                ServiceId = navigationParameter.ServiceId,
                PD = pd,
                Setting = setting,
                ShowDetailed = true,
                ShowRequirement = true,
                IsManagement = true,
                IsPopup = true,
                IsAdvanced = ctx.IsAdmin(),
            })
        {
            AutoHideOnClick = false,
            FullSizeDesired = true,
        };

        var result = ContentDialogResult.None;
        paramPopup.VW.EnableProgressView();

        paramPopup.PrimaryButtonClicked += async (e) =>
        {
            var maybeSave = await paramPopup.VM.CheckSaveAsync();
            if (maybeSave)
            {
                var refTo = BrilaTro.Tools.GetChild(parameters, pd.Id);
                DorsaFen.Utilities.AssignByProperties<ParameterDefViewModel>(paramPopup.VM.SelectedItem, refTo);

                result = ContentDialogResult.Primary;

                paramPopup.Hide(true);
                paramPopup = null;
                vm?.HideBusy();
            }
        };

        paramPopup.SecondaryButtonClicked += async (e) =>
        {
            var maybeSave = await paramPopup.VM.CheckSaveAsync();
            if (maybeSave)
            {
                var refTo = BrilaTro.Tools.GetChild(parameters, pd.Id);
                DorsaFen.Utilities.AssignByProperties<ParameterDefViewModel>(paramPopup.VM.SelectedItem, refTo);
                result = ContentDialogResult.Secondary;
            }
        };

        paramPopup.CloseButtonClicked += (e) =>
        {
            if (result != ContentDialogResult.Secondary)
            {
                result = ContentDialogResult.None;
            }

            paramPopup.Hide(true);
            paramPopup = null;
            vm?.HideBusy();
        };

        await paramPopup.ShowAsync();

        return result;
    }
}
