/*
 * Hosts the service-charges page: navigation hands the navigation argument to the view model's
 * LoadAsync, initialization sets a font-glyph icon, and each row the Syncfusion grid starts adding
 * is passed to the view model to fill.
 */
using BrilaTro.UI.ViewModels;

using BrilaTro.Helpers;

using BrilaTro.Common.ViewModels;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.ApplicationSettings;
using WinUIEx;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using BrilaTro.Common.Controls;
using BrilaTro.API;
using DorsaFen;

namespace BrilaTro.UI.Views;

public sealed partial class ServiceChargesView : ServiceChargesViewX
{
    public ServiceChargesView()
    {
        // InitializeComponent is passed as a delegate rather than called here, so the base class's
        // Initialize decides when the XAML is loaded.
        this.Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ServiceChargesNavigation n)
    {
        // Navigation is awaited until the view model has loaded from the navigation argument n.
        await VM.LoadAsync(n);
    }

    protected override void OnInitialize()
    {
        base.OnInitialize();

        this.Icon = new FontIconSource
        {
            Glyph = BrilaTro.Common.Tools.Glyph(0xE91C)
        };
    }

    private void Grd_AddNewRowInitiating(object sender, Syncfusion.UI.Xaml.DataGrid.AddNewRowInitiatingEventArgs e)
    {
       
        // The same new row object goes to both view-model calls, so its charge and from-date are
        // set while the grid is still initiating the row.
        VM.SetNewCharge(e.NewObject);
        VM.SetNewFromDate(e.NewObject);
    }
}
