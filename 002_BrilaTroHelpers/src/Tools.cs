/*
 * Static helpers for a WinUI desktop app: Win32 declarations for window messages, styles and
 * monitor and DPI queries, cached facts about packaging and a local data folder, a registry of app
 * windows keyed by native window handle, and small converters used by bindings and dialogs.
 * Windows are registered by handle through AddAppWindow and later looked up or removed by handle.
 * The input dialog borrows the first registered window's XamlRoot, so a window must be registered
 * before it is shown. Packaging state and the data path are worked out on first read and then kept
 * in static fields.
 */
using BrilaTro.API;
using BrilaTro.Helpers.Common;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Json;
using Windows.ApplicationModel;
using Windows.UI;
using Application = Microsoft.UI.Xaml.Application;
using Convert = System.Convert;
using Debug = System.Diagnostics.Debug;

namespace BrilaTro.Helpers;

public static partial class Tools
{
    [DllImport("user32.dll")]
    private static extern nint GetActiveWindow();

    /// <summary>
    /// Three SendMessage overloads differ only in how wParam and lParam are marshalled; the
    /// COPYDATASTRUCT one passes the structure by reference, as WM_COPYDATA expects.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern nint SendMessage(nint hWnd, int msg, int wParam, nint lParam);

    [DllImport("User32.dll", SetLastError = true, CharSet = CharSet.Auto)]
    public static extern int SendMessage(nint hWnd, uint msg, int wParam, nint lParam);

    [DllImport("user32.dll", SetLastError = true)]
    public static extern nint SendMessage(nint hWnd, uint Msg, nuint wParam, ref COPYDATASTRUCT lParam);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern uint GetWindowLong(nint hWnd, int nIndex);

    [DllImport("user32.dll")]
    private static extern int SetWindowLong(nint hWnd, int nIndex, uint dwNewLong);

    [DllImport("user32.dll")]
    private static extern nint MonitorFromWindow(nint hwnd, uint dwFlags);

    [DllImport("user32.dll")]
    private static extern uint GetDpiForWindow(nint hwnd);

    [DllImport("user32", SetLastError = true, CharSet = CharSet.Auto)]
    internal static extern bool GetMonitorInfo(nint hmonitor, ref MONITORINFOEX info);

    /// <summary>
    /// Null means packaging has not yet been checked; after the first check it holds the cached
    /// answer.
    /// </summary>
    private static bool? _isPackaged;
    private static string _unpackagedPath;
    public static MouseButtonState LastMouseButtonState { get; set; }

    public static bool IsPackaged
    {
        get
        {
            // Runs at most one real check per process, because InitIsPackaged returns early once a
            // value is stored.
            InitIsPackaged();
            return _isPackaged.Value;
        }
    }

    public static string UnpackagedPath
    {
        get
        {
            InitUnpackagedPath();
            return _unpackagedPath;
        }
    }

    private static void InitIsPackaged()
    {
        if (_isPackaged != null) return;

        try
        {
            // Package.Current throws when the process has no package identity, so the catch below
            // is what records false for an unpackaged app.
            _isPackaged = Package.Current != null;
        }
        catch (Exception)
        {
            _isPackaged = false;
        }
    }

    private static void InitUnpackagedPath()
    {
        if (!string.IsNullOrEmpty(_unpackagedPath)) return;

        // Builds a folder under the user's roaming application data; the result is cached, so
        // later reads skip Environment.GetFolderPath.
        _unpackagedPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Northwind Systems\BrilaTroData";
    }

    private static string _machineKey;
    private static Aes _aes;
    private static ICryptoTransform _decryptor;
    private static ICryptoTransform _encryptor;
    private static JsonSerializerOptions _defaultJsonSerializerOptions;
    private static JsonSerializerOptions _specialJsonSerializerOptions;
    private static JsonSerializerOptions _debugJsonSerializerOptions;
    /// <summary>
    /// WA_ and WM_ACTIVATE values belong to window activation messages; the ICON_ values select
    /// which icon size WM_GETICON and WM_SETICON act on.
    /// </summary>
    private const int WAINACTIVE = 0;
    private const int WAACTIVE = 1;
    private const int WMACTIVATE = 6;
    public const int ICON_SMALL = 0;
    public const int ICON_BIG = 1;
    public const int ICON_SMALL2 = 2;
    public const int WM_GETICON = 0x007F;
    public const int WM_SETICON = 0x0080;
    public const uint WM_COMMAND = 0x0111;
    public const uint WM_COPYDATA = 0x4a;

