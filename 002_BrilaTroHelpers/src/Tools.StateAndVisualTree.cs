using Microsoft.UI.Input;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System.Reflection;
using Windows.Graphics;
using Windows.Storage;
using Windows.UI;

namespace BrilaTro.Helpers;

/// <summary>
/// State and helpers the other Tools pieces read: open windows, instance counters, colour and
/// character tables, visual-tree searches, storage writes and the documents cache folder.
/// </summary>
public static partial class Tools
{
    private static readonly Dictionary<nint, Window> AppWindows = new();
    private static Guid? _appInstanceId;
    private static int InstanceId;
    private static List<Color> allcolors;

    private const string AlphaUpper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
    private const string AlphaLower = "abcdefghijklmnopqrstuvwxyz";
    private const string Specials = "!@#$%^&*()-_=+?~";

    /// <summary>
    /// First ancestor of type T; maxDepth above 0 limits how many levels up are searched.
    /// </summary>
    public static T GetParent<T>(this DependencyObject element, int maxDepth = 0) where T : class
    {
        var parent = element == null ? null : VisualTreeHelper.GetParent(element);
        for (int level = 1; parent != null && (maxDepth <= 0 || level <= maxDepth); level++)
        {
            if (parent is T found)
                return found;
            parent = VisualTreeHelper.GetParent(parent);
        }
        return null;
    }

    /// <summary>
    /// First descendant of type T, depth first; maxDepth above 0 limits how many levels down are
    /// searched, level is the depth of element itself.
    /// </summary>
    public static T FindChildOfType<T>(this DependencyObject element, int maxDepth = 0, int level = 0) where T : class
    {
        if (element == null || (maxDepth > 0 && level >= maxDepth))
            return null;
        int count = VisualTreeHelper.GetChildrenCount(element);
        for (int i = 0; i < count; i++)
        {
            var child = VisualTreeHelper.GetChild(element, i);
            if (child is T found)
                return found;
            if (FindChildOfType<T>(child, maxDepth, level + 1) is T deeper)
                return deeper;
        }
        return null;
    }


    public static void InvokeActionOnUIThread(Action action) => MainWindow.DispatcherQueue.RunInUIThread(action);

    public static async Task WriteAllBytesAsync(this StorageFile file, byte[] bytes) => await FileIO.WriteBytesAsync(file, bytes);

    public static async Task<StorageFile> WriteAllBytesAsync(this StorageFolder folder, string fileName, byte[] bytes)
    {
        var file = await folder.CreateFileAsync(fileName, CreationCollisionOption.ReplaceExisting);
        await FileIO.WriteBytesAsync(file, bytes);
        return file;
    }

    public static async Task<StorageFolder> CreateOrGetFolderAsync(this StorageFolder folder, string name) =>
        await folder.CreateFolderAsync(name, CreationCollisionOption.OpenIfExists);

    /// <summary>
    /// The "Documents" folder of the local cache folder, created on first use.
    /// </summary>
    public static async Task<StorageFolder> GetCreateDocumentsChacheFolder() =>
        await (await StorageFolder.GetFolderFromPathAsync(GetLocalCacheFolder())).CreateOrGetFolderAsync("Documents");

    /// <summary>
    /// Every descendant of type T, depth first.
    /// </summary>
    public static List<T> GetAllDescendantsOfType<T>(this DependencyObject element) where T : class
    {
        List<T> found = [];
        int count = element == null ? 0 : VisualTreeHelper.GetChildrenCount(element);
        for (int i = 0; i < count; i++)
        {
            var child = VisualTreeHelper.GetChild(element, i);
            if (child is T t)
                found.Add(t);
            found.AddRange(GetAllDescendantsOfType<T>(child));
        }
        return found;
    }

    public static List<T> FindChildrenOfType<T>(this DependencyObject element) where T : class => GetAllDescendantsOfType<T>(element);

    /// <summary>
    /// First descendant of type T whose Name is name.
    /// </summary>
    public static T FindChild<T>(this DependencyObject element, string name) where T : FrameworkElement =>
        GetAllDescendantsOfType<T>(element).FirstOrDefault(e => e.Name == name);

    public static FrameworkElement FindChild(this DependencyObject element, string name) => FindChild<FrameworkElement>(element, name);

