/*
 * Page code-behind that hands its XAML setup to the base class, loads the view model from the
 * navigation argument on arrival, and exports the grdData grid to Excel.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Navigation;
using CommunityToolkit.WinUI.Controls;

namespace BrilaTro.UI.Views
{
    public sealed partial class ServiceEventsView : ServiceEventsViewX
    {
        public ServiceEventsView()
        {
            // InitializeComponent is passed as a delegate for the base class to invoke.
            Initialize(InitializeComponent);
        }
        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ServiceEventsNavigation n)
        {   
            // Awaited, so navigation handling finishes only after the load completes.
            await VM.LoadAsync(n);
        }

        public override async Task VM_OnExportToExcelAsync(object? sender, EventArgs args)
        {
            await Common.Tools.ExportBrilaTroDataGridToExcelAsync(grdData, null, true, null);
        }
    }
}
