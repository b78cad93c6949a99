/*
 * Closes the generic base view over the selection view model and the base navigation parameter
 * type.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class ServiceSelectViewX : BaseContentView<ServiceSelectViewModel, BaseNavigationParameter>
    {
        public ServiceSelectViewX()
        {
        }
    }
}
