/*
 * Hosts the date/time data type view and, once loaded, keeps mouse-wheel events over its culture,
 * date-option and time-option grids bubbling even after those grids mark them handled.
 */
using BrilaTro.Common.Controls;
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views
{
    public sealed partial class DataTypeDateTimeControl : DataTypeDateTimeControlX
    {
        public DataTypeDateTimeControl()
        {
            // InitializeComponent is passed uncalled, as a delegate, to the base Initialize
            // method.
            Initialize(InitializeComponent);
        }

        private void vwMain_Loaded(object sender, RoutedEventArgs e)
        {
            // The final true makes the handler run even for wheel events already marked handled
            // inside the grid.
            grdCultures.AddHandler(UIElement.PointerWheelChangedEvent, new Microsoft.UI.Xaml.Input.PointerEventHandler(OnVerticalScrollEventHandled), true);
            grdDateOptions.AddHandler(UIElement.PointerWheelChangedEvent, new Microsoft.UI.Xaml.Input.PointerEventHandler(OnVerticalScrollEventHandled), true);
            grdTimeOptions.AddHandler(UIElement.PointerWheelChangedEvent, new Microsoft.UI.Xaml.Input.PointerEventHandler(OnVerticalScrollEventHandled), true);
        }

        private void OnVerticalScrollEventHandled(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            // Clearing the flag lets the wheel event keep routing to ancestor elements.
            e.Handled = false;
        }
    }

}
