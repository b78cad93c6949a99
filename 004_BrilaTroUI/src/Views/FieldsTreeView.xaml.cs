/*
 * Page code-behind that delegates to its view model: navigation loads data from the received
 * navigation value, and the export event runs the view model's Excel export.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views
{
    public sealed partial class FieldsTreeView : FieldsTreeViewX
    {
        public FieldsTreeView()
        {
            // InitializeComponent is passed as a delegate, so the inherited Initialize decides
            // when it runs.
            this.Initialize(InitializeComponent);
        }

        public override async Task VM_OnExportToExcelAsync(object sender, EventArgs args)
        {
            await VM.ExportDataToExcel();
        }

        /// <summary>
        /// Only the navigation value reaches the view model; the page and event arguments go
        /// unused.
        /// </summary>
        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, VerificationNavigation n)
        {
            await VM.LoadAsync(n);
        }
    }
}
