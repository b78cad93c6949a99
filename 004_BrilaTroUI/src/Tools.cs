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
    // Global Color Variables
    private static Windows.UI.Color selectedcolor = Colors.Cyan, finalcolor = Colors.DarkGreen;

    static List<string> ignoredErrors = new List<string>
    {
        "The 'Completed' handler delegate cannot be set more than once, but this handler has already been set."
    };

    public static (AdornerPosition AdornerPosition, double top, double left) GetAdornerInfo(Rectangle r, Point p)
    {
        var t = Canvas.GetTop(r);
        var l = Canvas.GetLeft(r);
        var tmid = t + r.Height / 2;
        var lmid = l + r.Width / 2;
        var pos = AdornerPosition.TopLeft;

        if (p.X <= lmid)
        {
            if (p.Y <= tmid)
                pos = AdornerPosition.TopLeft;
            else
                pos = AdornerPosition.BottomLeft;
        }
        else
        {
            if (p.Y <= tmid)
                pos = AdornerPosition.TopRight;
            else
                pos = AdornerPosition.BottomRight;
        }

        return (pos, t, l);
    }

    private static void OnAppUnhandledException(object? sender, Microsoft.UI.Xaml.UnhandledExceptionEventArgs e)
    {
        if (ignoredErrors.Any(i => i.Equals(e.Exception?.Message, StringComparison.OrdinalIgnoreCase)))
        {
            e.Handled = true;
            return;
        }

        Common.Tools.Debug($"{e.Message} {e.Exception?.Message} {e.Exception}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        if (e.Exception != null)
        {
            Crashes.TrackError(e.Exception, new Dictionary<string, string> { { "StackTrace", e.Exception.StackTrace?.ToString() } },
                                ErrorAttachmentLog.AttachmentWithText($"{e.Exception}\n{e.Exception.StackTrace}\n{e.Exception.InnerException}\n{e.Exception.InnerException?.StackTrace}", "StackTrace.txt"));
        }

        if (e.Exception?.InnerException != null)
        {
            Common.Tools.Debug($"{e.Exception?.InnerException?.Message} {e.Exception?.InnerException}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        }

        e.Handled = true;
    }

    private static void CurrentDomain_UnhandledException(object sender,
                                                 System.UnhandledExceptionEventArgs e)
    {
        if (e.ExceptionObject is Exception ex)
        {
            Common.Tools.Debug($"{ex.Message} {ex}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

            Crashes.TrackError(ex, new Dictionary<string, string> { { "StackTrace", ex.StackTrace?.ToString() } },
                                ErrorAttachmentLog.AttachmentWithText($"{ex}\n{ex.StackTrace}\n{ex.InnerException}\n{ex.InnerException?.StackTrace}", "StackTrace.txt"));

            if (ex.InnerException != null)
            {
                Common.Tools.Debug($"{ex.InnerException?.Message} {ex.InnerException}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            }
        }
    }

    private static void OnUnobservedTaskException(object? sender, UnobservedTaskExceptionEventArgs e)
    {
        if (e.Exception != null)
        {
            Crashes.TrackError(e.Exception, new Dictionary<string, string> { { "StackTrace", e.Exception.StackTrace?.ToString() } },
                                ErrorAttachmentLog.AttachmentWithText($"{e.Exception}\n{e.Exception.StackTrace}\n{e.Exception.InnerException}\n{e.Exception.InnerException?.StackTrace}", "StackTrace.txt"));
        }


        Common.Tools.Debug($"{e.Observed} {e.Exception?.Message} {e.Exception?.ToString()}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

        if (e.Exception?.InnerException != null)
        {
            Common.Tools.Debug($"{e.Exception?.InnerException?.Message} {e.Exception?.InnerException}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        }
        e.SetObserved();
    }

    public static void HookUnhandledExceptions(Application application)
    {
        application.UnhandledException += OnAppUnhandledException;
        AppDomain.CurrentDomain.UnhandledException += new System.UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
        TaskScheduler.UnobservedTaskException += OnUnobservedTaskException;
    }

    public static void SetLicences()
    {
        string licenseSFUI = "YOUR_SYNCFUSION_UI_LICENSE_KEY";
        string licenseSFDOC = "YOUR_SYNCFUSION_DOCUMENT_LICENSE_KEY";
        SyncfusionLicenseProvider.RegisterLicense($"{licenseSFUI};{licenseSFDOC}");
    }

    public static void InitAppCenter()
    {
        AppCenter.Start("YOUR_APPCENTER_APP_SECRET", typeof(Analytics), typeof(Crashes));

        GeographicRegion currentRegion = new GeographicRegion();
        string countryCode = currentRegion.CodeTwoLetter;
        AppCenter.SetCountryCode(countryCode);
    }

    #region ProjectNavigationView Code Sample

    public static void BuildHost(IHostBuilder hostBuilder)
    {
        Common.Tools.Debug($"Building host...", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

        hostBuilder.ConfigureServices((context, services) =>
        {
            Common.Tools.Debug($"Build service provider...", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

            Helpers.Tools.ServiceProvider = services.BuildServiceProvider();
        });

        Helpers.Tools.Host = hostBuilder.Build();
    }

    #endregion

    public static async Task CreateDataSetAsync(Common.ViewModels.IBaseViewModel vm, int projectId, int serviceId)
    {
        var dataSetName = await Common.Tools.DisplayInputAsync("Enter a Dataset Name", "", "Submit", "Cancel", null, new ValueTuple<string, string>("DataSet Name", ""));

        if (dataSetName == null)
            return;

        string name = dataSetName.FirstOrDefault().Item2;

        if (string.IsNullOrWhiteSpace(name))
        {
            vm.SendToast("Create DataSet Cancelled",
                $"You cancelled creating a new DataSet");

            return;
        }

        // Check for duplicatate
        try
        {
            var response = await vm.Context.DataSetClient.GetByNameAsync(projectId, serviceId, name, false);
            if (response?.StatusCode >= 200 && response?.StatusCode < 300)
            {
                vm.SendToast("Create DataSet Failed", $"A DataSet with this name already exists in this Service. Please try a different name.");
                return;
            }
        }
        catch (SwaggerException se)
        {
            if (se.StatusCode != 404)
            {
                vm.SendError("Create DataSet Failed", $"Failed to create a new DataSet with name {name}. Please try again later.");
                return;
            }

            var response = await vm.Context.DataSetClient.CreateAsync(projectId, serviceId, name);

            if (response.StatusCode == 200 || response.StatusCode == 201)
            {
                vm.SendToast("Create DataSet", $"Successfully created a new DataSet with name {name}");
            }
            else
            {
                vm.SendError("Create DataSet Failed", $"Failed to create a new DataSet with name {name}. Please try again later.");
            }
        }
        catch
        {
            // ignore
        }

        await vm.RefreshRequestedAsync();
        return;
    }

    public static async Task CreateCreditsWithComment(BrilaTro.API.ProjectViewModel toWallet, decimal amount, string comment,
        Common.ViewModels.IBaseViewModel vm, IContext ctx)
    {
        vm?.SetBusy("Creating Credits...");
        if (toWallet != null && amount >= 0)
        {
            var result = await vm.DisplayAlertAsync("Credit User", $"Are you sure you want to create {amount} Credits for {toWallet.Name}?", "Yes", "No");
            if (result)
            {
                try
                {
                    var portal = await ctx.ProjectClient.CreateCreditAsync(vm.CurrentUserId, toWallet.Id, 41, amount, comment);
                    if (portal.StatusCode >= 200 && portal.StatusCode < 300)
                    {
                        vm?.SendToast("Create Credits", $"Successfully created {amount} credits for: {toWallet.Name}");
                    }
                    else
                    {
                        vm?.SendError("Transaction Declined", "An error occurred while creating credits, please try again or contact support.");
                    }
                }
                catch (Exception exc)
                {
                    vm?.AddError(exc);
                    vm?.SendException("Transaction Exception", "An exception occurred while creating credits. Please check the error log for more information.");
                }

                vm?.HideBusy();
                vm?.RefreshAsync(true);
            }
            else
            {
                vm?.HideBusy();
            }
        }
        else
        {
            vm?.HideBusy();
            vm?.SendToast("Transaction Declined", "You cancelled the Transaction");
        }
    }

    public static async Task TransferCreditsWithCommentsAsync(BrilaTro.API.ProjectViewModel fromProject, BrilaTro.API.ProjectViewModel toProject, decimal amount, string comment,
        Common.ViewModels.IBaseViewModel vm, IContext ctx)
    {
        if (toProject != null && toProject.Id != fromProject?.Id)
        {
            var result = await vm.DisplayAlertAsync("Credit User", $"Are you sure you want to transfer {amount} credits to {toProject.Name}?", "Yes", "No");
            if (result)
            {
                vm?.SetBusy("Transferring credits, please wait...");

                try
                {
                    var portal = await ctx.ProjectClient.TransferCreditAmountAsync(fromProject?.Id, null, toProject.Id, amount, comment);
                    if (portal.StatusCode >= 200 && portal.StatusCode < 300)
                    {
                        vm?.SendToast("Transfer credits", $"Successfully transferred {amount} credits to {toProject.Name}");
                    }
                    else
                    {
                        vm?.SendError("Transaction Declined", "An error occurred while transferring credits, please try again or contact support.");
                    }
                }
                catch (Exception exc)
                {
                    vm?.AddError(exc);
                    vm?.SendException("Transaction Exception", "An exception occurred while transferring credits. Please check the error log for more information.");
                }

                vm?.HideBusy();
            }
            else
            {
                vm?.HideBusy();
                vm?.SendToast("Transaction Cancelled", $"{ctx.CurrentUser.FullName} cancelled the transfer");
            }
        }
        else
        {
            vm?.HideBusy();
            vm?.SendToast("Transaction Declined", "An Invalid selection was made");
        }
    }

    public static async Task TransferCreditAsync(Common.ViewModels.IBaseViewModel vm, GroupRoleUserViewModel transferUser,
        GroupViewModel? group, IEnumerable<GroupRoleUserViewModel>? groupUsers)
    {
        try
        {
            vm?.SetBusy("Start transfer credits...");

            decimal? customAmount = null;
            var ctx = Helpers.Tools.GetContext();
            var dlg = new Common.Views.BundlesSelectPopup("Please select a bundle to credit", "Select", "Cancel");
            await dlg.VM.LoadBundlesAsync(false, null);


            var a = await dlg.ShowAsync();

            if (a == ContentDialogResult.Primary)
            {
                var bundle = dlg.VM.SelectedItem;

                if (bundle == null)
                {
                    vm?.SendWarning("Token transfer", "User cancelled token transfer");
                    vm?.HideBusy();
                    return;
                }

                if (bundle.Type == BundleType.Custom)
                {
                    (string, string)[] wp =
                    [
                        ("Credit Amount", "0"),
                    ];

                    var customAmountObj = await vm.DisplayInputAsync("Custom Bundle Credits", "Please enter the credit amount to apply to this custom bundle", "Ok", "Cancel", wp);

                    if (customAmountObj == null)
                    {
                        vm?.SendWarning("Token transfer", "User cancelled token transfer");
                        vm?.HideBusy();
                        return;
                    }

                    var customAmountString = customAmountObj.FirstOrDefault().Item2;
                    if (customAmountString is not null && decimal.TryParse(customAmountString, out var customAmountDecimal))
                    {
                        customAmount = customAmountDecimal;
                    }
                    else
                    {
                        vm?.SendToast("Invalid credit amount", "You entered an invalid credit amount. Please try again...");
                        vm?.HideBusy();
                        return;
                    }
                }

                var portal = await ctx.ProjectClient.GetAvailableCreditsAsync(vm.UserId ?? vm.CurrentUserId, null, null, null,
                    customAmount ?? bundle.Count);

                var credits = portal?.Result;
                if (credits == null || credits.Count == 0)
                {
                    vm?.SendError("Credits selection", $"You do not have {bundle.Count} credits available to credit {bundle.Name}.");
                    vm?.HideBusy();
                    return;
                }
                vm?.SetBusy("Finding available credits, please wait...");
                var projects = await GetUserProjectsByGroupAsync(vm.UserId ?? vm.CurrentUserId, group.Id, groupUsers);

                var groupprojects = projects as List<ProjectViewModel>;

                if (groupprojects == null || groupprojects.Count == 0)
                {
                    vm?.SendError("Available credits", $"You do not have any available source projects. Transfer cancelled.");
                    vm?.HideBusy();
                    return;
                }

                // Filter credits only in thos des projects
                credits = credits.Where(c => groupprojects.FirstOrDefault(p => p.Id == c.ProjectId) != null).ToObservableCollection();

                foreach (var c in credits)
                    c.ProjectName = groupprojects.FirstOrDefault(p => p.Id == c.ProjectId)?.Name;

                credits = credits.OrderBy(c => c.ProjectName).ThenBy(c => c.Qty).ToObservableCollection();

                // Check billing account transfer
                var billingAccountCredit = credits.FirstOrDefault(c => c.ProjectName.Equals("billing", StringComparison.OrdinalIgnoreCase));
                (bool isKeyProject, TransactionsAuditViewModel transaction)? selectedCredit = null;
                if (billingAccountCredit != null)
                {
                    var result = await vm.DisplayAlertAsync("Billing Account", $"Do you want to transfer credits from your billing account (Project: {billingAccountCredit.ProjectName}<{billingAccountCredit.ProjectId}>?",
                        "Yes", "Other Project", "Cancel");

                    if (result == ContentDialogResult.None)
                    {
                        vm?.SendWarning("Project selection", "User cancelled token transfer.");
                        vm?.HideBusy();
                        return;
                    }
                    else if (result == ContentDialogResult.Primary)
                    {
                        selectedCredit = (false, billingAccountCredit);
                    }
                }

                var _selectedCredit = selectedCredit ?? await Common.Tools.PickTransactionAsync(credits, "Please select an available credit");

                selectedCredit = _selectedCredit;
                if (_selectedCredit.transaction != null)
                {
                    vm?.SetBusy("Checking destination projects, please wait...");

                    var filterprojects = await GetUserProjectsByGroupAsync(transferUser.UserId, group.Id, groupUsers);
                    var filterList = filterprojects as List<ProjectViewModel>;
                    if (filterList.Count == 0)
                    {
                        vm?.SendToast("Project selection", $"The user {transferUser.DisplayName} is not linked to a project in this group {group.Name}");
                        vm?.HideBusy();
                        return;
                    }

                    var selectedtoproject = (isKeyProject: false, project: (ProjectViewModel)null);
                    if (filterList.DistinctBy(l => l.Id).Count() == 1)
                    {
                        selectedtoproject = (false, filterList.FirstOrDefault());
                    }

                    if (selectedtoproject.project == null)
                    {
                        selectedtoproject = await Common.Tools.PickProjectAsync(filterList, "Please select a destination project for the token transfer.");
                    }

                    if (selectedtoproject.project != null)
                    {
                        var result = await vm.DisplayAlertAsync("Credit User", $"Are you sure you want to transfer {customAmount ?? bundle.Count} credits to user {transferUser.DisplayName} and project {selectedtoproject.project.Name}?", "Yes", "No");
                        if (result)
                        {
                            vm?.SetBusy("Transferring credits, please wait...");

                            var portal1 = await ctx.ProjectClient.TransferCreditsAsync(vm.UserId ?? vm.CurrentUserId, selectedCredit.Value.transaction.Id,
                                selectedtoproject.project.Id, bundle.Id, customAmount, null, vm.CancelAll.Token);

                            vm?.SendToast("Credit captured", $"The credits were successfully transferred to project {selectedtoproject.project.Name} for user {transferUser.DisplayName}");
                        }
                    }
                }
            }
        }
        catch (Exception exc)
        {
            vm?.AddError(exc);
            vm?.SendException("Transaction Exception", "An exception occurred while transferring credits. Please check the error log for more information.");
        }

        vm?.HideBusy();
    }

    static async Task<IList<ProjectViewModel>> GetUserProjectsByGroupAsync(string userId, int? groupId, IEnumerable<GroupRoleUserViewModel> groupUsers)
    {
        var ctx = Helpers.Tools.GetContext();
        var portal = await ctx.ProjectClient.GetByUserAsync(userId);
        var projects = portal?.Result?.ToList();

        var roles = ctx.ProjectUserLinks.Where(pu => pu.Users.Any(u => u.UserId == userId) &&
                                                (!groupId.HasValue || (pu.GroupId == groupId.Value))).ToList();

        var inGroupProjects = new List<ProjectViewModel>();
        foreach (var tup in projects)
        {
            var user = groupUsers.FirstOrDefault(d => d.UserId == userId);
            if (user != null && roles.Any(d => d.ProjectId == tup.Id && (!groupId.HasValue || (d.GroupId == groupId))))
            {
                inGroupProjects.Add(tup);
            }
        }

        return inGroupProjects;
    }

    public static GroupViewModel? GetGroupMatch(int projectId, IEnumerable<GroupViewModel>? groups, IEnumerable<GroupRoleViewModel> roles, bool isAllChecked)
    {
        if (groups == null) return null;

        foreach (var group in groups)
        {
            if (group == null) continue;
            if (group.Id < 0) continue;

            var foundParent = GetGroupMatch(projectId, group, roles, isAllChecked);
            if (foundParent != null)
                return foundParent;
        }

        return null;
    }

    public static GroupViewModel? GetGroupMatch(int projectId, GroupViewModel? group, IEnumerable<GroupRoleViewModel> roles, bool isAllChecked)
    {
        if (group == null) return null;
        if (group.Id < 0) return null;

        var foundChild = GetGroupMatch(projectId, group.Children, roles, isAllChecked);
        if (foundChild != null)
            return foundChild;

        if (IsChecked(group, projectId, roles, isAllChecked))
            return group;

        return null;
    }

    public static bool IsChecked(GroupViewModel? group, int projectId, IEnumerable<GroupRoleViewModel> roles, bool isAllChecked)
    {
        if (group == null) return false;
        if (group.Id < 0) return false;

        if (group.Projects != null)
            if (isAllChecked || group.UX.IsChecked)
            {
                if (group.Projects.Any(p => p?.Id == projectId)) return true;
            }

        foreach (var role in roles)
        {
            if (IsChecked(group, projectId, role, roles, isAllChecked)) return true;
        }

        return false;
    }

    public static bool IsChecked(GroupViewModel? group, int projectId, GroupRoleViewModel? role, IEnumerable<GroupRoleViewModel> roles, bool isAllChecked)
    {
        if (group == null) return false;
        if (group.Id < 0) return false;
        if (role == null) return false;
        if (group.Id != role.GroupId) return false;

        if (!isAllChecked)
            if (!group.UX.IsChecked) return false;

        if (role.ProjectId != null && role.ProjectId == projectId) return true;

        if (group.Type == GroupType.Customer)
        {
            if (group.IsAdmin || group.IsOwner || group.IsPartner)
            {
                return ProjectIsDescendant(projectId, group, roles);
            }
        }

        return false;
    }

    public static bool ProjectIsDescendant(int projectId, GroupViewModel group, IEnumerable<GroupRoleViewModel> roles)
    {
        if (group.Projects != null)
        {
            foreach (var project in group.Projects)
            {
                if (project?.Id == projectId)
                {
                    return true;
                }
            }
        }

        foreach (var role in roles)
        {
            if (role.GroupId == group.Id)
            {
                if (role.ProjectId == projectId)
                    return true;
            }
        }

        foreach (var child in group.Children)
        {
            if (ProjectIsDescendant(projectId, child, roles))
            {
                return true;
            }
        }

        return false;
    }

    public static async Task<(string endpoint, string environment, string clientId)> GetHashInfo(BrilaTro.API.IContext ctx)
    {
        if (ctx == null) return (null, null, null);

        try
        {
            var response = await ctx.SystemClient.GetSystemInfoAsync();
            string hash1 = response.Result["Hash1"];
            string hash2 = response.Result["Hash2"];
            string hash3 = response.Result["Hash3"];
            var settingsKey = BrilaTro.Tools.Hash($"1234{DateTime.UtcNow.Date:yyyy-MM-dd}!@#$").Skip(8).Take(16).ToArray();
            var settingsIV = BrilaTro.Tools.Hash($"!@#${DateTime.UtcNow.Date:yyyy-MM-dd}1234");
            var endp = BrilaTro.Tools.DecryptFromBase64(hash1, settingsIV, settingsKey);
            var env = BrilaTro.Tools.DecryptFromBase64(hash2, settingsIV, settingsKey);
            var clientid = BrilaTro.Tools.DecryptFromBase64(hash3, settingsIV, settingsKey);

            return (endp, env, clientid);
        }
        catch (Exception e)
        {
            Common.Tools.Debug($"GetHashInfo : {e}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        }

        return (null, null, null);
    }

    public static async Task RestoreSettingAsync(string userId, ParameterDefViewModel pd, 
        ParameterDefSettingViewModel setting, Common.ViewModels.IBaseViewModel? vm = null,
        IContext? ctx = null)
    {
        if (pd == null)
        {
            vm?.SendToast("Restore Setting", "Please select a parameter definition.");
            return;
        }

        if (setting == null)
        {
            vm?.SendToast("Restore Setting", "Please select a parameter definition setting to restore.");
            return;
        }

        if (vm != null)
        {
            bool confirmRestore = await vm?.DisplayAlertAsync("Confirm Restore", $"Are you sure you want to restore to the current point?{Environment.NewLine}(You can always restore back to this point if necessary.)", "Yes", "No");
            if (!confirmRestore) return;
        }

        vm?.SetBusy("Attempting to restore the selected setting...");

        var response = await ctx.AccountClient.GetByIdAsync(userId);

        setting.Id = 0;
        setting.Info = $"Restored on {DateTime.UtcNow} by {response.Result.DisplayName}";

        var portal = await ctx.ParamDefClient.CreateSettingAsync(userId, setting);

        if (portal == null || portal.StatusCode < 200 || portal.StatusCode >= 300)
        {
            vm?.HideBusy();
            vm?.SendToast("Restore Setting", "Failed to restore the selected setting. Please try again later.");
            return;
        }

        pd.Settings.Add(portal.Result);
        pd.RaisePropertyChanged(nameof(pd.Setting));

        vm?.HideBusy();
        vm?.SendToast("Restore Setting", "Successfully restored the selected setting.");
        if (vm != null)
            await vm.RefreshAsync(true);
    }

    public static ParameterDefViewModel? GetParameterDefinition(in BrilaTro.API.DocumentParameterViewModel? dp, in ICollection<ParameterDefViewModel>? fieldDefs)
    {
        if (dp == null)
            return null;

        return GetParameterDefinition(dp.ParamDefId, fieldDefs) ??
            dp.ParamDef;
    }

    public static ParameterDefViewModel? GetParameterDefinition(int? id, in ICollection<ParameterDefViewModel> fieldDefs)
    {
        if (id == null) return null;
        if (id <= 0) return null;
        if (fieldDefs == null) return null;

        var res = fieldDefs.FirstOrDefault(f => f.Id == id.Value);

        if (res == null)
        {
            foreach (var f in fieldDefs.Where(d => d.Children?.Count > 0))
            {
                res = GetParameterDefinition(id, f.Children);
                if (res != null)
                    break;
            }
        }

        return res;
    }

    public static ParameterDefSettingViewModel CreateNewSetting(ParameterDefViewModel pd, string userId, SettingType type = SettingType.Rule)
    {
        return new ParameterDefSettingViewModel
        {
            ParameterDefId = pd.Id,
            Status = SettingStatus.Draft,
            Type = type,
            UserId = userId,
            Comment = $"Auto generated {pd?.Name}",
            Invert = false,
            MaxRetry = 3,
            Timeout = TimeSpan.FromMinutes(1),
            ClearBefore = OptionStatusFlags.OnlyIfNoMatch,
            CleanupValuesBefore = true,
            CleanupValuesAfter = true,
            ValidateValuesBefore = true,
            ValidateValuesAfter = true,
            IsReplacementCaseSensative = false,
            IsCaseSensative = false,
        };
    }

    #region Start Protocol Listeners

    /// <summary>
    /// Registers the app instance to recieve the argument brilatro URI associated with this app.
    /// The appx Package.appxmanifest file has references it, but if the app is not packaged then we need to do this manually.
    /// </summary>
    public static void RegisterActivationTypes()
    {
        if (Helpers.Tools.IsPackaged)
            return;

        string exepath = System.IO.Path.Combine(AppContext.BaseDirectory, "brilatro.exe");
        string icopath = System.IO.Path.Combine(AppContext.BaseDirectory, "brilatro.ico");
        try
        {
            for (int i = 0; i < 10; i++)
            {
                ActivationRegistrationManager.UnregisterForProtocolActivation("brilatro", exepath);
            }
        }
        catch
        {
            
        }

        ActivationRegistrationManager.RegisterForProtocolActivation("brilatro", icopath, "BrilaTro Studio (Fastlane)", exepath);
    }

    public static async Task RedirectActivationTo(AppActivationArguments args, AppInstance keyInstance)
    {
        await keyInstance.RedirectActivationToAsync(args);
    }

    public static void RedirectActivationToWinAPI(Windows.ApplicationModel.Activation.IProtocolActivatedEventArgs args, AppInstance keyInstance)
    {
        Process p = Process.GetProcessById((int)keyInstance.ProcessId);
        Process p1 = Process.GetProcessById((int)AppInstance.GetCurrent().ProcessId);

        if (p == null) return;

        PInvoke.SetForegroundWindow(new HWND(p.MainWindowHandle));

        Common.Tools.Debug($"Check Instance: Args: {args.Kind}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

        var actionargs = new BrilaTro.UI.Models.ProtocolActivatedEventArgs
        {
            Kind = args.Kind,
            PreviousExecutionState = args.PreviousExecutionState,
            SplashScreen = args.SplashScreen,
            Uri = args.Uri
        };

        object serializationArgs = actionargs;
        string serializationData = Helpers.Tools.SerializeObject(ref serializationArgs);
        serializationData += '\0';

        Helpers.Tools.COPYDATASTRUCT data = new Helpers.Tools.COPYDATASTRUCT()
        {
            dwData = p1.Handle,
            cbData = (serializationData.Length + 1) * 2,
            lpData = serializationData
        };

        nint result = Helpers.Tools.SendMessage(new HWND(p.MainWindowHandle), 
            Helpers.Tools.WM_COPYDATA, BitConverter.ToUInt32(Encoding.UTF8.GetBytes("ACTV\0")), 
            ref data);

        PInvoke.ShowWindow(new HWND(p.MainWindowHandle), Windows.Win32.UI.WindowsAndMessaging.SHOW_WINDOW_CMD.SW_SHOWNA);
    }

    public static bool RedirectActivationToWinAPIUnpackaged(Windows.ApplicationModel.Activation.IProtocolActivatedEventArgs args, AppInstance thisInstance)
    {
        Common.Tools.Debug("Start protocol redirection...", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

        Process thisProcess = Process.GetProcessById((int)thisInstance.ProcessId);

        Process[] instances = Process.GetProcessesByName(thisProcess.ProcessName);
        Process? mainInstance = instances?.FirstOrDefault(p => p.Id != thisProcess.Id);

        Common.Tools.Debug($"Check Instance: Number of running instances of {thisProcess.ProcessName}: {instances.Count()}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        if (mainInstance == null)
        {
            Common.Tools.Debug($"Check Instance: Could not find existing instance", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            return false;
        }

        Common.Tools.Debug($"Check Instance: Redirecting to instance: {mainInstance}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

        PInvoke.SetForegroundWindow(new HWND(mainInstance.MainWindowHandle));

        Common.Tools.Debug($"Check Instance: Args: {args.Kind}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

        var actionargs = new BrilaTro.UI.Models.ProtocolActivatedEventArgs
        {
            Kind = args.Kind,
            PreviousExecutionState = args.PreviousExecutionState,
            SplashScreen = args.SplashScreen,
            Uri = args.Uri
        };

        object serializationArgs = actionargs;
        string serializationData = Helpers.Tools.SerializeObject(ref serializationArgs);
        Common.Tools.Debug($"Check Instance: Serialized args: {serializationData}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        serializationData += '\0';
        Common.Tools.Debug($"Check Instance: Serialized args: {serializationData}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

        Helpers.Tools.COPYDATASTRUCT data = new Helpers.Tools.COPYDATASTRUCT()
        {
            dwData = thisProcess.Handle,
            cbData = (serializationData.Length + 1) * 2,
            lpData = serializationData
        };

        nint result = Helpers.Tools.SendMessage(new HWND(mainInstance.MainWindowHandle), Helpers.Tools.WM_COPYDATA, 
            BitConverter.ToUInt32(Encoding.UTF8.GetBytes("ACTV\0")),
            ref data);

        PInvoke.ShowWindow(new HWND(mainInstance.MainWindowHandle), Windows.Win32.UI.WindowsAndMessaging.SHOW_WINDOW_CMD.SW_SHOWNA);

        return true;
    }

    public static void RegisterWindowMessages()
    {
        _messageMonitor = new WinUIEx.Messaging.WindowMessageMonitor(WindowExtensions.GetWindowHandle(Helpers.Tools.MainWindow));
        _messageMonitor.WindowMessageReceived += MessageMonitor_WindowMessageReceived;
    }

    public static void DeregisterWindowMessages()
    {
        if (_messageMonitor == null) return;
        _messageMonitor.WindowMessageReceived -= MessageMonitor_WindowMessageReceived;
    }

    private static void MessageMonitor_WindowMessageReceived(object? sender, WinUIEx.Messaging.WindowMessageEventArgs e)
    {
        if (e.Message.MessageId == 273 /* WM_COMMAND */ || e.Message.MessageId == 74 /* WM_COPYDATA */)
        {
            MessageBus.Send(new MessageBus.WindowMessage(e.Message));
        }
    }

    private static WinUIEx.Messaging.WindowMessageMonitor? _messageMonitor = null;

    #endregion

    public static SettingType GetSettingType(ParameterDefinitionCategory? category)
    {
        return category switch
        {
            ParameterDefinitionCategory.Validation => SettingType.Rule,
            _ => SettingType.Parsing,
        };
    }

}
