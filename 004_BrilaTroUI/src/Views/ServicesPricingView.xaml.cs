/*
 * Code-behind for the service pricing page. Navigation hands its parameter to the view model to
 * load, and the list clears its selection when it loads. Export filters the view model's data to
 * the listed services and fills each item's Help from the tooltip of the group that contains it.
 * It then writes the chosen columns to a workbook and reports any failure to the view model.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views;

public sealed partial class ServicesPricingView : ServicesPricingViewX
{
    public ServicesPricingView() : base()
    {
        this.Initialize(InitializeComponent);
    }

    /// <summary>
    /// Navigation to page
    /// </summary>
    public async override Task DoNavigateToAsync(IGenericPage p, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, ServicesPricingNavigation n)
    {
        // The navigation parameter is passed straight to the view model, which does all loading.
        await VM.LoadAsync(n);
    }

    private void ServiceList_Loaded(object sender, RoutedEventArgs e)
    {
        var listView = sender as ListView;
        if (listView != null)
        {
            listView.SelectedIndex = -1; // Unselect all items on page load
        }
    }

    public async override Task VM_OnExportToExcelAsync(object sender, EventArgs args)
    {
        try
        {
            // Hidden, coming soon and retired services are not exported
            var list = VM.Data.Where(d=>d.Availability != Availability.Hidden && d.Availability != Availability.ComingSoon && d.Availability != Availability.Retired).ToList();
            // Set help values
            list.ForEach(d => {
                // The group is matched by item Id; an item found in no group throws here, and the
                // catch below reports it.
                d.Help = base.VM.GroupedData.FirstOrDefault(g => g.Items.Any(i => i.Id == d.Id))!.ToolTip;
                });
            // Columns are given by property name in this order, plus the literal "Info" column.
            await Common.Tools.ExportToExcelAsync(list, "ServicePricing", true, 
                nameof(BrilaTro.API.ServiceTypeViewModel.Name), nameof(BrilaTro.API.ServiceTypeViewModel.Description), "Info", nameof(BrilaTro.API.ServiceTypeViewModel.Group),
                nameof(BrilaTro.API.ServiceTypeViewModel.Charge), nameof(BrilaTro.API.ServiceTypeViewModel.Help)
                );
        }
        catch (Exception exc)
        {
            // Errors from filtering, help lookup or export are added to the view model instead of
            // propagating.
            VM.AddError(exc);
        }
    }

}
