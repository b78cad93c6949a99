using BrilaTro.Common.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.Grids;
using System;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage;
using Windows.Storage.Pickers;
using WinUI = Microsoft.UI.Xaml.Controls;
using WinUISettings = CommunityToolkit.WinUI.Controls;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Represents the administration users view, providing UI and interaction logic for
    /// managing users within the application. Inherits from the AdminUsersViewX class,
    /// which supplies the view model and navigation model for administrative user tasks.
    /// </summary>
    public sealed partial class AdminUsersView : AdminUsersViewX
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdminUsersView"/> class.
        /// </summary>
        public AdminUsersView()
        {
            this.Initialize(InitializeComponent);
        }

        /// <summary>
        /// Handles navigation logic when the page is navigated to by loading the users.
        /// </summary>
        /// <param name="p">The generic page instance.</param>
        /// <param name="e">The navigation event arguments provided by WinUI.</param>
        /// <param name="n">The <see cref="ViewModels.AdminUsersNavigation"/> model containing navigation state.</param>
        public override async Task DoNavigateToAsync(Core.IGenericPage p, NavigationEventArgs e, ViewModels.AdminUsersNavigation n)
        {
            // Users are loaded on every navigation to this page, not only the first one.
            await VM.LoadUsers();
        }

        private void UserSearch_SearchSelected(API.UserViewModel selectedItem)
        {
            // The search control can raise a selection with no user, and that must leave the
            // current grid selection alone.
            if (selectedItem == null)
                return;
            VM.SelectedItem = selectedItem;
            // SelectedIndex counts data rows from zero, while the grid's row index includes the
            // header row, so one is added to land on the chosen user rather than the row above it.
            grdUsers.ScrollInView(new Syncfusion.UI.Xaml.Grids.ScrollAxis.RowColumnIndex(grdUsers.SelectedIndex + 1, 0));
        }

        private void CopyAll_Click(object sender, RoutedEventArgs e)
        {
            // Copies every row in the current view, from index 0 to Count - 1, which follows the
            // grid's current filtering and sorting; an empty view gives an end index of -1.
            grdUsers.ClipboardController.CopyRowsToClipboard(0, grdUsers.View.Count - 1);
        }

        private void CopySelected_Click(object sender, RoutedEventArgs e)
        {
            // Copies only the rows that are currently selected in the grid.
            grdUsers.ClipboardController.Copy();
        }
    }
}
