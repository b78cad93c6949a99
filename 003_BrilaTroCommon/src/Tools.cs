/*
 * Shared static helpers for the app's WinUI windows: they read and set the root theme, set up
 * window titles, icons and title-bar colours, and load master data and teaching tips into an
 * IContext. A group of picker methods turns view models into text labels, shows them through
 * DisplayActionSheetAsync or DisplayMultiSelectActionSheetAsync, and maps the chosen label back to
 * an item by rebuilding each label with the same format. The theme and window helpers all work
 * through Helpers.Tools.MainWindow, so they fall back to app-level or stored settings when that
 * window or its content is absent.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using WinUIEx;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;
using TransactionsAuditViewModel = BrilaTro.API.TransactionsAuditViewModel;

namespace BrilaTro.Common;

public static partial class Tools
{
  private const string CreateNew = "Create new";
  
  private const string Cancel = "Cancel";
  
  private static BrilaTroConfig Config;

  private const int EmailScraping = 4;

  public const string GENERAL = "General";

  public const string AUTOEXECUTION = "Auto Execution";

  public const string PROCESSING = "Processing";

  public const string WORKFLOW = "Workflow";

  public const string DATA = "Data";

  public const string TRAINING = "Training";

  public const string SERVICENAME = "ServiceName";

  public const string SERVICEDESCRIPTION = "ServiceDescription";

  public const string ClientId = "<client-id>"; // This is the public identifier known by both the client and the server

  public const string ClientSharedSecret = "<client-secret>";

  private static HttpClient httpClient = new HttpClient();

  public static string UpdateURL = $"https://updates.example/brilatro.msix";
  public static bool Updating = false;
  public static bool NewVersionAvailable = false;
  [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
  public static extern IntPtr GetActiveWindow();

  public static Version AppVersion;
  public static Version LatestVersion;
  public static string LatestPackageName;


  /// <summary>
  /// An explicit theme on the main window's root element wins. If that is Default, the
  /// application's RequestedTheme is converted to ElementTheme by its name.
  /// </summary>
  public static ElementTheme ActualTheme
  {
    get
    {
      if (Helpers.Tools.MainWindow.Content is FrameworkElement rootElement && rootElement.RequestedTheme != ElementTheme.Default)
        return rootElement.RequestedTheme;
      else
        return DorsaFen.Utilities.GetEnum<ElementTheme>(Application.Current.RequestedTheme.ToString());
    }
  }
  /// <summary>
  /// Unlike ActualTheme, this returns the root element's theme even when it is Default, and it only
  /// parses the stored app theme setting when there is no root element.
  /// </summary>
  public static ElementTheme RootTheme
  {
    get
    {
      if (Helpers.Tools.MainWindow?.Content is FrameworkElement rootElement)
        return rootElement.RequestedTheme;
      else
        return (ElementTheme)Enum.Parse(typeof(ElementTheme), GetSelectedAppTheme());
    }
    // Writing applies the theme to the live root and title bar when a window exists, always
    // persists the setting, then raises RootThemeChanged. The sender is the window content, which
    // can be null.
    set
    {
      if (Helpers.Tools.MainWindow?.Content is FrameworkElement rootElement)
      {
        rootElement.RequestedTheme = value;
        Helpers.Tools.UpdateTitleBar(value);
      }
      SetSelectedAppTheme(value.ToString());
      RootThemeChanged?.Invoke(Helpers.Tools.MainWindow?.Content, value);
    }
  }

  public static event EventHandler<ElementTheme> RootThemeChanged;

  public static IBaseViewModel MainViewModel { get; set; }

  /// <summary>
  /// Count is the whole-day part of the span from StartOfTheYear to EndOfTheYear, since
  /// TimeSpan.Days truncates. For example, a span of 364.99 days yields the values 0 through 363.
  /// </summary>
  public static ObservableCollection<int> Days => DorsaFen.Utilities.ToObservableCollection(Enumerable.Range(0, (int)(DorsaFen.Utilities.EndOfTheYear(DateTime.UtcNow) - DorsaFen.Utilities.StartOfTheYear(DateTime.UtcNow)).Days));

  public static IBrilaTroApp GetApp() => Application.Current as IBrilaTroApp;

  /// <summary>The area, event and level of the start-up messages (the defaults of Debug).</summary>
  public static BrilaTro.API.NotificationArea DefaultArea => BrilaTro.API.NotificationArea.None;
  public static BrilaTro.API.NotificationEvent DefaultEvent => BrilaTro.API.NotificationEvent.MethodCall;
  public static BrilaTro.API.NotificationLevel DefaultLevel => BrilaTro.API.NotificationLevel.Debug;

  /// <summary>
  /// Forwards to BrilaTro.Core.Tools.Debug, using the same defaults as DefaultArea, DefaultEvent
  /// and DefaultLevel.
  /// </summary>
  public static void Debug(string msg, BrilaTro.API.NotificationArea area = BrilaTro.API.NotificationArea.None, BrilaTro.API.NotificationEvent evnt = BrilaTro.API.NotificationEvent.MethodCall, BrilaTro.API.NotificationLevel level = BrilaTro.API.NotificationLevel.Debug) => BrilaTro.Core.Tools.Debug(msg, area, evnt, level);

  public static void InitNewWindow(WindowEx window)
  {
    var ctx = Helpers.Tools.GetContext();

    // Without a context the window keeps its default icon and title.
    if (ctx == null)
      return;

    window.AppWindow.SetIcon("brilatro.ico");

    // The null-conditional access leaves the version parts empty when the context has no Config.
    window.AppWindow.Title = $"BrilaTro Studio {ctx.Config?.AppVersion}   SDK: {ctx.Config?.SDKVersion}";
  }

  public static void EnsureTitleBarColour(WindowEx window, Windows.UI.Color? color)
  {
    if (window?.AppWindow?.TitleBar is null)
      return;
        
    // A null colour clears the background to transparent instead of leaving the previous colour in
    // place.
    window.AppWindow.TitleBar.BackgroundColor = color ?? Microsoft.UI.Colors.Transparent;
  }

  public static SolidColorBrush GetTitleBackground()
  {
    // When BaseUrl contains "portal." the title area is transparent. Otherwise it uses the
    // SystemAccentColor resource at 80% opacity, whether that resource is stored as a colour or as
    // a brush.
    if (Helpers.Tools.GetContext()?.Config?.BaseUrl?.Contains("portal.") ?? false)
    {
      var theme = GetApp().ActualTheme;
      return new SolidColorBrush(Microsoft.UI.Colors.Transparent);

    }
    else
    {

      if (Microsoft.UI.Xaml.Application.Current.Resources["SystemAccentColor"] is Windows.UI.Color textColor)
        return new SolidColorBrush(textColor) { Opacity = .8 };

      else if (Microsoft.UI.Xaml.Application.Current.Resources["SystemAccentColor"] is SolidColorBrush brush)
      {
        // Use the color from the brush
        brush.Opacity = .8;
        return brush;
      }
      else
        return new SolidColorBrush(Microsoft.UI.Colors.Transparent);
    }
  }

  /// <summary>
  /// Pairs each enum entry of type DataTypes with the data type whose Id equals the entry's Value,
  /// then copies the entry's Icon onto it. Data types with no matching entry keep their icon.
  /// </summary>
  public static void UpdateDataTypeIcons(ObservableCollection<DataTypeViewModel> datatypes, ObservableCollection<EnumDataViewModel> enumdata, bool triggerPropertyChanged = true)
  {
    // When triggerPropertyChanged is false, PropertyChangeTriggerEditorChange is switched off for
    // the matched items before the icon change and back on after it, so the icon change does not
    // raise the editor change.
    if (!triggerPropertyChanged)
    {
      (from e in enumdata join d in datatypes on e.Value equals (int)d.Id select (e, d) into r where r.e.Type == EnumType.DataTypes select r).Select(a => (a.e, a.d)).ToList().ForEach(r => r.d.PropertyChangeTriggerEditorChange = false);
    }
    (from e in enumdata join d in datatypes on e.Value equals (int)d.Id select ( e, d ) into r where r.e.Type == EnumType.DataTypes select r).Select(a => (a.e, a.d)).ToList().ForEach(r => r.d.Icon = r.e.Icon);

    if (!triggerPropertyChanged)
    {
      (from e in enumdata join d in datatypes on e.Value equals (int)d.Id select (e, d) into r where r.e.Type == EnumType.DataTypes select r).Select(a => (a.e, a.d)).ToList().ForEach(r => r.d.PropertyChangeTriggerEditorChange = true);
    }
  }

  /// <summary>
  /// The order matters: EnumData and DataTypes must both be loaded before UpdateDataTypeIcons joins
  /// them. Roles are fetched only for a signed-in user.
  /// </summary>
  public static async Task LoadMasterDataAsync(IContext ctx)
  {
    // Any exception is swallowed. Loading then stops at the failing step, and the properties
    // assigned before it keep their new values.
    try
    {
      if (ctx.CurrentUser is not null)
        await ctx.GetAllRolesAsync();
      ctx.ServiceTypes = await ctx.GetServiceTypesAsync();

      ctx.EnumData = await ctx.GetEnumDataAsync();

      ctx.DataTypes = await ctx.GetDataTypesAsync();

      UpdateDataTypeIcons(ctx.DataTypes, ctx.EnumData);
    }
    catch { }
  }
  /// <summary>
  /// Does not wait for the load. TeachingTips is assigned on the given dispatcher queue, and only
  /// when the task completed successfully, so a faulted or cancelled load leaves the previous tips
  /// unchanged.
  /// </summary>
  public static void LoadTeachingTips(IContext ctx, DispatcherQueue dispatcherQueue)
  {
    try
    {
      ctx.GetTeachingTipsAsync().ContinueWith(t => { if (t.IsCompletedSuccessfully) Helpers.Tools.RunInUIThread(dispatcherQueue,() => TeachingTips = t.Result); });
    }
    catch { }
  }

  public static async Task LoadTeachingTipsAsync(IContext ctx)
  {
    try
    {
      TeachingTips = await ctx.GetTeachingTipsAsync();
    }
    catch { }

  }


  /// <summary>
  /// Each project is shown as "Name&lt;Id&gt;", for example "Alpha&lt;7&gt;", and the chosen label
  /// is matched back without regard to case. The cancelled flag is true only when allowNoSelection
  /// is set and "No selection" was chosen. Choosing Cancel gives false with a null project.
  /// </summary>
  public static async Task<(bool cancelled, ProjectViewModel project)> PickProjectAsync(IEnumerable<ProjectViewModel> projects, string heading, bool allowNoSelection = false)
  {
    Func<ProjectViewModel, string> nameFunc = r => $"{r.Name}<{r.Id}>";

    var destroy = allowNoSelection ? "No selection" : null;

    var projectname = await DisplayActionSheetAsync(heading, Cancel, destroy, projects.Select(r => nameFunc(r)).ToArray());

    return (!string.IsNullOrEmpty(destroy) && string.Equals(projectname, destroy), projects.FirstOrDefault(r => string.Equals(nameFunc(r), projectname, StringComparison.OrdinalIgnoreCase)));
  }
  /// <summary>
  /// Same pattern as PickProjectAsync, with a label built from date, token quantity, balance,
  /// project and Id. The match is also case-insensitive.
  /// </summary>
  public static async Task<(bool cancelled, TransactionsAuditViewModel transaction)> PickTransactionAsync(IEnumerable<TransactionsAuditViewModel> transactions, string heading, bool allowNoSelection = false)
  {
    Func<TransactionsAuditViewModel, string> nameFunc = ta => $"Date: {ta.DTC} Tokens: {ta.Qty} Balance: {ta.CreditBalance} Project:{ta.ProjectName}<{ta.ProjectId}> (Id: {ta.Id})";

    var destruct = allowNoSelection ? "No selection" : null;

    var transaction = await DisplayActionSheetAsync(heading, Cancel, destruct, transactions.Select(ta => nameFunc(ta)).ToArray());

    return (!string.IsNullOrEmpty(destruct) && string.Equals(transaction, destruct), transactions.FirstOrDefault(ta => string.Equals(transaction, nameFunc(ta), StringComparison.OrdinalIgnoreCase)));
  }

  /// <summary>
  /// The label is "Name Category (Id: n)". Unlike the project and transaction pickers, the match
  /// here is case-sensitive.
  /// </summary>
  public static async Task<(bool cancelled, ParameterDefViewModel service)> PickServiceAsync(IEnumerable<ParameterDefViewModel> services, string heading, bool allowNoSelection)
  {
    Func<ParameterDefViewModel, string> nameFunc = r => $"{r.Name} {r.Category} (Id: {r.Id})";

    var destroy = allowNoSelection ? "No selection" : null;

    var service = await DisplayActionSheetAsync(heading, Cancel, destroy, services.Select(r => nameFunc(r)).ToArray());

    return (!string.IsNullOrEmpty(destroy) && string.Equals(service, destroy), services.FirstOrDefault(r => string.Equals(nameFunc(r), service)));
  }

  /// <summary>
  /// The caller supplies the text for the extra choice. The cancelled flag is true when that text
  /// is non-empty and was chosen.
  /// </summary>
  public static async Task<(bool cancelled, ParameterDefViewModel service)> PickServiceAsync(IEnumerable<ParameterDefViewModel> services, string heading,  string destruct)
  {
    Func<ParameterDefViewModel, string> nameFunc = r => $"{r.Name} {r.Category} (Id: {r.Id})";
    
    var service = await DisplayActionSheetAsync(heading, Cancel, destruct, services.Select(r => nameFunc(r)).ToArray());

    return (!string.IsNullOrEmpty(destruct) && string.Equals(service, destruct), services.FirstOrDefault(r => string.Equals(nameFunc(r), service)));
  }

  /// <summary>
  /// The first tuple element is true when the dialog closed with the primary (accept) button. The
  /// list contains every service whose label is among the selected values, and it is filled even
  /// when the dialog was not accepted.
  /// </summary>
  public static async Task<(bool cancelled, List<ParameterDefViewModel> services)> PickServicesAsync(IEnumerable<ParameterDefViewModel> services, string heading, string acceptMessage)
  {
    Func<ParameterDefViewModel, string> nameFunc = r => $"{r.Name} {r.Category} (Id: {r.Id})";

    var result = await DisplayMultiSelectActionSheetAsync<string>(heading, acceptMessage , Cancel, services.Select(r => nameFunc(r)).ToArray());

    return (result.res == ContentDialogResult.Primary, services.Where(r => result.selectedValues.Contains(nameFunc(r))).ToList());
  }

  /// <summary>
  /// There is no cancelled flag, so Cancel or "No selection" returns default(T) unless isMatch
  /// accepts those strings.
  /// </summary>
  public static async Task<T> PickAsync<T>(IEnumerable<T> data, string heading, Func<T, string> getDisplay, Func<T, string, bool> isMatch, bool allowNoSelection = false)
  {
    var destruct = allowNoSelection ? "No selection" : null;

    var selected = await DisplayActionSheetAsync(heading, Cancel, destruct, data.Select(d => getDisplay(d)).ToArray());

    return data.FirstOrDefault(d => isMatch(d, selected));
  }

  public static async Task<DataTypeViewModel> PickDataTypeAsync(IEnumerable<DataTypeViewModel> datatypes, DataTypeCategory? category, string heading, bool allowNoSelection = false)
  {

    // A null category offers every data type. Otherwise only types in that category are offered,
    // and a name is matched back without regard to case.
    return await PickAsync(datatypes?.Where(dt =>
    {
      if (category.HasValue)
        return dt.Category == category;
      return true;
    })?.ToObservableCollection(), heading, r => r.Name, (r, s) => string.Equals(s, r.Name, StringComparison.OrdinalIgnoreCase), allowNoSelection);

  }


  /// <summary>
  /// Lists the display values of every member of T and returns the pair whose Value equals the
  /// chosen text. Cancel returns null. The destruction choice also gives null unless a member's
  /// display value equals it.
  /// </summary>
  public static async Task<KeyValueCheckPair<T, string>> PickEnumAsync<T>(string title, string cancel = "Cancel", string destruction = null) where T : Enum
  {
    KeyValueCheckPair<T, string> selected = null;
    var enums = DorsaFen.Utilities.GetEnumKeyValues<T>();
    var selection = await DisplayActionSheetAsync(title, cancel, destruction, enums.Select(ds => ds.Value).ToArray());
    if (selection != cancel)
    {
      selected = enums.FirstOrDefault(ds => ds.Value == selection);
    }
    return selected;
  }

  /// <summary>
  /// Same as the overload above, but only the given options are offered.
  /// </summary>
  public static async Task<KeyValueCheckPair<T, string>> PickEnumAsync<T>(string title, string cancel = "Cancel", string destruction = null, params T[] options) where T : Enum
  {
    KeyValueCheckPair<T, string> selected = null;
    var enums = DorsaFen.Utilities.GetEnumKeyValues(options.ToList());
    var selection = await DisplayActionSheetAsync(title, cancel, destruction, enums.Select(ds => ds.Value).ToArray());
    if (selection != cancel)
    {
      selected = enums.FirstOrDefault(ds => ds.Value == selection);
    }
    return selected;
  }
}
