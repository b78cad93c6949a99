/*
 * Forwards this page's export and navigation events to its view model, awaiting each call so the
 * returned task completes only when exporting or loading has finished.
 */
using BrilaTro.API;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentAnalysisView : DocumentAnalysisViewX
    {
        public DocumentAnalysisView()
        {
            // InitializeComponent is passed as a delegate rather than called here, so the base
            // Initialize decides when the XAML content is built.
            this.Initialize(InitializeComponent);
        }
        public override async Task VM_OnExportToExcelAsync(object sender, EventArgs args)
        {
            await VM.ExportDataToExcel();
        }

        public override async Task DoNavigateToAsync(BrilaTro.Core.IGenericPage p, NavigationEventArgs e, AnalysisNavigation n)
        {
            await VM.LoadAsync(n);
        }
    }
}
