/*
 * Shows charges for one service type: navigation passes the service type to the view model to load
 * its charges, and new grid rows are handed to the view model before editing begins.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.DataGrid;
using AddNewRowInitiatingEventArgs = Syncfusion.UI.Xaml.DataGrid.AddNewRowInitiatingEventArgs;

namespace BrilaTro.Common.Views;

public sealed partial class ServiceTypeChargesView : ServiceTypeChargesViewX
{
    public ServiceTypeChargesView()
    {
        Initialize(InitializeComponent);
    }
    
    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs? e, ServiceTypeChargesNavigation n)
    {
        await VM.LoadCharges(n.ServiceType);
    }

    protected override void OnInitialize()
    {
        base.OnInitialize();
        Icon = new FontIconSource() { Glyph = Tools.Glyph(0xe9d2) };
    }

    private void Grd_AddNewRowInitiating(object? sender, AddNewRowInitiatingEventArgs e)
    {
        // If the event args are null, the null-conditional passes null rather than throwing, so
        // SetNewFromDate must accept null.
        VM.SetNewFromDate(e?.NewObject);
    }
}
