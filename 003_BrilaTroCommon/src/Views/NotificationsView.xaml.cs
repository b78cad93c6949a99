/*
 * A notifications page that loads its view model on navigation, shows a notification body in a
 * WebView2, and scrolls the list and grid to a notification picked from search. When the view
 * model reports a new SelectedItem and the page uses the dark theme, a script sets the web view's
 * body text to white. The search handler sets a flag so that only the next list selection change
 * scrolls the selected container into view. Disposal stops and closes the web view before the base
 * disposal runs.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Helpers;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;
using Windows.UI.Core;
using WinUIEx;

namespace BrilaTro.Common.Views;

public sealed partial class NotificationsView : NotificationsViewX
{
  /// <summary>
  /// Set by the search handler and cleared by the next selection change, so only search-driven
  /// selections scroll the list.
  /// </summary>
  private bool searchSelected;

  public NotificationsView()
  {
    Initialize(() => InitializeComponent());
  }

  /// <summary>
  /// Placeholder page that asks the user to select a notification; the doubled quotes are
  /// verbatim-string escapes.
  /// </summary>
  public static string InfoHtml = @"
<!DOCTYPE html>
<html lang=""en"" xmlns=""http://www.w3.org/1999/xhtml"">
<head>
    <meta charset=""utf-8"">
    <style>
        body { background-color: White; font-family: Arial, Helvetica, sans-serif }
        h1 { text-align: center; color: #36465d; }
        h2 { text-align: center; color: red; }
        h3 { text-align: center; color: #36465d; }
        img { display: block; margin-left: auto; margin-right: auto; }
        p { text-align: center; }
        .center {
            display: flex;
            justify-content: center;
            align-items: center;
            height: 200px;
            border: 3px solid green;
        }
    </style>
</head>
<body>
<div class=\""center\"">
<h1>Notification View</h1>
<p>Select a notification to view its contents.</p>
</div>
</body>
</html>
";

  protected override void OnApplyTemplate()
  {
    base.OnApplyTemplate();
    // The handlers are attached after the base template is applied.
    vwWebList.CoreWebView2Initialized += vwWebList_CoreWebView2Initialized;
    vwWebList.NavigationCompleted += vwWebList_NavigationCompleted;
  }

  public override (bool, string) CanNavigate(NavigationEventArgs e, NotificationsNavigation n,
    bool checkLogin = true)
  {
    // Passes checkLogin as false whatever the caller supplied, so the base check skips the login
    // requirement.
    return base.CanNavigate(e, n, false);
  }

  public override async Task DoNavigateToAsync(IGenericPage p,
    NavigationEventArgs e, NotificationsNavigation n)
  {
    // The navigation data goes straight to the view model, which loads the notifications.
    await VM.LoadAsync(n);
  }

  private void vwWebList_NavigationCompleted(WebView2 sender,
    Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs args)
  {
  }

  private async Task InitCoreWebViewAsync()
  {
    await vwWebList.EnsureCoreWebView2Async();
  }

  private void vwWebList_CoreWebView2Initialized(WebView2 sender, CoreWebView2InitializedEventArgs args)
  {
    InitCoreWebViewAsync();
  }

  private void NavigatedToString(WebView2 sender, EventArgs e)
  {
  }

  private async Task SetWebViewForegroundAsync()
  {
    // Only the dark theme gets the override; in any other theme the page keeps its own text color.
    if (vwWebList != null && RequestedTheme == ElementTheme.Dark)
    {
      await vwWebList.EnsureCoreWebView2Async();
      // The script is queued on the UI thread at low priority, and any exception is swallowed so a
      // failed script leaves the view unchanged.
      Helpers.Tools.RunInUIThread(this, async () =>
        {
          try
          {
            var cssToInject = "<style>* { color: #ffffff !important; }</style>";
            var t = Helpers.Tools.SerializeObject(cssToInject);
            var s = await vwWebList.ExecuteScriptAsync(
              @"document.body.style.color = '#ffffff'");
          }
          catch
          {
          }
        },
        DispatcherQueuePriority.Low, null, null, null);
    }
  }

  public override void OnVMPropertyChanged(object sender, string PropertyName)
  {
    try
    {
      switch (PropertyName)
      {
        case "SelectedItem":
          // Each new selection reapplies the dark-theme text color to the content the web view is
          // showing.
          SetWebViewForegroundAsync();
          break;
      }
    }
    catch
    {
    }

    // The base handler runs even when the local handling throws.
    base.OnVMPropertyChanged(sender, PropertyName);
  }

  private void MdvData_SelectionChanged(object sender, Microsoft.UI.Xaml.Controls.SelectionChangedEventArgs e)
  {
    if (searchSelected)
    {
      searchSelected = false;
      var lv = Helpers.Tools.FindChildOfType<ListView>(mdvData, 0, 0);
      var sv = Helpers.Tools.FindChildOfType<ScrollViewer>(mdvData, 0, 0);
      var item = lv?.ContainerFromItem(mdvData.SelectedItem) as SelectorItem;
      // Nothing scrolls if the item's container isn't realized or no scroll viewer is found, and
      // the flag has already been cleared.
      if (item == null || sv == null)
      {
        return;
      }

      // Maps the container's top-left corner into the scroll content's coordinates. For example,
      // an item 300 px down the content gives position.Y = 300, so ChangeView brings it to the
      // top.
      GeneralTransform transform = item.TransformToVisual(sv.Content as UIElement);
      Windows.Foundation.Point position = transform.TransformPoint(new Windows.Foundation.Point(0, 0));
      sv.ChangeView(position.X, position.Y, default);
    }
  }

  private void SearchNotifications_SearchSelected(NotificationViewModel selectedItem)
  {
    if (selectedItem == null)
    {
      return;
    }

    searchSelected = true;
    VM.SelectedItem = selectedItem;
    // An index of -1 means nothing is selected. Otherwise the grid scrolls to row SelectedIndex +
    // 1, column 0, so index 4 scrolls to row 5.
    if (grdData.SelectedIndex > -1)
    {
      grdData.ScrollInView(
        new Syncfusion.UI.Xaml.Grids.ScrollAxis.RowColumnIndex(grdData.SelectedIndex + 1,
          0));
    }
  }

  public override async Task VM_OnExportToExcelAsync(object sender, EventArgs args)
  {
    await VM.ExportDataToExcel();
  }

  public override async ValueTask DisposeAsync(bool forceGC = false)
  {
    if (vwWebList != null)
    {
      // Stops any navigation and closes the control, then nulls the field so the null checks on
      // vwWebList skip it afterward.
      vwWebList.CoreWebView2?.Stop();
      vwWebList.Close();
      vwWebList = null!;
    }

    await base.DisposeAsync(forceGC).ConfigureAwait(false);
  }
}
