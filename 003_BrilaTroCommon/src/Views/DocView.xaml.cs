/*
 * Shows a document from the view model as text in a WebView2 control named vwWeb. When the view
 * model reports a DocData change, the bytes are decoded as UTF-8 and loaded once the core web view
 * is ready. Navigation skips the login check, refresh is refused, and disposal shuts down the web
 * view before the base cleanup.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Text;
using System.Threading.Tasks;

namespace BrilaTro.Common.Views
{
    public sealed partial class DocView : DocViewX
    {
        public DocView()
        {
            this.Initialize(this.InitializeComponent);
        }

        public override (bool, string) CanNavigate(NavigationEventArgs e, DocNavigationParameter n, bool checkLogin = true)
        {
            // False is passed for checkLogin whatever the caller supplied, so the base check never
            // involves login here.
            return base.CanNavigate(e, n, false);
        }
        public override bool CanRefresh(NavigationEventArgs e, DocNavigationParameter n)
        {
            return false;
        }
        public override void OnVMPropertyChanged(object sender, string PropertyName)
        {
            base.OnVMPropertyChanged(sender, PropertyName);
            if (PropertyName == nameof(DocView.VM.DocData))
            {
                this.LoadDocPage();
            }
        }

        public void LoadDocPage()
        {
            // NavigateToString is not awaited, so this method returns before the text reaches the
            // web view.
            this.NavigateToString(Encoding.UTF8.GetString(VM.DocData.Data));
        }
        public async Task NavigateToString(string text)
        {
            this.Debug($"Navigate to Text {text?.Length}");
            // The core web view must exist before NavigateToString is called on the control.
            await this.vwWeb.EnsureCoreWebView2Async();
            this.vwWeb.NavigateToString(text);
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            vwWeb?.CoreWebView2?.Stop();
            vwWeb?.Close();
            // Clearing the field makes a second dispose skip the web view calls through the
            // null-conditional operators.
            vwWeb = null;
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}
