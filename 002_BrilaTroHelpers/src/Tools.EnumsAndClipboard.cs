using System.Buffers;
using System.Collections.Immutable;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using CommunityToolkit.WinUI.Helpers;
using DorsaFen;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Windows.ApplicationModel;
using Windows.ApplicationModel.DataTransfer;
using Windows.Graphics;
using Windows.Storage;
using Windows.Storage.AccessCache;
using Windows.UI;
using WinUIEx;
using static Microsoft.UI.Xaml.Application;
using Path = System.IO.Path;
using Timer = System.Threading.Timer;
using SearchOption = System.IO.SearchOption;
using HttpClient = System.Net.Http.HttpClient;
using JsonNode = System.Text.Json.Nodes.JsonNode;
using JsonNodeOptions = System.Text.Json.Nodes.JsonNodeOptions;
using BrilaTro.API;
using System.Web;
using DispatcherQueue = Microsoft.UI.Dispatching.DispatcherQueue;
using WinUIEx.Messaging;
using ColorCode.Styling;
using ColorCode;
using ColorCode.Compilation.Languages;

namespace BrilaTro.Helpers;

public static partial class Tools
{
    /// <summary>
    /// Copies matching members of the source object to a destination object.<br/>
    /// Properties with a public setter are copied, and fields too unless propertiesOnly is set.
    /// </summary>
    public static void AssignByMembers<T>(object src, T dst, bool propertiesOnly = false, params string[] excludeMemberNames)
    {
        try
        {
            // Null on either side is a silent no-op. The outer catch also hides any reflection
            // failure, so a partial copy gives no sign that it failed.
            if (dst == null || src == null)
                return;

            Type dstType = dst.GetType();
            Type srcType = src.GetType();

            // Get all instance properties of the destination type
            var dstProps = dstType.GetProperties(
                BindingFlags.Public
                | BindingFlags.NonPublic
                | BindingFlags.Instance
                | BindingFlags.SetProperty);

            foreach (var dstProp in dstProps)
            {
                try
                {
                    // Try to get the matching property in source
                    var srcProp = srcType.GetProperty(
                        dstProp.Name,
                        BindingFlags.Public
                        | BindingFlags.NonPublic
                        | BindingFlags.Instance
                        | BindingFlags.GetProperty);

                    // Types must match exactly, so an int is not copied to an int? or to a base
                    // type. Only a public setter counts, because GetSetMethod without arguments
                    // ignores non-public setters. Names in excludeMemberNames are matched
                    // case-sensitively.
                    if (srcProp is not null && srcProp.PropertyType == dstProp.PropertyType
                        && dstProp.GetSetMethod() is not null && !excludeMemberNames.Contains(srcProp.Name))
                    {
                        // Get value from source and assign to destination
                        var value = srcProp.GetValue(src, null);
                        // The value is assigned as is, so reference-type members end up shared
                        // between source and destination.
                        dstProp.SetValue(dst, value, null);
                    }
                }
                catch
                {
                    // Ignore properties that fail (ex. read-only or other issues)
                }
            }

            if (propertiesOnly)
                return;

            // Now also handle member fields
            var dstFields = dstType.GetFields(
                BindingFlags.Public
                | BindingFlags.NonPublic
                | BindingFlags.Instance
                | BindingFlags.SetField);

            foreach (var dstField in dstFields)
            {
                try
                {
                    // Try to get the matching Field in source
                    var srcField = srcType.GetField(
                        dstField.Name
                        , BindingFlags.Public
                        | BindingFlags.NonPublic
                        | BindingFlags.Instance
                        | BindingFlags.GetField);

                    // Fields include the compiler-generated backing fields of auto-properties, so
                    // a backing field is skipped when its property is excluded by
                    // name.
                    if (srcField is not null && srcField.FieldType == dstField.FieldType
                        && !excludeMemberNames.Contains(srcField.Name)
                        && !excludeMemberNames.Any(n => srcField.Name == $"<{n}>k__BackingField"))
                    {
                        // Get value from source and assign to destination
                        var value = srcField.GetValue(src);
                        dstField.SetValue(dst, value);
                    }
                }
                catch
                {
                    // Ignore fields that fail (ex. read-only or other issues)
                }
            }
        }
        catch
        {
            //ignored on fail to assign
        }
    }

