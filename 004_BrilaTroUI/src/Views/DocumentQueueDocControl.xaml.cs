/*
 * Shows one document entry in the document queue and opens that document when its service element
 * is tapped. Three dependency properties carry the queue view model, the service summary and the
 * document summary. The tap handler hands off to ServiceTappedAsync, which copies the service's
 * identifiers onto the document summary and asks the view model to open it behind a busy
 * indicator.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.UI;
using BrilaTro.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Threading.Tasks;
using Windows.ApplicationModel.DataTransfer;
using Windows.System;
using Windows.UI;

namespace BrilaTro.UI.Views
{
    public partial class DocumentQueueDocControl : BaseControl
    {

        /// <summary>
        /// Defaults to null, and ServiceTappedAsync calls it directly, so it must be bound before
        /// any tap.
        /// </summary>
        public static readonly DependencyProperty VMProperty = DependencyProperty.Register(nameof(VM), typeof(DocumentQueueViewModel), typeof(DocumentQueueDocControl), new PropertyMetadata(null));
        public DocumentQueueViewModel VM
        {
            get { return (DocumentQueueViewModel)GetValue(VMProperty); }
            set { SetValue(VMProperty, value); }
        }

        public static readonly DependencyProperty ServiceWorkItemProperty = DependencyProperty.Register(nameof(ServiceWorkItem), typeof(Common.ViewModels.DocumentsSummary), typeof(DocumentQueueDocControl), new PropertyMetadata(null));
        public Common.ViewModels.DocumentsSummary ServiceWorkItem
        {
            get { return (Common.ViewModels.DocumentsSummary)GetValue(ServiceWorkItemProperty); }
            set { SetValue(ServiceWorkItemProperty, value); }
        }

        /// <summary>
        /// This object is changed in place by a tap, so anything else holding it sees the new
        /// project and service identifiers.
        /// </summary>
        public static readonly DependencyProperty DocWorkItemProperty = DependencyProperty.Register(nameof(DocWorkItem), typeof(API.DocumentsSummary), typeof(DocumentQueueDocControl), new PropertyMetadata(null));
        public API.DocumentsSummary DocWorkItem
        {
            get { return (API.DocumentsSummary)GetValue(DocWorkItemProperty); }
            set { SetValue(DocWorkItemProperty, value); }
        }

        public DocumentQueueDocControl() : base()
        {
            Initialize(InitializeComponent);
        }

        private async void Service_Tapped(object sender, Microsoft.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            // Marks the tap as handled so the service tile under the document does not open too.
            e.Handled = true;
            // The handler has to return void to match the event, so it only awaits the
            // Task-returning method.
            await ServiceTappedAsync();
        }

        private async Task ServiceTappedAsync()
        {
            VM.SetBusy("Loading service");
            // Both identifiers are set before OpenDocumentAsync runs, so the document opens under
            // the tapped service's project and service.
            DocWorkItem.ProjectId = ServiceWorkItem.ProjectId;
            DocWorkItem.ServiceId = ServiceWorkItem.ServiceId;
            await VM.OpenDocumentAsync(DocWorkItem);
            VM.HideBusy();
        }
    }
}
