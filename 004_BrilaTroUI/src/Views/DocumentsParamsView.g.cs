using BrilaTro.API;
using Syncfusion.UI.Xaml.TreeGrid;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentsParamsView : global::BrilaTro.UI.Views.DocumentsParamsViewX
    {
        public DocumentsParamsView()
        {
			this.Initialize(InitializeComponent);
        }

        public override async global::System.Threading.Tasks.Task DoNavigateToAsync(global::BrilaTro.Core.IGenericPage p, global::Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation n)
        {
            await this.VM.LoadAsync(n);
        }

        /// <summary>
        /// Handles the CellDoubleTapped event of this.tgDocs control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="TreeGridCellDoubleTappedEventArgs"/> instance containing the event data.</param>
        private void tgDocs_CellDoubleTapped(object sender, Syncfusion.UI.Xaml.TreeGrid.TreeGridCellDoubleTappedEventArgs e)
        {
            if (e.Record is DocumentParameterViewModel param)
            {
                _ = base.VM.ShowFieldValuePopupAsync(param);
            }
        }

        public override async global::System.Threading.Tasks.ValueTask DisposeAsync(bool forceGC = false)
        {
            // remove the old data to free up memory before forcing garbage collection
            tgDocs.ItemsSource = new System.Collections.Generic.List<object>() {};
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}