    public static Guid GetAppInstanceId()
    {
        // Created on first call and reused, so every caller in this process gets the same GUID.
        _appInstanceId ??= Guid.NewGuid();
        return _appInstanceId ?? Guid.NewGuid();
    }

    /// <summary>
    /// GWL_STYLE is the index passed to GetWindowLong and SetWindowLong for the style bits;
    /// WS_THICKFRAME and WS_SIZEBOX share one value.
    /// </summary>
    private const int GWL_STYLE = -16;
    private const uint WS_SYSMENU = 0x00080000;
    private const uint WS_CAPTION = 0x00C00000;
    private const uint WS_BORDER = 0x00800000;
    private const uint WS_THICKFRAME = 0x00040000;
    private const uint WS_SIZEBOX = 0x00040000;
    private const uint WS_POPUP = 0x80000000;
    private const uint WS_MAXIMIZEBOX = 0x00010000;
    private const uint WS_MINIMIZEBOX = 0x00020000;
    private const uint WS_EX_TOPMOST = 0x00000008;
    /// <summary>
    /// MONITOR_ flags tell MonitorFromWindow what to return when the window lies on no monitor.
    /// </summary>
    private const int MONITOR_DEFAULTTONULL = 0;
    private const int MONITOR_DEFAULTTOPRIMARY = 1;
    private const int MONITOR_DEFAULTTONEAREST = 2;
    private const int SW_MAXIMIZE = 3;
    private const int SW_MINIMIZE = 6;

    public static int GetInstanceId()
    {
        // Post-increment returns the current value and then advances it, so consecutive calls
        // return n, n+1, n+2.
        return InstanceId++;
    }

    public static IContext GetContext()
    {
        return GetService<IContext>();
    }

    public static void AddAppWindow(Window appWindow)
    {
        if (appWindow == null) return;

        // The native handle becomes the registry key, so lookups and removals by handle or by
        // Window resolve to the same entry.
        var hwnd = WinRT.Interop.WindowNative.GetWindowHandle(appWindow);

        AppWindows.Add(hwnd, appWindow);
    }

    public static Window? GetAppWindow(nint? hWnd)
    {
        if (hWnd == null)
            return null;
        // When no entry matches, FirstOrDefault yields a default pair whose Value is null.
        return AppWindows.FirstOrDefault(a => a.Key == hWnd).Value;
    }

    public static void RemoveAppWindow(nint hWnd)
    {
        AppWindows.Remove(hWnd);
    }

    public static void RemoveAppWindow(Window appWindow)
    {
        if (appWindow == null) return;

        var hwnd = WinRT.Interop.WindowNative.GetWindowHandle(appWindow);

        AppWindows.Remove(hwnd);
    }

    public static T? GetPathValue<T>(this Binding? b)
    {
        if (b?.Source == null)
            return default(T);
        Type type = b.Source.GetType();
        if (type == null)
            return default(T);
        // Only a single property name on the source type is resolved, so a dotted path such as
        // "A.B" finds no property and gives default.
        PropertyInfo property = type.GetProperty(b.Path?.Path);
        if (property == null)
            return default(T);
        object obj = property.GetValue(b.Source);
        // A value of another type also yields default rather than throwing.
        if (obj is T)
        {
            T obj2 = (T)obj;
            return obj2;
        }

        return default;
    }
    public static Visibility MakeVisibility(object value, object? parameter = null)
    {
        if (value is bool)
        {
            var val = (bool)value;
            // The bool is flipped when IsInvertParameter accepts the parameter; e.g. 0 with an
            // invert parameter becomes false, then true, so Visible.
            if (DorsaFen.Utilities.IsInvertParameter(parameter))
                val = !val;
            return val ? Visibility.Visible : Visibility.Collapsed;
        }
        // Numbers count as true when nonzero and dates when later than DateTime.MinValue; these
        // recurse into the bool branch so inversion still applies.
        if (value is int)
            return MakeVisibility((int)value != 0, parameter);
        if (value is long)
            return MakeVisibility((long)value != 0, parameter);
        if (value is DateTime)
            return MakeVisibility((DateTime)value > DateTime.MinValue, parameter);
        // Null and any other type are Collapsed, with no inversion applied.
        return Visibility.Collapsed;
    }

