/*
 * Code-behind for a XAML view: the base class receives the component setup, and the service list's
 * selection is cleared each time that list loads.
 */
namespace BrilaTro.Common.Views
{
    public sealed partial class ServiceTypesSelectView : ServiceTypesSelectViewX
    {
        public ServiceTypesSelectView()
        {
            Initialize(InitializeComponent);
        }

        private void ServiceList_Loaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            Microsoft.UI.Xaml.Controls.ListView list = sender as Microsoft.UI.Xaml.Controls.ListView;
            if (list != null)
            {
                // An index of -1 means no item is selected, so the list shows no preselected
                // service after loading.
                list.SelectedIndex = -1;
            }
        }
    }
}
