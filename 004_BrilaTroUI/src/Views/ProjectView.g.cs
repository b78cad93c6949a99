namespace BrilaTro.UI.Views
{
    /// <summary>
    /// ProjectView
    /// </summary>
    public sealed partial class ProjectView : global::BrilaTro.UI.Views.ProjectViewX
    {
        public ProjectView()
        {
            this.Initialize(new global::System.Action(InitializeComponent));
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            this.vwProjectInfo.SetVM(this.VM);
        }

        private void grdServices_Loaded(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            this.grdServices.ItemContainerStyle = global::Microsoft.UI.Xaml.Application.Current.Resources["BorderlessGridViewItem"] as global::Microsoft.UI.Xaml.Style;
        }

        public override async global::System.Threading.Tasks.Task DoNavigateToAsync(global::BrilaTro.Core.IGenericPage p, global::Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, global::BrilaTro.Common.ViewModels.BaseProjectNavigation n)
        {
            if (n == null)
            {
                return;
            }
            await this.VM.LoadAsync(n);
        }

        public override async global::System.Threading.Tasks.ValueTask DisposeAsync(bool forceGC = false)
        {
            if (this.vwProjectInfo != null)
            {
                await this.vwProjectInfo.DisposeAsync(forceGC);
            }
            if (this.grdServices != null)
            {
                global::System.Collections.Generic.List<global::BrilaTro.UI.Views.ServiceControl> serviceControls = global::BrilaTro.Helpers.Tools.FindChildrenOfType<global::BrilaTro.UI.Views.ServiceControl>(this.grdServices);
                foreach (global::BrilaTro.UI.Views.ServiceControl serviceControl in serviceControls)
                {
                    await serviceControl.DisposeAsync();
                }
                this.grdServices.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Source = new global::System.Collections.Generic.List<object>() });
                this.grdServices.DataContext = null;
            }
            if (this.vwProjectInfo != null)
            {
                this.vwProjectInfo.DataContext = null;
            }
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}
