/*
 * Splash window that shows version text and, on its first activation, sizes itself to 700×450
 * scaled by the monitor's DPI ratio, centres itself on the active monitor, removes its window
 * style and stays topmost. The version starts as the application assembly's version and can be
 * replaced by config values from a context, set on the UI thread. When the border loads, the
 * caption button container found up the visual tree is collapsed.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Helpers;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using Windows.Foundation;

namespace BrilaTro.UI
{
    public sealed partial class Splashscreen : AFWindow
    {
        /// <summary>
        /// Makes Window_Activated size and centre the window only on the first activation; later
        /// activations return early.
        /// </summary>
        private bool moved = false;

        public Splashscreen()
        {
            this.InitializeComponent();
            this.ExtendsContentIntoTitleBar = true;
            txtAppVersion.Text = $"{Application.Current?.GetType().Assembly.GetName().Version}";
        }

        public void SetDataContext(IContext? context)
        {
            // Without a context or config, the assembly version set in the constructor stays.
            if (context == null || context.Config == null) return;
            var element = Content;
            if (element == null) return;
            BrilaTro.Helpers.Tools.RunInUIThread(element,(() =>
            {
                txtAppVersion.Text = context.Config.AppVersion;
                // A null SDKVersion leaves this text null.
                txtSDKVersion.Text = context.Config.SDKVersion?.ToString();
            }));
        }

        private void Window_Activated(object sender, WindowActivatedEventArgs args)
        {
            if (moved) return;
            moved = true;
            var appW = this.GetAppWindow();
            var monitor = BrilaTro.Helpers.Tools.GetActiveMonitorSize(this);
            // With a ratio of 1.5 this gives 1050×675.
            BrilaTro.Helpers.Tools.ResizeWindow(this, Convert.ToInt32(700 * monitor.DPIChangeRatio), Convert.ToInt32(450 * monitor.DPIChangeRatio));
            // Centres using the AppWindow size read here; with a monitor width of 1920 and a
            // window width of 1050, x is 435.
            var w = (int)((monitor.MonitorSize.Width - appW.Size.Width) / 2);
            var h = (int)((monitor.MonitorSize.Height - appW.Size.Height) / 2);
            BrilaTro.Helpers.Tools.MoveWindow(this, w, h);
            BrilaTro.Helpers.Tools.RemoveWindowStyle(this);
            BrilaTro.Helpers.Tools.SetWindowTopMost(this);
        }

        private void brdSplash_Loaded(object sender, RoutedEventArgs e)
        {
            var grd = BrilaTro.Helpers.Tools.FindElementFromUpperTree<Grid>(brdSplash, "TitleBarMinMaxCloseContainer");
            if (grd != null) grd.Visibility = Visibility.Collapsed;
        }
    }
}
