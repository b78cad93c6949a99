/*
 * A control that opens the service for its bound document summary when tapped, using the view
 * model bound to VM and showing a busy message while the view model loads it.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.UI.Views
{
    public partial class DocumentQueueServiceControl : BaseControl
    {
        /// <summary>
        /// Defaults to null, and Service_Tapped calls members on VM without a check, so it must be
        /// bound before the control can be tapped.
        /// </summary>
        public static readonly DependencyProperty VMProperty = DependencyProperty.Register("VM", typeof(DocumentQueueViewModel), typeof(DocumentQueueServiceControl), new PropertyMetadata(null));

        public DocumentQueueViewModel VM
        {
            get { return (DocumentQueueViewModel)GetValue(VMProperty); }
            set { SetValue(VMProperty, value); }
        }
        /// <summary>
        /// Defaults to null and is handed unchanged to OpenServiceAsync.
        /// </summary>
        public static readonly DependencyProperty WorkItemProperty = DependencyProperty.Register("WorkItem", typeof(BrilaTro.Common.ViewModels.DocumentsSummary), typeof(DocumentQueueServiceControl), new PropertyMetadata(null));

        public BrilaTro.Common.ViewModels.DocumentsSummary WorkItem
        {
            get { return (BrilaTro.Common.ViewModels.DocumentsSummary)GetValue(WorkItemProperty); }
            set { SetValue(WorkItemProperty, value); }
        }
        public DocumentQueueServiceControl()
        {
            this.Initialize(InitializeComponent);
        }

        private async void Service_Tapped(object sender, TappedRoutedEventArgs e)
        {
            // Marking the tap handled keeps it from routing up to parent elements.
            e.Handled = true;
            VM.SetBusy("Loading service");
            await VM.OpenServiceAsync(WorkItem);
            // Runs only after the awaited open completes.
            VM.HideBusy();
        }
    }
}