    public static IEnumerable<TSource> DistinctBy<TSource, TKey>(
    IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
    {
        HashSet<TKey> seenKeys = new HashSet<TKey>();
        foreach (TSource element in source)
        {
            // Add returns false for a key already seen, so only the first element with each key is
            // yielded. Evaluation is lazy, so keySelector runs only as the result is enumerated.
            if (seenKeys.Add(keySelector(element)))
            {
                yield return element;
            }
        }
    }

    /// <summary>
    /// Checks if value1 is less than value2, accounting for NaN
    /// </summary>
    public static bool IsLessThan(double value1, double value2)
    {
        // Any comparison with NaN gives false, so these helpers never treat NaN as smaller or
        // larger than another value.
        if (double.IsNaN(value1) || double.IsNaN(value2))
        {
            return false;
        }
        return value1 < value2;
    }

    /// <summary>
    /// Checks if value1 is less than or equal to value2, accounting for NaN
    /// </summary>
    public static bool IsLessThanOrEqualTo(double value1, double value2)
    {
        if (double.IsNaN(value1) || double.IsNaN(value2))
        {
            return false;
        }
        return value1 <= value2;
    }

    /// <summary>
    /// Checks if value1 is greater than value2, accounting for NaN
    /// </summary>
    public static bool IsGreaterThan(double value1, double value2)
    {
        if (double.IsNaN(value1) || double.IsNaN(value2))
        {
            return false;
        }
        return value1 > value2;
    }

    /// <summary>
    /// Checks if value1 is greater than or equal to value2, accounting for NaN
    /// </summary>
    public static bool IsGreaterThanOrEqualTo(double value1, double value2)
    {
        if (double.IsNaN(value1) || double.IsNaN(value2))
        {
            return false;
        }
        return value1 >= value2;
    }

    /// <summary>
    /// Returns true if the string has a special character not in the A-Z 0-9 range
    /// </summary>
    public static bool StringContainsSpecialChar(string value)
    {
        if (value == null)
        {
            return false;
        }
        // A match means at least one character is outside A-Z, a-z and 0-9, so spaces, underscores
        // and accented letters all count. An empty string gives false.
        var match = Regex.Match(value, @"[^A-Za-z0-9]", RegexOptions.IgnoreCase);
        bool hasMatch = match.Success;
        return hasMatch;
    }

    /// <summary>
    /// Gets the values (excluding their keys) of an enum by its assembled  name.<br/>
    /// To exclude the enum name itself from being included in the typename (IE 'Type, Assembly' instead of 'Type.Enum, Assembly')<br/>
    ///  specify 'Type' instead of 'Type.Enum' - if for some reason your enum is within an enum, there will be no way to specify it as opposed to this method.
    /// </summary>
    public static List<string> GetEnumValues(string typename, bool isAssemblyQualifiedName = true)
    {
        var result = new List<string>();
        Type enumType = null;
        while (!string.IsNullOrEmpty(typename))
        {
            if (!isAssemblyQualifiedName)
            {
                var since = Utilities.StrBefore(typename, ".");
                typename += ", " + since;
            }

            // The third argument makes the type lookup case-insensitive, and a failed lookup
            // returns null instead of throwing.
            enumType = Type.GetType(typename, false, true);
            if (enumType != null || typename.IndexOf(".") == -1)
                break;

            // If the name is not found, the first dotted segment is dropped and the lookup is
            // tried again. The loop ends once a type is found or no dot is left. When
            // isAssemblyQualifiedName is false, another ", assembly" suffix is added on every
            // pass.
            typename = typename[(typename.IndexOf('.') + 1)..];
        }

        if (enumType != null)
        {
            foreach (var item in Enum.GetValues(enumType))
                result.Add($"{item}");
            return result;
        }
        return result;
    }

    /// <summary>
    /// Returns all keys within this collection where Checked == true;
    /// </summary>
    public static List<T> GetCheckedKeys<T>(ICollection<KeyValueCheckPair<T, string>> options) where T : Enum
    {
        return options.Where(s => s.Checked).Select(s => s.Key).ToList();
    }

    /// <summary>
    /// Returns all checked items within this collection where Checked == true;
    /// </summary>
    public static List<KeyValueCheckPair<T, string>> GetChecked<T>(ICollection<KeyValueCheckPair<T, string>> options) where T : Enum
    {
        return options.Where(s => s.Checked).ToList();
    }

    /// <summary>
    /// Clears all 'Checked' properties in a given collection of KeyValueCheckPair<br/>
    /// This does NOT actually clear the collection itself - just the values inside.
    /// </summary>
    public static void ClearChecked<T>(ICollection<KeyValueCheckPair<T, string>> options) where T : Enum
    {
        foreach (var item in options)
            item.Checked = false;
    }

    /// <summary>
    /// Returns the flag value based on all items within this collection where Checked == true;<br/>
    /// This CANNOT be used if the given enum backing is unsigned, or float/decimal/double; It must be an integer value.
    /// </summary>
    public static T GetCheckedFlag<T>(ICollection<KeyValueCheckPair<T, string>> options) where T : Enum
    {
        int result = 0;
        foreach (var item in GetChecked(options))
        {
            // Convert.ToInt32 throws when a key does not fit in an int. Keys are OR-ed together,
            // so a key that is checked twice is counted once.
            result |= Convert.ToInt32(item.Key);
        }

        return (T)Enum.ToObject(typeof(T), result);

    }

    /// <summary>
    /// Sets the provided values within this collection of KeyValueCheck collection.<br/>
    /// If the values collection is null, all items are set to unchecked.<br/>
    /// If the values collection is not null, all values are set using the keys defined in the given collection.
    /// </summary>
    public static void SetChecked<T>(ICollection<KeyValueCheckPair<T, string>> options, ICollection<T> values) where T : Enum
    {
        // Clearing first means keys that are not in values end up unchecked, so the result matches
        // values exactly and is not merged with the earlier state.
        ClearChecked(options);
        if (values is null)
            return;
        foreach (var item in options)
        {
            if (item.Key is not null && values.Contains(item.Key))
            {
                item.Checked = true;
            }
        }
    }

    /// <summary>
    /// Gets a comma-separated text of checked values in the collection<br />
    /// Seperators ', ' <br />
    /// If none are selected returns the default value.<br />
    /// default value is 'Any'
    /// </summary>
    public static string GetCheckedInfo<T>(ICollection<KeyValueCheckPair<T, string>> options, string defaultvalue = "Any") where T : Enum
    {
        var values = GetChecked(options);
        if (values is null || values.Count == 0)
            return defaultvalue;

        return string.Join(", ", values.Select(d => d.Value));
    }

    #region File Encoding


    // ReSharper disable once InconsistentNaming
    /// <summary>
    /// Attempts to automatically derrive which encoding is in use for the given raw file data.
    /// </summary>
    public static (string rawtext, Encoding encoding) GetEncodedString(byte[] data)
    {
        using var ms = new MemoryStream(data);
        using var reader = new StreamReader(ms);
        // Peek forces the reader to look for a byte order mark. Without it CurrentEncoding would
        // still show the UTF-8 default. A file without a BOM is reported as UTF-8, and the decoded
        // text keeps any BOM characters.
        reader.Peek();
        var encoding = reader.CurrentEncoding;
        string encodedText = encoding.GetString(data);
        return (encodedText, encoding);
    }

    public static byte[] GetEncodedBytes(string rawText, Encoding encoding)
    {
        // A null encoding falls back to UTF-8, so bytes read without a known encoding are written
        // back as UTF-8.
        return encoding != null ? encoding.GetBytes(rawText) : Encoding.UTF8.GetBytes(rawText);
    }

    #endregion
    #region Object/Type

    public static Type GetBaseType(this object obj)
    {
        if (obj is null)
            return null;
        // This walks the chain of base types up to the type just below object. An object whose
        // direct base is object returns its own type.
        if (obj.GetType().BaseType != typeof(object))
            return obj.GetType().GetBaseType();
        return obj.GetType();
    }

    public static Type GetBaseType(this Type type)
    {
        if (type is null)
            return null;
        if (type.BaseType != typeof(object))
            return type.BaseType.GetBaseType();
        return type;
    }

    public static string[] GetTypeConstantNameValues<T>(this Type type)
    {
        var consts = type.GetTypeConstants<T>();
        if (consts is null)
            return null;

        return consts.Select(c => $"{SplitCamelCase(c.Name)}={c.GetRawConstantValue()}").ToArray();
    }

    public static FieldInfo[] GetTypeConstants<T>(this Type type)
    {
        var constants = type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
        // Only compile-time constants are kept. IsLiteral is true only for const fields, and
        // static readonly fields are excluded. The field type must match T exactly.
        return constants.Where(fi => fi.IsLiteral && !fi.IsInitOnly
                                                  && fi.FieldType == typeof(T)).ToArray();
    }

    #endregion

    #region Dialog

    //https://stackoverflow.com/questions/64829099/finding-xamlroot-for-contentdialog-within-usercontrol-in-winui-3-desktop-unpacka
    public static async Task<ContentDialog> FindOpenDialogAsync(string title, DispatcherQueue dispatcherQueue)
    {
        ContentDialog returnDialog = null;

        await RunInUIThreadAsync(dispatcherQueue, () =>
        {

            // This runs on the UI thread because the popup tree may only be read there. The result
            // is captured and returned only after the dispatched work has completed. Dialog titles
            // are compared as text and ignoring case.
            IReadOnlyList<Popup> popups = VisualTreeHelper.GetOpenPopupsForXamlRoot(MainWindow.Content.XamlRoot);
            if (popups.Count > 0)
            {
                foreach (var popup in popups)
                {
                    if (popup.Child is ContentDialog cd)
                    {
                        if (string.Equals($"{cd.Title}", title, StringComparison.OrdinalIgnoreCase))
                        {
                            returnDialog = cd;
                            break;
                        }
                    }
                }
            }
        }, DispatcherQueuePriority.Low);

        return returnDialog;
    }

    public static ContentDialog FindAndHideDialog()
    {
        IReadOnlyList<Popup> popups = VisualTreeHelper.GetOpenPopups(MainWindow);
        if (popups.Count > 0)
        {
            foreach (var popup in popups)
            {
                if (popup.Child is ContentDialog cd)
                {
                    // Only the first open dialog is hidden. ShowHiddenDialogAsync can show it
                    // again later.
                    cd.Hide();
                    return cd;
                }
            }
        }

        return null;
    }

    public static List<ContentDialog> FindAndHideDialogs()
    {
        var result = new List<ContentDialog>();
        IReadOnlyList<Popup> popups = VisualTreeHelper.GetOpenPopups(MainWindow);
        if (popups.Count > 0)
        {
            foreach (var popup in popups)
            {
                if (popup.Child is ContentDialog cd)
                {
                    cd.Hide();
                    result.Add(cd);
                }
            }
        }

        return result;
    }

    public static async Task ShowHiddenDialogAsync(ContentDialog contentDialog)
    {
        contentDialog.XamlRoot = MainWindow.Content.XamlRoot;
        // ShowAsync completes only when the dialog is closed, so ShowHiddenDialogsAsync shows the
        // dialogs one after another, not all at once.
        var result = await contentDialog.ShowAsync();
    }

    public static async Task ShowHiddenDialogsAsync(List<ContentDialog> openDialogs)
    {
        foreach (var dialog in openDialogs)
        {
            await ShowHiddenDialogAsync(dialog);
        }
    }

    public static bool HasOpenDialog()
    {
        IReadOnlyList<Popup> popups = VisualTreeHelper.GetOpenPopups(MainWindow);
        if (popups.Count > 0)
        {
            foreach (var popup in popups)
            {
                if (popup.Child is ContentDialog cd)
                    return true;
            }
        }

        return false;
    }

    #endregion

    #region Clipboard

    /// <summary>
    /// Copy plain text to clipboard, optionally specifying a data type.<br/>
    /// These types are used within the ContentControl/ClipboardContainsType and can control which content gets pasted where, if given.
    /// </summary>
    public static void CopyTextToClipboard(string text, string additionalInformation = null)
    {
        CopyTextToClipboard<string>(text, additionalInformation);
    }


    /// <summary>
    /// Copy plain text to clipboard, optionally specifying a data type.<br/>
    /// These types are used within the ContentControl/ClipboardContainsType and can control which content gets pasted where, if given.
    /// </summary>
    public static void CopyTextToClipboard<T>(string text, string additionalInformation = null)
    {
        if (string.IsNullOrEmpty(text))
            return;

        DataPackage package = new DataPackage();
        package.RequestedOperation = DataPackageOperation.Copy;
        package.SetText(text);
        package.Properties.Add("type", typeof(T));
        if (additionalInformation != null)
            package.Properties.Add("additional", additionalInformation);

        Clipboard.SetContent(package);
    }

    /// <summary>
    /// Gets plain text from clipboard
    /// </summary>
    public static async Task<string> GetTextFromClipboardAsync()
    {
        var dataPackageView = Clipboard.GetContent();
        if (dataPackageView.Contains(StandardDataFormats.Text))
        {
            string text = await dataPackageView.GetTextAsync();
            return text;
        }

        return string.Empty;
    }

    public static bool ClipboardContainsType(Type type)
    {
        try
        {
            var package = Clipboard.GetContent();
            if (package is null)
                return false;
            if (!package.Properties.ContainsKey("type"))
                return false;
            if (package.Properties["type"] is not Type ptype)
                return false;
            return ptype.Equals(type);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Gets plain text along with additional copied clipboard content from the clipboard if any
    /// </summary>
    public static async Task<(string textResult, string additionalResult)> GetTextAndAdditionalContentFromClipboardAsync()
    {
        var dataPackageView = Clipboard.GetContent();
        if (dataPackageView.Contains(StandardDataFormats.Text))
        {
            string text = await dataPackageView.GetTextAsync();
            // The "additional" property exists only when it was given at copy time. Content
            // copied elsewhere gives an empty string.
            string additionaltext = dataPackageView.Properties.TryGetValue("additional", out var additional) ? additional as string : string.Empty;
            return (text, additionaltext);
        }

        return (string.Empty, string.Empty);
    }

    /// <summary>
    /// Copy a byte array to clipboard, optionally specifying a data type.<br/>
    /// These types are used within the ContentControl/ClipboardContainsType and can control which content gets pasted where, if given.
    /// </summary>
    public static void CopyBytesToClipboard<T>(byte[] bytes, string additionalInformation = null)
    {
        if (bytes == null)
            return;

        DataPackage package = new DataPackage();
        package.RequestedOperation = DataPackageOperation.Copy;
        package.SetData(bytes.GetType().Name, bytes);
        package.Properties.Add("type", typeof(T));
        if (additionalInformation != null)
            package.Properties.Add("additional", additionalInformation);

        Clipboard.SetContent(package);
    }

    /// <summary>
    /// Reads byte array from clipboard
    /// </summary>
    public static async Task<byte[]> ReadBytesFromClipboard<T>()
    {
        var dataPackageView = Clipboard.GetContent();
        if (dataPackageView.Contains(typeof(byte[]).Name))
        {
            // Both the format id and the lookup use the name "Byte[]", so this matches only data
            // copied by CopyBytesToClipboard.
            byte[] bytes = (byte[])await dataPackageView.GetDataAsync(typeof(byte[]).Name);
            return bytes;
        }

        return default;
    }

    /// <summary>
    /// Gets a byte array along with additional copied clipboard content from the clipboard if any
    /// </summary>
    public static async Task<(byte[] bytesResult, string additionalResult)> ReadBytesAndAdditionalContentFromClipboard<T>()
    {
        var dataPackageView = Clipboard.GetContent();
        if (dataPackageView.Contains(typeof(byte[]).Name))
        {
            byte[] bytes = (byte[])await dataPackageView.GetDataAsync(typeof(byte[]).Name);
            string additionaltext = dataPackageView.Properties.TryGetValue("additional", out var additional) ? additional as string : string.Empty;
            return (bytes, additionaltext);
        }

        return (null, string.Empty);
    }
    #endregion

    public static Color FromHex(string color)
    {
        color = color.Trim().TrimStart('#');
        // The digits are read as AARRGGBB. A six-digit value such as "FF0000" gives alpha 0, so
        // the colour is fully transparent.
        uint number = Convert.ToUInt32(color, 16);
        return Color.FromArgb(
            (byte)((number & 0xff000000) >> 24),
            (byte)((number & 0x00ff0000) >> 16),
            (byte)((number & 0x0000ff00) >> 8),
            (byte)(number & 0x000000ff));
    }

    /// <summary>
    /// Obtains a collection of random colors, defaulting to light or dark colors. Specify null for no filtering.<br />
    /// Your filter can be any case, and can be just part of the name of a public static Windows.UI.Color.<br />
    /// Example: 'pri' matches Primary, PrimaryDark, PrimaryLight, etc... HOWEVER! we belive that something like 'blue' should not match 'PaleVioletRed', 'BlueViolet', 'DarkBlue', 'LightBlue', 'Blue' etc.<br />
    /// Thus our filter works as such:<br/>
    /// If your filter is FEWER letters than 3 characters, we will include any color that STARTS with the given filter.<br />
    /// If your filter is 3 OR MORE LETTERS then we will include any color that contains the filter string anywhere within the name of the color.
    /// </summary>
    public static List<Color> GetAllColors(string filter = "Light")
    {
        return Utilities.GetPublicStaticValues<Color, Color>(filter);
    }

    /// <summary>
    /// Gets a collection of colors to repeat through when building multiple colored items<br />
    /// Repeats them infinitely, and also consistently - if we compare getting 2 colors and get 2 semi-saturated colors, then if we get 10 colors, the first 2 will match what we got with 2 colors.<br />
    /// This allows us to randomize, but still be very consistent.
    /// </summary>
    public static List<Color> GetColors(int count, string filter = "Light")
    {
        // The colour list is cached on the first call, so the filter only takes effect the first
        // time. Later calls ignore a different filter.
        allcolors ??= GetAllColors(filter);
        return Utilities.CloneRepeat(allcolors, count);
    }

    public static Color MakeTransparent(Color? col, byte a)
    {
        if (col is null)
            return Microsoft.UI.Colors.Transparent;
        return Color.FromArgb(a, col.Value.R, col.Value.G, col.Value.B);
    }

    public static Color GetConfidenceColor(double c, bool isBackground = false, bool isSelected = false, Color selectedBorderColor = default, Color finalcolor = default, byte opacity = 200)
    {
        // A selected background uses the supplied colour, so the confidence colour does not hide
        // the selection. The finalcolor argument is passed on but is never read in the colour
        // calculation.
        if (isSelected && isBackground)
            return selectedBorderColor;
        return GetConfidenceColor(c, finalcolor, opacity);
    }

    public static Color GetConfidenceColor(double c, Color finalcolor, byte opacity = 200)
    {
        // Rounding to three places keeps the colour steady for scores that differ only in tiny
        // amounts. c is expected to lie between 0 and 1. Outside that range the products can go
        // negative, and the byte casts then give unclear values.
        c = Math.Round(c, 3);
        // Default weights for full green (high confidence) or full red (low confidence)
        double redWeight = 1.4;   // Red should be dominant when confidence is low
        double greenWeight = 0.6; // Green should be dominant when confidence is high

        // Adjustments for the 0.4 to 0.7 range
        double adjustmentToRedWeight = 0.0;
        double adjustmentToGreenWeight = 0.0;
        // flrw = 0.6 and flgw = 0.8. Multiplied by 10 they set the slope of the extra weight added
        // around the middle band.
        double flrw = 2.0 - redWeight;
        double flgw = 1.4 - greenWeight;
        // Apply weight adjustments for values between 0.4 and 0.7
        if (c > 0.4 && c <= 0.5)
        {
            // Increase the adjustments as confidence moves from 0.4 to 0.5
            adjustmentToRedWeight = (c - 0.4) * (flrw * 10.0);
            adjustmentToGreenWeight = (c - 0.4) * (flgw * 10.0);
        }

        // Between 0.5 and 0.7 the factor starts at 0.2 and falls to 0.0. Just above 0.5 the red
        // adjustment is 0.2 * 6 = 1.2, double the value at exactly 0.5, so the colour jumps at
        // that point.
        if (c > 0.5 && c < 0.7)
        {
            // Reduce the adjustments back toward zero as confidence moves from 0.5 to 0.7
            adjustmentToRedWeight = (0.2 - ((c - 0.5))) * (flrw * 10.0);
            adjustmentToGreenWeight = (0.2 - ((c - 0.5))) * (flgw * 10.0);
        }

        // Apply weight adjustments
        redWeight = 1.4 + adjustmentToRedWeight;
        greenWeight = 0.6 + adjustmentToGreenWeight;

        // Calculate the final red, green, and blue components based on weighted colors
        byte r = (byte)Math.Min(255, (redWeight * 255.0) * (1.0 - c));  // Red gets weighted based on (1 - c)
        byte g = (byte)Math.Min(255, (greenWeight * 255.0) * c);        // Green gets weighted based on c
        byte b = (byte)0;  // No blue in this model
        return Color.FromArgb(opacity, r, g, b);
    }

    public static void GenerateMachineKey()
    {
        //Generate a semi-unique key to perform simple encryption/decryption on user data

        string strGroup = "";
        foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
        {
            strGroup += $"{nic.GetPhysicalAddress()}";
        }

        ManagementClass processor = new ManagementClass("Win32_Processor");
        ManagementObjectCollection col = processor.GetInstances();
        foreach (var item in col)
        {
            strGroup += $"{item.Properties["Name"].Value}";
        }
        // Spaces are removed and the text upper-cased before sorting, so spacing or letter case in
        // adapter addresses and processor names does not change the key.
        strGroup = strGroup.Replace(" ", string.Empty).ToUpper();
        // Sort the characters so the key does not depend on the order of the parts
        string sorted = new string(strGroup.Order().ToArray());
        // The sorted text is the only input to the key, so two machines with the same adapters and
        // processor names produce the same key. An adapter that is added or removed changes it,
        // and data encrypted earlier then no longer decrypts.
        byte[] bytes = Encoding.UTF8.GetBytes(sorted);
        _machineKey = Convert.ToBase64String(bytes);
        // The AES key is the first 32 bytes and the IV is the last 16 bytes of the Base64 text. A
        // short input gives a Base64 string under 32 characters, which is not a valid AES key
        // size, so the CreateDecryptor call throws. A 24-byte sorted string, for example, becomes
        // 32 Base64 characters, which is just enough.
        byte[] byteKey = Encoding.UTF8.GetBytes(_machineKey);
        _aes = Aes.Create();
        // Both transforms share one key and IV, so encrypting the same text always yields the same
        // output. EncryptString and DecryptString must only be called after this method has run,
        // because they use these fields.
        _decryptor = _aes.CreateDecryptor(byteKey.Take(32).ToArray(), byteKey.TakeLast(16).ToArray());
        _encryptor = _aes.CreateEncryptor(byteKey.Take(32).ToArray(), byteKey.TakeLast(16).ToArray());
    }

    public static string EncryptString(string utf8Text)
    {
        if (string.IsNullOrEmpty(utf8Text)) return null;
        try
        {
            // Encrypt actual string.
            byte[] textData = Encoding.UTF8.GetBytes(utf8Text);
            // Any failure, including a transform that was never created, is swallowed and gives
            // null. Callers cannot tell an empty input apart from a failure.
            string result = Convert.ToBase64String(_encryptor.TransformFinalBlock(textData, 0, textData.Length));
            return result;
        }
        catch //failed to encrypt
        {
        }
        return null;
    }

    public static string DecryptString(string base64Text)
    {
        if (string.IsNullOrEmpty(base64Text)) return null;
        try
        {
            // Decrypt actual string.
            byte[] textData = Convert.FromBase64String(base64Text);
            // Bad Base64, a wrong key or broken padding all end in the catch and return null.
            var result = Encoding.UTF8.GetString(_decryptor.TransformFinalBlock(textData, 0, textData.Length));
            return result;
        }
        catch // Failed to decrypt or convert
        {
        }
        return null;
    }

    #region Checked Enums

    /// <summary>
    /// Returns all keys within this collection where Checked == true;
    /// </summary>
    public static IList<T> GetCheckedKeys<T>(IList<KeyValueCheckPair<T, string>> options) where T : Enum
    {
        return options.Where(s => s.Checked).Select(s => s.Key).ToList();
    }

    /// <summary>
    /// Returns all checked items within this collection where Checked == true;
    /// </summary>
    public static IList<KeyValueCheckPair<T, string>> GetChecked<T>(IList<KeyValueCheckPair<T, string>> options) where T : Enum
    {
        return options.Where(s => s.Checked).ToList();
    }

    /// <summary>
    /// Clears all 'Checked' properties in a given collection of KeyValueCheckPair<br/>
    /// This does NOT actually clear the collection itself - just the values inside.
    /// </summary>
    public static void ClearChecked<T>(IList<KeyValueCheckPair<T, string>> options) where T : Enum
    {
        foreach (var item in options)
            item.Checked = false;
    }

    /// <summary>
    /// Returns the flag value based on all items within this collection where Checked == true;<br/>
    /// This CANNOT be used if the given enum backing is unsigned, or float/decimal/double; It must be an integer value.
    /// </summary>
    public static T GetCheckedFlag<T>(IList<KeyValueCheckPair<T, string>> options) where T : Enum
    {
        int result = 0;
        var checkedValues = GetChecked(options);
        foreach (var item in checkedValues)
        {
            result |= Convert.ToInt32(item.Key);
        }

        return (T)Enum.ToObject(typeof(T), result);
    }

    /// <summary>
    /// Sets the provided values within this list of KeyValueCheck collection.<br/>
    /// If the provided flag is none, all items are set to unchecked.<br/>
    /// If the provided flag is all, all items are set to checked.<br/>
    /// All values within the collection are set using the keys defined in the given flag enum.
    /// </summary>
    public static void SetCheckedFlag<T>(IList<KeyValueCheckPair<T, string>> options, T value) where T : Enum
    {
        ClearChecked(options);
        foreach (var item in options)
        {
            // HasFlag is true for a zero key, so a None member is always checked.
            if (item.Key is not null && value.HasFlag(item.Key))
            {
                item.Checked = true;
            }
        }
    }

    /// <summary>
    /// Sets the provided values within this list of KeyValueCheck collection.<br/>
    /// If the values collection is null, all items are set to unchecked.<br/>
    /// If the values collection is not null, all values are set using the keys defined in the given collection.
    /// </summary>
    public static void SetChecked<T>(IList<KeyValueCheckPair<T, string>> options, IList<T> values) where T : Enum
    {
        ClearChecked(options);
        if (values is null)
            return;
        foreach (var item in options)
        {
            if (item.Key is not null && values.Contains(item.Key))
            {
                item.Checked = true;
            }
        }
    }

    /// <summary>
    /// Gets a comma-separated text of checked values in the collection<br />
    /// Seperators ', ' <br />
    /// If none are selected returns the default value.<br />
    /// default value is 'Any'
    /// </summary>
    public static string GetCheckedInfo<T>(IList<KeyValueCheckPair<T, string>> options, string defaultvalue = "Any") where T : Enum
    {
        var values = GetChecked(options);
        if (values is null || values.Count == 0)
            return defaultvalue;

        return string.Join(", ", values.Select(d => d.Value));
    }

    #endregion

    /// <summary>
    /// Tries to parse the given enum from its string representation, returning the default value on failure.
    /// </summary>
    public static TEnum GetEnum<TEnum>(string text) where TEnum : struct
    {
        try
        {
            if (!typeof(TEnum).GetTypeInfo().IsEnum)
            {
                throw new InvalidOperationException("Generic parameter 'TEnum' must be an enum.");
            }
            return (TEnum)Enum.Parse(typeof(TEnum), text);
        }
        catch
        {
            //ignored
        }

        return default;
    }

    public static List<T> EnumsFlagsToList<T>(T value) where T : Enum
    {
        var result = new List<T>();
        var all = Utilities.GetEnumValues<T>();
        // Values are visited from largest to smallest, so a composite flag is added before the
        // single flags it covers, and those single flags are then left out. A zero member is
        // covered by any flag, and HasFlag with zero is always true.
        foreach (var item in all.OrderDescending())
        {
            if (item is null)
                continue;
            if (!value.HasFlag(item))
                continue;
            //only add values that are not already covered by an added value
            if (result.All(f => !f.HasFlag(item)))
            {
                result.Add(item);
            }
        }

        return result;
    }

    public static T EnumCollectionToFlag<T>(ICollection<T> values) where T : Enum
    {
        // Casting to int[] works only when the enum's underlying type is int. Values whose integer
        // is not a defined member are ignored, so combined flag values passed in are dropped.
        var definedValues = (int[])Enum.GetValues(typeof(T));
        if (definedValues.Length == 0)
            return default;
        int result = 0;
        foreach (var v in values)
        {
            if (definedValues.Contains(Convert.ToInt32(v)))
                result |= Convert.ToInt32(v);
        }

        return (T)(object)result;
    }

    /// <summary>
    /// Convert comma separated list of enum names into enum values. Additionally allows passing separators.
    /// </summary>
    public static List<T> ConvertNamesToEnums<T>(string csv, params string[] separators) where T : Enum
    {

        if (separators.Length == 0)
        {
            separators = new[] { ",", ";", "\t", "|" };
        }

        var enumValues = new List<T>();

        var span = csv.AsSpan();
        int start = 0;
        while (start < span.Length)
        {
            // The separators are matched as whole strings, so a multi-character separator works.
            // However, the next line skips only one character after a match, so a longer separator
            // leaves its remaining characters at the start of the next item.
            int end = span[start..].IndexOfAny(SearchValues.Create(separators, StringComparison.OrdinalIgnoreCase));
            ReadOnlySpan<char> item;
            if (end == -1)
            {
                item = span[start..];
                start = span.Length;
            }
            else
            {
                item = span.Slice(start, end);
                start += end + 1;
            }

            // Adjacent separators produce empty items, and these are skipped. An unknown name
            // makes Enum.Parse throw out of this method. A null csv gives an empty span and an
            // empty list.
            if (item.IsEmpty)
                continue;
            var value = item.ToString();
            T enumValue = (T)Enum.Parse(typeof(T), value, ignoreCase: true);
            enumValues.Add(enumValue);

        }

        return enumValues;
    }

    public static string GetLocalCacheFolder()
    {
        var context = GetContext();
        var path = Tools.IsPackaged ? ApplicationData.Current.LocalCacheFolder.Path : Path.Combine(Tools.UnpackagedPath, "Cache");
        // Slashes, backslashes, dots and colons are removed from BaseUrl, so each server gets its
        // own cache folder with a valid name. CreateDirectory only runs when the folder does not
        // exist yet.
        path = Path.Combine(path, context.Config.BaseUrl.Replace("/", string.Empty).Replace(@"\", string.Empty).Replace(".", string.Empty).Replace(":", string.Empty));
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }
        return path;
    }
}