    public static T? GetResourceDictionaryValue<T>(Uri dict, string? resourceName)
    {
        // Without a name, the lookup key is the type name of T in the application-wide resources.
        resourceName ??= typeof(T).Name;
        return (T?)Application.Current.Resources[resourceName];
    }
    public static T? GetConverter<T>(string? resourceName = null)
    {
        resourceName ??= typeof(T).Name;
        return (T?)Application.Current.Resources[resourceName];
    }

    public static T? GetResourceDictionaryValue<T>(string dict, string resourceName)
    {
        return GetResourceDictionaryValue<T>(new Uri(dict, UriKind.RelativeOrAbsolute), resourceName);
    }

    public static async Task<string?> ShowInputDialogAsync(string title, string header, string? defaultinputvalue = null)
    {
        TextBox input = new TextBox { AcceptsReturn = false, TextWrapping = TextWrapping.NoWrap };
        if (!string.IsNullOrEmpty(defaultinputvalue))
            input.Text = defaultinputvalue;
        ContentDialog dialog = new ContentDialog()
        {
            Title = title,
            Content = input,
            PrimaryButtonText = header,
            CloseButtonText = "Cancel",
            DefaultButton = ContentDialogButton.Primary,
        };
        // Uses the first registered window; with none registered the dialog is never shown and
        // null is returned.
        var window = AppWindows.FirstOrDefault().Value;
        if (window == null)
            return null;

        dialog.XamlRoot = window.Content.XamlRoot;
        var result = await dialog.ShowAsync();

        // Only the primary button returns the text, which may be empty; Cancel or dismissing
        // returns null.
        if (result == ContentDialogResult.Primary)
        {
            return input.Text;
        }
        return null;
    }

    public static Color ContrastColor(Color color)
    {
        int d = 0;

        // Counting the perceptive luminance - human eye favors green color... 
        double a = (0.299 * color.R + 0.587 * color.G + 0.114 * color.B) / 255;

        // Worked numbers: pure red gives 0.299, so white text; yellow (255,255,0) gives 0.886, so
        // black; mid grey 128 gives 0.502, just over the threshold, so black.
        if (a > 0.5)
            d = 0; // bright colors - black font
        else
            d = 255; // dark colors - white font
        return Microsoft.UI.ColorHelper.FromArgb(255, (byte)d, (byte)d, (byte)d);
    }
    public static object? ConvertToType(object o, string typeName)
    {
        object result = o;
        try
        {
            // Matching is case-insensitive, so "Int" and "INT32" both convert to Int32.
            switch (typeName.ToLowerInvariant())
            {
                case "bool":
                    result = Convert.ToBoolean(o);
                    break;
                case "byte":
                    result = Convert.ToByte(o);
                    break;
                case "char":
                    result = Convert.ToChar(o);
                    break;
                case "datetime":
                    result = Convert.ToDateTime(o);
                    break;
                case "decimal":
                    result = Convert.ToDecimal(o);
                    break;
                case "double":
                    result = Convert.ToDouble(o);
                    break;
                case "float":
                    result = Convert.ToSingle(o);
                    break;
                case "int16":
                    result = Convert.ToInt16(o);
                    break;
                case "int32":
                case "int":
                    result = Convert.ToInt32(o);
                    break;
                case "int64":
                    result = Convert.ToInt64(o);
                    break;
                case "string":
                    result = Convert.ToString(o);
                    break;
            }
        }
        catch
        {
        }

        // Unknown type names and conversions that throw both fall through to the original object
        // unchanged.
        return result;
    }

    #region Dynamics
    /// <summary>
    /// Converts the dynamic values argument into an ObservableCollection.
    /// </summary>
    /// <param name="values">The values.</param>
    public static object? ConvertObservableCollection(dynamic values)
    {
        // The check is by runtime type name, so any type whose name contains that text passes
        // through to the conversion.
        if (!values.GetType()?.Name?.ToLower().Contains("observablecollection"))
            return values;
        if (values.Count > 0)
        {
            // The first element's runtime type is taken as the element type for the whole
            // collection; an empty collection is returned as it is.
            var elementType = values[0].GetType();
            return ConvertObservableCollection(values, values.GetType(), elementType, true);
        }
        return values;
    }
    #endregion
}
