/*
 * Runs the grid behaviour for the project categories page. Navigation passes the categories
 * navigation value to the view model's load. Once the page is initialized, it hooks wheel
 * scrolling on the outer container and gives the data grid a paste controller with Name and
 * Description headers. Row validation drops a pending new row whose name is empty, and the app bar
 * button commits whichever add or edit the grid has open.
 */
using BrilaTro.API;

using BrilaTro.Common;

using BrilaTro.Common.Controls;

using BrilaTro.Common.ViewModels;

using BrilaTro.Core;

using BrilaTro.Core.Views;

using BrilaTro.Core.ViewModels;


using BrilaTro.UI.ViewModels;

using Microsoft.UI.Xaml;

using Microsoft.UI.Xaml.Navigation;

using Microsoft.UI.Xaml.Input;

using Syncfusion.UI.Xaml.DataGrid;

using Syncfusion.UI.Xaml.Grids;

using System.Collections.Generic;

using System.Reflection.Metadata.Ecma335;


using System.Threading.Tasks;

namespace BrilaTro.UI.Views

{
    public sealed partial class ProjectCategoriesView : ProjectCategoriesViewX
    {

        #region Constructor

        public ProjectCategoriesView()

        {

            Initialize(InitializeComponent);

        }

        #endregion Constructor

        #region Overridden Methods

        /// <summary>
        /// Teaching tips are shown only when the page is not running as a wizard.
        /// </summary>
        public override bool IsTeachingTipsEnabled() => !IsWizard;

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, CategoriesNavigation n)

        {

            await VM.LoadAsync(n);

        }

        protected override void OnInitialized()

        {

            base.OnInitialized();



            // Register the single point to handle vertical scrolling

            this.grdContent.AddHandler(UIElement.PointerWheelChangedEvent, new PointerEventHandler(this.OnVerticalScrollEventHandled), true);

            // CustomHeaders lists Name then Description as the columns the paste controller uses
            // for pasted rows.
            this.grdData.ClipboardController = new SfDataGridPasteNewRows<ClassesViewModel, BaseProjectNavigation, ProjectCategoriesViewModel>(this.grdData, this.VM) { CustomHeaders = new List<string>() { nameof(ClassesViewModel.Name), nameof(ClassesViewModel.Description) } };

        }

        #endregion Overridden Methods

        #region Event Handlers

        /// <summary>
        /// Registered with handledEventsToo set to true, so it still runs after the grid has marked
        /// the wheel event handled. Clearing the flag lets the event keep bubbling to outer
        /// scrollers.
        /// </summary>
        private void OnVerticalScrollEventHandled(object sender, PointerRoutedEventArgs e)

        {

            //Unhandle the Scroll event for the SfDataGrid

            e.Handled = false;

        }

        private void GrdData_RowValidating(object sender, RowValidatingEventArgs e)

        {

            SfDataGrid? grd = e.OriginalSender as SfDataGrid;

            if (grd is null)

                return;

            ClassesViewModel? obj = e.RowData as ClassesViewModel;

            if (obj is null)

                return;

            // A row with a name passes. An unnamed row is cancelled only while it is the grid's
            // pending add item, so an existing row being edited is left alone.
            if (!string.IsNullOrEmpty(obj.Name))

                return;

            if (grd.View.CurrentAddItem is null)

                return;

            grd.View.CancelNew();

        }

        private void AppBarButton_Click(object sender, RoutedEventArgs e)

        {

            // A pending add takes precedence over an edit, and with neither pending the click does
            // nothing.
            if (this.grdData.View.IsAddingNew)
            {
                this.grdData.View.CommitNew();
            }
            else if (this.grdData.View.IsEditingItem)
            {
                this.grdData.View.CommitEdit();
            }

        }

        #endregion Event Handlers

    }



}
