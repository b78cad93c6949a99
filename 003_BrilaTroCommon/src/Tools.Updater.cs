/*
 * Compares the running app with the portal's minimum version and the update site's latest release,
 * downloads the installer for unpackaged installs, and tracks whether the portal can be reached
 * for the heartbeat. The version path runs from CheckForUpdateAsync to the packaged or unpackaged
 * check, then GetLatestVersionAsync and GetVersionFromHtmlString. A newer unpackaged build goes on
 * to DownloadLatestPackageAsync and GetLatestPackageAsync. These share httpClient and the
 * LatestVersion, LatestPackageName, NewVersionAvailable and Updating state. The other members are
 * lookups used by views: services, work items resolved with their project, service, document and
 * verification, and status badges built from summary rows.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using BrilaTro.ViewModels;
using HtmlAgilityPack;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Windows.AppNotifications.Builder;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading.Tasks;
using Tesseract;
using Windows.ApplicationModel;
using Windows.Graphics.Imaging;
using Windows.Storage;
using Windows.Storage.Streams;
using InfoBadge = BrilaTro.Helpers.Controls.InfoBadge;

namespace BrilaTro.Common
{
    #region CommonEnumTools
    public static partial class Tools
    {

        #region Updater

        /// <summary>
        /// Empty for a packaged app; otherwise the Updates folder under the unpackaged install
        /// path.
        /// </summary>
        public static string UpdatePath
        {
            get
            {
                if (BrilaTro.Helpers.Tools.IsPackaged)
                    return string.Empty;
                return BrilaTro.Helpers.Tools.UnpackagedPath + @"\Updates";
            }
        }

        /// <summary>
        /// Returns whether a later release exists. The minimum-version check only warns (message,
        /// toast, busy item) and does not change that result. A portal call that throws propagates
        /// to the caller.
        /// </summary>
        public static async Task<bool> CheckForUpdateAsync(BrilaTro.API.IContext context)
        {
            Debug("Check Version", NotificationArea.UserInterface, NotificationEvent.Performance_EntryExit, NotificationLevel.Informational);
            PortalResponse<System.Collections.Generic.Dictionary<string, string>> info = await context.SystemClient.GetSystemInfoAsync();
            Dictionary<string, string> appinfo = info.Result;
            // A bool? that is null when the portal returned no info, so only an explicit true
            // enters the check below.
            var latestversion = appinfo?.ContainsKey("MinAppVersion");
            Version minversion = null;
            PackageVersion? packageVersion = BrilaTro.Helpers.Tools.IsPackaged ? Windows.ApplicationModel.Package.Current.Id.Version : null;
            // minversion holds the running app's version: the package version when packaged,
            // otherwise AppVersion.
            minversion = packageVersion.HasValue ? new Version(packageVersion.Value.Major, packageVersion.Value.Minor, packageVersion.Value.Build, packageVersion.Value.Revision) : AppVersion;
            if (latestversion == true)
            {
                string tsvl = appinfo["MinAppVersion"];
                if (!string.IsNullOrWhiteSpace(tsvl))
                {
                    Version tsversion = new Version(tsvl);
                    var c1 = minversion.CompareTo(tsversion);
                    if (c1 < 0)
                    {
                        SendNotification($"A new version of BrilaTro Studio is available, please upgrade to version {minversion} or higher.",
                        NotificationArea.System,
                        NotificationEvent.General_Application,
                        NotificationLevel.High);
                        SendToastNotification("BrilaTro Studio Version Outdated",
                            $"Your BrilaTro Studio version is outdated, please update to version {minversion} or higher.",
                            TimeSpan.FromSeconds(30));
                        SendBusyQueueItem(true, "BrilaTro Studio Version Outdated", -1, true, null);
                    }
                }
            }
            // Whatever the minimum check found, the latest-release check runs, and its answer is
            // stored in NewVersionAvailable and returned.
            if (BrilaTro.Helpers.Tools.IsPackaged)
            {
                NewVersionAvailable = await Tools.CheckForPackagedUpdateAsync(minversion);
                return NewVersionAvailable;
            }
            else
            {
                NewVersionAvailable = await Tools.CheckForUnpackagedUpdateAsync(minversion);
                return NewVersionAvailable;
            }
        }

        /// <summary>
        /// Null until the first heartbeat, then the connectivity last seen; kept across calls to
        /// detect changes.
        /// </summary>
        static bool? _lastConnectivity;

        /// <summary>
        /// The heartbeat of MainViewModel: the portal answers a cheap request (its system date) when the network is up.
        /// A change of that state goes out as a ConnectivityChangedMessage; the first check after start sends only a loss.
        /// </summary>
        public static async Task CheckHeartBeatAsync()
        {
            var ctx = GetContext();
            if (ctx == null)
                return;

            // The portal is asked only when a network interface is up; otherwise the result is
            // disconnected without a request.
            bool connected = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            if (connected)
            {
                try
                {
                    // The ten-second limit turns a hanging request into a cancellation, which the
                    // general catch below counts as disconnected.
                    using var cts = new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(10));
                    await ctx.SystemClient.GetSystemDateAsync(cts.Token);
                }
                catch (SwaggerException)
                {
                    // The portal answered, if with an error status.
                }
                catch (Exception)
                {
                    connected = false;
                }
            }

            // Trace: null to true stores true with no message; true to false sends false; false to
            // false sends nothing; null to false sends false.
            if (_lastConnectivity == connected || (_lastConnectivity == null && connected))
            {
                _lastConnectivity = connected;
                return;
            }

            _lastConnectivity = connected;
            BrilaTro.Core.MessageBus.Send(new BrilaTro.Core.MessageBus.ConnectivityChangedMessage(connected));
        }

        /// <summary>
        /// A packaged app is updated through its package: true when the portal names a later version than appversion
        /// (LatestVersion is then set), so the user can be sent to the installer.
        /// </summary>
        public static async Task<bool> CheckForPackagedUpdateAsync(Version appversion)
        {
            // A null or unparsable version (page not fetched, or no version marker) makes TryParse
            // fail, and the result is false.
            string version = await GetLatestVersionAsync();
            if (Version.TryParse(version, out Version latestVersion) && latestVersion.CompareTo(appversion) > 0)
            {
                LatestVersion = latestVersion;
                return true;
            }
            return false;
        }

        public static async Task<bool> CheckForUnpackagedUpdateAsync(Version appversion)
        {
            string version = await GetLatestVersionAsync();
            // LatestVersion is set for any parsable version, even one that is not newer than
            // appversion.
            if (Version.TryParse(version, out Version _latestVersion))
            {
                LatestVersion = _latestVersion;
                if (_latestVersion.CompareTo(appversion) > 0)
                {
                    // Example: version 2.1.0 gives BrilaTro2.1.0.exe, or BrilaTro2.1.0_x86.exe in
                    // an x86 process.
                    LatestPackageName = $"BrilaTro{_latestVersion}.exe";
                    // An installer already in UpdatePath ends the check with true. Architectures
                    // other than x86 and x64 skip that check and always download.
                    switch (RuntimeInformation.ProcessArchitecture)
                    {
                        case Architecture.X86:
                            LatestPackageName = $"BrilaTro{_latestVersion}_x86.exe";
                            if (File.Exists($@"{UpdatePath}\{LatestPackageName}"))
                                return true;
                            break;
                        case Architecture.X64:
                            if (File.Exists($@"{UpdatePath}\{LatestPackageName}"))
                                return true;
                            break;
                    }

                    // The download starts without being awaited, so true returns before the file
                    // exists; Updating shows whether the download is still running.
                    _ = DownloadLatestPackageAsync(LatestPackageName);
                    return true;
                }
            }
            return false;
        }
        private static async Task<string> GetLatestVersionAsync()
        {
            // Created on first use and shared with GetLatestPackageAsync.
            if (httpClient == null)
                httpClient = new HttpClient();

            // A non-success status yields null; a transport failure throws to the caller.
            using (var response = await httpClient.GetAsync(UpdateURL + $@"/index.html"))
            {
                if (response.IsSuccessStatusCode)
                {
                    string html = await response.Content.ReadAsStringAsync();

                    return GetVersionFromHtmlString(html);
                }
            }
            return null;
        }

        private static string GetVersionFromHtmlString(string html)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html);

            // Takes the first div whose class attribute contains the substring app-version; no
            // such div gives null.
            var container = doc.DocumentNode.SelectSingleNode("//div[contains(@class, 'app-version')]");
            if (container == null) return null;

            var text = container.InnerText.Trim();

            // The version is the last space-separated word: "Version 2.1.0" gives "2.1.0". Text
            // without a space is returned whole.
            int lastSpaceIndex = text.AsSpan().LastIndexOf(' ');
            if (lastSpaceIndex == -1)
                return text;

            return text.AsSpan().Slice(lastSpaceIndex + 1).ToString();
        }

        public static async Task DownloadLatestPackageAsync(string packageName)
        {
            // Updating stays true until the download ends. Every exception is swallowed, so a
            // failed request or write only leaves no file.
            Updating = true;
            byte[] content = null;
            try
            {
                content = await GetLatestPackageAsync(packageName);
                // The folder is ensured before the content check, so it can exist even when
                // nothing was downloaded.
                if (!Directory.Exists(UpdatePath ?? ""))
                    Directory.CreateDirectory(UpdatePath ?? "");
                if (content == null)
                {
                    // A missing installer on the server withdraws the update that
                    // CheckForUnpackagedUpdateAsync has already reported.
                    NewVersionAvailable = false;
                    Updating = false;
                    return;
                }
                File.WriteAllBytes(UpdatePath + @"\" + packageName, content);
            }
            catch { }
            Updating = false;
        }

        private static async Task<byte[]> GetLatestPackageAsync(string packageName)
        {
            if (httpClient == null)
                httpClient = new HttpClient();
            // Installers are fetched from the EXE folder under UpdateURL; a non-success status
            // gives null.
            using (var response = await httpClient.GetAsync(UpdateURL + $@"/EXE/{packageName}"))
            {
                if (response.IsSuccessStatusCode)
                {
                    byte[] content = await response.Content.ReadAsByteArrayAsync();

                    return content;
                }
            }
            return null;
        }
        #endregion

        #region View Settings     

        /// <summary>
        /// The first loaded project that knows serviceId wins. Only if none does is the project
        /// parameter hierarchy searched, and null comes back when both miss.
        /// </summary>
        public static ParameterDefViewModel GetService(int? serviceId)
        {
            IContext context = BrilaTro.Helpers.Tools.GetContext();
            ParameterDefViewModel ret = null;
            ret = context.Projects
            .Select(prj => prj.GetService(serviceId))
            .Where(r => r != null).FirstOrDefault();
            if (ret == null)
                ret = BrilaTro.Tools.GetChild(context.ProjectParamDefsHierarchies, serviceId);
            return ret;
        }

        /// <summary>
        /// Same lookup order as GetService, with a server fetch as the last resort. Any exception
        /// is swallowed, and whatever was found so far, possibly null, is returned.
        /// </summary>
        public static async Task<ParameterDefViewModel> GetServiceAsync(int? serviceId)
        {
            IContext context = BrilaTro.Helpers.Tools.GetContext();
            ParameterDefViewModel ret = null;
            try
            {
                ret = context.Projects
                .Select(prj => prj.GetService(serviceId))
                .Where(r => r != null).FirstOrDefault();
                if (ret == null)
                    ret = BrilaTro.Tools.GetChild(context.ProjectParamDefsHierarchies, serviceId);
                ret ??= await context.GetServiceAsync(serviceId);
            }
            catch { }
            return ret;
        }

        public static ServiceTypeViewModel GetServiceType(int? serviceTypeId)
        {
            IContext context = BrilaTro.Helpers.Tools.GetContext();
            ServiceTypeViewModel ret = null;
            ret = context.GetServiceType(serviceTypeId);
            return ret;
        }

        /// <summary>
        /// Null when the service is unknown; otherwise the named property is read through the
        /// helper.
        /// </summary>
        public static object GetServicePropertyValue(int? serviceId, string propertyName)
        {
            ParameterDefViewModel service = Tools.GetService(serviceId);
            if (service == null)
                return null;
            return GetServicePropertyValue(service, propertyName);
        }

        public static object GetServicePropertyValue(ParameterDefViewModel service, string propertyName)
        {
            return BrilaTro.Helpers.Tools.GetPropertyValue(service, propertyName);
        }

        #endregion

        public static List<XamlTeachingButton> GetAllTeachingTips(UIElement bcv)
        {
            // Distinct drops a button that is reached more than once.
            return BrilaTro.Helpers.Tools.GetAllDescendantsOfType<XamlTeachingButton>(bcv).Distinct().ToList();
        }

        #region Data

        public static async Task<(WorkItemViewModel Work, ProjectViewModel Project, ParameterDefViewModel Param, DocumentViewModel Doc, VerificationViewModel Verification)?> ResolveWorkItemAsync(BrilaTro.API.IContext ctx, Uri LaunchUri)
        {
            (WorkItemViewModel, ProjectViewModel, ParameterDefViewModel, DocumentViewModel, VerificationViewModel)? wic = await Tools.ResolveWorkItemAsync(ctx, int.Parse(LaunchUri.Segments[1].Trim('/')));
            return wic;
        }

        public static async Task<(WorkItemViewModel, ProjectViewModel, ParameterDefViewModel, DocumentViewModel, VerificationViewModel)?> ResolveWorkItemAsync(BrilaTro.API.IContext ctx, int workItemId)
        {
            // The fetches run one after another because each needs ids from the work item. Any
            // failure returns null instead of a partial tuple.
            try
            {
                var wi = (await ctx.WorkItemClient.GetByIdAsync(workItemId)).Result;
                var project = await ctx.GetProjectAsync(ctx.CurrentUserId, wi.Project.Id);
                var stpd = (await ctx.ServicesClient.GetAsync(wi.ServiceId)).Result;
                var doc = (await ctx.DocumentClient.GetDocumentAsync(wi.DocumentId)).Result;
                VerificationViewModel verview = null;
                // Verification stays null when the work item has none.
                if (wi.VerificationId.HasValue)
                {
                    verview = (await ctx.VerificationClient.GetAsync(wi.VerificationId)).Result;
                }
                return (wi, project, stpd, doc, verview);
            }
            catch { }
            return null;
        }

        public static void CreateWorkFlowTotalBadges(Panel vwBadges, ObservableCollection<WorkFlowSummary> workqueue)
        {
            // Clearing first means a null queue leaves an empty panel rather than stale badges.
            vwBadges.Children.Clear();
            if (workqueue is null)
                return;
            // One badge per status, in status order, showing the summed Count: rows (Open, 3) and
            // (Open, 4) give a single Open badge reading 7.
            var cats = workqueue.OrderBy(x => x.Status).GroupBy(x => x.Status).Select(g => g).ToList();
            foreach (var cat in cats)
            {
                InfoBadge km = new()
                {
                    Value = cat.Sum(r => r.Count).ToString(),
                    Foreground = new SolidColorBrush(BrilaTro.Helpers.Tools.ContrastColor(GetEnumColorFromContext(cat.Key, opacity: 225))),
                    Background = GetEnumColorBrushFromContext(cat.Key, opacity: 225)
                };
                ToolTipService.SetToolTip(km, cat.Key);
                vwBadges.Children.Add(km);
            }

        }

        public static async Task<bool> IsWorkflowReasonEnabledAsync(BrilaTro.API.IContext ctx, int? serviceTypeId, int? serviceId)
        {
            if (ctx == null)
                return false;
            // Without a type id, the type is taken from the service; a missing service or type
            // gives false.
            if (!serviceTypeId.HasValue)
            {
                var service = await ctx.GetServiceAsync(serviceId);
                if (service?.ServiceTypeId == null)
                    return false;
                serviceTypeId = service.ServiceTypeId;
            }
            var serviceType = ctx.GetServiceType(serviceTypeId);
            if (serviceType == null || !serviceType.IsServiceOption(ServiceOptions.SupportsWorkflowSkipReason))
                return false;
            return true;
        }

        public static void CreateDocumentQueueTotalBadges(Panel vwBadges, ObservableCollection<DocumentsSummary> workqueue)
        {
            vwBadges.Children.Clear();
            if (workqueue is null)
                return;
            // Unlike the work-flow badges, rows whose status is not in AllWorkItemStatuses are
            // dropped before grouping.
            var cats = workqueue.Where(x => AllWorkItemStatuses.Contains(x.Status)).OrderBy(x => x.Status).GroupBy(x => x.Status).Select(g => g).ToList();
            foreach (var cat in cats)
            {
                InfoBadge cnt = new()
                {
                    Value = cat.Sum(r => r.Count).ToString(),
                    Foreground = new SolidColorBrush(BrilaTro.Helpers.Tools.ContrastColor(GetEnumColorFromContext(cat.Key, opacity: 225))),
                    Background = GetEnumColorBrushFromContext(cat.Key, opacity: 225)
                };
                ToolTipService.SetToolTip(cnt, cat.Key);
                vwBadges.Children.Add(cnt);
            }
        }


        #endregion



    }
    #endregion
}
