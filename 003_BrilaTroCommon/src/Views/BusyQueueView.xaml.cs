/*
 * Handles the Busy Queue list. The constructor hands the generated InitializeComponent to the base
 * type's Initialize. A click on a queue item shows that item's dialog when the dialog is a
 * GenericPopup.
 */
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// BusyQueueView shows the items of the Busy Queue
    /// </summary>
    public sealed partial class BusyQueueView : BusyQueueViewX
    {
        public delegate void SearchSelectedEventHandler(BrilaTro.API.UserViewModel selectedItem);

        public event SearchSelectedEventHandler SearchSelected;

        public BusyQueueView()
        {
            // InitializeComponent is passed as a delegate to Initialize, not called directly here.
            Initialize(InitializeComponent);
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        private void ListView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clicked items that are not a BusyQueueItem, or whose Dialog is not a GenericPopup,
            // are ignored.
            if (e.ClickedItem is BusyQueueItem item)
            {
                if (item.Dialog is GenericPopup popup)
                {
                    popup.Show();
                }
            }
        }
    }
}
