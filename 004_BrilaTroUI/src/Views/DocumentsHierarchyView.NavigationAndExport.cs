/*
 * Wires the document hierarchy page to its view model, loading the hierarchy on navigation and
 * exporting the document tree grid to Excel.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// DocumentsHierarchyView
    /// </summary>
    public sealed partial class DocumentsHierarchyView : DocumentsHierarchyViewX
    {
        /// <summary>
        /// Construct the DocumentsHierarchyView
        /// </summary>
        public DocumentsHierarchyView()
        {
            // Hands the generated InitializeComponent to the base Initialize as a delegate instead
            // of calling it directly.
            this.Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, DocumentsNavigation n)
        {
            // Awaited so the returned task finishes only once the hierarchy for n has loaded.
            await VM.LoadDocumentHierarchyAsync(n);
        }

        public override async Task VM_OnExportToExcelAsync(object sender, EventArgs args)
        {
            await Tools.ExportBrilaTroTreeGridToExcelAsync(tgDocs,
                        null, true);
        }
    }
}
