/*
 * Gives the BrilaTro.Common namespace its own static Tools class. Nearly every member hands its
 * arguments unchanged to the same-named member of BrilaTro.Helpers.Tools, or of BrilaTro.Tools for
 * the file-type checks, and returns that result. Only Glyph(int) and ContentTypeToExt do their own
 * work: ContentTypeToExt returns null for a null, empty or whitespace content type and otherwise
 * asks DorsaFen.ContentTypes for the extension. The class keeps no state. Default parameter values
 * are declared again here, so a caller who leaves one out gets this file's default, not the
 * target's.
 */
using System.Reflection;
using System.Text.Json;
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Color = Windows.UI.Color;

namespace BrilaTro.Common;

/// <summary>
/// The helpers of BrilaTro.Helpers.Tools that this part's files call as Tools.X: inside BrilaTro.Common that name
/// means this class, so each hands on to the Helpers one.
/// </summary>
public static partial class Tools
{
    /// <summary>
    /// The text of the icon-font character with that code point (0xE946 gives the Segoe glyph U+E946).
    /// </summary>
    public static string Glyph(this int code) => char.ConvertFromUtf32(code);
    /// <summary>
    /// The int overload above is computed here with char.ConvertFromUtf32. It throws
    /// ArgumentOutOfRangeException for negative values, values over 0x10FFFF and the surrogate
    /// range 0xD800–0xDFFF. A code point above 0xFFFF, such as 0x1F600, yields a two-char surrogate
    /// pair. This string overload is not an extension method and forwards the hex text as given.
    /// </summary>
    public static string Glyph(string hex) => global::BrilaTro.Helpers.Tools.Glyph(hex);
    /// <summary>
    /// Passes the caller's stream through and returns the same Task without awaiting it, so any
    /// fault shows up only when the caller awaits.
    /// </summary>
    public static Task<Windows.Graphics.Imaging.BitmapDecoder> GetBitmapDecoderWithPdfSupport(Windows.Storage.Streams.IRandomAccessStream strm) => global::BrilaTro.Helpers.Tools.GetBitmapDecoderWithPdfSupport(strm);

    /// <summary>
    /// Returns the target's tuple as it is; the FontFamily and Glyph element names only label its
    /// two strings.
    /// </summary>
    public static (string FontFamily, string Glyph) GetGlyphFromFontFamilyIcon(string icon) => global::BrilaTro.Helpers.Tools.GetGlyphFromFontFamilyIcon(icon);

