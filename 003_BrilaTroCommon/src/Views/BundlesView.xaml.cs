/*
 * Code-behind for the bundles page: navigation loads the bundles through the view model, a search
 * selection becomes the view model's selected item and is scrolled into view, and rows added in
 * the grid are initialized by the view model.
 */
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;

namespace BrilaTro.Common.Views;

public sealed partial class BundlesView : BundlesViewX
{
    public BundlesView()
        : base()
    {
        Initialize(InitializeComponent);
    }

    private void SearchBundles_SearchSelected(BrilaTro.API.BundlesViewModel selectedItem)
    {
        // A null search result is ignored, so the current selection and scroll position stay
        // unchanged.
        if (selectedItem == null)
            return;

        VM.SelectedItem = selectedItem;

        // The row index is one past SelectedIndex to account for the grid's header row.
        grdData.ScrollInView(new RowColumnIndex(grdData.SelectedIndex + 1, 0));
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, BundlesNavigationParameter n)
    {
        await VM.LoadBundlesAsync(true, null, true);
    }

    private void grdData_AddNewRowInitiating(object sender, AddNewRowInitiatingEventArgs e)
    {
        VM.InitNewRecord(e.NewObject);
    }
}
