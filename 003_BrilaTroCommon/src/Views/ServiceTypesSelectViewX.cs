/*
 * Closes BaseContentView over the service types view model and navigation types, adding no
 * members.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views
{
    public class ServiceTypesSelectViewX : BaseContentView<ServiceTypesViewModel, ServiceTypesNavigation>
    {
    }
}