    /// <summary>
    /// As an extension on object, any value can call MakeVisibility directly; parameter stays null
    /// unless given.
    /// </summary>
    public static Visibility MakeVisibility(this object value, object? parameter = null) => global::BrilaTro.Helpers.Tools.MakeVisibility(value, parameter);
    public static IContext GetContext() => global::BrilaTro.Helpers.Tools.GetContext();
    public static T GetResource<T>(string resourceName) => global::BrilaTro.Helpers.Tools.GetResource<T>(resourceName);
    /// <summary>
    /// Declared as an extension on object, so it shows up on every instance wherever
    /// BrilaTro.Common is imported; GetFieldValue and SetPropertyValue below work the same way.
    /// </summary>
    public static object GetPropertyValue(this object o, string member) => global::BrilaTro.Helpers.Tools.GetPropertyValue(o, member);
    /// <summary>
    /// The four void RunInUIThread overloads return nothing, so callers cannot await the work; use
    /// RunInUIThreadAsync when completion matters. When priority is left out, this layer fixes it
    /// at Low.
    /// </summary>
    public static void RunInUIThread(DispatcherQueue dispatcherQueue, Action task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) => global::BrilaTro.Helpers.Tools.RunInUIThread(dispatcherQueue, task, priority, onComplete, onError, onFinally);
    /// <summary>
    /// Chosen when the first argument is a DependencyObject rather than a DispatcherQueue; the
    /// element goes to the target as it is.
    /// </summary>
    public static void RunInUIThread(DependencyObject uIElement, Action task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) => global::BrilaTro.Helpers.Tools.RunInUIThread(uIElement, task, priority, onComplete, onError, onFinally);
    /// <summary>
    /// C# prefers Func&lt;Task&gt; over Action for an async lambda, so an async lambda lands here
    /// and not on the Action overload.
    /// </summary>
    public static void RunInUIThread(DispatcherQueue dispatcherQueue, Func<Task> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) => global::BrilaTro.Helpers.Tools.RunInUIThread(dispatcherQueue, task, priority, onComplete, onError, onFinally);
    public static void RunInUIThread(DependencyObject uIElement, Func<Task> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) => global::BrilaTro.Helpers.Tools.RunInUIThread(uIElement, task, priority, onComplete, onError, onFinally);
    /// <summary>
    /// includeChildren defaults to false here, so only the given element is passed on without a
    /// true flag.
    /// </summary>
    public static void SetCursor(UIElement element, InputSystemCursorShape shape, bool includeChildren = false) => global::BrilaTro.Helpers.Tools.SetCursor(element, shape, includeChildren);
    public static PropertyInfo GetProperty(object o, string member) => global::BrilaTro.Helpers.Tools.GetProperty(o, member);
    /// <summary>
    /// resourceName is optional; null is forwarded as is when the caller omits it.
    /// </summary>
    public static T? GetConverter<T>(string? resourceName = null) => global::BrilaTro.Helpers.Tools.GetConverter<T>(resourceName);
    /// <summary>
    /// Both accessors read and write the Helpers static, so a provider set through either class
    /// name is seen through both.
    /// </summary>
    public static IServiceProvider? ServiceProvider { get => global::BrilaTro.Helpers.Tools.ServiceProvider; set => global::BrilaTro.Helpers.Tools.ServiceProvider = value; }
    /// <summary>
    /// Like ServiceProvider, this holds no copy: the window lives only in BrilaTro.Helpers.Tools.
    /// </summary>
    public static WinUIEx.WindowEx MainWindow { get => global::BrilaTro.Helpers.Tools.MainWindow; set => global::BrilaTro.Helpers.Tools.MainWindow = value; }
    /// <summary>
    /// The in modifier is passed on with in, so a struct argument goes by read-only reference at
    /// this layer.
    /// </summary>
    public static T DeepClone<T>(in T obj) => global::BrilaTro.Helpers.Tools.DeepClone<T>(in obj);
    public static T DeepClone<T>(in T obj, JsonSerializerOptions jsonSerializerOptions) => global::BrilaTro.Helpers.Tools.DeepClone<T>(in obj, jsonSerializerOptions);
    /// <summary>
    /// With an explicit T and an argument typed object, the in T overload above cannot bind because
    /// object does not implicitly convert to T, so this one is picked.
    /// </summary>
    public static T DeepClone<T>(in object obj) => global::BrilaTro.Helpers.Tools.DeepClone<T>(in obj);
    public static T DeepClone<T>(in object obj, JsonSerializerOptions jsonSerializerOptions) => global::BrilaTro.Helpers.Tools.DeepClone<T>(in obj, jsonSerializerOptions);
    /// <summary>
    /// For callers that know the target type only at run time; the result is typed object and must
    /// be cast.
    /// </summary>
    public static object DeepClone(in object obj, Type type) => global::BrilaTro.Helpers.Tools.DeepClone(in obj, type);
    /// <summary>
    /// Chosen for a Uri dictionary; only this overload takes a nullable resourceName, while the
    /// string-path overload below does not.
    /// </summary>
    public static T? GetResourceDictionaryValue<T>(Uri dict, string? resourceName) => global::BrilaTro.Helpers.Tools.GetResourceDictionaryValue<T>(dict, resourceName);
    public static T? GetResourceDictionaryValue<T>(string dict, string resourceName) => global::BrilaTro.Helpers.Tools.GetResourceDictionaryValue<T>(dict, resourceName);
    /// <summary>
    /// The in on a string reference only stops the callee from reassigning the caller's variable;
    /// the text itself is shared.
    /// </summary>
    public static T DeserializeObject<T>(in string value, in JsonSerializerOptions jsonSerializerOptions) => global::BrilaTro.Helpers.Tools.DeserializeObject<T>(in value, in jsonSerializerOptions);
    public static T DeserializeObject<T>(in string value) => global::BrilaTro.Helpers.Tools.DeserializeObject<T>(in value);
    public static object DeserializeObject(in string value, Type type) => global::BrilaTro.Helpers.Tools.DeserializeObject(in value, type);
    /// <summary>
    /// A value-type argument is boxed when converted to object before it is forwarded.
    /// </summary>
    public static string SerializeObject(in object value) => global::BrilaTro.Helpers.Tools.SerializeObject(in value);
    public static string SerializeObject(in object value, in JsonSerializerOptions jsonSerializerOptions) => global::BrilaTro.Helpers.Tools.SerializeObject(in value, in jsonSerializerOptions);
    /// <summary>
    /// maxDepth and level both default to 0 and are forwarded untouched.
    /// </summary>
    public static T FindChildOfType<T>(DependencyObject element, int maxDepth = 0, int level = 0) where T : class => global::BrilaTro.Helpers.Tools.FindChildOfType<T>(element, maxDepth, level);
    public static FontIconSource GetWinUIFontIconSource(string glyph) => global::BrilaTro.Helpers.Tools.GetWinUIFontIconSource(glyph);
    public static Color ContrastColor(Color color) => global::BrilaTro.Helpers.Tools.ContrastColor(color);
    public static List<T> EnumsFlagsToList<T>(T value) where T : Enum => global::BrilaTro.Helpers.Tools.EnumsFlagsToList<T>(value);
    public static bool IsWASM() => global::BrilaTro.Helpers.Tools.IsWASM();
    /// <summary>
    /// This expression-bodied property reads the target on every access and caches nothing; the
    /// same holds for UnpackagedPath.
    /// </summary>
    public static bool IsPackaged => global::BrilaTro.Helpers.Tools.IsPackaged;
    public static string UnpackagedPath => global::BrilaTro.Helpers.Tools.UnpackagedPath;
    /// <summary>
    /// propertiesOnly defaults to false. excludeMemberNames is a params array, so with no names
    /// given an empty array is passed.
    /// </summary>
    public static void AssignByMembers<T>(this object src, T dst, bool propertiesOnly = false, params string[] excludeMemberNames) => global::BrilaTro.Helpers.Tools.AssignByMembers<T>(src, dst, propertiesOnly, excludeMemberNames);
    public static Grid? AddToParent(FrameworkElement element, int depth = 0) => global::BrilaTro.Helpers.Tools.AddToParent(element, depth);
    /// <summary>
    /// separators is a params array; calling with no chars forwards an empty array.
    /// </summary>
    public static List<string> SplitSpan(this string input, params char[] separators) => global::BrilaTro.Helpers.Tools.SplitSpan(input, separators);
    public static Color MakeTransparent(Color? col, byte a) => global::BrilaTro.Helpers.Tools.MakeTransparent(col, a);
    public static T FindChild<T>(DependencyObject element, string name) where T : FrameworkElement => global::BrilaTro.Helpers.Tools.FindChild<T>(element, name);
    public static FrameworkElement FindChild(DependencyObject element, string name) => global::BrilaTro.Helpers.Tools.FindChild(element, name);
    public static List<T> FindChildrenOfType<T>(DependencyObject element) where T : class => global::BrilaTro.Helpers.Tools.FindChildrenOfType<T>(element);
    /// <summary>
    /// With a List argument both SetChecked overloads apply, and C# picks the IList one below,
    /// because IList&lt;T&gt; derives from ICollection&lt;T&gt;. This ICollection overload is
    /// reached only through types that are not ILists.
    /// </summary>
    public static void SetChecked<T>(ICollection<KeyValueCheckPair<T, string>> options, ICollection<T> values) where T : Enum => global::BrilaTro.Helpers.Tools.SetChecked<T>(options, values);
    public static void SetChecked<T>(this IList<KeyValueCheckPair<T, string>> options, IList<T> values) where T : Enum => global::BrilaTro.Helpers.Tools.SetChecked<T>(options, values);
    public static object GetFieldValue(this object o, string member) => global::BrilaTro.Helpers.Tools.GetFieldValue(o, member);
    public static List<string> GetEnumValues(string typename, bool isAssemblyQualifiedName = true) => global::BrilaTro.Helpers.Tools.GetEnumValues(typename, isAssemblyQualifiedName);
    /// <summary>
    /// These Async overloads return the target's Task, so the caller can await the UI-thread work.
    /// They keep the same Low default priority as the void forms.
    /// </summary>
    public static Task RunInUIThreadAsync(DispatcherQueue dispatcherQueue, Action task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) => global::BrilaTro.Helpers.Tools.RunInUIThreadAsync(dispatcherQueue, task, priority, onComplete, onError, onFinally);
    public static Task RunInUIThreadAsync(DependencyObject uIElement, Action task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) => global::BrilaTro.Helpers.Tools.RunInUIThreadAsync(uIElement, task, priority, onComplete, onError, onFinally);
    public static Task RunInUIThreadAsync(DispatcherQueue dispatcherQueue, Func<Task> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) => global::BrilaTro.Helpers.Tools.RunInUIThreadAsync(dispatcherQueue, task, priority, onComplete, onError, onFinally);
    public static Task RunInUIThreadAsync(DependencyObject uIElement, Func<Task> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) => global::BrilaTro.Helpers.Tools.RunInUIThreadAsync(uIElement, task, priority, onComplete, onError, onFinally);
    /// <summary>
    /// In the generic forms onComplete is an Action&lt;T&gt;, so a completion callback receives the
    /// value the task produced.
    /// </summary>
    public static Task<T> RunInUIThreadAsync<T>(DispatcherQueue dispatcherQueue, Func<T> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action<T>? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) => global::BrilaTro.Helpers.Tools.RunInUIThreadAsync<T>(dispatcherQueue, task, priority, onComplete, onError, onFinally);
    public static Task<T> RunInUIThreadAsync<T>(DependencyObject uIElement, Func<T> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action<T>? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) => global::BrilaTro.Helpers.Tools.RunInUIThreadAsync<T>(uIElement, task, priority, onComplete, onError, onFinally);
    /// <summary>
    /// An async lambda that returns a T binds to this Func&lt;Task&lt;T&gt;&gt; overload rather
    /// than Func&lt;T&gt;, in line with the Action and Func&lt;Task&gt; pairs.
    /// </summary>
    public static Task<T> RunInUIThreadAsync<T>(DispatcherQueue dispatcherQueue, Func<Task<T>> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action<T>? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) => global::BrilaTro.Helpers.Tools.RunInUIThreadAsync<T>(dispatcherQueue, task, priority, onComplete, onError, onFinally);
    public static Task<T> RunInUIThreadAsync<T>(DependencyObject uIElement, Func<Task<T>> task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low, Action<T>? onComplete = null, Action<Exception>? onError = null, Action? onFinally = null) => global::BrilaTro.Helpers.Tools.RunInUIThreadAsync<T>(uIElement, task, priority, onComplete, onError, onFinally);
    /// <summary>
    /// depth defaults to 0, as it does for AddToParent; the result is the target's nullable Grid.
    /// </summary>
    public static Grid? RemoveFromParent(FrameworkElement element, int depth = 0) => global::BrilaTro.Helpers.Tools.RemoveFromParent(element, depth);
    public static int GetInstanceId() => global::BrilaTro.Helpers.Tools.GetInstanceId();
    /// <summary>
    /// Forwards the text unchanged. By parameter name, EncryptString takes plain UTF-8 text and
    /// DecryptString takes Base64 text.
    /// </summary>
    public static string EncryptString(string utf8Text) => global::BrilaTro.Helpers.Tools.EncryptString(utf8Text);
    public static string DecryptString(string base64Text) => global::BrilaTro.Helpers.Tools.DecryptString(base64Text);
    public static List<T> GetCheckedKeys<T>(ICollection<KeyValueCheckPair<T, string>> options) where T : Enum => global::BrilaTro.Helpers.Tools.GetCheckedKeys<T>(options);
    /// <summary>
    /// Picked over the ICollection overload for any IList argument. Its static result type is then
    /// IList&lt;T&gt;, not List&lt;T&gt;, so callers that need List members must cast.
    /// </summary>
    public static IList<T> GetCheckedKeys<T>(IList<KeyValueCheckPair<T, string>> options) where T : Enum => global::BrilaTro.Helpers.Tools.GetCheckedKeys<T>(options);
    /// <summary>
    /// Extension on any ICollection of an enum type, forwarded with no checks at this layer.
    /// </summary>
    public static T EnumCollectionToFlag<T>(this ICollection<T> values) where T : Enum => global::BrilaTro.Helpers.Tools.EnumCollectionToFlag<T>(values);
    public static void ClearChecked<T>(ICollection<KeyValueCheckPair<T, string>> options) where T : Enum => global::BrilaTro.Helpers.Tools.ClearChecked<T>(options);
    public static void ClearChecked<T>(this IList<KeyValueCheckPair<T, string>> options) where T : Enum => global::BrilaTro.Helpers.Tools.ClearChecked<T>(options);
    /// <summary>
    /// additionalInformation defaults to null and is forwarded as is. The generic overload differs
    /// only by its type argument, which is passed through.
    /// </summary>
    public static void CopyTextToClipboard(string text, string additionalInformation = null) => global::BrilaTro.Helpers.Tools.CopyTextToClipboard(text, additionalInformation);
    public static void CopyTextToClipboard<T>(string text, string additionalInformation = null) => global::BrilaTro.Helpers.Tools.CopyTextToClipboard<T>(text, additionalInformation);
    public static object? ConvertToType(this object o, string typeName) => global::BrilaTro.Helpers.Tools.ConvertToType(o, typeName);
    /// <summary>
    /// row, col, rowspan and colspan all default to 0 here and go to the target unchanged.
    /// </summary>
    public static void AddToGrid(this Grid grd, FrameworkElement ctrl, int row = 0, int col = 0, int rowspan = 0, int colspan = 0) => global::BrilaTro.Helpers.Tools.AddToGrid(grd, ctrl, row, col, rowspan, colspan);
    public static void RemoveFromGrid(this Grid grd, FrameworkElement element) => global::BrilaTro.Helpers.Tools.RemoveFromGrid(grd, element);
    public static string SplitCamelCase(this string input) => global::BrilaTro.Helpers.Tools.SplitCamelCase(input);
    /// <summary>
    /// privateProperty defaults to false; value goes through as an object with no conversion at
    /// this layer.
    /// </summary>
    public static void SetPropertyValue(this object o, string member, object value, bool privateProperty = false) => global::BrilaTro.Helpers.Tools.SetPropertyValue(o, member, value, privateProperty);
    /// <summary>
    /// defaultvalue is "Any" unless the caller gives another string. The same default is declared
    /// on the IList overload below.
    /// </summary>
    public static string GetCheckedInfo<T>(ICollection<KeyValueCheckPair<T, string>> options, string defaultvalue = "Any") where T : Enum => global::BrilaTro.Helpers.Tools.GetCheckedInfo<T>(options, defaultvalue);
    public static string GetCheckedInfo<T>(this IList<KeyValueCheckPair<T, string>> options, string defaultvalue = "Any") where T : Enum => global::BrilaTro.Helpers.Tools.GetCheckedInfo<T>(options, defaultvalue);
    public static List<KeyValueCheckPair<T, string>> GetChecked<T>(ICollection<KeyValueCheckPair<T, string>> options) where T : Enum => global::BrilaTro.Helpers.Tools.GetChecked<T>(options);
    /// <summary>
    /// As with GetCheckedKeys, a List argument binds here and comes back statically typed as IList.
    /// </summary>
    public static IList<KeyValueCheckPair<T, string>> GetChecked<T>(this IList<KeyValueCheckPair<T, string>> options) where T : Enum => global::BrilaTro.Helpers.Tools.GetChecked<T>(options);

