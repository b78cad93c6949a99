using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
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
    public static T GetParent<T>(this DependencyObject element, int maxDepth = 0) where T : DependencyObject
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
    public static T FindChildOfType<T>(this DependencyObject element, int maxDepth = 0, int level = 0) where T : DependencyObject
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

    public static FontIconSource GetWinUIFontIconSource(string glyph) => new() { Glyph = glyph };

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
}
