/*
 * Code-behind for a grid view bound through a generic base view to ServiceTypesViewModel. On
 * navigation it either loads a supplied service-type list directly or queries one asynchronously.
 * A search selection updates the view model's selected item, then scrolls the grid to it.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using System;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;


namespace BrilaTro.Common.Views
{
    public class ServiceTypesViewX : BaseContentView<ServiceTypesViewModel, ServiceTypesNavigation> { }
    

    public sealed partial class ServiceTypesView : ServiceTypesViewX
        {

        public ServiceTypesView()
        {
            Initialize(InitializeComponent);
        }

        private void SearchServices_SearchSelected(ServiceTypeViewModel selectedItem)
        {
            VM.SelectedItem = selectedItem;

            // Runs after the selection is set, so SelectedIndex refers to the new item; the +1
            // shifts it past the grid's header row.
            grdData.ScrollInView(new RowColumnIndex(grdData.SelectedIndex + 1, 0));
        }

        public async override Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ServiceTypesNavigation n)
        {
            // A supplied list takes precedence: it is loaded synchronously, and the async query
            // using the engine filter, dependent service and info is skipped.
            if(n.ServiceTypes != null)
            {
                VM.LoadServices(n.Project, n.ServiceTypes);
                return;
            }

            await VM.LoadServicesAsync(n.Project, n.EngineFilter, n.DependentService, n.Info);
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

        }
    }
}
