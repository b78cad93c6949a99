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
using ServiceOptions = BrilaTro.API.ServiceOptions;

namespace BrilaTro.UI;

public static partial class Tools
{
    public static bool CanDoDocument(IContext ctx, DocumentsViewModel vm, Common.ViewModels.DocumentsNavigation nav, DocumentViewModel? doc, string? userId, string? checkPermission, params string[] permissions)
    {
        if (ctx == null)
        {
            return false;
        }

        if (ctx.CurrentUser == null)
        {
            return false;
        }

        if (nav == null)
            return false;

        bool isFromThisUser = ctx.IsCurrentUserId(nav.Project?.UserId) || nav.Project == null;
        bool isadmin = ctx.IsAdmin();

        if (nav.Project == null || nav.ServiceId == null)
            return false;

        var ispermittedto = ctx.UserHasPermission(permissions);

        bool isProjectMgr = ctx.IsProjectUserInRole(userId ?? ctx.CurrentUserId, doc?.ProjectId ?? nav.Doc?.ProjectId, null, GroupRoleType.Administrator);

        switch (checkPermission)
        {
            case "Delete":
                return (vm.SelectedItem != null) && (isFromThisUser || isadmin || isProjectMgr);
            case "ShowNodeResults":
                return vm.SelectedNode != null;
            case "ViewNode":
                return vm.SelectedNode != null;
            case "Parent":
                if (nav.Doc?.MasterId != null)
                    return true;

                return vm.SelectedItem?.MasterId != null;
            case "Verify":
                return vm.IsVerification && (isFromThisUser || isadmin || isProjectMgr);

            case "Train":
                return (nav.Project != null) && (isFromThisUser || isadmin || isProjectMgr);

            case "Process":
                return ((isFromThisUser || isadmin || isProjectMgr) &&
                        ((doc?.Usage == UsageType.Test) || (nav.Doc?.Usage == UsageType.Test) || (vm.SelectedItem?.Usage == UsageType.Test)));
            case "ProcessChecked":
                return (isFromThisUser || isadmin || isProjectMgr) && vm.AnyChecked;
            case "SetStatus":
                return (isFromThisUser || isadmin || isProjectMgr) && vm.AnyChecked;
            case "SetCategory":
                return (isFromThisUser || isadmin || isProjectMgr) && vm.AnyChecked;
            case "DeleteChecked":
                return (isFromThisUser || isadmin || isProjectMgr) && vm.AnyChecked;
            case "UnDeleteChecked":
                return (isFromThisUser || isadmin || isProjectMgr) && vm.AnyChecked;
            case "Copy":
                return ((nav.Project != null) && (isFromThisUser || isadmin || isProjectMgr) && vm.AnyChecked);
            case "Move":
                return ((nav.Project != null) && (isFromThisUser || isadmin || isProjectMgr) && vm.AnyChecked);
            case "UpdateChecked":
                return ((nav.Project != null) && (isFromThisUser || isadmin || isProjectMgr) && vm.AnyChecked);
            case "Download":
                return isadmin || isProjectMgr || isFromThisUser || ispermittedto || ctx.UserHasPermission("docs.download");
            case "Record":
                var s1 = Common.Tools.GetPersistence()?.GetService(nav.Project.Id, nav.ServiceId.Value)
                    ?? nav.Project.GetService(nav.ServiceId.Value)
                    ?? ctx.GetProjectLocal(nav.Project.Id).GetService(nav.ServiceId.Value);

                var sType = ctx.GetServiceType(s1.ServiceTypeId);
                if (sType == null) return false;

                return sType.Options.HasFlag(ServiceOptions.TrainParameterResult);
        }

        return Common.Tools.CanDoDocument(ctx, nav.Doc, isFromThisUser, isadmin, isProjectMgr, ispermittedto, checkPermission);
    }
}
