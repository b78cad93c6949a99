using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// DocumentsSummaryControl
    /// </summary>
    public sealed partial class DocumentsSummaryControl : global::BrilaTro.Common.Views.BaseControl
    {
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty VMProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
                        "VM", typeof(global::BrilaTro.UI.ViewModels.DocumentsViewModel), typeof(global::BrilaTro.UI.Views.DocumentsSummaryControl), new global::Microsoft.UI.Xaml.PropertyMetadata((global::BrilaTro.UI.ViewModels.DocumentsViewModel)(null))
                    );

        /// <summary>
        /// VM Dependency Property
        /// </summary>
        public BrilaTro.UI.ViewModels.DocumentsViewModel VM
        {
            get
            {
                return (global::BrilaTro.UI.ViewModels.DocumentsViewModel)this.GetValue(VMProperty);
            }
            set
            {
                this.SetValue(VMProperty, value);
            }
        }

        public static readonly global::Microsoft.UI.Xaml.DependencyProperty NavProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
                        "Nav", typeof(global::BrilaTro.Common.ViewModels.DocumentsNavigation), typeof(global::BrilaTro.UI.Views.DocumentsSummaryControl), new global::Microsoft.UI.Xaml.PropertyMetadata((global::BrilaTro.Common.ViewModels.DocumentsNavigation)(null))
                    );

        /// <summary>
        /// Nav Dependency Property
        /// </summary>
        public BrilaTro.Common.ViewModels.DocumentsNavigation Nav
        {
            get
            {
                return (global::BrilaTro.Common.ViewModels.DocumentsNavigation)this.GetValue(NavProperty);
            }
            set
            {
                this.SetValue(NavProperty, value);
            }
        }

        private global::Microsoft.UI.Xaml.Controls.ScrollViewer scrlSummary;

        public DocumentsSummaryControl()
        {
            this.Initialize(this.InitializeComponent);
        }

        private void lstSummary_Loaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            LoadScrlSummary();
            if (scrlSummary == null)
                return;

            if (scrlSummary.ScrollableHeight > 0 && scrlSummary.VerticalOffset != scrlSummary.ScrollableHeight)
            {
                if (this.spScrollMore.Visibility != Microsoft.UI.Xaml.Visibility.Visible)
                {
                    this.spScrollMore.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                }
            }
            else
            {
                if (this.spScrollMore.Visibility != Microsoft.UI.Xaml.Visibility.Collapsed)
                {
                    this.spScrollMore.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                }
            }
        }

        private void LoadScrlSummary()
        {
            if (scrlSummary != null)
                return;
            
            this.scrlSummary = Helpers.Tools.FindChildOfType<Microsoft.UI.Xaml.Controls.ScrollViewer>(this.lstSummary);
            if (scrlSummary == null)
                return;

            scrlSummary.ViewChanged -= ScrollViewer_ViewChanged;
            scrlSummary.ViewChanged += ScrollViewer_ViewChanged;
        }

        private void ScrollViewer_ViewChanged(object sender, Microsoft.UI.Xaml.Controls.ScrollViewerViewChangedEventArgs e)
        {
            var scrl = sender as Microsoft.UI.Xaml.Controls.ScrollViewer;
            if (scrl != null)
            {
                if(scrl.VerticalOffset > 0 && (scrl.VerticalOffset + this.spScrollMore.ActualHeight) < scrl.ScrollableHeight && this.spScrollMore.Visibility == Microsoft.UI.Xaml.Visibility.Collapsed)
                {
                    this.spScrollMore.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                }
                else if ((scrl.VerticalOffset + this.spScrollMore.ActualHeight) >= scrl.ScrollableHeight)
                {
                    this.spScrollMore.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                }
            }
        }

        public async override ValueTask DisposeAsync()
        {
            if (scrlSummary != null)
                scrlSummary.ViewChanged -= ScrollViewer_ViewChanged;
            scrlSummary = null;

            if (this.lstSummary != null)
            {
                this.lstSummary.SetBinding(global::Microsoft.UI.Xaml.Controls.ListView.ItemsSourceProperty, new Microsoft.UI.Xaml.Data.Binding() { Source = new List<object>() });
                this.lstSummary.SetBinding(global::Microsoft.UI.Xaml.Controls.ListView.SelectedItemProperty, new Microsoft.UI.Xaml.Data.Binding() { Source = null });
            }
            this.lstSummary = null;

            this.Nav = null;
            this.VM = null;

            await base.DisposeAsync();
        }
    }
}
