/*
 * Static helpers for the WinUI client, in three groups. The first is value-to-brush, visibility,
 * dash and thickness converters for field overlays; they share the static selected and final
 * colours and first reduce a FieldInfoHierarchy to its Rec. The second is startup plumbing: crash
 * hooks, the splash window, the main window and root page, the dependency-injection host, and
 * single-instance protocol forwarding over WM_COPYDATA. The third is user workflows for datasets,
 * credits, parameter definitions, projects and realtime document processing. These workflows
 * report through the passed view model's busy, toast and error methods. Later helpers fetch the
 * context that InitializeAsync registered.
 */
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
    // Global Color Variables
    private static Windows.UI.Color selectedcolor = Colors.Cyan, finalcolor = Colors.DarkGreen;

    /// <summary>
    /// Exception messages that OnAppUnhandledException compares case-insensitively; a match marks
    /// the XAML exception handled without logging or sending a crash report.
    /// </summary>
    static List<string> ignoredErrors = new List<string>
    {
        "The 'Completed' handler delegate cannot be set more than once, but this handler has already been set."
    };

    /// <summary>
    /// Picks the corner of the rectangle nearest to point p by comparing p with the rectangle's
    /// centre on the canvas. Ties go left and top because both tests use &lt;=. Example: a 100x50
    /// rectangle at left 10, top 20 has its centre at (60, 45), so p = (70, 30) gives TopRight. The
    /// returned top and left are the rectangle's own canvas offsets, not the chosen corner's
    /// position.
    /// </summary>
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

    /// <summary>
    /// Fill brush for a field overlay, chosen in fixed priority. The order is selected or checked
    /// (colour by layout), then focused (cyan), then unavailable without NoMatch (gray), then
    /// trained (magenta), and otherwise the layout colour or the confidence colour. Every fill uses
    /// 32 as the MakeTransparent argument except gray, which uses 64. A bare bool with a float
    /// parameter picks the selected or confidence colour. Anything else, including a bool without a
    /// float, gets Transparent.
    /// </summary>
    public static SolidColorBrush GetBackgroundBrush(object value, object parameter = null)
    {
        // A hierarchy node is replaced by its record so the FieldInfoRec branch serves both types;
        // a node with a null Rec then matches nothing and falls through to Transparent.
        if (value is FieldInfoHierarchy fieldH)
            value = fieldH.Rec;

        if (value is FieldInfoRec fieldval)
        {
            // Selection outranks focus, availability and training. Only the default layout differs
            // from the unselected path below: it uses the selected colour instead of the
            // confidence colour.
            if (fieldval.UX.IsSelected || fieldval.UX.IsChecked)
            {
                switch (fieldval.Layout)
                {
                    case Common.Layout.Expanded:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Yellow, 32));
                    case Common.Layout.Collapsed:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Red, 32));
                    case Common.Layout.Selected:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.YellowGreen, 32));
                    default:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(selectedcolor, 32));
                }
            }
            else if (fieldval.UX.IsFocused)
            {
                return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Cyan, 32));
            }
            else if (!fieldval.HasFlag(VerificationStatus.NoMatch) && (fieldval.Parameter?.Availability == Availability.Never))
            {
                return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Gray, 64));
            }
            else if (fieldval.IsTrained)
            {
                return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Magenta, 32));
            }
            else
            {
                switch (fieldval.Layout)
                {
                    case Common.Layout.Expanded:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Yellow, 32));
                    case Common.Layout.Collapsed:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Red, 32));
                    case Common.Layout.Selected:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.YellowGreen, 32));
                    default:
                        // The colour comes from GetConfidenceColor keyed on the record's
                        // confidence with the shared selected and final colours, then passes
                        // through MakeTransparent with 32 like the other fills.
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(
                                Helpers.Tools.GetConfidenceColor(fieldval.Confidence, true, false, selectedcolor, finalcolor, (Byte)200), 32));
                }
            }
        }
        else if (value is FieldInfoHierarchyBasicView fieldh)
        {
            if (fieldh.UX.IsSelected || fieldh.UX.IsChecked)
            {
                if (fieldh.Layout.HasValue)
                {
                    switch (fieldh.Layout.Value)
                    {
                        case Common.Layout.Expanded:
                            return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Yellow, 32));
                        case Common.Layout.Collapsed:
                            return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Red, 32));
                        case Common.Layout.Selected:
                            return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.YellowGreen, 32));
                    }
                }
                return new SolidColorBrush(Helpers.Tools.MakeTransparent(selectedcolor, 32));
            }
            else if (fieldh.UX.IsFocused)
            {
                return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Cyan, 32));
            }
            else if (!fieldh.VerificationStatus.GetValueOrDefault().HasFlag(VerificationStatus.NoMatch) && (fieldh.Availability.GetValueOrDefault().HasFlag(Availability.Never)))
            {
                return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Gray, 64));
            }
            else if (fieldh.IsTrained == true)
            {
                return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Magenta, 32));
            }
            else
            {
                if (fieldh.Layout.HasValue)
                {
                    switch (fieldh.Layout.Value)
                    {
                        case Common.Layout.Expanded:
                            return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Yellow, 32));
                        case Common.Layout.Collapsed:
                            return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Red, 32));
                        case Common.Layout.Selected:
                            return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.YellowGreen, 32));
                    }
                }
                return new SolidColorBrush(Helpers.Tools.MakeTransparent(
                            Helpers.Tools.GetConfidenceColor(fieldh.Confidence.GetValueOrDefault(), true, false, selectedcolor, finalcolor, (Byte)200), 32));
            }
        }
        else if (value is bool isSelected)
        {
            // The bool form needs a boxed float confidence in parameter; a double or any other
            // type does not match, and the method returns Transparent.
            if (parameter is float conf)
            {
                if (isSelected)
                    return new SolidColorBrush(Helpers.Tools.MakeTransparent(selectedcolor, 32));
                else
                    return new SolidColorBrush(Helpers.Tools.MakeTransparent(
                        Helpers.Tools.GetConfidenceColor(conf, true, false, selectedcolor, finalcolor, (Byte)200), 32)); ;
            }
        }

        return new SolidColorBrush(Colors.Transparent);
    }

    /// <summary>
    /// Outline brush for a field overlay, using MakeTransparent arguments from 64 to 192 instead of
    /// the fill's 32. After the unavailable check it adds verification states: Failed gives solid
    /// red and Changed solid yellow, both ahead of trained magenta. In the plain layout switch,
    /// Expanded is red and Collapsed yellow, the reverse of the fill colours. Unmatched input,
    /// including FieldInfoHierarchyBasicView, yields Gray rather than Transparent.
    /// </summary>
    public static SolidColorBrush GetBorderBrush(object value, object parameter = null)
    {
        if (value is FieldInfoHierarchy fieldH)
            value = fieldH.Rec;

        if (value is FieldInfoRec fieldval)
        {
            // Expanded and Collapsed both use the selected colour at 64 and the Selected layout
            // uses yellow at 64. Any other layout uses the selected colour at 192.
            if (fieldval.UX.IsSelected || fieldval.UX.IsChecked)
            {
                switch (fieldval.Layout)
                {
                    case Common.Layout.Expanded:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(selectedcolor, 64));
                    case Common.Layout.Collapsed:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(selectedcolor, 64));
                    case Common.Layout.Selected:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Yellow, 64));
                    default:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(selectedcolor, 192));
                }
            }
            else if (fieldval.UX.IsFocused)
            {
                return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Cyan, 128));
            }
            else if (!fieldval.HasFlag(VerificationStatus.NoMatch) && (fieldval.Parameter?.Availability == Availability.Never))
            {
                return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Gray, 128));
            }
            else if (fieldval.HasFlag(VerificationStatus.Failed))
            {
                return new SolidColorBrush(Colors.Red);
            }
            else if (fieldval.HasFlag(VerificationStatus.Changed))
            {
                return new SolidColorBrush(Colors.Yellow);
            }
            else if (fieldval.IsTrained)
            {
                return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Magenta, 128));
            }
            else
            {
                // Computed once before the switch but used only by the Selected layout (at 64) and
                // the default (at 192). This call omits the byte argument that the fill passes.
                var color = Helpers.Tools.GetConfidenceColor(fieldval.Confidence, true, false, selectedcolor, finalcolor);

                switch (fieldval.Layout)
                {
                    case Common.Layout.Expanded:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Red, 64));
                    case Common.Layout.Collapsed:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Yellow, 64));
                    case Common.Layout.Selected:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(color, 64));
                    default:
                        return new SolidColorBrush(Helpers.Tools.MakeTransparent(color, 192));
                }
            }
        }
        else if (value is bool isSelected)
        {
            if (parameter is float conf)
            {
                if (isSelected)
                    return new SolidColorBrush(Helpers.Tools.MakeTransparent(selectedcolor, 192));
                else
                    return new SolidColorBrush(Helpers.Tools.MakeTransparent(
                        Helpers.Tools.GetConfidenceColor(conf, true, false, selectedcolor, finalcolor, (Byte)200), 192)); ;
            }
        }

        return new SolidColorBrush(Colors.Gray);
    }

    /// <summary>
    /// Brush for a confidence indicator. Focus returns cyan at 192 at once. Otherwise gray, magenta
    /// or the confidence colour is chosen. The confidence call passes IsChecked as its third
    /// argument, where the fill and outline pass false. Record selection is not tested here.
    /// Unmatched input gives Gray.
    /// </summary>
    public static SolidColorBrush GetConfidenceBrush(object value, object parameter = null)
    {
        if (value is FieldInfoHierarchy fieldH)
            value = fieldH.Rec;

        if (value is FieldInfoRec fieldval)
        {
            // Black is only a starting value; each of the three branches below assigns c.
            Windows.UI.Color c = Colors.Black;

            if (fieldval.UX.IsFocused)
            {
                return new SolidColorBrush(Helpers.Tools.MakeTransparent(Colors.Cyan, 192));
            }
            else if (!fieldval.HasFlag(VerificationStatus.NoMatch) && (fieldval.Parameter?.Availability == Availability.Never))
            {
                c = Helpers.Tools.MakeTransparent(Colors.Gray, 192);
            }
            else if (fieldval.IsTrained)
            {
                c = Helpers.Tools.MakeTransparent(Colors.Magenta, 192);
            }
            else
            {
                c = Helpers.Tools.GetConfidenceColor(fieldval.Confidence, false, fieldval.UX.IsChecked, selectedcolor, finalcolor);
            }

            return new SolidColorBrush(c);
        }
        else if (value is bool isSelected)
        {
            if (parameter is float conf)
            {
                if (isSelected)
                    return new SolidColorBrush(Helpers.Tools.MakeTransparent(selectedcolor, 192));
                else
                    return new SolidColorBrush(Helpers.Tools.MakeTransparent(
                        Helpers.Tools.GetConfidenceColor(conf, true, false, selectedcolor, finalcolor, (Byte)200), 192));
            }
        }

        return new SolidColorBrush(Colors.Gray);
    }

    /// <summary>
    /// Turns a layout filter string into Visibility. The syntax is an optional '^' (test the parent
    /// node's record layout instead of the item's), then an optional '!' (invert), then
    /// Common.Layout names separated by '|'. Example: "^!Expanded|Collapsed" is visible unless the
    /// parent's layout is Expanded or Collapsed. The prefixes must come in that order. Enum.Parse
    /// throws on any piece that is not a Common.Layout member, including a misplaced prefix.
    /// </summary>
    public static Visibility GetLayoutVisibility(object value, object parameter = null)
    {
        bool visibility = false;
        bool invert = false;
        List<Common.Layout> Layouts = new List<Common.Layout>();

        FieldInfoHierarchy? item = null;
        FieldInfoRec? fieldval = null;
        if (value is FieldInfoHierarchy fieldh)
        {
            item = fieldh;
            fieldval = fieldh.Rec;
        }
        else if (value is FieldInfoRec fieldv)
        {
            fieldval = fieldv;
        }

        bool isParent = false;
        if (parameter is string param)
        {
            var parameterSpan = param.AsSpan();

            isParent = parameterSpan.StartsWith("^");
            if (isParent)
            {
                parameterSpan = parameterSpan.Slice(1);
            }

            invert = parameterSpan.StartsWith("!");
            if (invert)
            {
                parameterSpan = parameterSpan.Slice(1);
            }

            // Splits the span without allocating a string array. Each pass finds the next '|'
            // relative to start, adds the non-empty piece and moves past the separator, so "A||B"
            // yields A then B, and a trailing '|' adds nothing.
            int start = 0;
            while (start < parameterSpan.Length)
            {
                int index = parameterSpan.Slice(start).IndexOf('|');

                if (index == -1)
                {
                    var layoutPart = parameterSpan.Slice(start);
                    if (!layoutPart.IsEmpty)
                    {
                        Layouts.Add(Enum.Parse<Common.Layout>(layoutPart.ToString()));
                    }
                    break;
                }

                var part = parameterSpan.Slice(start, index);
                if (!part.IsEmpty)
                {
                    Layouts.Add(Enum.Parse<Common.Layout>(part.ToString()));
                }
                start += index + 1; // Move past the separator
            }
        }

        // Parent mode needs a FieldInfoHierarchy whose Parent has a record; a bare FieldInfoRec or
        // a root node stays hidden before inversion. Without a string parameter the list is empty,
        // so the result is MakeVisibility(false).
        if (isParent)
        {
            if ((item?.Parent?.Rec != null) && Layouts.Contains(item.Parent.Rec.Layout))
            {
                visibility = true;
            }
        }
        else
        {
            if ((fieldval != null) && Layouts.Contains(fieldval.Layout))
            {
                visibility = true;
            }
        }

        if (invert)
        {
            visibility = !visibility;
        }

        return Helpers.Tools.MakeVisibility(visibility);
    }

    /// <summary>
    /// Dash pattern for an overlay outline; each call returns a new collection. A bool picks a long
    /// 10/5 dash when true and a short 2/1 dash when false. For records only focus changes the
    /// pattern, to 1 on and 0 off, which draws an unbroken line. Checked and plain records and all
    /// other values get the 2/1 dash.
    /// </summary>
    public static DoubleCollection GetFieldInfoStrokeDashArray(object value, object parameter = null)
    {
        if (value is bool isSelected)
        {
            if (!isSelected)
            {
                return new()
                {
                    2.0,
                    1.0,
                    2.0,
                    1.0
                };
            }
            else
            {
                return new()
                {
                    10.0,
                    5.0,
                    10.0,
                    5.0,
                };
            }
        }

        if (value is FieldInfoHierarchy fieldH)
            value = fieldH.Rec;

        if (value is FieldInfoRec fieldval)
        {
            // Checked is tested before focus, so a record that is both checked and focused keeps
            // the 2/1 dash.
            if (fieldval.UX.IsChecked)
            {
                return new()
                {
                    2.0,
                    1.0,
                    2.0,
                    1.0,
                };
            }
            else if (fieldval.UX.IsFocused)
            {
                return new()
                {
                    1.0,
                    0.0,
                };
            }
            else
            {
                return new()
                {
                    2.0,
                    1.0,                    
                    2.0,
                    1.0,                    
                };

            }
        }

        return new()
        {
            2.0,
            1.0,                    
            2.0,
            1.0,                    
        };
    }

    /// <summary>
    /// Stroke width scaled by a boxed double parameter, which defaults to 1. A bool gives 10 when
    /// selected and 2 otherwise. A record gives 4 when checked, else 5 when focused, else 2.
    /// Example: a focused, unchecked record with parameter 1.5 gives 5 × 1.5 = 7.5. An int or
    /// string parameter leaves the multiplier at 1. The final fallback returns 2 without scaling.
    /// </summary>
    public static Double GetFieldInfoStrokeThicknes(object value, object parameter = null)
    {
        double multiplier = 1;
        if (parameter is double @double)
        {
            multiplier = @double;
        }

        if (value is bool isSelected)
        {
            return (isSelected ? 10.0 : 2.0) * multiplier;
        }

        if (value is FieldInfoHierarchy fieldH)
            value = fieldH.Rec;

        if (value is FieldInfoRec fieldval)
        {
            if (fieldval.UX.IsChecked)
            {
                return 4.0 * multiplier;
            }
            else
            {
            return (fieldval.UX.IsFocused ? 5.0 : 2.0) * multiplier;
            }
        }

        return 2.0;
    }

    /// <summary>
    /// Same width rules as GetFieldInfoStrokeThicknes but as a uniform Thickness, with no
    /// multiplier; parameter is ignored.
    /// </summary>
    public static Thickness GetFieldInfoThickness(object value, object parameter = null)
    {
        if (value is bool isSelected)
        {
            return new(isSelected ? 10.0 : 2.0);
        }

        if (value is FieldInfoHierarchy fieldH)
            value = fieldH.Rec;

        if (value is FieldInfoRec fieldval)
        {
            if (fieldval.UX.IsChecked)
            {
                return new(4.0);
            }
            else
            {
                return new(fieldval.UX.IsFocused ? 5.0 : 2.0);
            }
        }

        return new(2.0);
    }

    /// <summary>
    /// Handler for exceptions on the XAML UI thread. Messages listed in ignoredErrors are marked
    /// handled silently. Any other exception is written to the debug log and sent to App Center
    /// Crashes. The report carries the stack trace as a property and a text attachment holding the
    /// exception, its inner exception and both stack traces. Handled is set to true on every path,
    /// so the app keeps running after a UI exception.
    /// </summary>
    private static void OnAppUnhandledException(object? sender, Microsoft.UI.Xaml.UnhandledExceptionEventArgs e)
    {
        // Equals against a null message is false, so an exception without a message is never
        // ignored.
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

    /// <summary>
    /// Last-chance handler for the AppDomain. It logs and reports the exception like the XAML
    /// handler, but this event offers no way to mark it handled. A thrown object that is not an
    /// Exception is neither logged nor reported.
    /// </summary>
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

    /// <summary>
    /// Reports faulted tasks whose exception nobody awaited or read. It logs the Observed flag with
    /// the message and inner message. It then calls SetObserved so the runtime does not escalate
    /// the exception.
    /// </summary>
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

    /// <summary>
    /// Attaches all three handlers. A second call would subscribe each handler again, and every
    /// exception would then be reported twice.
    /// </summary>
    public static void HookUnhandledExceptions(Application application)
    {
        application.UnhandledException += OnAppUnhandledException;
        AppDomain.CurrentDomain.UnhandledException += new System.UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
        TaskScheduler.UnobservedTaskException += OnUnobservedTaskException;
    }

    /// <summary>
    /// Registers both Syncfusion keys as one semicolon-joined string. Syncfusion checks the
    /// registration when its controls are created, so this must run before any Syncfusion control
    /// is built.
    /// </summary>
    public static void SetLicences()
    {
        string licenseSFUI = "YOUR_SYNCFUSION_UI_LICENSE_KEY";
        string licenseSFDOC = "YOUR_SYNCFUSION_DOCUMENT_LICENSE_KEY";
        SyncfusionLicenseProvider.RegisterLicense($"{licenseSFUI};{licenseSFDOC}");
    }

    /// <summary>
    /// Startup of the main window. It shows the splash and gives it 250 ms to render. It then
    /// creates a WindowEx with Mica whose placement WinUIEx persists under "MainWindow", registers
    /// the window, starts App Center, and builds or reuses the root page. Activation and
    /// window-message hooks are attached before Activate. When the command line holds more than the
    /// executable path, its last argument goes to the root page as protocol data. The splash stays
    /// open until the first activation triggers its delayed close.
    /// </summary>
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

        // App Center is started before the root page is built, so the Crashes.TrackError call in
        // FindCreateRootPage has a running SDK.
        InitAppCenter();
        // A non-launch activation comes without launch args (ActivationService hands on null).
        FindCreateRootPage(Helpers.Tools.MainWindow, args?.UWPLaunchActivatedEventArgs, 
            clargs != null && clargs.Length > 1 ? clargs.Last() : null);

        // Subscribed before Activate() so the CodeActivated event raised by that call is seen.
        Helpers.Tools.MainWindow.Activated += MainWindow_Activated;
        RegisterWindowMessages();

        ((Window)Helpers.Tools.MainWindow).Activate();

        Common.Tools.Debug($"OnLaunched UWP EventArgs: {args?.UWPLaunchActivatedEventArgs?.Kind}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        Common.Tools.Debug($"OnLaunched Arguments: {args?.Arguments}{Environment.NewLine}CommandLine Args: {clargs}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
    }

    /// <summary>
    /// One-shot guard: Activated fires on every focus change, but the post-activation work must run
    /// once.
    /// </summary>
    static bool _mainwindowLoaded = false;

    /// <summary>
    /// Only the first CodeActivated event counts; later focus changes are ignored. The guard is set
    /// before the sender type check, so a sender that is not a Window still uses up the one shot.
    /// </summary>
    private static void MainWindow_Activated(object sender, WindowActivatedEventArgs args)
    {
        if ((_mainwindowLoaded == false) && (args.WindowActivationState == WindowActivationState.CodeActivated))
        {
            _mainwindowLoaded = true;

            if (sender is not Window window)
                return;

            // Not awaited: the handler returns at once, and AfterWindowActivated continues on its
            // own through its delays.
            AfterWindowActivated(window.Content);
        }
    }

    /// <summary>
    /// Waits 1.5 s, unsubscribes the Activated handler, and queues a low-priority Maximize on the
    /// content's dispatcher. It then closes the splash after CloseSplashScreenAsync's own 1 s wait,
    /// about 2.5 s after first activation. With null content nothing is maximized, but the splash
    /// still closes.
    /// </summary>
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

    /// <summary>
    /// Returns the window's existing NavigationRootPage with isNew false. Otherwise it creates one
    /// from the activation args and protocol string, sets it as the window content and returns
    /// isNew true. Extending content into the title bar and taking the page's title bar element are
    /// queued at low priority through RunInUIThread, while the content assignment happens directly.
    /// Failures are sent to App Center, logged and rethrown.
    /// </summary>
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

    /// <summary>
    /// Prepares the dependency-injection host and the API context. The endpoint is loaded into the
    /// config before Init, and the current user's credentials after it. The Context is then built
    /// from that config and registered as the IContext singleton. AppName, AppVersion and
    /// AppComment are set on clientConfig after the Context is constructed. BuildHost runs last so
    /// every ConfigureServices callback is included. Any exception is reported and logged but not
    /// rethrown, so the host may remain unbuilt.
    /// </summary>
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

                // The instance built above is registered, so every resolution of IContext returns
                // this same context.
                services.AddSingleton<IContext>(ctx);
            });

            // Package identity exists only for packaged processes, so unpackaged builds fall back
            // to the application assembly's name and version.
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

            // The splash window, if one is showing, binds to the new context.
            if (splashscreen != null)
                splashscreen.SetDataContext(ctx);

            string id = "";
            string platform = "";
            // id names the OS family, only for Windows NT and Unix; other platforms leave it
            // empty.
            switch (System.Environment.OSVersion.Platform)
            {
                case PlatformID.Win32NT:
                    id = "Windows NT";
                    break;
                case PlatformID.Unix:
                    id = "Unix";
                    break;
            }

            // platform holds the bitness for Windows only. The Unix case writes to id, so on Unix
            // id becomes Unix64 or Unix32 and platform stays empty.
            switch (System.Environment.OSVersion.Platform)
            {
                case PlatformID.Win32NT:
                    platform = System.Environment.Is64BitOperatingSystem ? "Win64" : "Win32";
                    break;

                case PlatformID.Unix:
                    id = System.Environment.Is64BitOperatingSystem ? "Unix64" : "Unix32";
                    break;
            }
            // Example on 64-bit Windows 10: "(Windows NT 10.0.x; Win64; x64)", where the last part
            // repeats the bitness as x64 or x86.
            clientConfig.AppComment = $"({id} {System.Environment.OSVersion.Version}; {platform}; {(System.Environment.Is64BitOperatingSystem ? "x64" : "x86")})";
            

            // Add singleton debug logger to builder
            hostBuilder.ConfigureServices((context, services) =>
            {
                // Adds the Debug logging provider, which writes ILogger output to the attached
                // debugger. The log line inside runs only when the host applies this callback
                // during Build.
                services.AddLogging((f) =>
                {
                    Common.Tools.Debug($"Add debug logger to builder...", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
                    f.AddDebug();
                });
            });

            // Add assistant to builder
            hostBuilder.ConfigureServices(services =>
            {
                // Registered by type, so the container constructs the assistant the first time it
                // is resolved.
                services.AddSingleton<BrilaTro.Assistant.BrilaTroAssistant>();
            });

            // Must follow every ConfigureServices call above; a callback added after Build would
            // never run.
            BuildHost(hostBuilder);

            Microsoft.Extensions.Logging.ILogger<NavigationRootPage>? logger = Helpers.Tools.LoggerFactory?.CreateLogger<NavigationRootPage>();
            // TypeDescriptor lookups on ExpandoObject now go through
            // Common.ExpandoObjectTypeDescriptionProvider, which supplies the member descriptions
            // for dynamic objects.
            System.ComponentModel.TypeDescriptor.AddProvider(new Common.ExpandoObjectTypeDescriptionProvider(), typeof(ExpandoObject));
        }
        catch (Exception exc)
        {
            Crashes.TrackError(exc);
            Common.Tools.Debug($"##### Init Exception: {exc}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        }
    }

    /// <summary>
    /// Starts App Center with Analytics and Crashes. It then sets the country code from the user's
    /// Windows geographic region as a two-letter code, so reports carry that country.
    /// </summary>
    public static void InitAppCenter()
    {
        AppCenter.Start("YOUR_APPCENTER_APP_SECRET", typeof(Analytics), typeof(Crashes));

        GeographicRegion currentRegion = new GeographicRegion();
        string countryCode = currentRegion.CodeTwoLetter;
        AppCenter.SetCountryCode(countryCode);
    }

    /// <summary>
    /// Creates and shows a new splash window and overwrites the shared field; a second call would
    /// leave the earlier splash out of CloseSplashScreenAsync's reach.
    /// </summary>
    public static void ShowSplashScreen()
    {
        splashscreen = new Splashscreen();
        splashscreen.Activate();

        Common.Tools.Debug($"Splashscreen Activated.", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
    }

    /// <summary>
    /// Shared by ShowSplashScreen, InitializeAsync, which sets its data context, and
    /// CloseSplashScreenAsync.
    /// </summary>
    private static Splashscreen? splashscreen;

    /// <summary>
    /// Waits one second, then closes the splash on its own dispatcher at low priority. Any
    /// exception thrown by Close is swallowed.
    /// </summary>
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

    #region ProjectNavigationView Code Sample

    /// App Host
    ///   
    public static IHostBuilder StartBuildHost()
    {
        Common.Tools.Debug($"Start build host...", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

        // Creates a generic host builder rooted at the app's base directory and registers the
        // shell services. The default launch activation handler, the root page and the main view
        // model are transient, so each resolution builds a new instance. The activation service
        // and PersistenceService are singletons. The builder is returned unbuilt so
        // InitializeAsync can add more registrations before BuildHost.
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

    /// <summary>
    /// Builds the host into Helpers.Tools.Host. The added callback runs during Build and also
    /// builds a second provider from the same service collection into
    /// Helpers.Tools.ServiceProvider. Singletons registered by type get distinct instances in the
    /// two providers. Instances registered ready-made, such as the IContext, are shared.
    /// </summary>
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

    /// <summary>
    /// Configures the assistant from server-provided values and adds its plugins. It stops silently
    /// when there is no context or assistant. When Load returns a non-empty error string, it logs
    /// the error and stops before building. Any exception is logged instead of thrown.
    /// </summary>
    public static async Task LoadAssistantAsync()
    {
        try
        {
            Common.Tools.Debug("Load Assistant: Start", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

            // Get context
            var ctx = Helpers.Tools.GetContext();

            if (ctx == null)
                return;

            // Any of the three values may be null when GetHashInfo fails; they are passed to Load
            // unchanged.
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

    /// <summary>
    /// Registers the five app plugin classes on the assistant's Semantic Kernel so their kernel
    /// functions can be called. Plugin names must be unique in the collection, so a second call on
    /// the same kernel throws.
    /// </summary>
    public static void BuildAssistant()
    {
        var assistant = BrilaTro.Assistant.Tools.GetAssistant();
        if (assistant == null)
        {
            return;
        }

        assistant.Kernel.Plugins.AddFromType<ProjectPlugin>();
        assistant.Kernel.Plugins.AddFromType<DatasetPlugin>();
        assistant.Kernel.Plugins.AddFromType<ResultPlugin>();
        assistant.Kernel.Plugins.AddFromType<DocumentPlugin>();
        assistant.Kernel.Plugins.AddFromType<WorkItemPlugin>();
    }

    /// <summary>
    /// Prompts for a dataset name and creates the dataset only when the by-name lookup throws a
    /// 404. A cancelled prompt (null) returns with no message and no refresh. A blank name shows a
    /// cancel toast. A 2xx lookup means the name is taken and shows a failure toast. Any other
    /// SwaggerException status shows an error. None of these paths refreshes the view model.
    /// </summary>
    public static async Task CreateDataSetAsync(Common.ViewModels.IBaseViewModel vm, int projectId, int serviceId)
    {
        var dataSetName = await Common.Tools.DisplayInputAsync("Enter a Dataset Name", "", "Submit", "Cancel", null, new ValueTuple<string, string>("DataSet Name", ""));

        if (dataSetName == null)
            return;

        // DisplayInputAsync returns label and value pairs; the entered text is the second item of
        // the first pair.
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

            // Creation happens only here. A lookup that returns a non-2xx status without throwing
            // creates nothing. The bare catch below swallows every other failure, including one
            // from CreateAsync, and the refresh still follows.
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

    /// <summary>
    /// Decides whether the document command named by checkPermission is enabled. It needs a context
    /// with a current user and a navigation with both project and service. Most commands require
    /// owner, admin or project administrator rights, plus a selection state on vm. Download also
    /// accepts the given permissions or docs.download. Record depends on the service type's
    /// TrainParameterResult option. Names not listed fall through to Common.Tools.CanDoDocument.
    /// </summary>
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

        // Ownership means the current user owns the navigation project.
        bool isFromThisUser = ctx.IsCurrentUserId(nav.Project?.UserId) || nav.Project == null;
        bool isadmin = ctx.IsAdmin();

        if (nav.Project == null || nav.ServiceId == null)
            return false;

        // Only Download and the fallback call use this permission result.
        var ispermittedto = ctx.UserHasPermission(permissions);

        // The project-administrator role is checked for userId, or the current user when it is
        // null. The project is the document's, or the navigation document's when doc is null.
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
                // Parent is enabled when either the navigation document or the selected item has a
                // master document.
                if (nav.Doc?.MasterId != null)
                    return true;

                return vm.SelectedItem?.MasterId != null;
            case "Verify":
                return vm.IsVerification && (isFromThisUser || isadmin || isProjectMgr);

            case "Train":
                return (nav.Project != null) && (isFromThisUser || isadmin || isProjectMgr);

            // Process is limited to test documents: it is enough that any one of doc, the
            // navigation document or the selected item has Usage Test.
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
                // The service is looked up in order: the persistence store, then the navigation
                // project, then the context's local copy of the project.
                var s1 = Common.Tools.GetPersistence()?.GetService(nav.Project.Id, nav.ServiceId.Value)
                    ?? nav.Project.GetService(nav.ServiceId.Value)
                    ?? ctx.GetProjectLocal(nav.Project.Id).GetService(nav.ServiceId.Value);

                var sType = ctx.GetServiceType(s1.ServiceTypeId);
                if (sType == null) return false;

                return sType.Options.HasFlag(ServiceOptions.TrainParameterResult);
        }

        return Common.Tools.CanDoDocument(ctx, nav.Doc, isFromThisUser, isadmin, isProjectMgr, ispermittedto, checkPermission);
    }

    /// <summary>
    /// Shows the credits dialog, titled for transfer or creation. On Submit it checks the amount
    /// and hands the dialog's projects, amount and comment to TransferCreditsWithCommentsAsync or
    /// CreateCreditsWithComment. Negative amounts show an error; zero passes. Exceptions from the
    /// dialog or the called methods are recorded on vm and shown as a declined transaction.
    /// </summary>
    public async static Task ManageCreditsAsync(Common.ViewModels.IBaseViewModel vm, UserViewModel User, bool isTransfer = false)
    {
        var ctx = Helpers.Tools.GetContext();
        Views.ManageCreditsPopup credit;

        try
        {
            decimal? amount = null;

            if (isTransfer)
            {
                credit = new Views.ManageCreditsPopup("Transfer Credits", "Submit", "Cancel",
                    new UI.ViewModels.ManageCreditsNavigation(User)
                    { IsTransfer = isTransfer });
            }
            else
            {
                credit = new Views.ManageCreditsPopup("Create Credits", "Submit", "Cancel",
                    new UI.ViewModels.ManageCreditsNavigation(User)
                    { IsTransfer = isTransfer });
            }

            // Only the primary (Submit) result acts; cancel or close ends the method without a
            // message.
            switch (await credit.ShowAsync())
            {
                case ContentDialogResult.Primary:
                    if (credit.VM.Amount >= 0)
                    {
                        amount = credit.VM.Amount;
                    }
                    else
                    {
                        vm.SendError("Invalid Input", "Please enter a valid numeric value.");
                        return;
                    }


                    if (isTransfer)
                    {
                        await TransferCreditsWithCommentsAsync(credit.VM.SelectedFromProject, credit.VM.SelectedToProject, credit.VM.Amount, credit.VM.Comment, vm, ctx);
                    }
                    else
                    {
                        await CreateCreditsWithComment(credit.VM.SelectedToProject, credit.VM.Amount, credit.VM.Comment, vm, ctx);
                    }
                    break;
            }
        }
        catch (Exception exc)
        {
            vm?.AddError(exc);
            vm?.SendException("Transaction Declined", "An unknown error occurred, please check the error log for more information.");
        }
    }

    /// <summary>
    /// Creates credits on a project after a confirmation prompt. Busy is set before the checks and
    /// cleared on each normal return path. Success and non-2xx statuses are toasted, and exceptions
    /// are recorded on vm. After a confirmed attempt the view model refresh is started without
    /// awaiting it. A null project or negative amount is toasted as a cancelled transaction.
    /// </summary>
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

    /// <summary>
    /// Transfers credits from one project to another after confirmation. The destination must exist
    /// and differ from the source. A null source passes that check, and its null id is sent to the
    /// API. Busy is set only after the user confirms, and HideBusy also runs on the cancel and
    /// invalid paths. No refresh follows.
    /// </summary>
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

    /// <summary>
    /// Transfers a bundle's credits to another group member. Steps: pick a bundle, with custom
    /// bundles prompting for an amount. Fetch the caller's credits able to cover that amount and
    /// keep those in the caller's projects within the group. Offer the project named billing first,
    /// otherwise let the user pick a credit. Resolve the destination project, automatically when
    /// the member has exactly one, then confirm and transfer. Every early exit hides busy, and the
    /// final HideBusy covers the remaining paths, including exceptions.
    /// </summary>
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

                // For a custom bundle the user enters the amount, which then replaces bundle.Count
                // in the credit lookup, the confirmation text and the transfer call.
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
                    // decimal.TryParse uses the current culture, so the decimal separator follows
                    // the user's settings; a non-numeric entry ends the flow with a toast.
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

                // The requested amount is the custom amount, or the bundle's count when there is
                // none; the result lists the caller's credit transactions that can cover it.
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
                // Source projects are the caller's projects linked to the group; group must not be
                // null here because its Id is read.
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

                // Every credit left after the filter has a matching group project, so each one
                // gets a project name.
                foreach (var c in credits)
                    c.ProjectName = groupprojects.FirstOrDefault(p => p.Id == c.ProjectId)?.Name;

                // Sorting by project name, then quantity, sets the order in which the credit
                // picker lists them.
                credits = credits.OrderBy(c => c.ProjectName).ThenBy(c => c.Qty).ToObservableCollection();

                // Check billing account transfer
                var billingAccountCredit = credits.FirstOrDefault(c => c.ProjectName.Equals("billing", StringComparison.OrdinalIgnoreCase));
                (bool isKeyProject, TransactionsAuditViewModel transaction)? selectedCredit = null;
                // Matches a project named billing, ignoring case. Yes uses it, Cancel (None)
                // aborts, and Other Project (Secondary) falls through to the picker.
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

                // A billing choice skips the picker. Otherwise the picker's choice is used, and a
                // null transaction, when nothing is picked, ends the flow without a message.
                var _selectedCredit = selectedCredit ?? await Common.Tools.PickTransactionAsync(credits, "Please select an available credit");

                selectedCredit = _selectedCredit;
                if (_selectedCredit.transaction != null)
                {
                    vm?.SetBusy("Checking destination projects, please wait...");

                    // Destination projects are the transfer user's projects in the same group.
                    var filterprojects = await GetUserProjectsByGroupAsync(transferUser.UserId, group.Id, groupUsers);
                    var filterList = filterprojects as List<ProjectViewModel>;
                    if (filterList.Count == 0)
                    {
                        vm?.SendToast("Project selection", $"The user {transferUser.DisplayName} is not linked to a project in this group {group.Name}");
                        vm?.HideBusy();
                        return;
                    }

                    var selectedtoproject = (isKeyProject: false, project: (ProjectViewModel)null);
                    // DistinctBy counts ids, so repeated entries of one project still count as a
                    // single destination and it is chosen without asking.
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

                            // Sends the chosen credit's transaction id, destination project,
                            // bundle id and custom amount, which is null for fixed bundles. The
                            // call can be cancelled through vm.CancelAll.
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

    /// <summary>
    /// Returns userId's projects that are linked to the group through the context's project-user
    /// links. It fetches the user's projects from the API, then keeps each project that has a link
    /// naming the user. The user must also be in groupUsers, otherwise the result is empty.
    /// </summary>
    static async Task<IList<ProjectViewModel>> GetUserProjectsByGroupAsync(string userId, int? groupId, IEnumerable<GroupRoleUserViewModel> groupUsers)
    {
        var ctx = Helpers.Tools.GetContext();
        var portal = await ctx.ProjectClient.GetByUserAsync(userId);
        var projects = portal?.Result?.ToList();

        // Links are kept when they include userId and, if groupId is set, belong to that group;
        // with groupId null, every link of the user counts.
        var roles = ctx.ProjectUserLinks.Where(pu => pu.Users.Any(u => u.UserId == userId) &&
                                                (!groupId.HasValue || (pu.GroupId == groupId.Value))).ToList();

        var inGroupProjects = new List<ProjectViewModel>();
        foreach (var tup in projects)
        {
            // This lookup depends only on userId and gives the same answer for every project.
            var user = groupUsers.FirstOrDefault(d => d.UserId == userId);
            if (user != null && roles.Any(d => d.ProjectId == tup.Id && (!groupId.HasValue || (d.GroupId == groupId))))
            {
                inGroupProjects.Add(tup);
            }
        }

        return inGroupProjects;
    }

    /// <summary>
    /// Depth-first search of a group forest for the deepest group that checks projectId. Groups
    /// with negative ids, and everything below them, are skipped. The first match in list order is
    /// returned, or null.
    /// </summary>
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

    /// <summary>
    /// Children are searched before the group itself, so a matching descendant wins over its
    /// ancestor.
    /// </summary>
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

    /// <summary>
    /// A group counts for projectId when it is in scope (isAllChecked, or the group is ticked) and
    /// lists the project directly, or when any role passes the per-role test below.
    /// </summary>
    public static bool IsChecked(GroupViewModel? group, int projectId, IEnumerable<GroupRoleViewModel> roles, bool isAllChecked)
    {
        if (group == null) return false;
        if (group.Id < 0) return false;

        // The direct project list counts only for a group in scope; the roles are then tested one
        // by one in either case.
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

    /// <summary>
    /// Per-role test: the role must belong to this group, and the group must be in scope.
    /// </summary>
    public static bool IsChecked(GroupViewModel? group, int projectId, GroupRoleViewModel? role, IEnumerable<GroupRoleViewModel> roles, bool isAllChecked)
    {
        if (group == null) return false;
        if (group.Id < 0) return false;
        if (role == null) return false;
        if (group.Id != role.GroupId) return false;

        if (!isAllChecked)
            if (!group.UX.IsChecked) return false;

        // A role bound directly to projectId matches whatever the group type.
        if (role.ProjectId != null && role.ProjectId == projectId) return true;

        // Without a direct binding, a customer group where the user is admin, owner or partner
        // matches if the project sits anywhere below it.
        if (group.Type == GroupType.Customer)
        {
            if (group.IsAdmin || group.IsOwner || group.IsPartner)
            {
                return ProjectIsDescendant(projectId, group, roles);
            }
        }

        return false;
    }

    /// <summary>
    /// True if projectId is in the group's own project list, in a role attached to this group, or,
    /// recursively, in any child group. Roles are matched only against the group being visited, so
    /// a child group's role counts when that child is reached. Negative ids are not skipped here.
    /// </summary>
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

    /// <summary>
    /// Reads the system info map and decrypts its Hash1, Hash2 and Hash3 entries, which
    /// LoadAssistantAsync uses as endpoint, deployment or model id, and key. A missing entry, a
    /// decryption error or any other failure is logged and yields three nulls, as does a null
    /// context.
    /// </summary>
    public static async Task<(string endpoint, string environment, string clientId)> GetHashInfo(BrilaTro.API.IContext ctx)
    {
        if (ctx == null) return (null, null, null);

        try
        {
            var response = await ctx.SystemClient.GetSystemInfoAsync();
            string hash1 = response.Result["Hash1"];
            string hash2 = response.Result["Hash2"];
            string hash3 = response.Result["Hash3"];
            // The key is 16 bytes from offset 8 of one hash, and the IV is the whole hash of a
            // second string. Both strings embed today's UTC date as yyyy-MM-dd, so the derived
            // values change at UTC midnight. Decryption succeeds only for data encrypted with the
            // same day's values.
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

    /// <summary>
    /// Starts ShowParamDefSettingsPopupAsync and discards its task, so its result and any exception
    /// it ends with are not observed.
    /// </summary>
    public static void ShowParamDefSettingsPopup(string userId, in ParameterDefViewModel pd, in Common.ViewModels.BaseServiceNavigation navigationParameter, 
        in IList<ParameterDefViewModel> parameters, in Common.ViewModels.IBaseViewModel? vm = null,
        in IContext? ctx = null, in ParameterDefSettingViewModel? setting = null, bool isHistory = false)
    {
        _ = ShowParamDefSettingsPopupAsync(userId, pd, navigationParameter, parameters, vm, ctx, setting, isHistory);
    }

    /// <summary>
    /// Opens the parameter definition dialog. In history mode only a Close button is shown.
    /// Otherwise Ok saves and closes, Accept saves and keeps the dialog open, and Cancel closes.
    /// Returns Primary after Ok, Secondary if Accept saved before closing, else None. Returns None
    /// at once without a navigation parameter. Busy is set while the dialog is open and cleared
    /// when Ok or Cancel closes it.
    /// </summary>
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
            // Clicks do not hide the dialog by themselves, so each handler decides whether to hide
            // after CheckSaveAsync.
            AutoHideOnClick = false,
            FullSizeDesired = true,
        };

        var result = ContentDialogResult.None;
        paramPopup.VW.EnableProgressView();

        // A false from CheckSaveAsync leaves the dialog open. On save, the edited definition's
        // properties are copied onto the entry with pd's id in parameters, found through GetChild.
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

        // Accept saves the same way but keeps the dialog open and records Secondary for the later
        // close.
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

        // Closing keeps a Secondary result, so a save made with Accept is still reported; any
        // other result becomes None.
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

        // Returns once the dialog is hidden, by which point the button handlers have set result.
        await paramPopup.ShowAsync();

        return result;
    }

    /// <summary>
    /// Restores an older setting by posting a copy of it as a new setting. On success the server's
    /// copy is added to pd.Settings and vm refreshes. Without vm, no confirmation is asked. The
    /// setting object passed in is changed in place. A null pd or setting only shows a toast.
    /// </summary>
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

        ctx ??= Helpers.Tools.GetContext();

        vm?.SetBusy("Attempting to restore the selected setting...");

        var response = await ctx.AccountClient.GetByIdAsync(userId);

        // The id is reset to 0 before posting, and Info records the restore time in UTC and the
        // display name fetched for userId.
        setting.Id = 0;
        setting.Info = $"Restored on {DateTime.UtcNow} by {response.Result.DisplayName}";

        var portal = await ctx.ParamDefClient.CreateSettingAsync(userId, setting);

        if (portal == null || portal.StatusCode < 200 || portal.StatusCode >= 300)
        {
            vm?.HideBusy();
            vm?.SendToast("Restore Setting", "Failed to restore the selected setting. Please try again later.");
            return;
        }

        // The setting returned by the server is added, not the local object; raising Setting lets
        // bindings on the current setting read it again.
        pd.Settings.Add(portal.Result);
        pd.RaisePropertyChanged(nameof(pd.Setting));

        vm?.HideBusy();
        vm?.SendToast("Restore Setting", "Successfully restored the selected setting.");
        if (vm != null)
            await vm.RefreshAsync(true);
    }

    /// <summary>
    /// Top of a chain of overloads. Each resolves a definition id from fieldDefs, searching through
    /// Children, and falls back to the ParamDef carried by the field, record or parameter. A null
    /// field returns null.
    /// </summary>
    public static ParameterDefViewModel? GetParameterDefinition(BrilaTro.UI.Models.FieldInfoHierarchy field, ICollection<ParameterDefViewModel> fieldDefs)
    {
        if (field == null)
            return null;

        return GetParameterDefinition(field.Rec, fieldDefs) ?? field.Rec?.Parameter?.ParamDef;
    }

    public static ParameterDefViewModel? GetParameterDefinition(in FieldInfoRec? rec, in ICollection<ParameterDefViewModel>? fieldDefs)
    {
        if (rec == null)
            return null;

        return GetParameterDefinition(rec.Parameter, fieldDefs) ?? rec.Parameter?.ParamDef;
    }

    public static ParameterDefViewModel? GetParameterDefinition(in BrilaTro.API.DocumentParameterViewModel? dp, in ICollection<ParameterDefViewModel>? fieldDefs)
    {
        if (dp == null)
            return null;

        return GetParameterDefinition(dp.ParamDefId, fieldDefs) ??
            dp.ParamDef;
    }

    /// <summary>
    /// Null, zero or negative ids and a null list return null. The id is first looked up among the
    /// direct entries, then, only if absent, inside each entry's children in order.
    /// </summary>
    public static ParameterDefViewModel? GetParameterDefinition(int? id, in ICollection<ParameterDefViewModel> fieldDefs)
    {
        if (id == null) return null;
        if (id <= 0) return null;
        if (fieldDefs == null) return null;

        var res = fieldDefs.FirstOrDefault(f => f.Id == id.Value);

        if (res == null)
        {
            // Only entries with children are searched further, and the first match wins.
            foreach (var f in fieldDefs.Where(d => d.Children?.Count > 0))
            {
                res = GetParameterDefinition(id, f.Children);
                if (res != null)
                    break;
            }
        }

        return res;
    }

    /// <summary>
    /// Builds a draft setting with fixed defaults: 3 retries, a one-minute timeout, ClearBefore
    /// OnlyIfNoMatch, cleanup and validation both before and after, and case-insensitive matching.
    /// pd.Id is read before the null-conditional in Comment, so pd must not be null.
    /// </summary>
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

    /// <summary>
    /// Creates a project, in the group when groupId is set. On 200 or 201 it reloads the context's
    /// projects, shows a toast, opens the new project in a tab and pops the current page. It then
    /// returns a wrapper around the created project. Any other status shows an error and returns
    /// null. A null project or missing context returns null at once.
    /// </summary>
    public static async Task<Common.ViewModels.ProjectViewModel?> CreateProject(int? groupId, ProjectViewModel project, Common.ViewModels.IBaseViewModel vm)
    {
        var ctx = Helpers.Tools.GetContext();
        if (project == null || ctx == null) return null;

        // ??= keeps an owner already set on the project; otherwise the view model's user, or
        // failing that the current user, becomes the owner.
        project.UserId ??= vm.UserId ?? vm.CurrentUserId;

        var result = await ctx.ProjectClient.CreateAsync(groupId, project);
        if (result.StatusCode == 200 || result.StatusCode == 201)
        {
            await ctx.GetProjectsAsync(vm.UserId ?? vm.CurrentUserId, true);
            vm.SendToast("New Project", $"The project {project.Name} has been created");
            // The tab opens on the project returned by the API, and Pop then leaves the current
            // page.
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
            // Unregisters up to ten times to clear repeated earlier registrations for the same
            // executable before registering again. An exception ends the loop and is ignored.
            for (int i = 0; i < 10; i++)
            {
                ActivationRegistrationManager.UnregisterForProtocolActivation("brilatro", exepath);
            }
        }
        catch
        {
            
        }

        // Registers the brilatro scheme with the icon, display name and executable path, so
        // opening a brilatro: URI starts this executable.
        ActivationRegistrationManager.RegisterForProtocolActivation("brilatro", icopath, "BrilaTro Studio (Fastlane)", exepath);
    }

    /// <summary>
    /// Single-instance gate for protocol launches. Returns true when this process should keep
    /// starting: for a launch that is not a protocol activation, when no other instance is found,
    /// or after any exception. For a protocol launch with another instance running, it forwards the
    /// URI to that instance by WM_COPYDATA and returns false. Packaged apps find the other instance
    /// through AppInstance, unpackaged ones through processes with the same name.
    /// </summary>
    public static bool CheckInstance()
    {
        try
        {
            var _AppInstanceId = Helpers.Tools.GetAppInstanceId();

            // The handler is removed before being added, so repeated calls keep a single
            // subscription on this instance.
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
            // Both branches end with an IProtocolActivatedEventArgs. The IInspectable case uses a
            // direct cast, which throws for another kind; the other case uses as.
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

                // Any registered instance whose key differs from this one counts, and the first
                // found receives the activation.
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

                // The unpackaged redirect returns true when it forwarded the URI, and that is
                // inverted here so the caller stops this instance.
                return !RedirectActivationToWinAPIUnpackaged(args, keyInstance);
            }
        }
        catch (Exception exc)
        {
            Common.Tools.Debug($"{exc}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
        }

        return true;
    }

    /// <summary>
    /// Redirects the activation arguments to another instance through the App SDK; CheckInstance
    /// uses the window-message path instead.
    /// </summary>
    public static async Task RedirectActivationTo(AppActivationArguments args, AppInstance keyInstance)
    {
        await keyInstance.RedirectActivationToAsync(args);
    }

    /// <summary>
    /// Forwards a protocol activation to another process's main window. It brings that window to
    /// the foreground and serializes a copy of the activation args. It then sends the text in a
    /// COPYDATASTRUCT by WM_COPYDATA, with the caller's process handle in dwData, and shows the
    /// window without activating it. The receiving side sees the message through the monitor set up
    /// in RegisterWindowMessages.
    /// </summary>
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
        // A terminating NUL is appended, and cbData then counts length + 1 characters at two bytes
        // each. Example: 99 characters plus the NUL give length 100 and cbData (100 + 1) × 2 =
        // 202.
        serializationData += '\0';

        Helpers.Tools.COPYDATASTRUCT data = new Helpers.Tools.COPYDATASTRUCT()
        {
            dwData = p1.Handle,
            cbData = (serializationData.Length + 1) * 2,
            lpData = serializationData
        };

        // SendMessage waits until the target window has processed the message. wParam is
        // BitConverter's 32-bit read of the bytes of ACTV, in the machine's byte order.
        nint result = Helpers.Tools.SendMessage(new HWND(p.MainWindowHandle), 
            Helpers.Tools.WM_COPYDATA, BitConverter.ToUInt32(Encoding.UTF8.GetBytes("ACTV\0")), 
            ref data);

        PInvoke.ShowWindow(new HWND(p.MainWindowHandle), Windows.Win32.UI.WindowsAndMessaging.SHOW_WINDOW_CMD.SW_SHOWNA);
    }

    /// <summary>
    /// Same forwarding as RedirectActivationToWinAPI, but the running instance is found as another
    /// process with this process's name. Returns false when there is none, so the caller continues
    /// as the first instance. It also logs the serialized arguments before and after the NUL is
    /// added.
    /// </summary>
    public static bool RedirectActivationToWinAPIUnpackaged(Windows.ApplicationModel.Activation.IProtocolActivatedEventArgs args, AppInstance thisInstance)
    {
        Common.Tools.Debug("Start protocol redirection...", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);

        Process thisProcess = Process.GetProcessById((int)thisInstance.ProcessId);

        Process[] instances = Process.GetProcessesByName(thisProcess.ProcessName);
        // With several copies running, the first other process in GetProcessesByName's order is
        // chosen.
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

    /// <summary>
    /// Raised on this instance when another activation is redirected to it; it calls
    /// NavigateLaunchArgs on the root page with null values, and does nothing when the window holds
    /// no root page.
    /// </summary>
    private static void AppInstance_Activated(object? sender, AppActivationArguments e)
    {
        var root = (Helpers.Tools.MainWindow?.Content as NavigationRootPage);
        if (root == null)
            return;

        root.NavigateLaunchArgs(null, null);
    }

    /// <summary>
    /// Hooks the main window's message loop through WinUIEx, so Helpers.Tools.MainWindow must
    /// already exist. The monitor is kept in _messageMonitor for DeregisterWindowMessages. A second
    /// call replaces the field and leaves the first monitor subscribed.
    /// </summary>
    public static void RegisterWindowMessages()
    {
        _messageMonitor = new WinUIEx.Messaging.WindowMessageMonitor(WindowExtensions.GetWindowHandle(Helpers.Tools.MainWindow));
        _messageMonitor.WindowMessageReceived += MessageMonitor_WindowMessageReceived;
    }

    /// <summary>
    /// Detaches only the handler; the monitor remains referenced in _messageMonitor.
    /// </summary>
    public static void DeregisterWindowMessages()
    {
        if (_messageMonitor == null) return;
        _messageMonitor.WindowMessageReceived -= MessageMonitor_WindowMessageReceived;
    }

    /// <summary>
    /// Forwards only WM_COMMAND and WM_COPYDATA to MessageBus as WindowMessage; an activation
    /// forwarded by another instance arrives here as WM_COPYDATA.
    /// </summary>
    private static void MessageMonitor_WindowMessageReceived(object? sender, WinUIEx.Messaging.WindowMessageEventArgs e)
    {
        if (e.Message.MessageId == 273 /* WM_COMMAND */ || e.Message.MessageId == 74 /* WM_COPYDATA */)
        {
            MessageBus.Send(new MessageBus.WindowMessage(e.Message));
        }
    }

    private static WinUIEx.Messaging.WindowMessageMonitor? _messageMonitor = null;

    #endregion

    /// <summary>
    /// Validation definitions get Rule settings; every other category, including null, gets
    /// Parsing.
    /// </summary>
    public static SettingType GetSettingType(ParameterDefinitionCategory? category)
    {
        return category switch
        {
            ParameterDefinitionCategory.Validation => SettingType.Rule,
            _ => SettingType.Parsing,
        };
    }

    /// <summary>
    /// Runs document processing over a realtime hub connection while a progress dialog is shown.
    /// When the dialog opens, showPopup waits 500 ms and starts VM.ProcessAsync once, with action
    /// starting the realtime job. The completion callback _process switches the dialog to a Close
    /// button and hides it when AutoClose is on. Cancel (None) closes the connection and disposes
    /// the dialog; Run In Background (Primary) leaves the job running. Exceptions raise a toast,
    /// are logged and rethrown.
    /// </summary>
    public static async Task ProcessDocumentsAsync(IContext ctx, ProcessExecutionParameter pep, string heading = "Process documents", 
        bool canRunInBackground = true)
    {
        try
        {
            Func<HubConnection, Task<Guid>> action = async (conn) => await ctx.RealtimeProcessDocumentsAsync(conn, pep);

            // Makes showPopup start the job only once, even if PopupShown fires again.
            bool isProcessing = false;

            var dlg = new Views.ProcessDialog(null, canRunInBackground ? "Run In Background" : null, "Cancel")
            {
                AutoDisposeOnHide = false,
                IsLightDismissEnabled = false,
            };

            bool _process(BrilaTro.API.BackgoundWorkItem wi)
            {
                dlg.PrimaryButtonText = "";
                dlg.CloseButtonText = "Close";
                dlg.VM?.HideBusy();

                // AutoDisposeOnHide is false, so the dialog is disposed here only when it is
                // already closed. An open dialog stays up for the user to read and close.
                if (dlg.VM?.AutoClose == true)
                {
                    dlg.Hide();
                }
                else if ((dlg.IsOpen == false) && (dlg.VM != null))
                {
                    try
                    {
                        dlg.VM?.CloseConnectionAsync();
                    }
                    catch
                    {
                        // ignore
                    }

                    dlg?.Dispose();
                }

                return true;
            }

            // An async void local handler: an exception after its first await is not caught by the
            // try around this method.
            async void showPopup(Common.Views.GenericPopup s)
            {
                if (!isProcessing)
                {
                    isProcessing = true;

                    // Wait for VM.ShowAsync operation to finish
                    await Task.Delay(500);

                    // open connection
                    await dlg.VM.ProcessAsync(heading, action, null, null, _process, true);
                }
            };

            dlg.PopupShown += showPopup;

            // A missing user id on the execution parameter defaults to the current user before the
            // job starts.
            if (pep.UserId == null)
                pep.UserId = ctx.CurrentUserId;

            // Show Popup
            dlg.VM?.SetBusy(null);
            // ShowAsync returns when the dialog closes, so the branch below runs after the user
            // has chosen.
            var result = await dlg.ShowAsync();

            // None, from Cancel, ends the job: the connection is closed and the dialog disposed,
            // ignoring any error from the close.
            if (result == ContentDialogResult.None)
            {
                dlg.VM?.HideBusy();

                if (dlg.VM != null)
                {
                    try
                    {
                        await dlg.VM?.CloseConnectionAsync();
                    }
                    catch
                    {
                        // ignore
                    }
                }

                dlg?.Dispose();
            }
            else
            {
                // Run In Background keeps the dialog undisposed and hands it to SetBusy, so
                // _process can dispose it when the work finishes.
                dlg.VM?.SetBusy(dlg);
            }
        }
        catch (Exception exc)
        {
            Common.Tools.SendToastNotification("Processing Exception", $"An exception occurred during document processing:\n{exc}");
            Common.Tools.Debug($"Process Document Exception {exc}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            throw;
        }
    }

    /// <summary>
    /// Same dialog and connection lifecycle as ProcessDocumentsAsync, but it starts service
    /// training through RealtimeTrainServiceAsync. It always offers Run In Background, appends "
    /// service" to the heading, and does not fill a default user id.
    /// </summary>
    public static async Task TrainDocumentsAsync(IContext ctx, string heading, TrainExecutionParameter tep)
    {
        try
        {
            Func<HubConnection, Task<Guid>> action = async (conn) => await ctx.RealtimeTrainServiceAsync(conn, tep);

            bool isProcessing = false;

            var dlg = new Views.ProcessDialog(null, "Run In Background", "Cancel")
            {
                AutoDisposeOnHide = false,
                IsLightDismissEnabled = false,
            };

            bool _process(BrilaTro.API.BackgoundWorkItem wi)
            {
                dlg.PrimaryButtonText = "";
                dlg.CloseButtonText = "Close";
                dlg.VM?.HideBusy();

                if (dlg.VM?.AutoClose == true)
                {
                    dlg.Hide();
                }
                else if ((dlg.IsOpen == false) && (dlg.VM != null))
                {
                    try
                    {
                        dlg.VM?.CloseConnectionAsync();
                    }
                    catch
                    {
                        // ignore
                    }
                    dlg?.Dispose();
                }

                return true;
            }

            // Subscribe to the process event
            async void showPopup(Common.Views.GenericPopup s)
            {
                if (!isProcessing)
                {
                    isProcessing = true;

                    // Wait for VM.ShowAsync operation to finish
                    await Task.Delay(500);

                    await dlg.VM.ProcessAsync(heading + " service", action, null, null, _process, true);
                }
            };

            dlg.PopupShown += showPopup;

            // Show Popup
            dlg.VM?.SetBusy(null);
            var result = await dlg.ShowAsync();

            if (result == ContentDialogResult.None)
            {
                dlg.VM?.HideBusy();

                if (dlg.VM != null)
                {
                    try
                    {
                        await dlg.VM?.CloseConnectionAsync();
                    }
                    catch
                    {
                        // ignore
                    }
                }

                dlg?.Dispose();
            }
            else
            {
                dlg.VM?.SetBusy(dlg);
            }
        }
        catch (Exception exc)
        {
            Common.Tools.SendToastNotification("Training Exception", $"An exception occurred during document training:\n{exc}");
            Common.Tools.Debug($"Train Document Exception {exc}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            throw;
        }
    }

    /// <summary>
    /// Moves a tab into a new navigation window and returns that window, or null without creating
    /// one when tvi is null; the title is optional.
    /// </summary>
    public static async Task<Views.NavigationWindow> ShowNewNavWindowAsync(TabViewItem tvi, string title = null)
    {
        if (tvi == null)
            return null;

        Views.NavigationWindow newWindow = new Views.NavigationWindow(title, "Close");
        // The window stays open: the tab goes in once it shows.
        await newWindow.ShowAsync(false);
        newWindow.AddTab(tvi);

        return newWindow;
    }
}
