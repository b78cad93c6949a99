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
    public static SolidColorBrush GetBackgroundBrush(object value, object parameter = null)
    {
        if (value is FieldInfoHierarchy fieldH)
            value = fieldH.Rec;

        if (value is FieldInfoRec fieldval)
        {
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

    public static SolidColorBrush GetBorderBrush(object value, object parameter = null)
    {
        if (value is FieldInfoHierarchy fieldH)
            value = fieldH.Rec;

        if (value is FieldInfoRec fieldval)
        {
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

    public static SolidColorBrush GetConfidenceBrush(object value, object parameter = null)
    {
        if (value is FieldInfoHierarchy fieldH)
            value = fieldH.Rec;

        if (value is FieldInfoRec fieldval)
        {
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

}
