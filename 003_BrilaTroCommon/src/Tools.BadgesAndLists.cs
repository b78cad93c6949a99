/*
 * Builds a panel of work-queue badges from document summaries and keeps shared static lists for
 * paging, settings categories and endpoints. CreateWorkQueueBadges keeps only summaries whose
 * status is in AllWorkItemStatuses and groups them by project and service. It skips groups that
 * fail the optional text filter. Each remaining group gets a row with a service icon, a button
 * that opens the project, and one badge per usage and status pair. Every click handler rebuilds a
 * new DocumentsSummary from the group keys rather than passing the original items.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Models;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using CommunityToolkit.WinUI.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO.Compression;
using System.IO.Enumeration;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using Windows.ApplicationModel.DataTransfer;
using Windows.ApplicationModel.Email;
using Windows.Data.Pdf;
using Windows.Security.Credentials.UI;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.Storage.Provider;
using Windows.Storage.Streams;
using Windows.UI;
using Windows.UI.ViewManagement;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using DocumentsSummary = BrilaTro.API.DocumentsSummary;

namespace BrilaTro.Common;

public static partial class Tools
{
    /// <summary>
    /// Rebuilds vwBadges from scratch on every call, so existing children are discarded even when
    /// the new queue is empty or fully filtered out.
    /// </summary>
    public static void CreateWorkQueueBadges(Panel? vwBadges, List<DocumentsSummary>? workqueue, string? workQueueFilter, Func<DocumentsSummary, Task> OpenProjectClickedAsync, Func<DocumentsSummary, Task> OpenDocumentClickedAsync)
    {
        // A null panel returns before anything is cleared, so the caller's panel is left
        // untouched.
        if (vwBadges is null) return;

        vwBadges.Children.Clear();

        // A null queue returns after clearing, which leaves an empty panel rather than stale
        // badges.
        if (workqueue is null) return;
        
        Debug("Create Work Queue Badges", NotificationArea.General, NotificationEvent.Verbose, NotificationLevel.None);

        // The anonymous-type key compares all five properties by value. For example, two summaries
        // sharing project and service but with different usages fall into one group and become two
        // badges in the same row.
        var sortedWorkQueue = workqueue.Where(x => AllWorkItemStatuses.Contains(x.Status)).GroupBy(x => new { x.ProjectId, x.Name, x.ServiceId, x.ServiceName, x.ServiceType}).Select(g => g).ToList();

        foreach (var workitem in sortedWorkQueue)
        {
            // An empty filter keeps every group. Otherwise a group stays when either ServiceName
            // or Name contains the filter text, ignoring case. A null name counts as no match.
            if (!String.IsNullOrEmpty(workQueueFilter) && !(workitem.Key.ServiceName?.Contains(workQueueFilter, StringComparison.InvariantCultureIgnoreCase) ?? false) && !(workitem.Key.Name?.Contains(workQueueFilter, StringComparison.InvariantCultureIgnoreCase) ?? false))
                continue;

            // The grid is added to vwBadges before its children are filled in, so rows appear in
            // the order the groups were produced.
            var rootGrid = new Grid()
            {
                Background = new SolidColorBrush((Windows.UI.Color)Microsoft.UI.Xaml.Application.Current.Resources["SystemBaseLowColor"]),
                Opacity = 0.7d,
                Padding = new Microsoft.UI.Xaml.Thickness(5),
                Margin = new Microsoft.UI.Xaml.Thickness(5)
            };

            // The columns are Auto, Star, Auto: the icon and badge strip size to their content,
            // and the service button takes the remaining width.
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new Microsoft.UI.Xaml.GridLength(1, Microsoft.UI.Xaml.GridUnitType.Auto) });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new Microsoft.UI.Xaml.GridLength(1, Microsoft.UI.Xaml.GridUnitType.Star) });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new Microsoft.UI.Xaml.GridLength(1, Microsoft.UI.Xaml.GridUnitType.Auto) });

            vwBadges.Children.Add(rootGrid);
            var icon = new FontIcon()
            {
                Glyph = ConvertToGlyph(workitem.Key.ServiceType),
                FontSize = 20d
            };

            BrilaTro.Helpers.Tools.AddToGrid(rootGrid, icon, 0, 0);


            var tb = new Button()
            {
                Content = new TextBlock()
                {
                    Text = " " + workitem.Key.ServiceName,
                    FontSize = 14
                },
                Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent)
            };

            // The lambda captures this iteration's workitem, so each button reports its own
            // group's project and service fields. Usage, Status and Count stay at their defaults.
            tb.Click += async (s, e) => await OpenProjectClickedAsync(new DocumentsSummary()
            {
                ProjectId = workitem.Key.ProjectId,
                Name = workitem.Key.Name,
                ServiceId = workitem.Key.ServiceId,
                ServiceName = workitem.Key.ServiceName,
                ServiceType = workitem.Key.ServiceType
            });

            BrilaTro.Helpers.Tools.AddToGrid(rootGrid, tb, 0, 1);

            StackPanel stackPanel = new StackPanel()
            {
                Orientation = Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
                HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Right,
                VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment.Center
            };

            BrilaTro.Helpers.Tools.AddToGrid(rootGrid, stackPanel, 0, 2);


            // Regroups this project/service group's items by usage and status, so each distinct
            // pair yields exactly one badge.
            var items = workitem.ToList().GroupBy(y => new { y.Usage, y.Status }).Select(g => g).ToList();
            foreach (var document in items)
            {
                // Items that share a usage and status add up, for example counts 3 and 4 give a
                // badge showing 7.
                var cnt = document.Sum(z => z.Count);

                // The background and text colours both come from the outer group key, so every
                // badge in a row shares one colour. The text uses ContrastColor of that same
                // colour, and only the icon varies with usage.
                var badge = new BadgeView()
                {
                    BadgeValue = cnt,
                    TextForeground = new SolidColorBrush(BrilaTro.Helpers.Tools.ContrastColor(GetEnumColorFromContext(workitem.Key, (byte)225))),
                    BadgeBackground = GetEnumColorBrushFromContext(workitem.Key, (byte)225),
                    BadgePadding = new Microsoft.UI.Xaml.Thickness(5),
                    BadgeBorderMargin = new Microsoft.UI.Xaml.Thickness(5,0,0,0),
                    View = GetEnumIconFromContext(document.Key.Usage, 20d)
                };

                // Unlike the row button, the tap passes the usage, the status and the summed
                // count, so the handler receives the aggregate rather than any single source item.
                badge.Tapped += async (s, e) => await OpenDocumentClickedAsync(new DocumentsSummary()
                {
                    ProjectId = workitem.Key.ProjectId,
                    Name = workitem.Key.Name,
                    ServiceId = workitem.Key.ServiceId,
                    ServiceName = workitem.Key.ServiceName,
                    ServiceType = workitem.Key.ServiceType,
                    Usage = document.Key.Usage,
                    Status =document.Key.Status,
                    Count = cnt
                });

                stackPanel.Children.Add(badge);
            }
        }

    }

    /// <summary>
    /// The last entry passes default for the size instead of a number and is labelled Unlimited.
    /// </summary>
    public static List<PageSize> AllPageSizes { get; } = new List<PageSize>()
    {
        new PageSize(10, "10"),
        new PageSize(20, "20"),
        new PageSize(50, "50"),
        new PageSize(100, "100"),
        new PageSize(200, "200"),
        new PageSize(500, "500"),
        new PageSize(1_000, "1000"),
        new PageSize(5_000, "5000"),
        new PageSize(default, "Unlimited")
    };


    public static List<string> CloningOptionsCategories = new()
    {
        "Source / Destination",
        "Cloning Options",
        "Document Options",
        "Parameter Definition Options",
        "Validation Options",
        "Advanced Options"        
    };


    /// <summary>
    /// Starts null, so any code reading it must handle the null case.
    /// </summary>
    public static ObservableCollection<string>? Endpoints = null;

    public static List<string> defaultEndpoints = new List<string>()
    {
        "https://portal.docplatform.example",
        "https://dev.docplatform.example",
        "https://local.docplatform.example",
        "https://qa.docplatform.example",
        "https://sandbox.docplatform.example"
    };


    private static bool _isConnectionGood = false;

    private static List<string> _alphabet = new List<string>()
    {
        "A",
        "B",
        "C",
        "D",
        "E",
        "F",
        "G",
        "H",
        "I",
        "J",
        "K",
        "L",
        "M",
        "N",
        "O",
        "P",
        "Q",
        "R",
        "S",
        "T",
        "U",
        "V",
        "W",
        "X",
        "Y",
        "Z"
    };


    public static List<BrilaTro.API.DocumentDataViewModel> TeachingTips = new List<BrilaTro.API.DocumentDataViewModel>();

    /// <summary>
    /// Maps setting-name keywords to display categories, with several keywords sharing one category
    /// such as General or Auto Execution.
    /// </summary>
    public static Dictionary<string, string> ParameterDefinitionSettingsCategoryKeywords = new()
    {
        { "Enabled", "General" },
        { "Password", "General" },
        { "Service", "General" },
        { "Structured", "General" },
        { "Batch", "Auto Execution" },
        { "ExecuteAfter", "Auto Execution" },
        { "ExecuteBefore", "Auto Execution" },
        { "Execution", "Auto Execution" },
        { "Detection", "Processing" },
        { "Marks", "Processing" },
        { "Match", "Processing" },
        { "Publish", "Workflow" },
        { "Workflow", "Workflow" },
        { "Status", "Processing" },
        { "Export", "Data" },
        { "Train", "Training" }
    };

    /// <summary>
    /// Derived once at type initialisation: the UTF-8 bytes of a fixed seed string go through Hash,
    /// then Pick with 32. IV below repeats the steps with a different seed and 16.
    /// </summary>
    public static byte[] Key = BrilaTro.Tools.Pick(BrilaTro.Tools.Hash(Encoding.UTF8.GetBytes("<ENCRYPTION_KEY_SEED>")), 32);
    public static byte[] IV = BrilaTro.Tools.Pick(BrilaTro.Tools.Hash(Encoding.UTF8.GetBytes("<ENCRYPTION_IV_SEED>")), 16);

    public static List<string> GeneralSettingsCategories = new()
    {
        "UI Settings",
        "Document Designer Settings",
        "Document Settings",
        "Workflow Settings",
        "Wallet Settings",
        "Advanced"
    };


    /// <summary>
    /// Acts as the status whitelist used by CreateWorkQueueBadges: summaries with any other status
    /// never produce a row or badge.
    /// </summary>
    public static List<DocumentStatus> AllWorkItemStatuses = new List<DocumentStatus>()
    {
        DocumentStatus.ModelErrorResubmit,
        DocumentStatus.Failed,
        DocumentStatus.Done
    };
}