    // The file-type helpers of BrilaTro.Tools (part 006), called here as Tools.X as well.
    public static string GetContentTypeGlyph(string contenttype) => global::BrilaTro.Tools.GetContentTypeGlyph(contenttype);
    /// <summary>
    /// Like the other extension checks below, this forwards ext exactly as given, with no trimming
    /// or case change here.
    /// </summary>
    public static bool IsDocumentPackByExt(string ext) => global::BrilaTro.Tools.IsDocumentPackByExt(ext);
    public static bool IsPictureFileByExt(string ext) => global::BrilaTro.Tools.IsPictureFileByExt(ext);
    public static bool IsSoundFileByExt(string ext) => global::BrilaTro.Tools.IsSoundFileByExt(ext);
    public static bool IsVideoFileByExt(string ext) => global::BrilaTro.Tools.IsVideoFileByExt(ext);
    public static bool IsTextFileByExt(string ext) => global::BrilaTro.Tools.IsTextFileByExt(ext);

    /// <summary>
    /// The file extension (with its dot) of a content type, such as ".pdf" for application/pdf; null when unknown.
    /// </summary>
    public static string ContentTypeToExt(string contentType) => string.IsNullOrWhiteSpace(contentType) ? null : global::DorsaFen.ContentTypes.GetFileExtension(contentType);
}
