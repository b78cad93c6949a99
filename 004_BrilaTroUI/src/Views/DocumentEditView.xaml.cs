/*
 * Code-behind for a document editing page that shows either a rich-text editor or a PDF viewer,
 * each in its own pivot tab. On navigation the view model gets two callbacks: one to push loaded
 * bytes into the page and one to read the edited bytes back. When content arrives, the tab for the
 * other content kind is removed. The PDF viewer's opening events drive the view model's busy
 * indicator, and disposal releases both controls before the base class.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using System;
using System.Threading.Tasks;
using System.Linq;
using BrilaTro.UI.Controls;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentEditView : DocumentEditViewX
    {
        public DocumentEditView()
        {
            Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, DocumentsNavigation n)
        {
            // The view model decides when to call the setter and getter passed here.
            await (VM?.LoadDocumentsAsync(n, GetRichEditDataAsync, SetRichEditDataAsync));
        }

        private void CheckAndRemovePDFPivot()
        {
            // A missing tab yields null and nothing is removed, so calling this twice has no
            // further effect.
            PivotItem pivotItemToRemove = pvtMain.Items.FirstOrDefault(f => (f as PivotItem).Name.Equals("pviPDF")) as PivotItem;
            if (pivotItemToRemove != null)
            {
                pvtMain.Items.Remove(pivotItemToRemove);
            }
        }

        private void CheckAndRemoveRichTextPivot()
        {
            PivotItem pivotItemToRemove = pvtMain.Items.FirstOrDefault(f => (f as PivotItem).Name.Equals("pviRichText")) as PivotItem;
            if (pivotItemToRemove != null)
            {
                pvtMain.Items.Remove(pivotItemToRemove);
            }
        }

        public override async Task SetRichEditDataAsync(byte[] data, string contenttype)
        {
            // The comparison is exact and case-sensitive, so any other string, such as
            // "text/plain", takes the rich-text path.
            if (contenttype != "application/pdf")
            {
                CheckAndRemovePDFPivot();

                richEdit.ContentType = contenttype;
                richEdit.Data = data;
            }
            else
            {
                CheckAndRemoveRichTextPivot();
            }

             // Nothing here awaits real work; this only completes the task.
             await Task.FromResult(true);
        }

        public override async Task<byte[]> GetRichEditDataAsync(string contenttype)
        {
            byte[] data = await (richEdit?.GetRichEditDataAsync());

            return data;
        }

        private void PDFViewer_DocumentOpening(PDFViewer sender, EventArgs args)
        {
            VM.SetBusy($"Loading Document...");
        }

        private void PDFViewer_DocumentOpened(PDFViewer sender, EventArgs args)
        {
            VM.HideBusy();
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            if (pdfViewer != null)
            {
                await pdfViewer.DisposeAsync();
            }

            if (richEdit != null)
            {
                await richEdit.DisposeAsync();
            }

            // Nulling the fields makes the null-conditional read in GetRichEditDataAsync skip
            // controls that have already been released.
            pdfViewer = null;
            richEdit = null;

            await base.DisposeAsync(forceGC);
        }
    }
}