    /// <summary>
    /// Looks from element upwards, outside element itself: at each ancestor the ancestor and the
    /// branches beside the one the search came up from are searched for a T, named name when a
    /// name is given. depth limits how many levels up are searched; -1 searches to the root.
    /// </summary>
    public static T FindElementFromUpperTree<T>(DependencyObject element, string name = null, int depth = -1) where T : class
    {
        bool Match(DependencyObject e) => e is T && (name == null || (e as FrameworkElement)?.Name == name);
        var from = element;
        element = element == null ? null : VisualTreeHelper.GetParent(element);
        for (int level = 0; element != null && (depth < 0 || level <= depth); level++)
        {
            if (Match(element))
                return element as T;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                if (child == from)
                    continue;
                if (Match(child))
                    return child as T;
                var match = GetAllDescendantsOfType<T>(child).FirstOrDefault(e => Match(e as DependencyObject));
                if (match != null)
                    return match;
            }
            from = element;
            element = VisualTreeHelper.GetParent(element);
        }
        return null;
    }

    /// <summary>
    /// Shows the given system cursor over the element (and, with includeChildren, over each of its
    /// descendants, which otherwise keep a cursor of their own).
    /// </summary>
    public static void SetCursor(this UIElement element, InputSystemCursorShape shape, bool includeChildren = false)
    {
        if (element == null)
            return;
        var cursorProperty = typeof(UIElement).GetProperty("ProtectedCursor", BindingFlags.Instance | BindingFlags.NonPublic);
        cursorProperty?.SetValue(element, InputSystemCursor.Create(shape));
        if (includeChildren)
            foreach (var child in GetAllDescendantsOfType<UIElement>(element))
                cursorProperty?.SetValue(child, InputSystemCursor.Create(shape));
    }

    /// <summary>
    /// Splits an icon text "[font family|]glyph" into its font family (null when absent) and its
    /// glyph; the glyph may be a hex code ("E7BA", "0xE7BA"), an XML entity ("&amp;#xE7BA;") or the
    /// character itself.
    /// </summary>
    public static (string FontFamily, string Glyph) GetGlyphFromFontFamilyIcon(this string icon)
    {
        if (string.IsNullOrWhiteSpace(icon))
            return (null, null);
        int bar = icon.LastIndexOf('|');
        string family = bar > 0 ? icon[..bar].Trim() : null;
        string glyph = (bar >= 0 ? icon[(bar + 1)..] : icon).Trim();
        glyph = System.Net.WebUtility.HtmlDecode(glyph);
        var hex = glyph.StartsWith("0x", StringComparison.OrdinalIgnoreCase) || glyph.StartsWith("\\u", StringComparison.OrdinalIgnoreCase) ? glyph[2..] : glyph;
        if (hex.Length >= 4 && int.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out int code))
            glyph = char.ConvertFromUtf32(code);
        return (string.IsNullOrEmpty(family) ? null : family, glyph);
    }

    /// <summary>
    /// The character of the icon-font code point written in hex ("E711" gives U+E711).
    /// </summary>
    public static string Glyph(string hex) => char.ConvertFromUtf32(int.Parse(hex, System.Globalization.NumberStyles.HexNumber));

    public static FontIcon GetFontIcon(this string icon, double? fontSize = null)
    {
        var (family, glyph) = GetGlyphFromFontFamilyIcon(icon);
        var fontIcon = new FontIcon { Glyph = glyph ?? string.Empty };
        if (family != null)
            fontIcon.FontFamily = new FontFamily(family);
        if (fontSize != null)
            fontIcon.FontSize = fontSize.Value;
        return fontIcon;
    }

    public static FontIconSource GetFontIconSource(this string icon)
    {
        var (family, glyph) = GetGlyphFromFontFamilyIcon(icon);
        var source = new FontIconSource { Glyph = glyph ?? string.Empty };
        if (family != null)
            source.FontFamily = new FontFamily(family);
        return source;
    }

    public static FontIconSource GetWinUIFontIconSource(string glyph) => GetFontIconSource(glyph);

    public static void ResizeWindow(Window window, int width, int height) => window.AppWindow.Resize(new SizeInt32(width, height));

    public static void MoveWindow(Window window, int x, int y) => window.AppWindow.Move(new PointInt32(x, y));

    /// <summary>
    /// Takes the caption, system menu, sizing frame and minimise/maximise boxes off the window.
    /// </summary>
    public static void RemoveWindowStyle(Window window)
    {
        var hWnd = WinRT.Interop.WindowNative.GetWindowHandle(window);
        var style = GetWindowLong(hWnd, GWL_STYLE);
        SetWindowLong(hWnd, GWL_STYLE, style & ~(WS_CAPTION | WS_SYSMENU | WS_THICKFRAME | WS_MINIMIZEBOX | WS_MAXIMIZEBOX));
    }

    public static void SetWindowTopMost(Window window)
    {
        if (window.AppWindow.Presenter is OverlappedPresenter presenter)
            presenter.IsAlwaysOnTop = true;
    }
}
