/*
 * Binds the base content view to the service view model and project-service navigation types.
 */
#pragma warning disable

using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class ServiceViewX : BaseContentView<ServiceViewModel, ProjectServiceNavigation>
    {
        public ServiceViewX()
        {
        }


    }

}
