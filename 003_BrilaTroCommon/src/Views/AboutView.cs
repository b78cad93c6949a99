/*
 * Shows the about content in a WebView2 control and keeps that control on the host of the view
 * model's AboutSource. Navigation to this view skips the login check, then loads the source held
 * in the navigation parameter's SearchFilter through the view model. A change to the view model's
 * CanConnect loads that source again. The navigation guard is attached once the view is loaded,
 * and disposal stops and closes the web view before the base cleanup runs.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Web.WebView2.Core;
using System;
using System.Threading.Tasks;
using Windows.Storage;
using static BrilaTro.API.NotificationArea;
using static BrilaTro.API.NotificationEvent;
using static BrilaTro.API.NotificationLevel;

namespace BrilaTro.Common.Views
{
    public class AboutViewX : BaseContentView<AboutViewModel, BaseNavigationParameter>
    {
        public AboutViewX()
        {
        }
    }

    public partial class AboutView : AboutViewX
    {
        public AboutView() : base()
        {
            Initialize(InitializeComponent);
            Loaded += OnLoaded;
        }

        /// <summary>
        /// About is the signed-out landing page, so the login check is always skipped.
        /// </summary>
        public override (bool, string) CanNavigate(NavigationEventArgs e, BaseNavigationParameter n, bool checkLogin = true) => base.CanNavigate(e, n, false);

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, BaseNavigationParameter n)
        {
            // The base navigation is awaited before the source is loaded, so loading always
            // follows it.
            await base.DoNavigateToAsync(p, e, n);
            await LoadAboutPageAsync();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // From here on, every navigation of vwWeb passes through WebView2_NavigationStarting
            // before a document is loaded.
            vwWeb.NavigationStarting += WebView2_NavigationStarting;
        }

        // Handles events raised before a new document is processed
        private void WebView2_NavigationStarting(WebView2 sender, CoreWebView2NavigationStartingEventArgs args)
        {
            // Allow only addresses whose host is the about source host. Anything containing the
            // studio address is blocked, even on that host.
            if (!System.Uri.TryCreate(args.Uri, UriKind.Absolute, out var target)
                || !string.Equals(target.Host, VM.AboutSource.Host, StringComparison.OrdinalIgnoreCase)
                || args.Uri.Contains("studio.brilatro.example"))
            {
                // For example, with an AboutSource host of about.example, a link to
                // ABOUT.example/x passes because case is ignored, while a relative address or one
                // on other.example is cancelled.
                args.Cancel = true;
            }
        }
        public override void OnVMPropertyChanged(object sender, string PropertyName)
        {
            base.OnVMPropertyChanged(sender, PropertyName);
            // Only CanConnect triggers a reload; any other property name gets the base handling
            // alone.
            switch (PropertyName)
            {
                case nameof(VM.CanConnect):
                    LoadAboutPage();
                    break;
            }
        }
        public void LoadAboutPage()
        {
            // This is the synchronous counterpart of LoadAboutPageAsync, used from the
            // property-change handler; a null or empty SearchFilter loads nothing.
            if (!string.IsNullOrEmpty(VM.NavigationParameter.SearchFilter))
                DorsaFen.Utilities.Await(LoadAboutPageAsync());
        }
        public async Task LoadAboutPageAsync()
        {
            // SearchFilter carries the about source address here, and SetSourceAsync receives it
            // unchanged.
            if (!string.IsNullOrEmpty(VM.NavigationParameter.SearchFilter))
                await VM.SetSourceAsync(VM.NavigationParameter.SearchFilter);
        }

        public void NavigateTo(string uri)
        {
            // Writes only a trace entry in the notification area that includes the address.
            Debug($"Navigate to {uri}", NotificationArea.Notification, level: NotificationLevel.Trace);
        }

        public void NavigateToString(string text)
        {
            // Logs only the text's length, not its content; a null text leaves the length empty in
            // the message.
            Debug($"Navigate to Text {text?.Length}", NotificationArea.Notification, level: NotificationLevel.Trace);
        }
        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // Stops any navigation in progress before closing. Setting vwWeb to null makes later
            // ?. calls do nothing, and the base disposal runs last.
            vwWeb?.CoreWebView2?.Stop();
            vwWeb?.Close();
            vwWeb = null;
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }

        /// <summary>
        /// This is the inline-styled fallback page for the cannot-connect state, kept in a static
        /// field shared by all instances.
        /// </summary>
        public static string ErrorHtml = @"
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
    </style>
</head>
<body>
<h1>You are in the Forge.</h1>
<h2>Cannot connect to server</h2>
<p>Please make sure your settings are correct</p>
<h3>BrilaTro - tools for automation</h3>
<p>Redefining modern services using <strong>RPA, AI and Intelligent Automation.</strong></p>
<p>DorsaFen is a boutique South African company, specializing in <strong>Robotic Process Automation, Artificial Intelligence, and Machine Learning</strong></p>
</body>
</html>
";
    }
}
