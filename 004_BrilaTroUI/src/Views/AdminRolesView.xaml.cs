/*
 * Code-behind for the roles admin view: each navigation to it loads roles through the view model,
 * and picking a search result selects that role and scrolls the grid to it.
 */
using System;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Navigation;
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public sealed partial class AdminRolesView : AdminRolesViewX
{
    public AdminRolesView()
    {
        this.Initialize(InitializeComponent);
    }

    private void SearchRoles_SearchSelected(BrilaTro.API.RoleViewModel? selectedItem)
    {
        // A null pick is ignored, leaving the current selection and scroll position unchanged.
        if (selectedItem == null)
            return;
        VM.SelectedItem = selectedItem;
        // The row is the grid's selected index plus one, read only after the view model's
        // selection is set.
        this.dataGrid.ScrollInView(new Syncfusion.UI.Xaml.Grids.ScrollAxis.RowColumnIndex(this.dataGrid.SelectedIndex + 1, 0));
    }
    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, BaseNavigationParameter n)
    {
        await VM.LoadRolesAsync();
    }

}
