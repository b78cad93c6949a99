/*
 * Code-behind for a contacts page: navigating here loads the view model from a ContactsNavigation
 * argument, and picking a search result selects that contact and scrolls the data grid to it.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Windows.Storage.Streams;
using BrilaTro.API;
using CommunityToolkit.WinUI;
using BrilaTro.Common.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using Syncfusion.UI.Xaml.DataGrid;
// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace BrilaTro.Common.Views;

public sealed partial class ContactsView : ContactsViewX
{
    public ContactsView()
    {
        Initialize(InitializeComponent);
    }

    private void SearchContacts_SearchSelected(ContactViewModel selectedItem)
    {
        // A null pick leaves the current selection unchanged.
        if (selectedItem == null) { return; }

        VM.SelectedItem = selectedItem;
        // The scroll reads the grid's SelectedIndex, so it reaches the chosen contact only if
        // setting VM.SelectedItem has already updated the grid's selection.
        this.dataGrid.ScrollInView(new RowColumnIndex(dataGrid.SelectedIndex, 0));
    }



    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ContactsNavigation n)
    {
        // The returned task finishes only once loading has finished.
        await VM.LoadAsync(n);
    }
}

    public class SelectContactsViewX : BaseContentView<SelectContactViewModel, ContactsNavigation>
    {

    }
